/*
 * Specializes UnitsConstraints for the area unit group. The parameterless constructor gets the
 * group from UnitContainer and creates a minimum and a maximum AreaBoundaryConstraint; the copy
 * constructor leaves copying to the base. The overrides mainly attach property-grid and XML
 * attributes to fields inherited from the base. The nested boundary class calls
 * RepresentationChanged whenever Validation or Value is set.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using LanteNor.Globalization;
using LanteNor.Units;
using System.Xml.Serialization;
using LanteNor.Controls.PropertyGrid;
using LanteNor.Controls.Chiffrier.Constraints;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace LanteNor.Controls.Chiffrier.Constraints.Default
{
    /// <summary>
    /// Area limits for a grid column: an optional default plus a minimum and a maximum boundary.
    /// They are shown in the property grid and serialized as XML elements.
    /// </summary>
    [ExpandableObject()]
    public class AreaUnitsConstraints : UnitsConstraints
    {
        /// <summary>
        /// The constructors repeat the literal "Area", so keep the two in step.
        /// </summary>
        public const string UNIT_GROUP = "Area";

        /// <summary>
        /// This constructor also serves XmlSerializer, which needs a public parameterless
        /// constructor; elements read afterwards replace the _min and _max created here.
        /// </summary>
        public AreaUnitsConstraints() : base(UnitContainer.Instance.GetUnitGroup("Area"))
        {
            _min = new AreaBoundaryConstraint(true);
            _max = new AreaBoundaryConstraint(false);
        }

        /// <summary>
        /// Creates no boundaries of its own; _min and _max are whatever base(other) leaves.
        /// </summary>
        public AreaUnitsConstraints(UnitsConstraints other) : base(other) { }

        [XmlElement]
        [Unit("Area")]
        [Browsable(true)]
        [GlobalizedProperty("PGrid_Default", Description = "PGrid_Default_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        [TypeConverter(typeof(UnitConverter))]
        public override Nullable<double> Default
        {
            get { return _default; }
            set { _default = value; }
        }

        [Browsable(true)]
        [GlobalizedProperty("PGrid_Minimum", Description = "PGrid_Minimum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        [XmlElement]
        public override UnitsConstraints.UnitsBoundaryConstraint MinimumConstraints
        {
            get { return _min; }
            // Any UnitsBoundaryConstraint is accepted here, not only an AreaBoundaryConstraint.
            set { _min = value; }
        }

        [XmlElement]
        [Browsable(true)]
        [GlobalizedProperty("PGrid_Maximum", Description = "PGrid_Maximum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        public override UnitsConstraints.UnitsBoundaryConstraint MaximumConstraints
        {
            get { return _max; }
            set { _max = value; }
        }

        [Browsable(false)]
        [XmlIgnore]
        public override string Description
        {
            // Read-only and XmlIgnore, so it always reports the group name and is never
            // serialized.
            get { return UNIT_GROUP; }
        }

        /// <summary>
        /// Clones through the copy constructor so the copy stays an AreaUnitsConstraints.
        /// </summary>
        public override IDuplicated Clone()
        {
            return new AreaUnitsConstraints(this);
        }

        public class AreaBoundaryConstraint : UnitsConstraints.UnitsBoundaryConstraint
        {
            /// <summary>
            /// isMinimum is true for the lower boundary and false for the upper one, as the outer
            /// constructor passes.
            /// </summary>
            public AreaBoundaryConstraint(bool isMinimum) : base(isMinimum, "Area") { }
            /// <summary>
            /// Used by XmlSerializer; IsMinimum is then restored from its element through the
            /// setter below.
            /// </summary>
            public AreaBoundaryConstraint() : base("Area") { }
            public AreaBoundaryConstraint(UnitsBoundaryConstraint other) : base(other) { }

            [XmlElement]
            [Browsable(true)]
            [GlobalizedProperty("PGrid_Validation", Description = "PGrid_Validation_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
            public override BoundaryCheck Validation
            {
                get { return _check; }
                set
                {
                    // The value is stored before RepresentationChanged, so the notification sees
                    // the new check.
                    _check = value;
                    RepresentationChanged();
                }
            }

            [TypeConverter(typeof(UnitConverter))]
            [Browsable(true)]
            [XmlElement]
            [Unit("Area")]
            [GlobalizedProperty("PGrid_Value", Description = "PGrid_Value_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
            [Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
            public override double Value
            {
                get { return _value; }
                set
                {
                    _value = value;
                    RepresentationChanged();
                }
            }

            [XmlElement]
            [Browsable(false)]
            public override bool IsMinimum
            {
                // Hidden from the grid but still serialized, so a loaded boundary knows which side
                // it limits.
                get
                {
                    return _isMinimum;
                }
                set
                {
                    _isMinimum = value;
                }
            }
            [XmlIgnore]
            [Browsable(false)]
            public override string Representation
            {
                get
                {
                    // Overridden only to hide Representation from the property grid and keep it
                    // out of the XML.
                    return base.Representation;
                }
            }

            public override IDuplicated Clone()
            {
                // Cloning through the copy constructor keeps the copy an AreaBoundaryConstraint.
                return new AreaBoundaryConstraint(this);
            }
        }
    }
}
