using System;

namespace LanteNor.ADAGPontLance
{
    /// <summary>
    /// Provides the Main entry to the user interface.
    /// </summary>
    public class Program
    {
        /// <summary>
        /// WPF and Windows Forms controls need a single-threaded apartment on the UI thread.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            new Bootstrapper().Run();
        }
    }
}
