using System.Windows.Controls.Ribbon;

namespace LanteNor.ADAGBridge
{
    /// <summary>
    /// Interaction logic for Ribbon.xaml
    /// </summary>
    public partial class Ribbon
	{
		/// <summary>
		/// Builds the ribbon declared in Ribbon.xaml, which holds no child items, so tabs and
		/// groups come from elsewhere.
		/// </summary>
		public Ribbon()
		{
			InitializeComponent();
		}
    }
}
