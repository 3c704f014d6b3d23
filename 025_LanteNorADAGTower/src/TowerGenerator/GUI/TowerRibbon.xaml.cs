/*
 * Code-behind for a WPF Ribbon; the constructor loads its XAML-defined layout.
 */
using System.Windows.Controls.Ribbon;

namespace LanteNor.ADAGTower.TowerGenerator.GUI
{
    
    public partial class TowerRibbon : Ribbon
	{
		public TowerRibbon()
		{
			this.InitializeComponent();
		}
	}
}
