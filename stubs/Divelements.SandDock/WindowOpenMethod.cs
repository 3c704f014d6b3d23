// Stand-in for Divelements SandDock for WPF (not served by any package registry).
namespace Divelements.SandDock
{
    /// <summary>
    /// How a window is shown when it is opened: OnScreen only shows its tab, OnScreenSelect also
    /// brings its tab to the front, OnScreenActivate also makes it the site's LastActiveWindow.
    /// </summary>
    public enum WindowOpenMethod
    {
        OnScreen,
        OnScreenSelect,
        OnScreenActivate
    }
}
