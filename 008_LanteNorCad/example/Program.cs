// Example host of the 2D CAD library (008): does what the host application does with it (as the
// section tool's DocumentWindow does): a form holding a MultiViewport, with its command console
// below it. The user types commands in the console ("help" lists them).
// Usage: mono LanteNor.Cad.Example.exe [script file run at start, one command line per line]
using System;
using System.Windows.Forms;
using LanteNor.Cad.Display;

namespace LanteNor.Cad.Example
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // Drawings are saved over ODBC; on this machine to SQLite files (the Access ODBC driver
            // of the setting's default is not here).
            LanteNor.BaseClasses.Properties.Settings.Default.DatabaseConnection = "Driver=SQLite3;Database={0}";
            Form form = new Form();
            form.Text = "LanteNor.Cad";
            form.Width = 900;
            form.Height = 700;

            MultiViewport viewports = new MultiViewport();
            viewports.Dock = DockStyle.Fill;
            Control console = (Control)viewports.Console;
            console.Dock = DockStyle.Bottom;
            console.Height = 160;
            form.Controls.Add(viewports);
            form.Controls.Add(console);

            if (args.Length > 0)
            {
                form.Shown += delegate
                {
                    viewports.CommandInterface.ProcessString("Script");
                    viewports.CommandInterface.ProcessString(args[0]);
                };
            }
            Application.Run(form);
        }
    }
}
