// Plain stand-in of the native host (the C++/MFC main program, not in this repository and not rebuilt).
// Each command creates the facade the host would create, hands it what the host would hand, calls it,
// and prints what the facade hands back. Nothing more.
using System;
using System.Windows.Forms;

namespace HostStandIn
{
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            string command = args.Length > 0 ? args[0] : "";
            switch (command)
            {
                case "batch":
                    return Batch(Array.IndexOf(args, "--pont") > 0);
                default:
                    Console.WriteLine("usage: HostStandIn.exe <command> [arguments]");
                    Console.WriteLine("  batch [--pont]   batch-analysis picker (013): prints the chosen files, run type and bExit");
                    return 1;
            }
        }

        /// <summary>The host's batch run: BatchFcd.Show, then it reads m_vDocument, m_nType and bExit.</summary>
        private static int Batch(bool pontPrem)
        {
            Application.EnableVisualStyles();
            var fcd = new LanteNor.ADABatchAnalyse.BatchFcd();
            fcd.Show(pontPrem);
            Console.WriteLine("bExit=" + fcd.bExit);
            Console.WriteLine("m_nType=" + fcd.m_nType);
            foreach (string document in fcd.m_vDocument ?? new System.Collections.Generic.List<string>())
            {
                Console.WriteLine("document=" + document);
            }
            return 0;
        }
    }
}
