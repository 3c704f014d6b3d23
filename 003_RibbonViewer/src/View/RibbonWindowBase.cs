/*
 * Ribbon window that puts its size, position, state and dock layout back from an ILayoutAdapter
 * and saves them when it closes. The Ribbon and the SandDockContent are found by searching the
 * visual tree, so RestoreLayout and the Closing handler work only once that tree holds a
 * SandDockContent. Without an adapter, the window opens centred and saves nothing.
 */
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using System.Linq;
using System.Windows.Controls.Ribbon;
using System.Collections.Generic;
using System.Windows.Media;
using System.ComponentModel;
using Divelements.SandDock;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using RibbonViewer.Utils;

namespace RibbonViewer.View
{
    public class RibbonWindowBase : RibbonWindow
    {
        ILayoutAdapter _layout;

        #region constructor

        public RibbonWindowBase()
        {
            WindowStartupLocation = WindowStartupLocation.CenterScreen;
            // The Closing handler is hooked here, so the adapter constructor gets it as well
            // through this().
            Closing += new CancelEventHandler(RibbonWindowBase_Closing);
        }

        /// <summary>
        /// The window opens where, and as large as, it was left.
        /// </summary>
        public RibbonWindowBase(ILayoutAdapter layout) : this()
        {
            _layout = layout;
            if (_layout != null)
            {
                WindowStartupLocation = WindowStartupLocation.Manual;
                Left = _layout.WindowLeft;
                Top = _layout.WindowTop;
                Width = _layout.WindowWidth;
                Height = _layout.WindowHeight;
                WindowState = _layout.WindowState;
            }
        }

        #endregion

        /// <summary>
        /// Must be called after the visual tree is built; otherwise DockSite finds no
        /// SandDockContent and First throws. It hands the adapter to the dock site before
        /// restoring, so the dock site's own save later writes to the same adapter.
        /// </summary>
        public void RestoreLayout()
        {
            if (_layout != null)
            {
                this.DockSite.Layout = _layout;
                this.DockSite.RestoreLayout();
            }
        }

        /// <summary>
        /// Saving happens before the window closes, while the dock site is still in the tree; the
        /// window bounds are saved with the dock layout.
        /// </summary>
        void RibbonWindowBase_Closing(object sender, CancelEventArgs e)
        {
            if (_layout != null)
            {
                this.DockSite.SaveLayout();

                // The bounds kept are those of the normal (not maximized) window.
                Rect bounds = RestoreBounds;
                // RestoreBounds is Rect.Empty when the window has no normal bounds to report; the
                // earlier saved bounds are then kept.
                if (!bounds.IsEmpty)
                {
                    _layout.WindowLeft = bounds.Left;
                    _layout.WindowTop = bounds.Top;
                    _layout.WindowWidth = bounds.Width;
                    _layout.WindowHeight = bounds.Height;
                }
                // A minimized window is saved as Normal, so the next start does not open
                // minimized, while Maximized is kept.
                _layout.WindowState = WindowState == WindowState.Minimized ? WindowState.Normal : WindowState;
            }
        }

        /// <summary>
        /// First throws InvalidOperationException when no Ribbon is in the visual tree yet.
        /// </summary>
        public Ribbon Ribbon
        {
            get
            {
                return FindVisualChildren<Ribbon>(this).First();
            }
        }

        public SandDockContent DockSite
        {
            get
            {
                return FindVisualChildren<SandDockContent>(this).First();
            }
        }

        /// <summary>
        /// Searches depth-first and lazily, yielding each match before searching its children, and
        /// it also looks inside matches. Only children in the visual tree are visited, so content
        /// that has not been loaded is not found.
        /// </summary>
        public static IEnumerable<T> FindVisualChildren<T>(DependencyObject depObj) where T : DependencyObject
        {
            if (depObj != null)
            {
                for (int i = 0; i < VisualTreeHelper.GetChildrenCount(depObj); i++)
                {
                    DependencyObject child = VisualTreeHelper.GetChild(depObj, i);
                    if (child != null && child is T)
                    {
                        yield return (T)child;
                    }

                    foreach (T childOfChild in FindVisualChildren<T>(child))
                    {
                        yield return childOfChild;
                    }
                }
            }
        }
    }
}
