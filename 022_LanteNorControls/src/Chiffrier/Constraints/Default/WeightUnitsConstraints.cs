/*
 * Holds the "LinearWeight" constraint set: an optional default value plus a minimum and a maximum
 * boundary. It exposes these to a property grid and to XML serialization through attributes that
 * show them in weight units. Its Description returns the group name, which ConstraintGroups uses
 * as the lookup key. The nested WeightBoundaryConstraint holds one boundary, and its setters for
 * Validation and Value call RepresentationChanged. Both classes implement Clone through their copy
 * constructors, so a prototype can be duplicated without sharing the same object.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using LanteNor.Controls.PropertyGrid;
using LanteNor.Globalization;
using LanteNor.Units;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

namespace LanteNor.Controls.Chiffrier.Constraints.Default
{
    [ExpandableObject]
    public class WeightUnitsConstraints : UnitsConstraints
    {
        /// <summary>
        /// Description returns this name, and it matches the string literals passed to the base
        /// classes and to UnitAttribute in this file.
        /// </summary>
        public const string UNIT_GROUP = "LinearWeight";

        #region Constructors

        /// <summary>
        /// A new set starts with a fresh minimum boundary (true) and a fresh maximum boundary
        /// (false) for the same unit group.
        /// </summary>
        public WeightUnitsConstraints()
            : base(UnitContainer.Instance.GetUnitGroup("LinearWeight"))
        {
            _min = new WeightBoundaryConstraint(true);
            _max = new WeightBoundaryConstraint(false);
        }

        /// <summary>
        /// The base constructor copies the other set's state; no new boundaries are created here.
        /// </summary>
        public WeightUnitsConstraints(UnitsConstraints other)
            : base(other)
        {
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// The unit attribute, converter and editor let the property grid show and edit the default
        /// in weight units; the value is nullable, so no default is allowed.
        /// </summary>
        [Browsable(true)]
        [UnitAttribute("LinearWeight")]
        [XmlElement]
        [TypeConverter(typeof(UnitConverter))]
        [Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
        [GlobalizedProperty("PGrid_Default", Description = "PGrid_Default_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        public override double? Default
        {
            get
            {
                return _default;
            }
            set
            {
                _default = value;
            }
        }

        [XmlElement]
        [Browsable(true)]
        [GlobalizedProperty("PGrid_Minimum", Description = "PGrid_Minimum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        public override UnitsBoundaryConstraint MinimumConstraints
        {
            get
            {
                return _min;
            }
            set
            {
                _min = value;
            }
        }

        [XmlElement]
        [Browsable(true)]
        [GlobalizedProperty("PGrid_Maximum", Description = "PGrid_Maximum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        public override UnitsBoundaryConstraint MaximumConstraints
        {
            get
            {
                return _max;
            }
            set
            {
                _max = value;
            }
        }

        /// <summary>
        /// Fixed by the class and neither shown nor serialized, so deserializing cannot change the
        /// lookup key.
        /// </summary>
        [Browsable(false)]
        [XmlIgnore]
        public override string Description
        {
            get
            {
                return UNIT_GROUP;
            }
        }

        #endregion Properties

        #region methods

        /// <summary>
        /// Gives ConstraintGroups a separate copy of the stored prototype.
        /// </summary>
        public override IDuplicated Clone()
        {
            return new WeightUnitsConstraints(this);
        }

        #endregion methods

        /// <summary>
        /// One boundary of the weight range, with its check mode, its value and a flag for minimum
        /// or maximum.
        /// </summary>
        public class WeightBoundaryConstraint : UnitsBoundaryConstraint
        {
            #region Constructors

            /// <summary>
            /// The isMinimum flag chooses between a lower bound and an upper bound.
            /// </summary>
            public WeightBoundaryConstraint(bool isMinimum)
                : base(isMinimum, "LinearWeight")
            {
            }

            /// <summary>
            /// Constructor for a Minimum boundary constraint.
            /// </summary>
            public WeightBoundaryConstraint()
                : base("LinearWeight")
            {
            }

            /// <summary>
            /// Copy constructor.
            /// Copy another constraint into the current object.
            /// </summary>
            /// <param name="other">
            /// The constraint to copy.
            /// </param>
            public WeightBoundaryConstraint(UnitsBoundaryConstraint other)
                : base(other)
            {
            }

            #endregion Constructors

            #region Properties

            [XmlElement]
            [Browsable(true)]
            [GlobalizedProperty("PGrid_Validation", Description = "PGrid_Validation_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
            public override BoundaryCheck Validation
            {
                get
                {
                    return _check;
                }
                set
                {
                    _check = value;
                    // Called after the field is stored, so the updated representation uses the new
                    // check mode.
                    RepresentationChanged();
                }
            }

            [TypeConverter(typeof(UnitConverter))]
            [Browsable(true)]
            [UnitAttribute("LinearWeight")]
            [XmlElement]
            [GlobalizedProperty("PGrid_Value", Description = "PGrid_Value_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
            public override double Value
            {
                get
                {
                    return _value;
                }
                set
                {
                    _value = value;
                    // Same order as for Validation: store the value, then update the
                    // representation.
                    RepresentationChanged();
                }
            }

            /// <summary>
            /// Hidden in the grid but still serialized, so a boundary keeps its minimum or maximum
            /// role after an XML round trip.
            /// </summary>
            [Browsable(false)]
            [XmlElement]
            public override bool IsMinimum
            {
                get
                {
                    return _isMinimum;
                }
                set
                {
                    _isMinimum = value;
                }
            }

            /// <summary>
            /// Built by the base class from the other fields, so it is not serialized.
            /// </summary>
            [Browsable(false)]
            [XmlIgnore]
            public override string Representation
            {
                get
                {
                    return base.Representation;
                }
            }

            #endregion Properties

            #region methods

            /// <summary>
            /// Copies this boundary through the copy constructor.
            /// </summary>
            public override IDuplicated Clone()
            {
                return new WeightBoundaryConstraint(this);
            }

            #endregion methods
        }
    }
}
