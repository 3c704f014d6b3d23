/*
 * Exposes tolerance, tower-project and force-display settings to a property grid. Every property
 * reads and writes straight through to Settings.Default, so a PGModel holds no state of its own.
 * The attributes choose the unit editor, the unit kind and the localized name, description and
 * category from the PGResource table. Clone and the private constructor copy no fields because
 * there are none: a clone reads the same shared settings as the original.
 */
namespace LanteNor.ADAGTower.LoadGenerator
{
	using System.ComponentModel;
	using LanteNor.Controls.PropertyGrid;
	using LanteNor.Globalization;
	using LanteNor.Tower.Properties;
	using LanteNor.Units;

	public class PGModel : GlobalizedObject, IDuplicated
	{
		public PGModel()
		{}

		/// <summary>
		/// Used only by Clone; the argument is not read because the model has no fields to copy.
		/// </summary>
		private PGModel(PGModel other)
		{
		}

		#region Onglet general

		#region Tolérances

		/// <summary>Tolérance sur l'angle d'impact de la direction de vent.</summary>
		[Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
		[Browsable(true)]
		[Unit("Angle")]
		[GlobalizedProperty("Tolerance_Angle", Description = "Tolerance_Angle_Desc", Table = "LanteNor.ADAGTower.LoadGenerator.GUI.Properties.PGResource", Category = "Category_Loads_Generation_Tolerance")]
		public double ToleranceAngle
		{
			// A write here changes the shared Settings.Default value at once, so every other
			// PGModel instance, clones included, sees the new tolerance.
			get { return Settings.Default.ToleranceAngle; }
			set { Settings.Default.ToleranceAngle = value; }
		}

		/// <summary>Tolérance sur l'offset dans les données de glace.</summary>
		[Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
		[Browsable(true)]
		[Unit("Length")]
		[GlobalizedProperty("Tolerance_Offset", Description = "Tolerance_Offset_Desc", Table = "LanteNor.ADAGTower.LoadGenerator.GUI.Properties.PGResource", Category = "Category_Loads_Generation_Tolerance")]
		public double ToleranceOffset
		{
			get { return Settings.Default.ToleranceOffset; }
			set { Settings.Default.ToleranceOffset = value; }
		}

		#endregion

		#region Projet Tour

		/// <summary>Niveau de référence.</summary>
		[Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
		[Browsable(true)]
		[ReadOnly(true)]
		[Unit("Length")]
		[GlobalizedProperty("Tower_ReferenceLevel", Description = "Tower_ReferenceLevel_desc", Table = "LanteNor.ADAGTower.LoadGenerator.GUI.Properties.PGResource")]
		public double ReferenceLevel
		{
			get { return Settings.Default.ReferenceLevel; }
			set { Settings.Default.ReferenceLevel = value; }
		}

		/// <summary>Precision to calculate high levels of a surface.</summary>
		[Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
		[Browsable(true)]
		[Unit("Length")]
		[GlobalizedProperty("Tower_PrecisionGlace", Description = "Tower_PrecisionGlace_desc", Table = "LanteNor.ADAGTower.LoadGenerator.GUI.Properties.PGResource")]
		public double PrecisionGlace
		{
			get { return Settings.Default.PrecisionGlace; }
			set { Settings.Default.PrecisionGlace = value; }
		}

		/// <summary>Height of the tower.</summary>
		[Editor(typeof(UnitsPropertyEditor), typeof(UnitsPropertyEditor))]
		[Browsable(true)]
		[ReadOnly(true)]
		[Unit("Length")]
		[GlobalizedProperty("Tower_Height", Description = "Tower_Height_desc", Table = "LanteNor.ADAGTower.LoadGenerator.GUI.Properties.PGResource")]
		public double HauteurTower
		{
			// Getter only, and it reads the TowerHeight setting, whose name differs from the
			// property's; the grid shows it but cannot edit it.
			get { return Settings.Default.TowerHeight; }
		}

		/// <summary>Affichage des forces dans la direction X.</summary>
		[Browsable(true)]
		[Unit("None")]
		[GlobalizedProperty("Affiche_Direction_X", Description = "Affiche_Direction_X_Desc", Table = "LanteNor.ADAGTower.LoadGenerator.GUI.Properties.PGResource", Category = "Category_Loads_Direction_A_Affiche")]
		public double AfficherDirectionX
		{
			get { return Settings.Default.AfficherDirectionX; }
			set { Settings.Default.AfficherDirectionX = value; }
		}

		/// <summary>Affichage des forces dans la direction Y.</summary>
		[Browsable(true)]
		[Unit("None")]
		[GlobalizedProperty("Affiche_Direction_Y", Description = "Affiche_Direction_Y_Desc", Table = "LanteNor.ADAGTower.LoadGenerator.GUI.Properties.PGResource", Category = "Category_Loads_Direction_A_Affiche")]
		public double AfficherDirectionY
		{
			get { return Settings.Default.AfficherDirectionY; }
			set { Settings.Default.AfficherDirectionY = value; }
		}

		/// <summary>Affichage des forces dans la direction Z.</summary>
		[Browsable(true)]
		[Unit("None")]
		[GlobalizedProperty("Affiche_Direction_Z", Description = "Affiche_Direction_Z_Desc", Table = "LanteNor.ADAGTower.LoadGenerator.GUI.Properties.PGResource", Category = "Category_Loads_Direction_A_Affiche")]
		public double AfficherDirectionZ
		{
			get { return Settings.Default.AfficherDirectionZ; }
			set { Settings.Default.AfficherDirectionZ = value; }
		}

		#endregion

		#endregion

		#region IDuplicated Members

		/// <summary>
		/// The new instance shares all values with this one through Settings.Default, so changing a
		/// property on either changes it on both.
		/// </summary>
		public IDuplicated Clone()
		{
			return new PGModel(this);
		}

		/// <summary>
		/// Has no body, so passing any IDuplicated, null included, leaves the settings unchanged.
		/// </summary>
		public void Replace(IDuplicated other)
		{
		}

		#endregion
	}
}
