using System.Windows.Input;
using RibbonViewer;

namespace LanteNor.ADAGTower.TowerGenerator.GUI
{
    /// <summary>
    /// Commands of the tower generator's window. The ADA export commands are the ribbon's own
    /// (GeneratorCommands), so the ribbon's buttons and the errors window's retry option reach
    /// the window's handlers.
    /// </summary>
    public static class TowerCommands
    {
        public static RoutedCommand SaveAndExportToADA
        {
            get { return GeneratorCommands.SaveAndExportToADA; }
        }

        public static RoutedCommand ExportToADA
        {
            get { return GeneratorCommands.ExportToADA; }
        }
    }
}
