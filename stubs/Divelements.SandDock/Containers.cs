// Stand-in for Divelements SandDock for WPF (not served by any package registry).
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Divelements.SandDock
{
    /// <summary>
    /// The document area of a <see cref="DockSite"/>: the centre of the site, holding one split
    /// container or window group.
    /// </summary>
    public class DocumentContainer : Border
    {
    }

    /// <summary>
    /// Lays its window groups side by side, each taking an equal share.
    /// </summary>
    public class SplitContainer : UniformGrid
    {
        public SplitContainer()
        {
            Rows = 1;
        }
    }

    /// <summary>
    /// A group of windows shown as tabs; the selected tab's window is on screen.
    /// </summary>
    public class WindowGroup : TabControl
    {
        /// <summary>
        /// True for the groups the site itself creates for documents.
        /// </summary>
        internal bool IsDocumentGroup { get; set; }

        /// <summary>
        /// Side for the groups the site creates for docked windows; null otherwise.
        /// </summary>
        internal Dock? DockedPosition { get; set; }

        protected override void OnItemsChanged(System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            base.OnItemsChanged(e);
            // A side group with nothing in it takes no room.
            if (DockedPosition != null)
            {
                Visibility = Items.Count == 0 ? Visibility.Collapsed : Visibility.Visible;
            }
        }
    }
}
