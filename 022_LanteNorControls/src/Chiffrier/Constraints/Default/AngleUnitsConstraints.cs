/*
 * Constraint set for values in the angle unit group: an optional default plus a lower and an upper
 * bound, each shown in a property grid with localized labels and written to XML. The outer class
 * builds its bounds as AngleBoundaryConstraint objects, one flagged as minimum and one as maximum.
 * Clone copies the set through the copy constructor. The nested boundary class overrides the base
 * properties to attach angle-specific attributes, and setting its check mode, value or minimum
 * flag each calls RepresentationChanged.
 */
using System;
using LanteNor.Globalization;
using LanteNor.Units;
using System.Xml.Serialization;
using System.ComponentModel;
using LanteNor.Controls.PropertyGrid;
using LanteNor.Controls.Chiffrier.Constraints;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace LanteNor.Controls.Chiffrier.Constraints.Default
{
    [ExpandableObject()]
    public class AngleUnitsConstraints : UnitsConstraints
    {
        /// <summary>
        /// Description returns this constant, while the constructors pass the same group name as a
        /// literal.
        /// </summary>
        public const string UNIT_GROUP = "Angle";

        /// <summary>
        /// The unit group is fetched by name from the shared UnitContainer instance before the
        /// bounds are created.
        /// </summary>
        public AngleUnitsConstraints()
            : base(UnitContainer.Instance.GetUnitGroup("Angle"))
        {
            // The boolean sets IsMinimum, so _min acts as the lower bound and _max as the upper
            // bound.
            _min = new AngleBoundaryConstraint(true);
            _max = new AngleBoundaryConstraint(false);
        }

        /// <summary>
        /// Copy path used by Clone; this class sets no fields here and leaves the copying to the
        /// base constructor.
        /// </summary>
        public AngleUnitsConstraints(UnitsConstraints other) : base(other) { }

        /// <summary>
        /// The Unit and UnitConverter attributes let the grid show and parse the default in angle
        /// units; the value may be null.
        /// </summary>
        [XmlElement]
        [Unit("Angle")]
        [Browsable(true)]
        [GlobalizedProperty("PGrid_Default", Description = "PGrid_Default_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        [TypeConverter(typeof(UnitConverter))]
        public override Nullable<double> Default
        {
            get { return _default; }
            set { _default = value; }
        }

        [XmlElement]
        [Browsable(true)]
        [GlobalizedProperty("PGrid_Minimum", Description = "PGrid_Minimum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        public override UnitsConstraints.UnitsBoundaryConstraint MinimumConstraints
        {
            get { return _min; }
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

        /// <summary>
        /// Kept out of XML and hidden in the grid because it only reports the constant group name.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override string Description
        {
            get { return UNIT_GROUP; }
        }

        public override IDuplicated Clone()
        {
            return new AngleUnitsConstraints(this);
        }

        public class AngleBoundaryConstraint : UnitsConstraints.UnitsBoundaryConstraint
        {
            /// <summary>
            /// The flag chooses minimum or maximum, and the string ties the bound to the angle unit
            /// group.
            /// </summary>
            public AngleBoundaryConstraint(bool isMinimum) : base(isMinimum, "Angle") { }
            /// <summary>
            /// Parameterless constructor, as XmlSerializer needs one to rebuild the object;
            /// IsMinimum then comes from its XML element.
            /// </summary>
            public AngleBoundaryConstraint() : base("Angle") { }
            public AngleBoundaryConstraint(UnitsBoundaryConstraint other) : base(other) { }

            [XmlElement]
            [Browsable(true)]
            [GlobalizedProperty("PGrid_Validation", Description = "PGrid_Validation_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
            public override BoundaryCheck Validation
            {
                get { return _check; }
                set
                {
                    _check = value;
                    // The setter stores the new value first and then calls RepresentationChanged,
                    // so the base Representation follows the new state.
                    RepresentationChanged();
                }
            }

            [Browsable(true)]
            [XmlElement]
            [Unit("Angle")]
            [TypeConverter(typeof(UnitConverter))]
            [GlobalizedProperty("PGrid_Value", Description = "PGrid_Value_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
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
                get
                {
                    return _isMinimum;
                }
                set
                {
                    _isMinimum = value;
                    // Changing the minimum flag also refreshes the representation, as Validation
                    // and Value do.
                    RepresentationChanged();
                }
            }

            /// <summary>
            /// Overridden only to hide the property from the grid and from XML; the text itself
            /// comes from the base class.
            /// </summary>
            [XmlIgnore]
            [Browsable(false)]
            public override string Representation
            {
                get
                {
                    return base.Representation;
                }
            }

            public override IDuplicated Clone()
            {
                return new AngleBoundaryConstraint(this);
            }
        }
    }
}
