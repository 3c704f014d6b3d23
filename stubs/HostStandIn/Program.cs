// Plain stand-in of the native host (the C++/MFC main program, not in this repository and not rebuilt).
// Each command creates the facade the host would create, hands it what the host would hand, calls it,
// and prints what the facade hands back. Nothing more.
using System;
using System.Windows.Forms;

namespace HostStandIn
{
    internal static partial class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            string command = args.Length > 0 ? args[0] : "";
            switch (command)
            {
                case "batch":
                    return Batch(Array.IndexOf(args, "--pont") > 0);
                case "comparateur":
                    return Comparateur(args);
                case "advanceshape":
                    return AdvanceShapeTool(args);
                case "calculmaille":
                    return CalculMailleCommand(args);
                case "gentoit":
                    return GenToit(args);
                case "pontlance":
                    return PontLance(args);
                case "bridge":
                    return Bridge(args);
                case "about":
                    return About(args);
                case "licences":
                    return Licences(args);
                case "tower":
                    return Tower(args);
                case "towerloads":
                    return TowerLoads(args);
                case "chargesnoeuds":
                    return ChargesNoeuds(args);
                default:
                    Console.WriteLine("usage: HostStandIn.exe <command> [arguments]");
                    Console.WriteLine("  batch [--pont]   batch-analysis picker (013): prints the chosen files, run type and bExit");
                    Console.WriteLine("  comparateur <folder> [--odbc <connection string>] [<id>=<envelope> ...]   results comparator (026) on the projects of <folder>");
                    Console.WriteLine("  advanceshape [--vdbase <file>]   section tool (029): on close, prints the host's section memory (the sections sent to the host)");
                    Console.WriteLine("  calculmaille \"<x,y x,y ...>\" \"<x,y ...>\"|- <max area>   section properties (029) without a window, printed from the host's section memory");
                    Console.WriteLine("  gentoit [<length> <width> [<height>]]   roof-truss generator (020, WPF: Windows only) on a rectangular roof support: prints the members and floors exported");
                    Console.WriteLine("  pontlance <folder> [<length> <span>] [<id>=<envelope> ...]   launched-bridge tool (019, WPF: Windows only) on a deck of members every <span>: prints the stage generation it asks for");
                    Console.WriteLine("  bridge   girder-bridge generator (032, WPF: Windows only) with the host's sections, materials, studs and bars: prints the nodes, members and project settings exported");
                    Console.WriteLine("  tower [<sides>] [--haubanee]   tower generator (025, WPF: Windows only), freestanding or guyed: prints the supports, members by usage, bracing and guys exported");
                    Console.WriteLine("  towerloads <cables database> [csa|envcan|jalmetec] [--odbc <connection string>]   tower load generator (025, WPF: Windows only) on the host's 3-face tower: prints the node loads of each load case exported");
                    Console.WriteLine("  chargesnoeuds <workbook.xlsx> [<number of nodes>]   node loads from Excel (016) into a model of nodes 1..n and two load cases: prints the loads received");
                    Console.WriteLine("  about [--plan batiment|pont|tour|premium] [--lng fr|en|es]   the host's About box (001) with its version, package, licence number and hotfixes");
                    Console.WriteLine("  licences [--lng fr|en|es]   the licence choice (001) with the licence server's answer (every licence refused): prints what the host gets back");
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

        /// <summary>
        /// The host's comparator: it hands the envelopes of its document (id=name arguments) and
        /// the path of its current project, Windows-style (the comparator keeps what is before the
        /// last backslash: the folder). --odbc sets the comparator's DatabaseConnection setting
        /// ({0} is the file; the Access driver by default). Nothing comes back.
        /// </summary>
        private static int Comparateur(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: HostStandIn.exe comparateur <folder> [--odbc <connection string>] [<id>=<envelope> ...]");
                return 1;
            }
            var enveloppes = new System.Collections.Generic.List<LanteNor.ADACAD.IEnveloppe>();
            for (int i = 2; i < args.Length; i++)
            {
                if (args[i] == "--odbc" && i + 1 < args.Length)
                {
                    LanteNor.ADAComparateur.Properties.Settings.Default.DatabaseConnection = args[++i];
                }
                else if (args[i].Contains("="))
                {
                    string[] idNom = args[i].Split(new[] { '=' }, 2);
                    enveloppes.Add(new Enveloppe { ID = int.Parse(idNom[0]), Nom = idNom[1] });
                }
            }
            Application.EnableVisualStyles();
            var fcd = new LanteNor.ADAComparateur.ComparateurFcd();
            fcd.EnveloppesDisponibles = enveloppes;
            fcd.Show(System.IO.Path.GetFullPath(args[1]).TrimEnd('/', '\\') + "\\");
            Console.WriteLine("comparateur closed");
            return 0;
        }

        /// <summary>An envelope of the host's document.</summary>
        private class Enveloppe : LanteNor.ADACAD.IEnveloppe
        {
            public string Nom { get; set; }
            public int ID { get; set; }
        }
    }
}
