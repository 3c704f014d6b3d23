using System.Windows.Input;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Holds routed commands shared by the viewport views.
    /// </summary>
    public class ViewportCommands
    {
        private static RoutedUICommand cmdRefresh;

        static ViewportCommands()
        {
            var inputGestures = new InputGestureCollection();
            // F5 is bound here, so every element that binds the command gets the shortcut without
            // its own key binding.
            inputGestures.Add(new KeyGesture(Key.F5));

            // Created once in the static constructor, so the Refresh getter always returns the
            // same instance.
            cmdRefresh = new RoutedUICommand("Refresh", "Refresh", typeof(ViewportCommands), inputGestures) ;
        }

        /// <summary>
        /// Ajout de la commande Refresh "Rafraîchir" example:    <Button Command="{x:Static local:ViewportCommands.Refresh}" Content="Refresh" Name="btnViewportCmdRefresh" />
        /// </summary>
        public static RoutedUICommand Refresh { get { return cmdRefresh; } }
    }
}
