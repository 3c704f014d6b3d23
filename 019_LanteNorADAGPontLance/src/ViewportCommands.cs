using System.Windows.Input;

namespace LanteNor.ADAGPontLance
{
        /// <summary>
        /// Provides a command to refresh the display of the <see cref="T:LanteNor.ADAGPontLance.Viewport"/>.
        /// </summary>
        public class ViewportCommands
        {
            static RoutedUICommand cmdRefresh;
            static ViewportCommands()
            {
                // F5 is attached to the command itself, so any element with a binding for it, such
                // as the viewport, responds to the key.
                InputGestureCollection log = new InputGestureCollection();
                log.Add(new KeyGesture(Key.F5));
                cmdRefresh = new RoutedUICommand("Refresh", "Refresh", typeof(ViewportCommands), log);

            }
            /// <summary>
            /// The refresh command.
            /// </summary>
            public static RoutedUICommand Refresh
            {
                get { return cmdRefresh; }
            }

        }
}
