/*
 * Exposes one string property to a property grid with a globalized label, description, category
 * and angle unit.
 */
using System.ComponentModel;
using System.Drawing.Design;
using LanteNor.Controls.PropertyGrid;
using LanteNor.Globalization;
using LanteNor.Units;

namespace LanteNor.ADAGPontLance
{
	//exemple d'utilisation de la property grid
	public class PGModel : GlobalizedObject, IDuplicated
	{
		public PGModel() { }

		[GlobalizedProperty("Dummy", Description = "Dummy_Desc", Table = "LanteNor.ADAGPontLance.Model.PGResource", Category = "Dummy_Category")]
		[Browsable(true)]
		[Unit("Angle")]
		public string Dummy
		{
			// The value lives in the application settings, not in the instance, so every PGModel
			// reads and writes the same value.
			get
			{
				return Properties.Settings.Default.dumy;
			}
			set
			{
				Properties.Settings.Default.dumy = value;
			}
		}

		#region IDuplicated Members
		/// <summary>
		/// The new instance shares the settings-backed Dummy value.
		/// </summary>
		public IDuplicated Clone()
		{
			return new PGModel();
		}

		public void Replace(IDuplicated other)
		{ }

		#endregion
	}
}
