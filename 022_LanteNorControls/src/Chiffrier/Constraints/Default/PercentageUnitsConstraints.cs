/*
 * Ties units constraints to the Percentage unit group. The default constructor looks the group up
 * and creates a minimum and a maximum boundary of the nested boundary type, while the copy
 * constructor and Clone leave the copying to the base. The overridden properties only expose the
 * inherited fields, adding property-grid and XML attributes. Boundaries call RepresentationChanged
 * whenever their value or check type is set.
 */
using System.ComponentModel;
using System.Xml.Serialization;
using Xceed.Wpf.Toolkit.PropertyGrid;
using Xceed.Wpf.Toolkit.PropertyGrid.Attributes;
using LanteNor.Controls.PropertyGrid;
using LanteNor.Globalization;
using LanteNor.Units;

namespace LanteNor.Controls.Chiffrier.Constraints.Default
{
	[ExpandableObject]
	public class PercentageUnitsConstraints : UnitsConstraints
	{
		/// <summary>
		/// Group name used to look up the unit group, as the fixed Description and in the unit
		/// attributes.
		/// </summary>
		public const string UNIT_GROUP = "Percentage";

	#region Con/Destructors
		public PercentageUnitsConstraints()
			: base(UnitContainer.Instance.GetUnitGroup(PercentageUnitsConstraints.UNIT_GROUP))
		{
			// The flag marks which boundary is the minimum: true here, false for the maximum.
			_min = new PercentageBoundaryConstraint(true);
			_max = new PercentageBoundaryConstraint(false);
		}//EoM

		/// <summary>
		/// Copies everything through the base constructor; no boundary is created here.
		/// </summary>
		public PercentageUnitsConstraints(UnitsConstraints other)
			: base(other)
		{}//EoM
	#endregion // Con/Destructors

	#region Properties
		[LanteNor.Globalization.GlobalizedPropertyAttribute("PGrid_Default", Description = "PGrid_Default_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
		[System.ComponentModel.Browsable(true)]
		[XmlElement()]
		[Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
		[TypeConverter(typeof(UnitConverter))]
		[LanteNor.Units.UnitAttribute(UNIT_GROUP)]
		public override double? Default
		{
			get { return this._default; }
			set { this._default = value; }
		}//EoM

		[LanteNor.Globalization.GlobalizedPropertyAttribute("PGrid_Minimum", Description = "PGrid_Minimum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
		[System.ComponentModel.Browsable(true)]
		[XmlElement()]
		public override UnitsBoundaryConstraint MinimumConstraints
		{
			get { return this._min; }
			set { this._min = value; }
		}//EoM

		[LanteNor.Globalization.GlobalizedPropertyAttribute("PGrid_Maximum", Description = "PGrid_Maximum_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
		[System.ComponentModel.Browsable(true)]
		[XmlElement()]
		public override UnitsBoundaryConstraint MaximumConstraints
		{
			get { return this._max; }
			set { this._max = value; }
		}//EoM

		[System.ComponentModel.Browsable(false)]
		[XmlIgnore()]
		public override string Description
		{
			// Fixed to the group name, so it has no setter and is left out of XML and the grid.
			get { return PercentageUnitsConstraints.UNIT_GROUP; }
		}//EoM
	#endregion // Properties

		public override IDuplicated Clone()
		{
			// Uses the copy constructor so the clone keeps the percentage type.
			return new PercentageUnitsConstraints(this);
		}//EoM

#region DataMembers

	#region SubClass: PercentageBoundaryConstraint
		public class PercentageBoundaryConstraint : LanteNor.Controls.Chiffrier.Constraints.UnitsConstraints.UnitsBoundaryConstraint
		{
		#region Con/Destructors
			/// <summary>
			/// Passes the same group name as UNIT_GROUP, written out as literal text.
			/// </summary>
			public PercentageBoundaryConstraint(bool isMinimum)
				: base(isMinimum, "Percentage")
			{}//EoM

			/// <summary>
			/// Leaves the minimum role to the base constructor; IsMinimum can set it afterwards.
			/// </summary>
			public PercentageBoundaryConstraint()
				: base("Percentage") { }//EoM

			public PercentageBoundaryConstraint(UnitsBoundaryConstraint other)
				: base(other) { }//EoM
		#endregion // Con/Destructors

		#region Properties
			[LanteNor.Globalization.GlobalizedPropertyAttribute("PGrid_Validation", Description = "PGrid_Validation_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
			[System.ComponentModel.Browsable(true)]
			[XmlElement()]
			public override BoundaryCheck Validation
			{
				get { return this._check; }
				set 
				{ 
					// The field is stored before RepresentationChanged is called, so that call
					// sees the new check type.
					this._check = value;
					this.RepresentationChanged();
				}
			}//EoM

			[System.ComponentModel.Browsable(true)]
			[XmlElement()]
			[LanteNor.Globalization.GlobalizedPropertyAttribute("PGrid_Value", Description = "PGrid_Value_Description", Table = "LanteNor.Controls.PropertyGrid.PGridRess")]
			[LanteNor.Units.UnitAttribute(UNIT_GROUP)]
			public override double Value
			{
				get { return this._value; }
				set
				{
					// Same order as in Validation: store first, then signal the change.
					this._value = value;
					this.RepresentationChanged();
				}
			}//EoM

			[System.ComponentModel.Browsable(false)]
			[XmlElement()]
			public override bool IsMinimum
			{
				// Hidden from the grid but still written as an XML element.
				get { return this._isMinimum; }
				set { this._isMinimum = value; }
			}//EoM

			[System.ComponentModel.Browsable(false)]
			[XmlIgnore()]
			public override string Representation
			{
				// Re-declared only to hide it from the grid and XML; the text comes from the base.
				get { return base.Representation; }
			}//EoM
		#endregion // Properties

			public override IDuplicated Clone()
			{
				return new PercentageBoundaryConstraint(this);
			}//EoM
		}//EoC
	#endregion // SubClass: PercentageBoundaryConstraint

#endregion // DataMembers
	}//EoC
}
