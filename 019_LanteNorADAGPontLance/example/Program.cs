// Example: the launched-bridge tool (019) as the host opens it (GenPontLanceFcd), its tables joined as
// its window joins them when it loads, then its ribbon's "Comparer résultat": the comparison form on the
// stages of a folder. The WPF window itself does not run under Mono; the comparison is WinForms.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.ADACAD;
using LanteNor.ADAGPontLance.PontLanceGenerator;
using LanteNor.Controls.Chiffrier;

namespace LanteNor.ADAGPontLance.Example
{
    internal static unsafe class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length < 1)
            {
                Console.WriteLine("usage: LanteNor.ADAGPontLance.Example.exe <folder> [--odbc <connection string>] [<id>=<envelope> ...]");
                return 1;
            }
            var enveloppes = new List<IEnveloppe>();
            for (int i = 1; i < args.Length; i++)
            {
                if (args[i] == "--odbc" && i + 1 < args.Length)
                {
                    Properties.DatabaseSettings.Default.DatabaseConnection = args[++i];
                }
                else if (args[i].Contains("="))
                {
                    string[] idNom = args[i].Split(new[] { '=' }, 2);
                    enveloppes.Add(new Enveloppe { ID = int.Parse(idNom[0]), Nom = idNom[1] });
                }
            }
            Application.EnableVisualStyles();

            // The host: its sections (here section 1, a 0.2 x 0.4 rectangle), its envelopes and the
            // path of its project, Windows-style (the tool keeps what is before the last backslash).
            var fcd = new GenPontLanceFcd(new Document());
            fcd.SectionDisponibles = new List<ISection> { Rectangle(1, 0.2, 0.4) };
            fcd.EnveloppesDisponibles = enveloppes;
            fcd.AddMembers(new List<IMembrure>());
            fcd.AddNodes(new List<INode>());
            fcd.SetFilePath(Path.GetFullPath(args[0]).TrimEnd('/', '\\') + "\\pont.vd1");

            // The window, when it loads: the tables, bound to the bridge and handed to the context.
            Tables tables = Tables.CreateNew();
            new TablesController(tables);
            BridgeContext context = PontLanceGeneratorApplication.Current.Context;
            context.TableCisaillement = tables.CisaillementTable;
            context.TableAxial = tables.AxialTable;
            context.TableDeflexion = tables.DeflexionTable;
            context.TableExtremum = tables.ExtremumTable;
            context.TableMoment = tables.MomentTable;
            context.TableRTheta = tables.RThetaTable;
            context.TableReaction = tables.ReactionTable;
            context.TableTheta = tables.ThetaTable;
            context.TableBearing = tables.BearingTable;
            context.TableContrainte = tables.ContrainteTable;

            // The ribbon's button; then what the tabs show.
            PontLanceGeneratorApplication.Current.ComparerFichiers();
            Print("Moment", tables.MomentTable.spreadsheet);
            Print("Cisaillement", tables.CisaillementTable.spreadsheet);
            Print("Axial", tables.AxialTable.spreadsheet);
            Print("Contrainte", tables.ContrainteTable.spreadsheet);
            Print("Reaction", tables.ReactionTable.spreadsheet);
            Print("Deflexion", tables.DeflexionTable.spreadsheet);
            Print("Theta", tables.ThetaTable.spreadsheet);
            Print("RTheta", tables.RThetaTable.spreadsheet);
            Print("Bearing", tables.BearingTable.spreadsheet);
            Print("Extremum", tables.ExtremumTable.spreadsheet);
            PontLanceGeneratorApplication.Current.ShutDown();
            return 0;
        }

        private static void Print(string name, CDChiffrier grid)
        {
            Console.WriteLine("== " + name);
            Console.WriteLine(string.Join("\t", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)));
            foreach (DataGridViewRow row in grid.Rows)
            {
                Console.WriteLine(string.Join("\t", row.Cells.Cast<DataGridViewCell>().Select(c => string.Format(CultureInfo.InvariantCulture, "{0:0.####}", c.Value))));
            }
        }

        /// <summary>A host section: a width x height rectangle centred on its origin.</summary>
        private static ISection Rectangle(int id, double width, double height)
        {
            CXSection* section = (CXSection*)Marshal.AllocHGlobal(sizeof(CXSection));
            *section = default(CXSection);
            section->m_ID = id;
            section->m_CsNumero.m_szBuffer = (char*)Marshal.StringToHGlobalUni("R" + width + "x" + height);
            section->m_fAire = (float)(width * height);
            section->m_fIx = (float)(width * height * height * height / 12);
            section->m_fIy = (float)(height * width * width * width / 12);
            double* contour = (double*)Marshal.AllocHGlobal(8 * sizeof(double));
            double[] xy = { -width / 2, -height / 2, width / 2, -height / 2, width / 2, height / 2, -width / 2, height / 2 };
            for (int i = 0; i < 8; i++) contour[i] = xy[i];
            section->m_pContour = contour;
            section->m_nNbPoints = 4;
            return new SectionWrapper(section);
        }

        private class Enveloppe : IEnveloppe
        {
            public string Nom { get; set; }
            public int ID { get; set; }
        }

        /// <summary>The host's document: only the generation of stage files goes to it.</summary>
        private class Document : IExportPontLanceFcd
        {
            public void Add(CMembrureX membrure) { }
            public void Clear() { }
            public void Transfert() { }
            public CNoeudX GetNoeud(double x, double y, double z) { return null; }
            public void GenererFichiers(double fPas, int pPas, double pDistance)
            {
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "GenererFichiers pas={0} nombre={1} distance={2}", fPas, pPas, pDistance));
            }
        }
    }
}
