/*
 * Defines the abstract base for limits on a spreadsheet property's value: an optional default plus
 * a minimum and a maximum boundary, each held as a nested UnitsBoundaryConstraint. Limits are
 * stored in the base unit of their unit group. Set converts the caller's value with
 * ConvertToBaseUnit, CheckMinMax compares raw numbers against the stored limits, and the text
 * methods convert back to the group's current unit for display. Concrete subclasses in the Default
 * namespace implement the abstract properties and Clone, and the XmlInclude lists let
 * XmlSerializer read and write those subclasses through the abstract types.
 */
using System;
using LanteNor.Units;
using LanteNor.Controls.PropertyGrid;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Resources;
using LanteNor.Globalization;

namespace LanteNor.Controls.Chiffrier.Constraints
{
    /// <summary>
    /// EmptyEditor gives the object itself no inline editor in the property grid, so it is shown
    /// expanded instead; every concrete subclass must appear in an XmlInclude here or XmlSerializer
    /// cannot handle it through this base type.
    /// </summary>
    [Editor(typeof(EmptyEditor), typeof(EmptyEditor))]
    [XmlInclude(typeof(Default.ForceUnitsConstraints))]
    [XmlInclude(typeof(Default.InertiaUnitsConstraints))]
    [XmlInclude(typeof(Default.LengthUnitsConstraints))]
    [XmlInclude(typeof(Default.NoneUnitsConstraints))]
    [XmlInclude(typeof(Default.PercentageUnitsConstraints))]
    [XmlInclude(typeof(Default.PressureUnitsConstraints))]
    [XmlInclude(typeof(Default.WeightUnitsConstraints))]
    [XmlInclude(typeof(Default.WidthUnitsConstraints))]
    [Xceed.Wpf.Toolkit.PropertyGrid.Attributes.ExpandableObject]
    [XmlInclude(typeof(Default.AngleUnitsConstraints))]
    [XmlInclude(typeof(Default.AreaUnitsConstraints))]
    [XmlInclude(typeof(Default.DensityUnitsConstraints))]
    public abstract class UnitsConstraints : GlobalizedObject, IDuplicated, IDefaultValue
    {
        /// <summary>
        /// Nullable so a constraint can carry no default at all; the copy constructor copies it
        /// straight across.
        /// </summary>
        protected double? _default;
        /// <summary>
        /// Used to format limits for display; the parameterless constructor leaves it null, so it
        /// must be assigned before any boundary text is built.
        /// </summary>
        protected UnitCollection _unitGroup;

        /// <summary>
        /// GetBoundaryText tests _min directly rather than through MinimumConstraints, so this
        /// field must be non-null whenever that text is requested.
        /// </summary>
        protected UnitsBoundaryConstraint _min;
        protected UnitsBoundaryConstraint _max;

        /// <summary>
        /// Replace and GetDefaultValue go through this property, not the _default field.
        /// </summary>
        [Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
        [GlobalizedProperty("PGrid_Default", Description = "PGrid_Default_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        [XmlElement]
        public abstract double? Default
        {
            get;
            set;
        }

        /// <summary>
        /// Read-only and kept out of both the XML and the property grid.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public abstract string Description
        {
            get;
        }

        [Xceed.Wpf.Toolkit.PropertyGrid.Attributes.ExpandableObject]
        [Browsable(true)]
        [GlobalizedProperty("PGrid_Minimum", Description = "PGrid_Minimum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        [Editor(typeof(UnitsConstraintEditor), typeof(UnitsConstraintEditor))]
        public abstract UnitsBoundaryConstraint MinimumConstraints
        {
            get;
            set;
        }

        [Browsable(true)]
        [GlobalizedProperty("PGrid_Maximum", Description = "PGrid_Maximum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        [XmlElement]
        [Editor(typeof(UnitsConstraintEditor), typeof(UnitsConstraintEditor))]
        [Xceed.Wpf.Toolkit.PropertyGrid.Attributes.ExpandableObject]
        public abstract UnitsBoundaryConstraint MaximumConstraints
        {
            get;
            set;
        }

        /// <summary>
        /// Only the unit group is set here; the boundary objects are left for the subclass to
        /// create.
        /// </summary>
        public UnitsConstraints(UnitCollection unitGroup)
        {
            _unitGroup = unitGroup;
        }

        /// <summary>
        /// Lets subclasses offer the parameterless constructor that XmlSerializer needs; nothing is
        /// initialized here.
        /// </summary>
        public UnitsConstraints()
        {
        }

        /// <summary>
        /// Boundaries are deep-copied through Clone so the copy and the source can be edited
        /// independently, while the unit group reference is shared; the source's boundaries must be
        /// non-null.
        /// </summary>
        public UnitsConstraints(UnitsConstraints other)
        {
            _default = other._default;
            _unitGroup = other._unitGroup;

            // Because clone would return an object, a cast is needed, hence the next block
            MinimumConstraints = (UnitsBoundaryConstraint)other.MinimumConstraints.Clone();
            MaximumConstraints = (UnitsBoundaryConstraint)other.MaximumConstraints.Clone();
        }

        /// <summary>
        /// The value may be given in any unit and is stored in the base unit; inclusive true gives
        /// Inclusive, false gives Exclusive, so SetMinimum(5, unit, false) later rejects exactly
        /// the converted 5 and anything below it.
        /// </summary>
        public void SetMinimum(double value, IUnitOfMeasurement unit, bool inclusive)
        {
            MinimumConstraints.Set(value, unit, inclusive);
        }

        /// <summary>
        /// Only switches Validation to None; the stored Value stays but is ignored by CheckMinMax
        /// and the text methods.
        /// </summary>
        public void UnsetMinimum()
        {
            MinimumConstraints.Unset();
        }
        
        public void SetMaximum(double value, IUnitOfMeasurement unit, bool inclusive)
        {
            MaximumConstraints.Set(value, unit, inclusive);
        }
        
        public void UnsetMaximum()
        {
            MaximumConstraints.Unset();
        }

        /// <summary>
        /// num must already be in base units, matching how Set stores limits. Example with minimum
        /// 0 Exclusive and maximum 10 Inclusive: 0 fails, 0.1 passes, 10 passes, 10.5 fails. When
        /// both sides are None, every number passes.
        /// </summary>
        public bool CheckMinMax(double num)
        {
            double currentA = num;
            
            // Test if the number passes the minimum check
            if (MinimumConstraints.Validation != BoundaryCheck.None) // If a check is needed
            {
                // Check the minimum
                if (currentA < MinimumConstraints.Value || // outside boundaries
                    (MinimumConstraints.Validation == BoundaryCheck.Exclusive && currentA == MinimumConstraints.Value)) // right on the boundary but exlcusive
                {
                    return false;
                }
            }
            
            // Test if the number passes the maximum check
            if (MaximumConstraints.Validation != BoundaryCheck.None) // If a check is needed
            {
                // Check the maximum
                if (currentA > MaximumConstraints.Value || // outside boundaries
                    (MaximumConstraints.Validation == BoundaryCheck.Exclusive && currentA == MaximumConstraints.Value)) // right on the boundary but exlcusive
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Gets a textual representation of the boundaries of the property of a spreadhseet object
        /// </summary>
        public string GetBoundaryText()
        {
            // Uses the two-condition format when both ends are active, the one-condition format
            // when only one is, and returns an empty string when neither limit is set.
            if (_min.Validation != BoundaryCheck.None)
            {
                if (MaximumConstraints.Validation != BoundaryCheck.None)
                {
                    return string.Format(SpreadSheetRes.ERR_BOUNDARY_TWO_CONDITIONS, GetMinError(), GetMaxError());
                }
                else
                {
                    return string.Format(SpreadSheetRes.ERR_BOUNDARY_ONE_CONDITION, GetMinError());
                }
            }
            else if (MaximumConstraints.Validation != BoundaryCheck.None)
            {
                return string.Format(SpreadSheetRes.ERR_BOUNDARY_ONE_CONDITION, GetMaxError());
            }
            else
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// The strict message is chosen for Exclusive, the plain one for Inclusive, and the limit
        /// is inserted after conversion to the display unit.
        /// </summary>
        private string GetMinError()
        {
            return string.Format(MinimumConstraints.Validation == BoundaryCheck.Exclusive ?
                                SpreadSheetRes.ERR_BOUNDARY_MIN_STRICT :
                                SpreadSheetRes.ERR_BOUNDARY_MIN
                                , GetConvertedStringWithUnits(_unitGroup, MinimumConstraints.Value));
        }

        private string GetMaxError()
        {
            return string.Format(MaximumConstraints.Validation == BoundaryCheck.Exclusive ?
                                SpreadSheetRes.ERR_BOUNDARY_MAX_STRICT :
                                SpreadSheetRes.ERR_BOUNDARY_MAX
                                , GetConvertedStringWithUnits(_unitGroup, MaximumConstraints.Value));
        }

        /// <summary>
        /// Limits are kept in base units, so they are converted to the group's current unit and
        /// shown with its default symbol. A group described as "None" has no unit, so the raw
        /// number is printed with the current culture's formatting.
        /// </summary>
        private static string GetConvertedStringWithUnits(UnitCollection unitGroup, double value)
        {
            if (unitGroup.Description == "None")
            {
                return value.ToString();
            }
            return string.Format(SpreadSheetRes.NUMBER_WITH_UNIT,
                                        unitGroup.CurrentUnit.ConvertToUnit(value),
                                        unitGroup.CurrentUnit.DefaultSymbol);
        }

        /// <summary>
        /// This method takes an other object as an argument and replaces
        /// all of this own member by the sample.
        /// </summary>
        /// <param name="other">A sample object</param>
        public void Replace(IDuplicated other)
        {
            // Null and any object that is not a UnitsConstraints are ignored without error.
            if (other == null || !(other is UnitsConstraints))
                return;

            UnitsConstraints sample = (other as UnitsConstraints);
            this.Default = sample.Default;
            // The boundaries are updated in place rather than swapped, so anything holding the
            // existing boundary objects keeps seeing the same instances; the unit group is not
            // copied.
            MinimumConstraints.Replace(sample.MinimumConstraints);
            MaximumConstraints.Replace(sample.MaximumConstraints);
        }

        /// <summary>
        /// A null Default comes back as null; otherwise the double is returned boxed.
        /// </summary>
        public object GetDefaultValue()
        {
            return this.Default;
        }

        public abstract IDuplicated Clone();

        /// <summary>
        /// Defines one side of a range. Value holds the limit in base units, Validation says
        /// whether the check is None, Inclusive or Exclusive, and IsMinimum decides which
        /// comparison symbol Representation shows. Subclasses implement the properties and Clone,
        /// and can call RepresentationChanged so a bound view refreshes the text.
        /// </summary>
        [XmlInclude(typeof(Default.NoneUnitsConstraints.NoneBoundaryConstraint))]
        [XmlInclude(typeof(Default.ForceUnitsConstraints.ForceBoundaryConstraint))]
        [XmlInclude(typeof(Default.InertiaUnitsConstraints.InertiaBoundaryConstraint))]
        [XmlInclude(typeof(Default.LengthUnitsConstraints.LengthBoundaryConstraint))]
        [XmlInclude(typeof(Default.AngleUnitsConstraints.AngleBoundaryConstraint))]
        [XmlInclude(typeof(Default.DensityUnitsConstraints.DensityBoundaryConstraint))]
        [XmlInclude(typeof(Default.PressureUnitsConstraints.PressureBoundaryConstraint))]
        [XmlInclude(typeof(Default.WeightUnitsConstraints.WeightBoundaryConstraint))]
        [XmlInclude(typeof(Default.WidthUnitsConstraints.WidthBoundaryConstraint))]
        [XmlInclude(typeof(Default.PercentageUnitsConstraints.PercentageBoundaryConstraint))]
        [XmlInclude(typeof(Default.AreaUnitsConstraints.AreaBoundaryConstraint))]
        public abstract class UnitsBoundaryConstraint : GlobalizedObject, IDuplicated, INotifyPropertyChanged
        {
            protected double _value;
            protected bool _isMinimum;
            /// <summary>
            /// Starts at None, so a new boundary imposes no limit until Set runs or Validation is
            /// assigned.
            /// </summary>
            protected BoundaryCheck _check = BoundaryCheck.None;

            [XmlElement]
            [Browsable(true)]
            [GlobalizedProperty("PGrid_Validation", Description = "PGrid_Validation_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
            public abstract BoundaryCheck Validation
            {
                get;
                set;
            }

            [XmlElement]
            [Browsable(true)]
            [Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
            [GlobalizedProperty("PGrid_Value", Description = "PGrid_Value_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
            public abstract double Value
            {
                get;
                set;
            }

            [Browsable(false)]
            [XmlElement]
            public abstract bool IsMinimum
            {
                get;
                set;
            }

            /// <summary>
            /// Looked up by name from the shared UnitContainer, except in the copy constructor,
            /// which reuses the source's reference.
            /// </summary>
            protected UnitCollection _unitGroup;
            
            public UnitsBoundaryConstraint(bool isMinimum, string unitGroup)
            {
                _isMinimum = isMinimum;
                _unitGroup = UnitContainer.Instance.GetUnitGroup(unitGroup);
            }
            
            /// <summary>
            /// This form leaves _isMinimum at false.
            /// </summary>
            public UnitsBoundaryConstraint(string unitGroup)
            {
                _unitGroup = UnitContainer.Instance.GetUnitGroup(unitGroup);
            }

            /// <summary>
            /// IsMinimum is copied into the field directly, but Value and Validation are copied
            /// through the subclass setters.
            /// </summary>
            public UnitsBoundaryConstraint(UnitsBoundaryConstraint other)
            {
                _unitGroup = other._unitGroup;
                _isMinimum = other.IsMinimum;
                this.Value = other.Value;
                this.Validation = other.Validation;
            }

            [XmlIgnore]
            [Browsable(false)]
            public virtual string Representation
            {
                get
                {
                    // Example: an Exclusive minimum shows ">" then a space and the converted value
                    // with its unit, while an Inclusive maximum uses "≤" instead.
                    if (Validation == BoundaryCheck.None)
                    {
                        return PGridRess.PGrid_Constraint_Not_Set;
                    }
                    else
                    {
                        return (Validation == BoundaryCheck.Exclusive ? (IsMinimum ? ">" : "<") + " " + GetConvertedStringWithUnits(_unitGroup, Value)
                                                                      : (IsMinimum ? "≥" : "≤") + " " + GetConvertedStringWithUnits(_unitGroup, Value));
                    }
                }
            }

            public void Set(double value, IUnitOfMeasurement unit, bool inclusive)
            {
                // Converting before storing keeps Value in base units, so CheckMinMax compares
                // like with like.
                Value = unit.ConvertToBaseUnit(value);
                Validation = (inclusive ? BoundaryCheck.Inclusive : BoundaryCheck.Exclusive);
            }

            public void Unset()
            {
                Validation = BoundaryCheck.None;
            }

            /// <summary>
            /// This methods takes an other object as an argument and replaces
            /// all of this own member by the sample.
            /// </summary>
            /// <param name="other">A sample object</param>
            public void Replace(IDuplicated other)
            {
                // IsMinimum and the unit group are not copied, so a minimum keeps its role even
                // when the sample is a maximum.
                if (other == null || !(other is UnitsBoundaryConstraint))
                    return;

                UnitsBoundaryConstraint sample = (other as UnitsBoundaryConstraint);

                this.Value = sample.Value;
                this.Validation = sample.Validation;
            }

            public abstract IDuplicated Clone();

            public event PropertyChangedEventHandler PropertyChanged;

            /// <summary>
            /// Only the Representation name is announced; the null check skips the call when there
            /// are no subscribers.
            /// </summary>
            protected void RepresentationChanged()
            {
                if (PropertyChanged != null)
                {
                    PropertyChanged(this, new PropertyChangedEventArgs("Representation"));
                }
            }
        }
    }
}
