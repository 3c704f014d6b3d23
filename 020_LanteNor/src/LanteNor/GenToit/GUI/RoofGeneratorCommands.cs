/*
 * Exposes a single WPF routed UI command, ExportToADA, built once in the static constructor so
 * that every binding and handler gets the same instance.
 */
using System.Windows.Input;

namespace LanteNor.GenToit.GUI
{
    public static class RoofGeneratorCommands
    {
        private static RoutedUICommand _exportToADA;
        static RoofGeneratorCommands()
        {
            //Initialiser les commandes de l'interface
            _exportToADA = new RoutedUICommand("ExportToADA", "ExportToADA",typeof (RoofGeneratorCommands));
        }

        public static RoutedUICommand ExportToADA
        {
            get { return _exportToADA; }
        }
    }
}
