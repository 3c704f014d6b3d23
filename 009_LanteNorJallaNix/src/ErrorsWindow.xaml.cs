using System.Linq;
using System.Windows;
using System.Windows.Controls;
using Divelements.SandDock;

namespace LanteNor.JallaNix
{
    /// <summary>
    /// Interaction logic for ErrorsWindow.xaml
    /// </summary>
    public partial class ErrorsWindow
    {
        public ErrorsWindow()
        {
            // Registers a class handler for every ListBoxItem in the application on each
            // construction, not just items in this window.
            EventManager.RegisterClassHandler(typeof(ListBoxItem), Control.MouseDoubleClickEvent, new RoutedEventHandler(OnMouseLeftButtonDown));
            InitializeComponent();
        }

        private void OnMouseLeftButtonDown(object sender, RoutedEventArgs e)
        {
            var itemSelected = list.SelectedItem as ErrorViewModel;
            if (itemSelected == null)
            {
                return;
            }
            // Entries without a command do nothing on double click.
            itemSelected.LinkCmd.IfNotNull(x => x.Execute(null));
        }
    }
}
