/*
 * A tool window for setting optional top and bottom elevation limits for the controller's drawing.
 * Apply reads the values from the window's "data" resource and passes them to the controller.
 * Close resets the limits to infinite and hides the window instead of closing it. Loading removes
 * the system Close command, so the window can only be dismissed through the Close handler.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Interaction logic for ClippingPlanesWnd.xaml
    /// </summary>
    public partial class ClippingPlanesWnd : Window
    {
        /// <summary>
        /// System menu command for Close, deleted from the window's system menu on load.
        /// </summary>
        private const uint SC_CLOSE = 0xF060;

        private LoadGenController _controller;

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern IntPtr GetSystemMenu(IntPtr hwnd, Boolean revert);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern Boolean DeleteMenu(IntPtr hMenu, uint position, uint flags);

        internal ClippingPlanesWnd(LoadGenController controller)
        {
            if (controller == null)
            {
                throw new System.ArgumentNullException("controller");
            }

            _controller = controller;

            InitializeComponent();
        }

        private void OnApply(object sender, RoutedEventArgs e)
        {
            ClippingPlanesWndData wndData = GetData();
            // An inactive bound becomes infinite, so that side is not clipped; for example, top
            // active at 50 with bottom inactive gives limits from negative infinity to 50.
            double upperLimit = wndData.TopElevationActive ? wndData.TopElevation : double.PositiveInfinity;
            double lowerLimit = wndData.BottomElevationActive ? wndData.BottomElevation : double.NegativeInfinity;
            _controller.SetDrawingLimits(lowerLimit, upperLimit);
        }

        private void OnClose(object sender, RoutedEventArgs e)
        {
            // Limits are cleared so nothing stays clipped while the window is hidden; hiding keeps
            // this instance for reuse.
            _controller.SetDrawingLimits(double.NegativeInfinity, double.PositiveInfinity);
            this.Hide();
        }

        private ClippingPlanesWndData GetData()
        {
            // The "data" resource holds the state bound to the window's controls.
            return this.FindResource("data") as ClippingPlanesWndData;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Disable close button
            var hwnd = new WindowInteropHelper(this);
            // Needs a real window handle, which is why this runs in Loaded.
            IntPtr hMenu = GetSystemMenu(hwnd.Handle, false);
            DeleteMenu(hMenu, SC_CLOSE, 0);
        }
    }

    public class ClippingPlanesWndData
    {
        /// <summary>
        /// Both limits start inactive, so Apply leaves drawing unclipped until one is enabled.
        /// </summary>
        public ClippingPlanesWndData()
        {
            TopElevation = 0.0;
            BottomElevation = 0.0;
            TopElevationActive = false;
            BottomElevationActive = false;
        }

        public double TopElevation { get; set; }

        public double BottomElevation { get; set; }

        public bool TopElevationActive { get; set; }

        public bool BottomElevationActive { get; set; }
    }
}
