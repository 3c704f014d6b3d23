using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Ribbon;

namespace LanteNor.ADAGTower
{	
    /// <summary>
    /// Ruban de LanteNor.ADAGTower
    /// </summary>
    public partial class LoadGenRibbonMenu : Ribbon
    {
        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        public LoadGenRibbonMenu()
        {
            // Builds the ribbon and its contextual tab group from the XAML.
            this.InitializeComponent();
        }
	}    
}
