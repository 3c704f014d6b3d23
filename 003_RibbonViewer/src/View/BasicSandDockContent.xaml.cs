/*
 * Dock site whose layout is saved to and restored from an ILayoutAdapter through DockSiteUtils.
 * Its command handlers route OpenTab and ResetLayout to the shared extension and utility methods.
 * RestoreLayout and SaveLayout do nothing until Layout has been set.
 */
using Divelements.SandDock;
using RibbonViewer.Utils;
using System.Windows;
using System.Windows.Input;

namespace RibbonViewer.View
{
    /// <summary>
    /// BasicSandDockContent.xaml の相互作用ロジック
    /// </summary>
    public partial class BasicSandDockContent : DockSite
    {
        ILayoutAdapter _layout;

        public BasicSandDockContent()
        {
            InitializeComponent();
        }

        public ILayoutAdapter Layout
        {
            get { return _layout; }
            set { _layout = value; }
        }

        #region EventHandler

        private void CommandBinding_OpenTab(object sender, ExecutedRoutedEventArgs e)
        {
            this.OnOpenTab(e);
        }

        /// <summary>
        /// Decides whether OpenTab is enabled; the result depends on the command parameter being a
        /// Guid, as OnCanOpenTab checks.
        /// </summary>
        private void CommandBinding_CanOpenTab(object sender, CanExecuteRoutedEventArgs e)
        {
            this.OnCanOpenTab(e);
        }

        private void CommandBinding_ResetLayout(object sender, ExecutedRoutedEventArgs e)
        {
            // Marking the event handled stops the routed command at this dock site instead of
            // letting it continue through the element tree.
            e.Handled = true;

            DockSiteUtils.ResetLayout(this, Layout);
        }

        #endregion

        public void RestoreLayout()
        {
            if (Layout == null)
                return;

            DockSiteUtils.OpenLastLayout(this, Layout);
        }

        public void SaveLayout()
        {
            if (Layout == null)
                return;

            DockSiteUtils.SaveLastLayout(this, Layout);
        }
    }
}
