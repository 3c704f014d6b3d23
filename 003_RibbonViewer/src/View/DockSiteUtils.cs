/*
 * Moves a dock site's layout to and from an ILayoutAdapter. OpenLastLayout must run before
 * ResetLayout, because only OpenLastLayout records DefaultLayout. It records the current layout
 * the first time it runs, and on later runs it applies the last saved layout.
 */
using Divelements.SandDock;
using System.Diagnostics;
using RibbonViewer.Utils;

namespace RibbonViewer.View
{
    public static class DockSiteUtils
    {
        public static void OpenLastLayout(DockSite docksite, ILayoutAdapter layout)
        {
            if (layout == null)
                return;

            try
            {
                // On the first run no default exists, so the layout currently on screen becomes
                // the default and LastLayout is not applied.
                if (string.IsNullOrEmpty(layout.DefaultLayout))
                {
                    layout.DefaultLayout = docksite.GetLayout(true);
                }
                else
                {
                    docksite.SetLayout(layout.LastLayout);
                }
            }
            catch
            {
            }
        }

        public static void SaveLastLayout(DockSite docksite, ILayoutAdapter layout)
        {
            if (layout == null)
                return;

            layout.LastLayout = docksite.GetLayout(true);
        }

        public static void ResetLayout(DockSite docksite, ILayoutAdapter layout)
        {
            if (layout == null)
                return;

            // Writes the layout being discarded to the trace output before the default is applied.
            Trace.TraceInformation(docksite.GetLayout(true));
            docksite.SetLayout(layout.DefaultLayout);
        }
    }
}
