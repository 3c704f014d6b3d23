/*
 * Exposes the results of one SectionCalculator as read-only properties for a property grid. The
 * constructor stores the calculator, and every getter forwards straight to the matching calculator
 * member. No value is copied or cached, so the grid always shows the calculator's state at the
 * moment it reads a property. Each property's attributes carry a name key, a description key, a
 * category key, the resource table name and a unit key. The unit key, UnitConverter and UnitPGrid
 * all get the raw Double, so display and unit handling stay outside this class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

using LanteNor.Controls;
using LanteNor.Globalization;
using LanteNor.Units;
using LanteNor.Controls.PropertyGrid;
using LanteNor.EngineeringObjects;
using LanteNor.Fem;

namespace AdvanceShape
{
	/// <summary>
	/// Klasse SectionCalculatorView -> Anzeigeklasse für Querschnittswerte
	/// </summary>
	internal class SectionCalculatorView : GlobalizedObject
	{
        /// <summary>
        /// The only state of the view. It is set once in the constructor and never reassigned, so a
        /// view stays bound to the same calculator for its whole life; showing another section
        /// needs a new view.
        /// </summary>
        private SectionCalculator _calc;

		#region Konstruktoren und Destruktor
		//___________________________________________

		#region Konstruktoren

        internal SectionCalculatorView(SectionCalculator calc)
		{
			// Rejecting null here is what lets every getter below dereference _calc without its
			// own check; without it, a null calculator would only fail later as a
			// NullReferenceException when the grid first reads a property.
			if (null == calc)
				throw new ArgumentNullException("calc");
            // The reference is kept, not a snapshot, so any later recalculation in this calculator
            // shows up on the grid's next read without rebuilding the view.
            _calc = calc;
		}
		#endregion Konstruktoren

		#endregion Konstruktoren und Destruktor

		//_*|--------------------------------------------|*_
		#region Section Calculator
		//_______________________


		// Category: Area
		[GlobalizedProperty("SecCalc_Area", Description = "SecCalc_Area_Description",
			Category = "SecCalc_Category_Area",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeArea"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Area
		{
			// Returns the calculator value unchanged; the "AdvShapeArea" unit key on the attribute
			// list is what ties the number to an area unit for display, not any conversion in this
			// getter.
			get { return _calc.Area; }
		}
		/// <summary>
		/// AlphaX and AlphaY carry the "None" unit key but still use UnitConverter and UnitPGrid,
		/// so they go through the same display path as the dimensioned values.
		/// </summary>
		[GlobalizedProperty("SecCalc_AlphaX", Description = "SecCalc_AlphaX_Description",
			Category = "SecCalc_Category_Area",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("None"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double AlphaX
		{
			get { return _calc.AlphaX; }
		}
		[GlobalizedProperty("SecCalc_AlphaY", Description = "SecCalc_AlphaY_Description",
			Category = "SecCalc_Category_Area",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("None"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double AlphaY
		{
			// Forwards as is, like AlphaX; the two differ only in which calculator member and
			// which resource keys they use.
			get { return _calc.AlphaY; }
		}

		/// <summary>
		/// ShearAreaX and ShearAreaY share the "AdvShapeArea" unit key and the area category key
		/// with Area, so all three get the same unit handling.
		/// </summary>
		[GlobalizedProperty("SecCalc_ShearAreaX", Description = "SecCalc_ShearAreaX_Description",
			Category = "SecCalc_Category_Area",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeArea"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double ShearAreaX
		{
			get { return _calc.ShearAreaX; }
		}

		[GlobalizedProperty("SecCalc_ShearAreaY", Description = "SecCalc_ShearAreaY_Description",
			Category = "SecCalc_Category_Area",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeArea"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double ShearAreaY
		{
			// Plain forward; no check or default is applied here, so whatever the calculator
			// reports, including zero, reaches the grid unchanged.
			get { return _calc.ShearAreaY; }
		}



		// Category: Inertias
		[GlobalizedProperty("SecCalc_Ix", Description = "SecCalc_Ix_Description",
			Category = "SecCalc_Category_Inertias",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeInertia"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Ix
		{
			// Every member in the Inertias category uses the "AdvShapeInertia" unit key, so a
			// change to how that unit is shown affects all of them together.
			get { return _calc.Ix; }
		}
		[GlobalizedProperty("SecCalc_Iy", Description = "SecCalc_Iy_Description",
			Category = "SecCalc_Category_Inertias",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeInertia"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Iy
		{
			get { return _calc.Iy; }
		}
		[GlobalizedProperty("SecCalc_Ixy", Description = "SecCalc_Ixy_Description",
			Category = "SecCalc_Category_Inertias",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeInertia"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Ixy
		{
			get { return _calc.Ixy; }
		}
		/// <summary>
		/// Ixc, Iyc and Ixyc repeat the Ix, Iy and Ixy pattern with their own resource keys and
		/// calculator members; the view does no arithmetic between the two sets.
		/// </summary>
		[GlobalizedProperty("SecCalc_Ixc", Description = "SecCalc_Ixc_Description",
			Category = "SecCalc_Category_Inertias",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeInertia"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Ixc
		{
			get { return _calc.Ixc; }
		}
		[GlobalizedProperty("SecCalc_Iyc", Description = "SecCalc_Iyc_Description",
			Category = "SecCalc_Category_Inertias",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeInertia"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Iyc
		{
			get { return _calc.Iyc; }
		}
		[GlobalizedProperty("SecCalc_Ixyc", Description = "SecCalc_Ixyc_Description",
			Category = "SecCalc_Category_Inertias",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeInertia"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Ixyc
		{
			get { return _calc.Ixyc; }
		}
		/// <summary>
		/// Ixp and Iyp also forward directly; any relation between them and the values above lives
		/// in the calculator, not here.
		/// </summary>
		[GlobalizedProperty("SecCalc_Ixp", Description = "SecCalc_Ixp_Description",
			Category = "SecCalc_Category_Inertias",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeInertia"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Ixp
		{
			get { return _calc.Ixp; }
		}
		[GlobalizedProperty("SecCalc_Iyp", Description = "SecCalc_Iyp_Description",
			Category = "SecCalc_Category_Inertias",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeInertia"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Iyp
		{
			get { return _calc.Iyp; }
		}

		// Category: Centroids
        [GlobalizedProperty("SecCalc_Xc", Description = "SecCalc_Xc_Description",
			Category = "SecCalc_Category_Centroids",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Xc
		{
			// The six members from Xc to Yo share the Centroids category key and the
			// "AdvShapeLength" unit key.
			get { return _calc.Xc; }
		}
		[GlobalizedProperty("SecCalc_Yc", Description = "SecCalc_Yc_Description",
			Category = "SecCalc_Category_Centroids",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Yc
		{
			get { return _calc.Yc;}
		}
		[GlobalizedProperty("SecCalc_Xs", Description = "SecCalc_Xs_Description",
			Category = "SecCalc_Category_Centroids",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Xs
		{
			get { return _calc.Xs; }
		}
		[GlobalizedProperty("SecCalc_Ys", Description = "SecCalc_Ys_Description",
			Category = "SecCalc_Category_Centroids",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Ys
		{
			get { return _calc.Ys; }
		}
		[GlobalizedProperty("SecCalc_Xo", Description = "SecCalc_Xo_Description",
			Category = "SecCalc_Category_Centroids",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Xo
		{
			get { return _calc.Xo; }
		}
		[GlobalizedProperty("SecCalc_Yo", Description = "SecCalc_Yo_Description",
			Category = "SecCalc_Category_Centroids",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Yo
		{
			get { return _calc.Yo; }
		}
		/// <summary>
		/// Xleft, Xright, Ytop and Ybot sit under the Centroids comment in the source but carry the
		/// Position category key, so their grouping follows the attribute and not their place in
		/// the file.
		/// </summary>
		[GlobalizedProperty("SecCalc_Xleft", Description = "SecCalc_Xleft_Description",
			Category = "SecCalc_Category_Position",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Xleft
		{
			get { return _calc.Xleft; }
		}
		[GlobalizedProperty("SecCalc_Xright", Description = "SecCalc_Xright_Description",
			Category = "SecCalc_Category_Position",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Xright
		{
			get { return _calc.Xright; }
		}
		[GlobalizedProperty("SecCalc_Ytop", Description = "SecCalc_Ytop_Description",
			Category = "SecCalc_Category_Position",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Ytop
		{
			get { return _calc.Ytop; }
		}
		[GlobalizedProperty("SecCalc_Ybot", Description = "SecCalc_Ybot_Description",
			Category = "SecCalc_Category_Position",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Ybot
		{
			get { return _calc.Ybot; }
		}
		/// <summary>
		/// Height is the only member with the Dimensions category key, so it forms a group of one.
		/// </summary>
		[GlobalizedProperty("SecCalc_Height", Description = "SecCalc_Height_Description",
			Category = "SecCalc_Category_Dimensions",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Height
		{
			get { return _calc.Height; }
		}

		// Warping
		[GlobalizedProperty("SecCalc_Jt", Description = "SecCalc_Jt_Description",
			Category = "SecCalc_Category_Warping",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeInertia"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Jt
		{
			// Jt is in the Warping category but uses the "AdvShapeInertia" unit key, so it is
			// displayed with the same unit as the Inertias group.
			get { return _calc.Jt; }
		}
		/// <summary>
		/// Qw carries the Area category key and the "AdvShapeVolume" unit key, so it is grouped
		/// with Area even though it sits among the warping members in the source.
		/// </summary>
		[GlobalizedProperty("SecCalc_Qw", Description = "SecCalc_Qw_Description",
			Category = "SecCalc_Category_Area",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeVolume"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Qw
		{
			get { return _calc.Qw; }
		}
		/// <summary>
		/// Iw, Ixw and Iyw use the Warping category key together with the "AdvShapeInertia" unit
		/// key.
		/// </summary>
		[GlobalizedProperty("SecCalc_Iw", Description = "SecCalc_Iw_Description",
			Category = "SecCalc_Category_Warping",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeInertia"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Iw
		{
			get { return _calc.Iw; }
		}
		[GlobalizedProperty("SecCalc_Ixw", Description = "SecCalc_Ixw_Description",
			Category = "SecCalc_Category_Warping",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeInertia"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Ixw
		{
			get { return _calc.Ixw; }
		}
		[GlobalizedProperty("SecCalc_Iyw", Description = "SecCalc_Iyw_Description",
			Category = "SecCalc_Category_Warping",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeInertia"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Iyw
		{
			get { return _calc.Iyw; }
		}
		/// <summary>
		/// Cw is the only member with the "AdvShapeWarpingConstant" unit key; changing that key
		/// affects no other property.
		/// </summary>
		[GlobalizedProperty("SecCalc_Cw", Description = "SecCalc_Cw_Description",
			Category = "SecCalc_Category_Warping",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeWarpingConstant"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Cw
		{
			get { return _calc.Cw; }
		}
		
		/// <summary>
		/// DTauXZ and DTauYZ use the "AdvShapeLength" unit key in the Warping category; they
		/// forward without any scaling.
		/// </summary>
		[GlobalizedProperty("SecCalc_DTauXZ", Description = "SecCalc_DTauXZ_Description",
			Category = "SecCalc_Category_Warping",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double DTauXZ
		{
			get { return _calc.DTauXZ; }
		}
		[GlobalizedProperty("SecCalc_DTauYZ", Description = "SecCalc_DTauYZ_Description",
			Category = "SecCalc_Category_Warping",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double DTauYZ
		{
			get { return _calc.DTauYZ; }
		}


		/// <summary>
		/// Qx and Qy, like Qw, carry the Area category key and the "AdvShapeVolume" unit key.
		/// </summary>
		[GlobalizedProperty("SecCalc_Qx", Description = "SecCalc_Qx_Description",
			Category = "SecCalc_Category_Area",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeVolume"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Qx
		{
			get { return _calc.Qx; }
		}
		[GlobalizedProperty("SecCalc_Qy", Description = "SecCalc_Qy_Description",
			Category = "SecCalc_Category_Area",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeVolume"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Qy
		{
			get { return _calc.Qy; }
		}

		/// <summary>
		/// Rx and Ry carry the Misc category key and the "AdvShapeLength" unit key.
		/// </summary>
		[GlobalizedProperty("SecCalc_Rx", Description = "SecCalc_Rx_Description",
			Category = "SecCalc_Category_Misc",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Rx
		{
			get { return _calc.Rx; }
		}
		[GlobalizedProperty("SecCalc_Ry", Description = "SecCalc_Ry_Description",
			Category = "SecCalc_Category_Misc",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Ry
		{
			get { return _calc.Ry; }
		}
		/// <summary>
		/// Phi uses the "Angle" unit key, the only unit key here without the AdvShape prefix.
		/// </summary>
		[GlobalizedProperty("SecCalc_Phi", Description = "SecCalc_Phi_Description",
			Category = "SecCalc_Category_Misc",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("Angle"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Phi
		{
			get { return _calc.Phi; }
		}
		/// <summary>
		/// Beta_x_Mxp and Beta_x_Mxn forward directly with the "AdvShapeLength" unit key; their
		/// resource keys drop the underscores of the property names, so the two must be kept in
		/// step by hand when renaming.
		/// </summary>
		[GlobalizedProperty("SecCalc_BetaxMxp", Description = "SecCalc_BetaxMxp_Description",
			Category = "SecCalc_Category_Misc",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Beta_x_Mxp
		{
			get { return _calc.Beta_x_Mxp; }
		}
		[GlobalizedProperty("SecCalc_BetaxMxn", Description = "SecCalc_BetaxMxn_Description",
			Category = "SecCalc_Category_Misc",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true), Unit("AdvShapeLength"), TypeConverter(typeof(UnitConverter)), Editor(typeof(UnitPGrid), typeof(UITypeEditor))]
		public Double Beta_x_Mxn
		{
			get { return _calc.Beta_x_Mxn; }
		}
		/// <summary>
		/// ErrorInformation is the only String member and the only one without Unit, TypeConverter
		/// or Editor attributes, so the grid shows it with its default string handling.
		/// </summary>
		[GlobalizedProperty("SecCalc_ErrorInformation", Description = "SecCalc_ErrorInformation_Description",
			Category = "SecCalc_Category_Misc",
			Table = "AdvanceShape.Properties.ObjectProperties"), Browsable(true)]
		public String ErrorInformation
		{
			// Returns the calculator's text unchanged; the view does not check it or substitute
			// anything for null or empty.
			get { return _calc.ErrorInformation; }
		}
		#endregion Section Calculator
	}
}
