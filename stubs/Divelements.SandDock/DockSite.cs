// Stand-in for Divelements SandDock for WPF (not served by any package registry). Written from the
// calls of the parts 003, 009, 019, 020, 025 and 032: a plain WPF dock site. Documents are tabs in
// the centre, docked windows are tabs on the sides; the user switches tabs but does not drag, float
// or re-dock windows. The layout (which windows are open, where, and which tab is in front) is
// written to and read back from XML.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Xml;

namespace Divelements.SandDock
{
    /// <summary>
    /// Hosts dockable and document windows. Windows declared inside it in XAML belong to it, as do
    /// windows whose <see cref="DockableWindow.DockSite"/> is set to it.
    /// </summary>
    public class DockSite : DockPanel
    {
        private readonly List<DockableWindow> _windows = new List<DockableWindow>();
        private readonly Dictionary<Dock, WindowGroup> _sideGroups = new Dictionary<Dock, WindowGroup>();
        private DockableWindow _lastActiveWindow;
        // While above zero, tab selections come from the site itself and do not activate windows.
        private int _selecting;

        /// <summary>
        /// Raised when another window becomes the last active one.
        /// </summary>
        public event EventHandler LastActiveWindowChanged;

        public DockSite()
        {
            LastChildFill = true;
        }

        /// <summary>
        /// The window the user (or an OnScreenActivate open) last brought forward; null until then.
        /// </summary>
        public DockableWindow LastActiveWindow
        {
            get { return _lastActiveWindow; }
        }

        /// <summary>
        /// Every window of the site, open ones first in the order of their tabs, then closed ones.
        /// </summary>
        public DockableWindow[] GetAllWindows()
        {
            var open = OpenWindows().ToList();
            open.ForEach(Register);
            return open.Concat(_windows.Except(open)).ToArray();
        }

        /// <summary>
        /// The window with the given Guid, or null.
        /// </summary>
        public DockableWindow FindWindow(Guid guid)
        {
            return GetAllWindows().FirstOrDefault(x => x.Guid == guid);
        }

        #region Layout

        /// <summary>
        /// Writes which windows are open, where they are shown and which tab of each group is in
        /// front. Windows without a Guid are left out; so are documents unless includeDocuments.
        /// </summary>
        public string GetLayout(bool includeDocuments)
        {
            var doc = new XmlDocument();
            var root = doc.CreateElement("SandDockLayout");
            root.SetAttribute("IncludeDocuments", includeDocuments ? "True" : "False");
            doc.AppendChild(root);

            Func<DockableWindow, bool> written = x => x.Guid != Guid.Empty && (includeDocuments || x.Situation != DockSituation.Document);
            foreach (var window in GetAllWindows().Where(written))
            {
                var element = doc.CreateElement("Window");
                element.SetAttribute("Guid", window.Guid.ToString());
                element.SetAttribute("LastOpenDockSituation", window.Situation == DockSituation.Document ? "Document" : "Docked");
                element.SetAttribute("DockedPosition", window.DockedPosition.ToString());
                root.AppendChild(element);
            }

            foreach (var group in Groups())
            {
                var windows = group.Items.OfType<DockableWindow>().Where(written).ToList();
                if (windows.Count == 0)
                {
                    continue;
                }
                XmlElement container;
                if (group.DockedPosition != null)
                {
                    container = doc.CreateElement("DockedSplitContainer");
                    container.SetAttribute("Dock", group.DockedPosition.Value.ToString());
                }
                else
                {
                    container = doc.CreateElement("DocumentSplitContainer");
                }
                var groupElement = doc.CreateElement("WindowGroup");
                var selected = group.SelectedItem as DockableWindow;
                if (selected != null && written(selected))
                {
                    groupElement.SetAttribute("SelectedWindow", selected.Guid.ToString());
                }
                foreach (var window in windows)
                {
                    var element = doc.CreateElement("Window");
                    element.SetAttribute("Guid", window.Guid.ToString());
                    groupElement.AppendChild(element);
                }
                container.AppendChild(groupElement);
                root.AppendChild(container);
            }

            using (var writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                doc.Save(writer);
                return writer.ToString();
            }
        }

        /// <summary>
        /// Applies a layout written by <see cref="GetLayout"/>: the windows it lists in a group are
        /// opened there in that order, the other windows it names are closed, and windows it does not
        /// name are left as they are.
        /// </summary>
        public void SetLayout(string layout)
        {
            if (layout == null)
            {
                throw new ArgumentNullException("layout");
            }
            var doc = new XmlDocument();
            doc.LoadXml(layout);
            var root = doc.DocumentElement;
            if (root == null || root.Name != "SandDockLayout")
            {
                throw new ArgumentException("Not a dock site layout.", "layout");
            }

            var windows = GetAllWindows().Where(x => x.Guid != Guid.Empty).ToList();
            Func<XmlElement, DockableWindow> windowOf = e =>
            {
                Guid guid;
                return Guid.TryParse(e.GetAttribute("Guid"), out guid) ? windows.FirstOrDefault(x => x.Guid == guid) : null;
            };

            var named = new List<DockableWindow>();
            foreach (XmlElement element in root.ChildNodes.OfType<XmlElement>().Where(x => x.Name == "Window"))
            {
                var window = windowOf(element);
                if (window == null)
                {
                    continue;
                }
                named.Add(window);
                window.Situation = element.GetAttribute("LastOpenDockSituation") == "Document" ? DockSituation.Document : DockSituation.Docked;
                Dock position;
                if (Enum.TryParse(element.GetAttribute("DockedPosition"), out position))
                {
                    window.DockedPosition = position;
                }
            }

            var opened = new List<DockableWindow>();
            var selected = new List<DockableWindow>();
            foreach (XmlElement container in root.ChildNodes.OfType<XmlElement>())
            {
                bool isDocument = container.Name == "DocumentSplitContainer";
                if (!isDocument && container.Name != "DockedSplitContainer")
                {
                    continue;
                }
                Dock side;
                if (!isDocument && Enum.TryParse(container.GetAttribute("Dock"), out side))
                {
                    // Every window of a docked container sits on its side.
                    foreach (XmlElement element in container.GetElementsByTagName("Window"))
                    {
                        windowOf(element).IfNotNull(x => x.DockedPosition = side);
                    }
                }
                foreach (XmlElement group in container.GetElementsByTagName("WindowGroup"))
                {
                    foreach (XmlElement element in group.ChildNodes.OfType<XmlElement>().Where(x => x.Name == "Window"))
                    {
                        var window = windowOf(element);
                        if (window == null)
                        {
                            continue;
                        }
                        window.Situation = isDocument ? DockSituation.Document : DockSituation.Docked;
                        opened.Add(window);
                    }
                    Guid selectedGuid;
                    if (Guid.TryParse(group.GetAttribute("SelectedWindow"), out selectedGuid))
                    {
                        windows.Where(x => x.Guid == selectedGuid).ToList().ForEach(selected.Add);
                    }
                }
            }

            foreach (var window in named.Except(opened))
            {
                window.Close();
            }
            // A window is moved only if it is not already where the layout wants it.
            foreach (var window in opened)
            {
                var group = window.Parent as WindowGroup;
                if (group == null || group != TargetGroup(window))
                {
                    if (group != null)
                    {
                        Hide(window, group);
                    }
                    Show(window, WindowOpenMethod.OnScreen, false, true);
                }
            }
            foreach (var window in selected)
            {
                Show(window, WindowOpenMethod.OnScreenSelect, false);
            }
        }

        #endregion

        #region Showing windows

        internal void Register(DockableWindow window)
        {
            if (!_windows.Contains(window))
            {
                _windows.Add(window);
            }
        }

        internal void Show(DockableWindow window, WindowOpenMethod openMethod, bool place)
        {
            Show(window, openMethod, place, false);
        }

        /// <summary>
        /// Puts the window in its group if it is not on screen (or if place asks to move it there),
        /// then selects or activates it as openMethod says. A new document tab goes first in its
        /// group, a new docked tab last, or last for both when append.
        /// </summary>
        private void Show(DockableWindow window, WindowOpenMethod openMethod, bool place, bool append)
        {
            Register(window);
            _selecting++;
            try
            {
                var current = window.Parent as WindowGroup;
                if (current == null || place)
                {
                    if (window.Situation == DockSituation.None)
                    {
                        window.Situation = window is DocumentWindow ? DockSituation.Document : DockSituation.Docked;
                    }
                    var target = TargetGroup(window);
                    if (current != target)
                    {
                        if (current != null)
                        {
                            current.Items.Remove(window);
                        }
                        if (window.Situation == DockSituation.Document && !append)
                        {
                            target.Items.Insert(0, window);
                        }
                        else
                        {
                            target.Items.Add(window);
                        }
                        current = target;
                    }
                }
                if (openMethod != WindowOpenMethod.OnScreen || current.SelectedItem == null)
                {
                    current.SelectedItem = window;
                }
            }
            finally
            {
                _selecting--;
            }
            if (openMethod == WindowOpenMethod.OnScreenActivate)
            {
                Activate(window);
            }
        }

        internal void Hide(DockableWindow window, WindowGroup group)
        {
            _selecting++;
            try
            {
                group.Items.Remove(window);
            }
            finally
            {
                _selecting--;
            }
        }

        /// <summary>
        /// A tab the user selects activates its window; selections made by the site do not.
        /// </summary>
        internal void OnWindowSelected(DockableWindow window)
        {
            if (_selecting == 0)
            {
                Activate(window);
            }
        }

        private void Activate(DockableWindow window)
        {
            if (_lastActiveWindow == window)
            {
                return;
            }
            _lastActiveWindow = window;
            var handler = LastActiveWindowChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// The group a window is shown in: the document group, or the group of its docking side.
        /// </summary>
        private WindowGroup TargetGroup(DockableWindow window)
        {
            return window.Situation == DockSituation.Document ? DocumentGroup() : SideGroup(window.DockedPosition);
        }

        private WindowGroup SideGroup(Dock side)
        {
            WindowGroup group;
            if (!_sideGroups.TryGetValue(side, out group))
            {
                group = new WindowGroup { DockedPosition = side, TabStripPlacement = Dock.Bottom, Visibility = Visibility.Collapsed };
                if (side == Dock.Left || side == Dock.Right)
                {
                    group.Width = 250;
                }
                else
                {
                    group.Height = 200;
                }
                SetDock(group, side);
                // Inserted first, so that the last child (the document area) keeps the centre.
                Children.Insert(0, group);
                _sideGroups.Add(side, group);
            }
            return group;
        }

        /// <summary>
        /// The group documents are shown in. It is created on first use: beside the groups of the
        /// site's split container if it declares one, else as the site's document area.
        /// </summary>
        private WindowGroup DocumentGroup()
        {
            var group = Groups().FirstOrDefault(x => x.IsDocumentGroup);
            if (group != null)
            {
                return group;
            }
            group = new WindowGroup { IsDocumentGroup = true };
            var container = Children.OfType<DocumentContainer>().FirstOrDefault();
            if (container == null)
            {
                Children.Add(new DocumentContainer { Child = group });
            }
            else if (container.Child is SplitContainer)
            {
                ((SplitContainer)container.Child).Children.Add(group);
            }
            else
            {
                var split = new SplitContainer();
                var old = container.Child;
                container.Child = split;
                if (old != null)
                {
                    split.Children.Add(old);
                }
                split.Children.Add(group);
            }
            return group;
        }

        #endregion

        #region Logical tree

        /// <summary>
        /// The window groups inside this site, in the order of the tree.
        /// </summary>
        private IEnumerable<WindowGroup> Groups()
        {
            return Descendants(this).OfType<WindowGroup>();
        }

        private IEnumerable<DockableWindow> OpenWindows()
        {
            return Groups().SelectMany(x => x.Items.OfType<DockableWindow>());
        }

        /// <summary>
        /// Logical descendants, not entering windows or nested sites.
        /// </summary>
        private static IEnumerable<DependencyObject> Descendants(DependencyObject parent)
        {
            foreach (var child in LogicalTreeHelper.GetChildren(parent).OfType<DependencyObject>())
            {
                yield return child;
                if (child is DockableWindow || child is DockSite)
                {
                    continue;
                }
                foreach (var descendant in Descendants(child))
                {
                    yield return descendant;
                }
            }
        }

        internal static DockSite FindSiteOf(DependencyObject element)
        {
            var parent = LogicalTreeHelper.GetParent(element);
            while (parent != null && !(parent is DockSite))
            {
                parent = LogicalTreeHelper.GetParent(parent);
            }
            return (DockSite)parent;
        }

        #endregion
    }

    internal static class Extensions
    {
        public static void IfNotNull<T>(this T value, Action<T> action) where T : class
        {
            if (value != null)
            {
                action(value);
            }
        }
    }
}
