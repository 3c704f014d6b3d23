/*
 * Maps each window-layout value that ILayoutAdapter asks for onto the application's user settings:
 * every getter reads Settings.Default, and every setter writes it and saves at once. Setting
 * position and size one after another therefore saves the settings store once per property, for
 * example four saves for Top, Left, Width and Height.
 */
using RibbonViewer.Utils;
using LanteNor.ADAGBridge.Properties;
using System.Windows;

namespace LanteNor.ADAGBridge.BridgeGenerator
{
    class BridgeLayoutAdapter : ILayoutAdapter
    {
        #region ILayoutAdapter Members

        public string DefaultLayout
        {
            get
            {
                // Returns the last saved value, or the setting's configured default before any
                // save.
                return Settings.Default.DefaultLayout;
            }
            set
            {
                Settings.Default.DefaultLayout = value;
                // Saving inside each setter persists the value right away, without waiting for a
                // later explicit save.
                Settings.Default.Save();
            }
        }

        public string LastLayout
        {
            get
            {
                return Settings.Default.LastLayout;
            }
            set
            {
                Settings.Default.LastLayout = value;
                Settings.Default.Save();
            }
        }

        public double WindowHeight
        {
            get
            {
                return Settings.Default.WindowHeight;
            }
            set
            {
                Settings.Default.WindowHeight = value;
                Settings.Default.Save();
            }
        }

        public double WindowLeft
        {
            get
            {
                return Settings.Default.WindowLeft;
            }
            set
            {
                Settings.Default.WindowLeft = value;
                Settings.Default.Save();
            }
        }

        /// <summary>
        /// Stored as the WPF WindowState enum itself, so the settings hold Normal, Minimized or
        /// Maximized.
        /// </summary>
        public WindowState WindowState
        {
            get
            {
                return Settings.Default.WindowState;
            }
            set
            {
                Settings.Default.WindowState = value;
                Settings.Default.Save();
            }
        }

        public double WindowTop
        {
            get
            {
                return Settings.Default.WindowTop;
            }
            set
            {
                Settings.Default.WindowTop = value;
                Settings.Default.Save();
            }
        }

        public double WindowWidth
        {
            get
            {
                return Settings.Default.WindowWidth;
            }
            set
            {
                Settings.Default.WindowWidth = value;
                Settings.Default.Save();
            }
        }

        #endregion
    }
}
