// Host stand-in command 'pontlance': the launched-bridge tool (019) opened as the host opens it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.ADACAD;

namespace HostStandIn
{
    internal static partial class Program
    {
        /// <summary>
        /// The host's launched bridge: it hands the facade its sections (ID 1, a W610x125), its
        /// envelopes (id=name arguments), its deck (members and nodes every <span> along X over
        /// <length>) and the path of its project in <folder>, Windows-style (the tool keeps what is
        /// before the last backslash), then Show. The tool hands the stage generation
        /// (GenererFichiers) to the bridge's exporter (001), which asks it of the host's document;
        /// the document is printed when the window closes. The window is WPF: it opens on
        /// Windows only.
        /// </summary>
        private static unsafe int PontLance(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: HostStandIn.exe pontlance <folder> [<length> <span>] [<id>=<envelope> ...]");
                return 1;
            }
            double longueur = args.Length > 2 && !args[2].Contains("=") ? double.Parse(args[2], CultureInfo.InvariantCulture) : 60;
            double travee = args.Length > 3 && !args[3].Contains("=") ? double.Parse(args[3], CultureInfo.InvariantCulture) : 20;
            var enveloppes = new List<IEnveloppe>();
            for (int i = 2; i < args.Length; i++)
            {
                if (args[i].Contains("="))
                {
                    string[] idNom = args[i].Split(new[] { '=' }, 2);
                    enveloppes.Add(new Enveloppe { ID = int.Parse(idNom[0]), Nom = idNom[1] });
                }
            }

            CXSection* w = HoteAlloue<CXSection>();
            w->m_ID = 1;
            w->m_CsNumero.m_szBuffer = HoteTexte("W610x125");
            var section = new SectionWrapper(w);
            CDDocument* doc = NativeMethods.CDDocument_Nouveau();
            var document = new LanteNor.NetBridgeADAGBridgeExport.GenerateurBridgeExportation(doc);
            var noeuds = new List<INode>();
            var membrures = new List<IMembrure>();
            CNoeudX precedent = null;
            for (double x = 0; x <= longueur + 1e-9; x += travee)
            {
                noeuds.Add(new NoeudWrapper(HoteNoeud(x, 0, 0)));
                CNoeudX noeud = document.GetNoeud(x, 0, 0);
                if (precedent != null)
                {
                    membrures.Add(new CMembrureX { m_pNi = precedent, m_pNj = noeud, Numero = "M" + (membrures.Count + 1), Section = section });
                }
                precedent = noeud;
            }

            var facade = new LanteNor.ADAGPontLance.GenPontLanceFcd(document);
            facade.SectionDisponibles = new List<ISection> { section };
            facade.EnveloppesDisponibles = enveloppes;
            facade.AddMembers(membrures);
            facade.AddNodes(noeuds);
            facade.SetFilePath(Path.GetFullPath(args[1]).TrimEnd('/', '\\') + "\\pont.vd1");
            facade.Show();
            ImprimeDocument(doc);
            Console.WriteLine("pontlance closed");
            return 0;
        }
    }
}
