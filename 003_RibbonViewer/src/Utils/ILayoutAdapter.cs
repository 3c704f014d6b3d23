using System.Windows;

namespace RibbonViewer.Utils
{
    /// <summary>
    /// Keeps a generator window's layout between sessions: the dock site layout first captured
    /// (DefaultLayout, used by Reset layout), the one last left (LastLayout), and the window bounds.
    /// Each generator stores them in its own settings.
    /// </summary>
    public interface ILayoutAdapter
    {
        string DefaultLayout { get; set; }
        string LastLayout { get; set; }
        double WindowHeight { get; set; }
        double WindowLeft { get; set; }
        WindowState WindowState { get; set; }
        double WindowTop { get; set; }
        double WindowWidth { get; set; }
    }
}
