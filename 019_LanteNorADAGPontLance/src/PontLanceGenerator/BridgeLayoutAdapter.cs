/*
 * Stores window layout and position in the application's user-scoped Settings. Each getter reads
 * the matching Settings.Default value. Each setter writes it and calls Save at once, so the value
 * survives a restart. Until something is set, the settings defaults apply: empty layout strings,
 * 640 by 800 size, position 100,100, and Normal state.
 */
using RibbonViewer.Utils;

namespace LanteNor.ADAGPontLance.PontLanceGenerator
{
	/// <summary>
	/// Rend le layout (positions des fenêtres de de panneaux ...) persistant.
	/// </summary>
	class BridgeLayoutAdapter : ILayoutAdapter
	{

		#region ILayoutAdapter Membres

		public string DefaultLayout
		{
			get { return Properties.Settings.Default.DefaultLayout; }
			// Because Save runs after every single assignment, a resize or move that sets several
			// of these properties writes the settings once per property.
			set { Properties.Settings.Default.DefaultLayout = value; Properties.Settings.Default.Save(); }
		}

		public string LastLayout
		{
			get { return Properties.Settings.Default.LastLayout; }
			set { Properties.Settings.Default.LastLayout = value; Properties.Settings.Default.Save(); }
		}

		public double WindowHeight
		{
			get { return Properties.Settings.Default.WindowHeight; }
			set { Properties.Settings.Default.WindowHeight = value; Properties.Settings.Default.Save(); }
		}

		public double WindowLeft
		{
			get { return Properties.Settings.Default.WindowLeft; }
			set { Properties.Settings.Default.WindowLeft = value; Properties.Settings.Default.Save(); }
		}

		public System.Windows.WindowState WindowState
		{
			get { return Properties.Settings.Default.WindowState;  }
			set { Properties.Settings.Default.WindowState = value; Properties.Settings.Default.Save(); }
		}

		public double WindowTop
		{
			get { return Properties.Settings.Default.WindowTop; }
			set { Properties.Settings.Default.WindowTop = value; Properties.Settings.Default.Save(); }
		}

		public double WindowWidth
		{
			get { return Properties.Settings.Default.WindowWidth; }
			set { Properties.Settings.Default.WindowWidth = value; Properties.Settings.Default.Save(); }
		}

		#endregion
	}
}
