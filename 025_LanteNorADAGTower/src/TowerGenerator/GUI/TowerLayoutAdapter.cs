/*
 * Keeps the tower generator window's layout and placement in the application settings under keys
 * prefixed Tower_, separate from the Load_ keys the load generator adapter uses. MainWindow hands
 * an instance to its base window constructor. Each getter returns the stored value, and each
 * setter stores the new value and saves the settings straight away.
 */
using RibbonViewer.Utils;

namespace LanteNor.ADAGTower.TowerGenerator.GUI
{
    public class TowerLayoutAdapter : ILayoutAdapter
    {
        /// <summary>
        /// Layout strings are stored and returned unchanged. This class does not check their
        /// content, so a null or empty string is saved as given.
        /// </summary>
        public string DefaultLayout
        {
            get
            {
                return Properties.Settings.Default.Tower_DefaultLayout;
            }

            set
            {
                Properties.Settings.Default.Tower_DefaultLayout = value;
                // Saving inside the setter persists each change at once. Setting several
                // properties in a row writes the settings once per assignment.
                Properties.Settings.Default.Save();
            }
        }

        public string LastLayout
        {
            get
            {
                return Properties.Settings.Default.Tower_LastLayout;
            }

            set
            {
                Properties.Settings.Default.Tower_LastLayout = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// Sizes and positions are not validated or clamped, so a zero or off-screen value
        /// round-trips exactly.
        /// </summary>
        public double WindowHeight
        {
            get
            {
                return Properties.Settings.Default.Tower_WindowHeight;
            }

            set
            {
                Properties.Settings.Default.Tower_WindowHeight = value;
                Properties.Settings.Default.Save();
            }
        }

        public double WindowLeft
        {
            get
            {
                return Properties.Settings.Default.Tower_WindowLeft;
            }

            set
            {
                Properties.Settings.Default.Tower_WindowLeft = value;
                Properties.Settings.Default.Save();
            }
        }

        /// <summary>
        /// The setting is typed as the WPF WindowState enum, so the value needs no conversion on
        /// either side.
        /// </summary>
        public System.Windows.WindowState WindowState
        {
            get
            {
                return Properties.Settings.Default.Tower_WindowState;
            }

            set
            {
                Properties.Settings.Default.Tower_WindowState = value;
                Properties.Settings.Default.Save();
            }
        }

        public double WindowTop
        {
            get
            {
                return Properties.Settings.Default.Tower_WindowTop;
            }

            set
            {
                Properties.Settings.Default.Tower_WindowTop = value;
                Properties.Settings.Default.Save();
            }
        }

        public double WindowWidth
        {
            get
            {
                return Properties.Settings.Default.Tower_WindowWidth;
            }

            set
            {
                Properties.Settings.Default.Tower_WindowWidth = value;
                Properties.Settings.Default.Save();
            }
        }
    }
}
