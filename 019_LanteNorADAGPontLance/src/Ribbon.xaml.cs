/*
 * Code-behind for the Ribbon markup; the constructor just loads the XAML-defined content through
 * InitializeComponent.
 */
namespace LanteNor.ADAGPontLance
{
    using System.Runtime.CompilerServices;
    using System.Windows;
    using System.Windows.Controls.Ribbon;

    public partial class Ribbon
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        public Ribbon()
        {
            InitializeComponent();
        }
    }
}
