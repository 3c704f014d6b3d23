// The host's calls of the section tool AdvanceShape (029): ADShapeFcd.Show and ADShapeFcd.CalculMaille,
// with the host's section memory (001's MemoryOutputStream) as output stream, printed after the tool returns.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using AdvanceShape;
using HostNative;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;
using LanteNor.NetBridge;

namespace HostStandIn
{
    internal static partial class Program
    {
        /// <summary>The host's section memory (stubs/HostNative) after the tool: every section the tool handed to it.</summary>
        private static unsafe void ImprimeSectionsMemoire()
        {
            for (int i = 0; i < Module1.VD_NbSectionsMemoire; i++)
            {
                CXSection* s = Module1.VD_SectionsMemoire[i];
                Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "section {0} aire={1} hauteur={2} Ix={3} Iy={4} points={5}",
                    s->m_CsNumero, s->m_fAire, s->m_fHauteur, s->m_fIx, s->m_fIy, s->m_nNbPoints));
                for (int j = 0; j < s->m_nNbPoints; j++)
                    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "  {0},{1}", s->m_pContour[2 * j], s->m_pContour[2 * j + 1]));
            }
        }

        /// <summary>
        /// What the host sets up before opening the tool, on this machine: the ODBC driver of the
        /// tool's files (SQLite here) and of the section database, and no console input (the FEM
        /// solver of 006 waits for Enter after each analysis, as its own console program does).
        /// </summary>
        private static void PrepareAdvanceShape(string vdBase)
        {
            Console.SetIn(TextReader.Null);
            LanteNor.BaseClasses.Properties.Settings.Default.DatabaseConnection = "Driver=SQLite3;Database={0}";
            LanteNor.ShapeConverter.Properties.Settings.Default.VDBaseConnectionString = "Driver=SQLite3;Database=" + Path.GetFullPath(vdBase ?? "VDBase.db");
        }

        /// <summary>The host's "section tool" command: the tool's window, modal, until it is closed.</summary>
        private static int AdvanceShapeTool(string[] args)
        {
            int vdBase = Array.IndexOf(args, "--vdbase");
            PrepareAdvanceShape(vdBase > 0 && vdBase + 1 < args.Length ? args[vdBase + 1] : null);
            Application.EnableVisualStyles();
            ADShapeFcd.Show(new MemoryOutputStream(), ADShapeFcd.VIEW_OPTION.MODAL, null);
            Console.WriteLine("closed");
            ImprimeSectionsMemoire();
            return 0;
        }

        /// <summary>
        /// The host's headless call: outline, hole ("-" for none) and largest element area; the
        /// section's properties come back through the stream. A polygon is "x,y x,y ..." (invariant
        /// culture).
        /// </summary>
        private static int CalculMailleCommand(string[] args)
        {
            if (args.Length < 4)
            {
                Console.WriteLine("usage: HostStandIn.exe calculmaille \"<x,y x,y ...>\" \"<x,y x,y ...>\"|- <max element area>");
                return 1;
            }
            PrepareAdvanceShape(null);
            ADShapeFcd.CalculMaille(new MemoryOutputStream(), ReadPolygon(args[1]), ReadPolygon(args[2]),
                double.Parse(args[3], CultureInfo.InvariantCulture));
            ImprimeSectionsMemoire();
            return 0;
        }

        private static Polygon2D ReadPolygon(string text)
        {
            List<Point2D> points = new List<Point2D>();
            if (text != "-")
            {
                foreach (string pair in text.Split(new[] { ' ', ';' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] xy = pair.Split(',');
                    points.Add(new Point2D(double.Parse(xy[0], CultureInfo.InvariantCulture), double.Parse(xy[1], CultureInfo.InvariantCulture)));
                }
            }
            return new Polygon2D(points);
        }
    }
}
