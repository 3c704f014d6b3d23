/*
 * Keeps the load generator window's layout and placement in the application settings, under keys
 * prefixed Load_. Each getter returns the stored setting. Each setter writes the new value and
 * then saves the settings at once, so every single change is persisted without a separate save
 * call.
 */
using RibbonViewer.Utils;

namespace LanteNor.ADAGTower.LoadGenerator
{
    public class LoadLayouAdapter : ILayoutAdapter
    {
        public string DefaultLayout
        {
            get
            {
                return Properties.Settings.Default.Load_DefaultLayout;
            }

            set
            {
                Properties.Settings.Default.Load_DefaultLayout = value;
                // Because Save runs inside every setter, assigning height, width, left and top one
                // after another writes the settings four times.
                Properties.Settings.Default.Save();
            }
        }

        public string LastLayout
        {
            get
            {
                return Properties.Settings.Default.Load_LastLayout;
            }

            set
            {
                Properties.Settings.Default.Load_LastLayout = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// No range check is made here: a zero, negative or off-screen value is stored and later
        /// returned exactly as given.
        /// </summary>
        public double WindowHeight
        {
            get
            {
                return Properties.Settings.Default.Load_WindowHeight;
            }

            set
            {
                Properties.Settings.Default.Load_WindowHeight = value;
                Properties.Settings.Default.Save();
            }
        }

        public double WindowLeft
        {
            get
            {
                return Properties.Settings.Default.Load_WindowLeft;
            }

            set
            {
                Properties.Settings.Default.Load_WindowLeft = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// The setting holds the WPF enum itself, so Load_WindowState must be typed
        /// System.Windows.WindowState for the get and set to compile without a conversion.
        /// </summary>
        public System.Windows.WindowState WindowState
        {
            get
            {
                return Properties.Settings.Default.Load_WindowState;
            }

            set
            {
                Properties.Settings.Default.Load_WindowState = value;
                Properties.Settings.Default.Save();
            }
        }

        public double WindowTop
        {
            get
            {
                return Properties.Settings.Default.Load_WindowTop;
            }

            set
            {
                Properties.Settings.Default.Load_WindowTop = value;
                Properties.Settings.Default.Save();
            }
        }

        public double WindowWidth
        {
            get
            {
                return Properties.Settings.Default.Load_WindowWidth;
            }

            set
            {
                Properties.Settings.Default.Load_WindowWidth = value;
                Properties.Settings.Default.Save();
            }
        }
    }
}
