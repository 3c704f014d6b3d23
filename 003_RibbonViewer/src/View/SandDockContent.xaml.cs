/*
 * Dock site that also hosts a viewer element and keeps its layout in an ILayoutAdapter through
 * DockSiteUtils. It routes OpenTab and ResetLayout commands to the shared extension and utility
 * methods. Unlike BasicSandDockContent, it has no null checks of its own and relies on
 * DockSiteUtils ignoring a null Layout.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Automation.Peers;
using Divelements.SandDock;
using RibbonViewer.Utils;

namespace RibbonViewer.View
{
    /// <summary>
    /// SandDockContent.xaml の相互作用ロジック
    /// </summary>
    public partial class SandDockContent : DockSite
    {
        ILayoutAdapter _layout;

        public SandDockContent()
        {
            InitializeComponent();
        }

        #region Property

        public ILayoutAdapter Layout
        {
            get { return _layout; }
            set { _layout = value; }
        }

        /// <summary>
        /// Reads and replaces the Child of the element named viewer in the XAML, so setting this
        /// swaps the content that the dock site shows.
        /// </summary>
        public UIElement Viewer
        {
            get { return viewer.Child; }
            set { viewer.Child = value; }
        }

        #endregion

        #region EventHandler

        private void CommandBinding_OpenTab(object sender, ExecutedRoutedEventArgs e)
        {
            this.OnOpenTab(e);
        }

        private void CommandBinding_CanOpenTab(object sender, CanExecuteRoutedEventArgs e)
        {
            this.OnCanOpenTab(e);
        }

        private void CommandBinding_ResetLayout(object sender, ExecutedRoutedEventArgs e)
        {
            // Marking the event handled keeps the command from going on to an enclosing dock site.
            e.Handled = true;

            DockSiteUtils.ResetLayout(this, Layout);
        }

        #endregion

        /// <summary>
        /// RibbonWindowBase sets Layout just before calling this. On the first run, the current
        /// layout is recorded as the default instead of a saved layout being applied.
        /// </summary>
        public void RestoreLayout()
        {
            DockSiteUtils.OpenLastLayout(this, Layout);
        }

        public void SaveLayout()
        {
            DockSiteUtils.SaveLastLayout(this, Layout);
        }
    }
}
