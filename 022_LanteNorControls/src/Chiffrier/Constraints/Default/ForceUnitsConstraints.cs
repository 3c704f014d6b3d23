/*
 * Ties a units constraint and its minimum and maximum boundaries to the "Force" unit group, so the
 * property grid edits and converts their values in force units. The parameterless constructor
 * fetches the group from the UnitContainer singleton and builds one minimum and one maximum
 * boundary. The property overrides only read and write the inherited fields and carry the grid,
 * editor and XML attributes. Both Clone methods go through copy constructors, so each copy keeps
 * its force type.
 */
namespace LanteNor.Controls.Chiffrier.Constraints.Default {
    using System.ComponentModel;
    using System.Xml.Serialization;
    using LanteNor.Controls;
    using LanteNor.Controls.PropertyGrid;
    using LanteNor.Globalization;
    using LanteNor.Units;
    using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
    using System.Windows.Forms;

    /// <summary>contains the default display of the Force units</summary>
    /// <seealso cref="UnitsConstraints"/>
    /// <seealso cref="ForceUnitsConstraints.ForceBoundaryConstraint"/>
    [ExpandableObject]
    public class ForceUnitsConstraints : UnitsConstraints {

        /// <summary>the unit group to use.</summary>
        /// <seealso cref="LanteNor.Units.UnitContainer.GetUnitGroup"/>
        public const string UNIT_GROUP = "Force";

        /// <summary>
        /// Passing true builds the minimum boundary and false the maximum; both take the same unit
        /// group as this constraint.
        /// </summary>
        public ForceUnitsConstraints()
            : base(UnitContainer.Instance.GetUnitGroup(UNIT_GROUP)) {
            this._min = new ForceBoundaryConstraint(true);
            this._max = new ForceBoundaryConstraint(false);
        }

        /// <summary>
        /// Only the base copy constructor sets the fields here; unlike the parameterless
        /// constructor, no new boundary objects are created.
        /// </summary>
        public ForceUnitsConstraints(UnitsConstraints other)
            : base(other) {
        }

        /// <summary>
        /// The value is nullable, so a null default means no default is set; the Unit attribute
        /// tells the converter and editor to use the force group.
        /// </summary>
        [XmlElement]
        [GlobalizedProperty("PGrid_Default", Description = "PGrid_Default_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        [Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
        [TypeConverter(typeof(UnitConverter))]
        [Browsable(true)]
        [Unit(UNIT_GROUP)]
        public override double? Default {
            get {
                return this._default;
            }
            set {
                this._default = value;
            }
        }

        /// <summary>
        /// The setter replaces the boundary object itself, which is the field the parameterless
        /// constructor filled with a minimum boundary.
        /// </summary>
        [XmlElement]
        [Editor(typeof(UnitsConstraintEditor), typeof(UnitsConstraintEditor))]
        [GlobalizedProperty("PGrid_Minimum", Description = "PGrid_Minimum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        [Browsable(true)]
        public override UnitsBoundaryConstraint MinimumConstraints {
            get {
                return this._min;
            }
            set {
                this._min = value;
            }
        }

        [XmlElement]
        [Editor(typeof(UnitsConstraintEditor), typeof(UnitsConstraintEditor))]
        [GlobalizedProperty("PGrid_Maximum", Description = "PGrid_Maximum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
        [Browsable(true)]
        public override UnitsBoundaryConstraint MaximumConstraints {
            get {
                return this._max;
            }
            set {
                this._max = value;
            }
        }

        /// <summary>
        /// XmlIgnore and the getter-only override keep the text out of serialization; it is always
        /// the group name.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public override string Description {
            get {
                return UNIT_GROUP;
            }
        }

        /// <summary>
        /// Cloning through the copy constructor keeps the result a ForceUnitsConstraints, not a
        /// plain UnitsConstraints.
        /// </summary>
        public override IDuplicated Clone() {
            return new ForceUnitsConstraints(this);
        }


        /// <summary>
        /// Boundary constraints of the force class.
        /// </summary>
        /// <seealso cref="UnitsConstraints.UnitsBoundaryConstraint"/>
        /// <seealso cref="ForceUnitsConstraints"/>
        public class ForceBoundaryConstraint : UnitsBoundaryConstraint {

            /// <summary>creates an instance with buildin displays.</summary>
            public ForceBoundaryConstraint(bool isMinimum)
                : base(isMinimum, ForceUnitsConstraints.UNIT_GROUP) { }

            /// <summary>
            /// XmlSerializer needs a public parameterless constructor to deserialize this type;
            /// this one gives the force group but no minimum or maximum flag.
            /// </summary>
            public ForceBoundaryConstraint()
                : base(ForceUnitsConstraints.UNIT_GROUP) {
            }

            public ForceBoundaryConstraint(UnitsBoundaryConstraint other)
                : base(other) {
            }

            [XmlElement]
            [GlobalizedProperty("PGrid_Validation", Description = "PGrid_Validation_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
            [Browsable(true)]
            public override BoundaryCheck Validation {
                // The field is stored before RepresentationChanged runs, so anything rebuilt from
                // it already sees the new check mode.
                get {
                    return this._check;
                }
                set {
                    this._check = value;
                    RepresentationChanged();
                }
            }

            [XmlElement]
            [GlobalizedProperty("PGrid_Value", Description = "PGrid_Value_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
            [Browsable(true)]
            [TypeConverter(typeof(UnitConverter))]
            [Unit(ForceUnitsConstraints.UNIT_GROUP)]
            public override double Value {
                // As with Validation, the new value is stored first and the representation is then
                // refreshed.
                get {
                    return this._value;
                }
                set {
                    this._value = value;
                    RepresentationChanged();
                }
            }

            [XmlElement]
            [Browsable(false)]
            public override bool IsMinimum {
                // Unlike Value and Validation, changing this flag does not call
                // RepresentationChanged.
                get {
                    return this._isMinimum;
                }
                set {
                    this._isMinimum = value;
                }
            }

            [XmlIgnore]
            [Browsable(false)]
            public override string Representation {
                // Only defers to the base; the override exists so that this class can hide the
                // property from the grid and from XML.
                get {
                    return base.Representation;
                }
            }

			/// <summary>
			/// Uses the copy constructor, so the copy stays a force boundary.
			/// </summary>
			public override IDuplicated Clone() {
				return new ForceUnitsConstraints.ForceBoundaryConstraint(this);
            }
        }
    }
}
