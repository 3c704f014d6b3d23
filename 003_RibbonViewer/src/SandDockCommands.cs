/*
 * Defines two routed UI commands, OpenTab and ResetLayout, that the dock sites bind to. Both are
 * created once in the static constructor with an empty gesture collection, so they have no
 * keyboard shortcuts, and are exposed through read-only static properties.
 */
using System.Windows.Input;

namespace RibbonViewer
{
    public class SandDockCommands
    {
        static RoutedUICommand cmdOpenTab;
        static RoutedUICommand cmdResetLayout;
        static SandDockCommands()
        {
            var dummy = new InputGestureCollection();
            cmdOpenTab = new RoutedUICommand("OpenTab", "OpenTab", typeof(SandDockCommands), dummy);
            cmdResetLayout = new RoutedUICommand("ResetLayout", "ResetLayout", typeof(SandDockCommands), dummy);
        }

        public static RoutedUICommand OpenTab { get { return cmdOpenTab; } }

        public static RoutedUICommand ResetLayout { get { return cmdResetLayout; } }
    }
}
