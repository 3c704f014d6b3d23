namespace LanteNor.Controls.Chiffrier.Constraints.Default
{
    using System.ComponentModel;
    using System.Xml.Serialization;
    using LanteNor.Controls.PropertyGrid;
    using LanteNor.Globalization;
    using LanteNor.Units;
    using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;

    /// <summary>
    /// Constraints over a density value.
    /// </summary>
    [ExpandableObject]
    public class DensityUnitsConstraints : UnitsConstraints
    {
        /// <summary>
        /// Key of the unit group used for the constructor, the unit attributes and Description; it
        /// must match a group known to UnitContainer.
        /// </summary>
        public const string UNIT_GROUP = "Density";

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="DensityUnitsConstraints"/> class.
        /// </summary>
        public DensityUnitsConstraints()
            : base(UnitContainer.Instance.GetUnitGroup(UNIT_GROUP))
        {
            // The default constructor creates fresh minimum and maximum bounds in the density
            // group; the copy constructor leaves them to the base class.
            this._min = new DensityBoundaryConstraint(true);
            this._max = new DensityBoundaryConstraint(false);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DensityUnitsConstraints"/> class.
        /// </summary>
        /// <param name="other">The other.</param>
        public DensityUnitsConstraints(UnitsConstraints other)
            : base(other)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the default value.
        /// </summary>
        /// <value>The default.</value>
        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty( "PGrid_Default", Description = "PGrid_Default_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess" )]
        [UnitAttribute(UNIT_GROUP)]
        [Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
        [TypeConverter(typeof(UnitConverter))]
        public override double? Default
        {
            // Null means no default is set; the value is held in the density group's units as
            // shown by UnitAttribute.
            get { return _default; }
            set { _default = value; }
        }

        /// <summary>
        /// Gets or sets the minimum constraints.
        /// </summary>
        /// <value>The minimum constraints.</value>
        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty( "PGrid_Minimum", Description = "PGrid_Minimum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess" )]
        public override UnitsBoundaryConstraint MinimumConstraints
        {
            // The setter accepts any UnitsBoundaryConstraint, not only a
            // DensityBoundaryConstraint.
            get { return _min; }
            set { _min = value; }
        }

        /// <summary>
        /// Gets or sets the maximum constraints.
        /// </summary>
        /// <value>The maximum constraints.</value>
        [Browsable(true)]
        [XmlElement]
        [GlobalizedProperty( "PGrid_Maximum", Description = "PGrid_Maximum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess" )]
        public override UnitsBoundaryConstraint MaximumConstraints
        {
            get { return _max; }
            set { _max = value; }
        }

        #endregion

        #region Internal Class
        /// <summary>
        /// BoundaryConstraint for Density constraints
        /// </summary>
        public class DensityBoundaryConstraint : UnitsBoundaryConstraint
        {
            /// <summary>
            /// The flag picks whether this bound acts as the minimum (true) or the maximum (false).
            /// </summary>
            public DensityBoundaryConstraint(bool isMinimum) : base(isMinimum, UNIT_GROUP){}
            /// <summary>
            /// Parameterless constructor, as needed for XML deserialization.
            /// </summary>
            public DensityBoundaryConstraint() : base(UNIT_GROUP){}
            public DensityBoundaryConstraint(UnitsBoundaryConstraint other) : base(other){}
            
            /// <summary>
            /// Gets or sets the type of the validation.
            /// </summary>
            /// <value>The type of the validation.</value>
            [XmlElement]
            [Browsable(true)]
            [GlobalizedProperty( "PGrid_Validation", Description = "PGrid_Validation_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess" )]
            public override BoundaryCheck Validation
            {
                get { return _check; }
                set 
                {
                    _check = value;
                    // Each change refreshes the displayed representation so the property grid
                    // shows the new bound.
                    RepresentationChanged();
                }
            }

            /// <summary>
            /// Gets or sets the value.
            /// </summary>
            /// <value>The value.</value>
            [Browsable(true)]
            [XmlElement]
            [GlobalizedProperty( "PGrid_Value", Description = "PGrid_Value_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess" ), UnitAttribute(UNIT_GROUP)]
            [TypeConverter(typeof(UnitConverter))]
            public override double Value
            {
                get { return _value; }
                set 
                {
                    _value = value;
                    this.RepresentationChanged();
                }
            }

            /// <summary>
            /// Gets or sets a value indicating whether this instance is minimum.
            /// </summary>
            /// <value>
            /// 	<c>true</c> if this instance is minimum; otherwise, <c>false</c>.
            /// </value>
            [Browsable(false)]
            [XmlElement]
            public override bool IsMinimum
            {
                get { return _isMinimum; }
                set 
                {
                    _isMinimum = value;
                    this.RepresentationChanged();
                }
            }

            /// <summary>
            /// Gets the represenation.
            /// </summary>
            /// <value>The represenation.</value>
            [XmlIgnore]
            [Browsable(false)]
            public override string Representation
            {
                // Hidden and not serialized because it is derived from the validation, value and
                // minimum flag.
                get { return base.Representation;}
            }

            public override IDuplicated Clone()
            {
                // Copies through the copy constructor so the clone keeps the density type.
                return new DensityBoundaryConstraint(this);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns a copy of current object.
        /// </summary>
        /// <returns></returns>
        public override IDuplicated Clone()
        {
            // The copy goes through the base copy constructor, so what is duplicated depends on
            // UnitsConstraints.
            return new DensityUnitsConstraints(this);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        [Browsable(false)]
        [XmlIgnore]
        public override string Description
        {
            // The description is always the unit group name, not localized text.
            get { return DensityUnitsConstraints.UNIT_GROUP; }
        }

        #endregion

    }
}
