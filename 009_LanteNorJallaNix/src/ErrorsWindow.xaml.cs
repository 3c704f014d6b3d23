/*
 * Runs the link command of the selected error when an item in an errors window's list is
 * double-clicked.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using Divelements.SandDock;

namespace LanteNor.JallaNix
{
    /// <summary>
    /// Interaction logic for ErrorsWindow.xaml
    /// </summary>
    public partial class ErrorsWindow
    {
        static ErrorsWindow()
        {
            // Registers a single class handler for ListBoxItems; it only acts on items
            // that belong to the list of an errors window.
            EventManager.RegisterClassHandler(typeof(ListBoxItem), Control.MouseDoubleClickEvent, new RoutedEventHandler(OnItemDoubleClick));
        }

        public ErrorsWindow()
        {
            InitializeComponent();
        }

        private static void OnItemDoubleClick(object sender, RoutedEventArgs e)
        {
            // Finds the ItemsControl that generated the clicked container; it is null when the
            // sender is not an item container.
            var owner = ItemsControl.ItemsControlFromItemContainer(sender as DependencyObject);
            DependencyObject node = owner;
            // Walks the visual tree upward from that control to the nearest enclosing
            // ErrorsWindow, ending at null if there is none.
            while (node != null && !(node is ErrorsWindow))
            {
                node = VisualTreeHelper.GetParent(node);
            }
            var window = node as ErrorsWindow;
            // Only items of this window's own list react; items of any other ListBox, inside the
            // window or not, are ignored.
            if (window != null && owner != null && window.list == owner)
            {
                window.OnMouseLeftButtonDown(sender, e);
            }
        }

        private void OnMouseLeftButtonDown(object sender, RoutedEventArgs e)
        {
            var itemSelected = list.SelectedItem as ErrorViewModel;
            if (itemSelected == null)
            {
                return;
            }
            // An error without LinkCmd does nothing; otherwise the command runs with a null
            // parameter.
            itemSelected.LinkCmd.IfNotNull(x => x.Execute(null));
        }
    }
}
