/*
 * Constraint set for pressures, built like the other unit constraint sets but marked at class
 * level with an EmptyEditor instead of being an expandable object. It holds an optional default
 * and two bounds, created as PressureBoundaryConstraint objects flagged minimum and maximum, all
 * localized for the property grid and serialized as XML elements. Both Default and each bound's
 * Value use the UnitsPropertyEditor and UnitConverter for pressure units. In the nested bound,
 * setting Validation or Value calls RepresentationChanged, while setting IsMinimum only stores the
 * flag.
 */
using System;
using LanteNor.Globalization;
using LanteNor.Units;
using System.Xml.Serialization;
using System.ComponentModel;
using LanteNor.Controls.PropertyGrid;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace LanteNor.Controls.Chiffrier.Constraints.Default
{
    [Editor(typeof(LanteNor.Controls.PropertyGrid.EmptyEditor), typeof(LanteNor.Controls.PropertyGrid.EmptyEditor))]
    public class PressureUnitsConstraints : UnitsConstraints
    {
        /// <summary>
        /// Description returns this constant, while the constructors spell "Pressure" directly.
        /// </summary>
        public const string UNIT_GROUP = "Pressure";

        /// <summary>
        /// The pressure group is looked up by name on the shared UnitContainer instance and given
        /// to the base class first.
        /// </summary>
        public PressureUnitsConstraints()
            : base(UnitContainer.Instance.GetUnitGroup("Pressure"))
        {
            // The boolean marks the bound as minimum when true, so _min is the lower limit and
            // _max the upper.
            _min = new PressureBoundaryConstraint(true);
            _max = new PressureBoundaryConstraint(false);
        }

        /// <summary>
        /// Copy constructor behind Clone; this class adds no copying of its own.
        /// </summary>
        public PressureUnitsConstraints(UnitsConstraints other) : base(other) { }

        /// <summary>
        /// The Unit, Editor and converter attributes let the grid edit the default in pressure
        /// units; the value may be null.
        /// </summary>
        [XmlElement]
        [Unit("Pressure")]
        [Browsable(true)]
        [GlobalizedProperty("PGrid_Default", Description = "PGrid_Default_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        [Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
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
        /// Not serialized and not shown, because it only echoes the constant group name.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override string Description
        {
            get { return UNIT_GROUP; }
        }

        public override IDuplicated Clone()
        {
            return new PressureUnitsConstraints(this);
        }

        public class PressureBoundaryConstraint : UnitsConstraints.UnitsBoundaryConstraint
        {
            /// <summary>
            /// The flag chooses the lower or upper bound, and "Pressure" links it to the pressure
            /// unit group.
            /// </summary>
            public PressureBoundaryConstraint(bool isMinimum) : base(isMinimum, "Pressure") { }
            /// <summary>
            /// XmlSerializer needs this parameterless form; the minimum flag is restored from its
            /// XML element.
            /// </summary>
            public PressureBoundaryConstraint() : base("Pressure") { }
            public PressureBoundaryConstraint(UnitsBoundaryConstraint other) : base(other) { }

            [XmlElement]
            [Browsable(true)]
            [GlobalizedProperty("PGrid_Validation", Description = "PGrid_Validation_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
            public override BoundaryCheck Validation
            {
                get { return _check; }
                set
                {
                    _check = value;
                    // The new check mode is stored first, then RepresentationChanged lets the base
                    // text form follow it.
                    RepresentationChanged();
                }
            }

            [Browsable(true)]
            [XmlElement]
            [Unit("Pressure")]
            [TypeConverter(typeof(UnitConverter))]
            [GlobalizedProperty("PGrid_Value", Description = "PGrid_Value_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
            [Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
            public override double Value
            {
                get { return _value; }
                set
                {
                    _value = value;
                    // The value is stored before the representation refresh, as in Validation.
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
                    // The flag is stored with no RepresentationChanged call.
                    _isMinimum = value;
                }
            }

            /// <summary>
            /// Overridden to hide the property and keep it out of XML; the text is still built by
            /// the base class.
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
                return new PressureBoundaryConstraint(this);
            }
        }
    }
}
