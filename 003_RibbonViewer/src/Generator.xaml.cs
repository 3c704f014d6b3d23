/*
 * Declares routed command objects for menu or ribbon items to reference. The commands hold no
 * logic; WPF routes each invocation up the element tree to a binding for that exact instance.
 */
using LanteNor;

namespace RibbonViewer
{
    /// <summary>
    /// Has only static fields, so every place that uses this class shares the same command objects.
    /// </summary>
    public class GeneratorCommands
    {
        /// <summary>
        /// The parameterless constructor gives each command no name, owner type or input gestures
        /// of its own.
        /// </summary>
        public static System.Windows.Input.RoutedCommand New = new System.Windows.Input.RoutedCommand();
        public static System.Windows.Input.RoutedCommand Save = new System.Windows.Input.RoutedCommand();
        public static System.Windows.Input.RoutedCommand SaveAs = new System.Windows.Input.RoutedCommand();
        public static System.Windows.Input.RoutedCommand Open = new System.Windows.Input.RoutedCommand();
        public static System.Windows.Input.RoutedCommand Import = new System.Windows.Input.RoutedCommand();
        public static System.Windows.Input.RoutedCommand Export = new System.Windows.Input.RoutedCommand();
        public static System.Windows.Input.RoutedCommand SaveAndExportToADA = new System.Windows.Input.RoutedCommand();
        public static System.Windows.Input.RoutedCommand ExportToADA = new System.Windows.Input.RoutedCommand();
        public static System.Windows.Input.RoutedCommand Options = new System.Windows.Input.RoutedCommand();
        public static System.Windows.Input.RoutedCommand Quit = new System.Windows.Input.RoutedCommand();
        public static System.Windows.Input.RoutedCommand Help = new System.Windows.Input.RoutedCommand();
        public static System.Windows.Input.RoutedCommand GenererFichiers = new System.Windows.Input.RoutedCommand();
        public static System.Windows.Input.RoutedCommand Analyse = new System.Windows.Input.RoutedCommand();
        /// <summary>
        /// Bindings match commands by object reference, so each field must keep the same instance
        /// for the life of the program.
        /// </summary>
        public static System.Windows.Input.RoutedCommand ComparerFichiers = new System.Windows.Input.RoutedCommand();
    }
}
