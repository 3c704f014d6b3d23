// Stand-in for Divelements SandDock for WPF (not served by any package registry).
namespace Divelements.SandDock
{
    /// <summary>
    /// Where the user may move a window. This stand-in offers no dragging, docking or floating by
    /// the user, so the rules are only kept with the window.
    /// </summary>
    public class DockingRules
    {
        public DockingRules(bool allowDock, bool allowFloat, bool allowDockAsDocument)
        {
            AllowDock = allowDock;
            AllowFloat = allowFloat;
            AllowDockAsDocument = allowDockAsDocument;
        }

        public bool AllowDock { get; private set; }

        public bool AllowFloat { get; private set; }

        public bool AllowDockAsDocument { get; private set; }
    }
}
