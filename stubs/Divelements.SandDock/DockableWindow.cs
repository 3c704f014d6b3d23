// Stand-in for Divelements SandDock for WPF (not served by any package registry). Written from the
// calls of the parts 003, 009, 019, 020, 025 and 032: a window of a DockSite is a tab of one of the
// site's window groups; it is docked on a side of the site or shown as a document in its centre.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace Divelements.SandDock
{
    /// <summary>
    /// Where a window was last shown.
    /// </summary>
    internal enum DockSituation
    {
        None,
        Docked,
        Document
    }

    /// <summary>
    /// A window of a <see cref="DockSite"/>, identified by its <see cref="Guid"/>. Its content is
    /// <see cref="Child"/>; its tab shows <see cref="Title"/>.
    /// </summary>
    [ContentProperty("Child")]
    public class DockableWindow : TabItem
    {
        public static readonly DependencyProperty TitleProperty = DependencyProperty.Register("Title",
            typeof(string), typeof(DockableWindow), new FrameworkPropertyMetadata(string.Empty, (d, e) => ((DockableWindow)d).Header = e.NewValue));

        private DockSite _dockSite;

        public DockableWindow()
        {
            Situation = DockSituation.None;
            DockedPosition = System.Windows.Controls.Dock.Right;
        }

        public Guid Guid { get; set; }

        public string Title
        {
            get { return (string)GetValue(TitleProperty); }
            set { SetValue(TitleProperty, value); }
        }

        public UIElement Child
        {
            get { return Content as UIElement; }
            set { Content = value; }
        }

        public DockingRules DockingRules { get; set; }

        /// <summary>
        /// The site the window belongs to: the one it was given, else the site it is declared in.
        /// </summary>
        public DockSite DockSite
        {
            get
            {
                if (_dockSite == null)
                {
                    _dockSite = DockSite.FindSiteOf(this);
                }
                return _dockSite;
            }
            set
            {
                _dockSite = value;
                if (value != null)
                {
                    value.Register(this);
                }
            }
        }

        internal DockSituation Situation { get; set; }

        internal Dock DockedPosition { get; set; }

        /// <summary>
        /// Docks the window on the given side of its site and shows it.
        /// </summary>
        public void Dock(WindowOpenMethod openMethod, Dock dockLocation)
        {
            Situation = DockSituation.Docked;
            DockedPosition = dockLocation;
            RequireSite().Show(this, openMethod, true);
        }

        /// <summary>
        /// Shows the window as a document in the centre of its site.
        /// </summary>
        public void Document(WindowOpenMethod openMethod)
        {
            Situation = DockSituation.Document;
            RequireSite().Show(this, openMethod, true);
        }

        /// <summary>
        /// Shows the window where it was last shown (a document window in the document area, another
        /// window on its docking side) and activates it.
        /// </summary>
        public void Open()
        {
            RequireSite().Show(this, WindowOpenMethod.OnScreenActivate, false);
        }

        /// <summary>
        /// Takes the window off screen; it stays known to its site and may be opened again.
        /// </summary>
        public void Close()
        {
            var group = Parent as WindowGroup;
            if (group == null)
            {
                return;
            }
            RequireSite().Hide(this, group);
        }

        protected override void OnSelected(RoutedEventArgs e)
        {
            base.OnSelected(e);
            var site = DockSite;
            if (site != null)
            {
                site.OnWindowSelected(this);
            }
        }

        private DockSite RequireSite()
        {
            var site = DockSite;
            if (site == null)
            {
                throw new InvalidOperationException("The window belongs to no DockSite.");
            }
            return site;
        }
    }

    /// <summary>
    /// A window shown by default as a document in the centre of its site.
    /// </summary>
    public class DocumentWindow : DockableWindow
    {
    }
}
