/*
 * Declares the application's fixed set of WPF routed UI commands. Each one is created once in a
 * static field and exposed through a read-only static property. A RoutedUICommand has no handler
 * of its own. When it is invoked, it is routed through the element tree to the nearest
 * CommandBinding registered for that exact instance, and that binding supplies the execution
 * logic.
 */
using System.Windows.Input;



namespace LanteNor.ADAGTower
{
    public static class LoadGeneratorCommands
    {
        /// <summary>
        /// Each command is built once, at type initialization, from its display text, its name and
        /// this class as owner type. Because every caller gets the same instance, one
        /// CommandBinding for it catches the command wherever it is invoked.
        /// </summary>
        private static RoutedUICommand _showCableTable = new RoutedUICommand("Show Cable Table", "ShowCableTable", typeof(LoadGeneratorCommands));
        /// <summary>
        /// This command and _showMWAntennaTable have the same display text, so a menu shows the
        /// same label for both. Only their names and instances tell them apart.
        /// </summary>
        private static RoutedUICommand _showMWAntennaDefTable = new RoutedUICommand("Show Microwave Antenna Table", "ShowMWAntennaDefTable", typeof(LoadGeneratorCommands));
        private static RoutedUICommand _showViewer = new RoutedUICommand("Show Viewer", "ShowViewer", typeof(LoadGeneratorCommands));
        private static RoutedUICommand _showEquipmentTable = new RoutedUICommand("Show Equipment Table", "ShowEquipmentTable", typeof(LoadGeneratorCommands));
        private static RoutedUICommand _showMWAntennaTable = new RoutedUICommand("Show Microwave Antenna Table", "ShowMWAntennaTable", typeof(LoadGeneratorCommands));
        private static RoutedUICommand _export = new RoutedUICommand("Export", "Export", typeof(LoadGeneratorCommands));
        /// <summary>
        /// For this command the display text and the name are the same string, spaces included.
        /// </summary>
        private static RoutedUICommand _exportToXml = new RoutedUICommand("Export to Xml", "Export to Xml", typeof(LoadGeneratorCommands));
        private static RoutedUICommand _importFromXml = new RoutedUICommand("Import from Xml", "Import from Xml", typeof(LoadGeneratorCommands));
        private static RoutedUICommand _test = new RoutedUICommand("Test", "Test", typeof(LoadGeneratorCommands));
        private static RoutedUICommand _showUcsTable = new RoutedUICommand("Show Ucs Table", "ShowUcsTable", typeof(LoadGeneratorCommands));
        private static RoutedUICommand _showClippingPlanesWnd = new RoutedUICommand("Show Clipping Planes Wnd", "ShowClippingPlanesWnd", typeof(LoadGeneratorCommands));
        private static RoutedUICommand _showPropertiesWnd = new RoutedUICommand("Show properties Wnd", "ShowPropertiesWnd", typeof(LoadGeneratorCommands));

        /// <summary>
        /// The property has only a getter, so callers can never swap the command instance that the
        /// existing bindings match against.
        /// </summary>
        public static RoutedUICommand ShowCableTable
        {
            get { return _showCableTable; }
        }

        public static RoutedUICommand ShowMWAntennaDefTable
        {
            get { return _showMWAntennaDefTable; }
        }
        public static RoutedUICommand ShowViewer
        {
            get { return _showViewer; }
        }
        public static RoutedUICommand ShowEquipmentTable
        {
            get { return _showEquipmentTable; }
        }

        public static RoutedUICommand ShowMWAntennaTable
        {
            get { return _showMWAntennaTable; }
        }

        public static RoutedUICommand Export
        {
            get { return _export; }
        }
        public static RoutedUICommand ExportToXml
        {
            get { return _exportToXml; }
        }
        public static RoutedUICommand ImportFromXml
        {
            get { return _importFromXml; }
        }
        public static RoutedUICommand Test
        {
            get { return _test; }
        }

        public static RoutedUICommand ShowUcsTable
        {
            get { return _showUcsTable; }
        }

        public static RoutedUICommand ShowClippingPlanesWnd
        {
            get { return _showClippingPlanesWnd; }
        }

        /// <summary>
        /// The same pattern holds for every property here: each returns its stored instance
        /// unchanged.
        /// </summary>
        public static RoutedUICommand ShowPropertiesWnd
        {
            get { return _showPropertiesWnd; }
        }
    }
}
