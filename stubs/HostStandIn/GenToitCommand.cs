// Host stand-in command 'gentoit': the roof-truss generator (020) opened as the host opens it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Runtime.InteropServices;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.ADACAD;
using LanteNor.BaseClasses;
using LanteNor.Maths.Points;

namespace HostStandIn
{
    internal static partial class Program
    {
        /// <summary>
        /// The host's roof generator: it hands the facade the roof support (a floor of its model,
        /// here a length x width rectangle at a height, gravity along Z), its steel (ID 508) and its
        /// sections (ID 2 for webs, 3 for chords), then Show. On export the generator hands its
        /// members and floors to the host's exporter, which prints them. The window is WPF: it opens
        /// on Windows only.
        /// </summary>
        private static unsafe int GenToit(string[] args)
        {
            double longueur = args.Length > 1 ? double.Parse(args[1], CultureInfo.InvariantCulture) : 10;
            double largeur = args.Length > 2 ? double.Parse(args[2], CultureInfo.InvariantCulture) : 6;
            double hauteur = args.Length > 3 ? double.Parse(args[3], CultureInfo.InvariantCulture) : 3;

            CPlancher4N* support = HoteAlloue<CPlancher4N>();
            support->m_CsNumero.m_szBuffer = HoteTexte("Toit");
            support->pNi = HoteNoeud(0, 0, hauteur);
            support->pNj = HoteNoeud(longueur, 0, hauteur);
            support->pNk = HoteNoeud(longueur, largeur, hauteur);
            support->pNl = HoteNoeud(0, largeur, hauteur);
            CMateriau* acier = HoteAlloue<CMateriau>();
            acier->m_ID = 508;
            acier->m_CsNumero.m_szBuffer = HoteTexte("350W");
            acier->m_nType = (byte)TypeMateriau.Acier;
            acier->m_fFu = 450f;
            CXSection* ame = HoteAlloue<CXSection>();
            ame->m_ID = 2;
            ame->m_CsNumero.m_szBuffer = HoteTexte("L64x64x6.4");
            CXSection* corde = HoteAlloue<CXSection>();
            corde->m_ID = 3;
            corde->m_CsNumero.m_szBuffer = HoteTexte("HSS102x102x6.4");

            var facade = new LanteNor.GenToit.GenToitFacade(new ExportationToit());
            facade.SetAxeGravitaire(LanteNor.Maths.Constant.GravityAxis.Z);
            facade.MateriauxDisponibles = new List<IMateriau> { new MateriauWrapper(acier) };
            facade.SetSectionsDisponibles(new List<ISection> { new SectionWrapper(ame), new SectionWrapper(corde) });
            facade.AjouteSurfaceToiture(new PlancherWrapper(support));
            facade.Show();
            Console.WriteLine("gentoit closed");
            return 0;
        }

        private static unsafe T* HoteAlloue<T>() where T : unmanaged
        {
            byte* p = (byte*)Marshal.AllocHGlobal(sizeof(T));
            for (int i = 0; i < sizeof(T); i++) p[i] = 0;
            return (T*)p;
        }

        private static unsafe char* HoteTexte(string s)
        {
            return (char*)Marshal.StringToHGlobalUni(s);
        }

        private static unsafe CNoeud* HoteNoeud(double x, double y, double z)
        {
            CNoeud* n = HoteAlloue<CNoeud>();
            n->m_ptNoeud.m_x = x;
            n->m_ptNoeud.m_y = y;
            n->m_ptNoeud.m_z = z;
            return n;
        }

        /// <summary>
        /// The host's exporter: nodes found by position, members and floors kept as the generator
        /// adds them, and printed when it transfers them.
        /// </summary>
        private class ExportationToit : CXGenerateurFacade, LanteNor.GenToit.IExportationFcd
        {
            private readonly List<KeyValuePair<string, CMembrureX>> _membrures = new List<KeyValuePair<string, CMembrureX>>();
            private readonly List<KeyValuePair<string, CPlancherX>> _planchers = new List<KeyValuePair<string, CPlancherX>>();

            public ExportationToit()
            {
                m_PNoeudFcd = new CNoeudXFacade();
            }

            public void AddTopCord(CMembrureX membrure) { _membrures.Add(new KeyValuePair<string, CMembrureX>("top", membrure)); }
            public void AddWeb(CMembrureX membrure) { _membrures.Add(new KeyValuePair<string, CMembrureX>("web", membrure)); }
            public void AddBottomCord(CMembrureX membrure) { _membrures.Add(new KeyValuePair<string, CMembrureX>("bottom", membrure)); }
            public void AddPlancherUniDir(CPlancherX plancher) { _planchers.Add(new KeyValuePair<string, CPlancherX>("unidir", plancher)); }
            public void AddPlancherBiDir(CPlancherX plancher) { _planchers.Add(new KeyValuePair<string, CPlancherX>("bidir", plancher)); }

            public void Clear()
            {
                _membrures.Clear();
                _planchers.Clear();
                m_PNoeudFcd.m_PV.Clear();
            }

            public void Transfert()
            {
                foreach (KeyValuePair<string, CMembrureX> m in _membrures)
                {
                    Console.WriteLine("membrure {0} {1} {2} section={3} materiau={4} plis={5} condMx={6}", m.Key,
                        Point(m.Value.m_pNi), Point(m.Value.m_pNj), m.Value.Section, m.Value.Materiau, m.Value.m_nPieces, m.Value.m_nCondiMx);
                }
                foreach (KeyValuePair<string, CPlancherX> p in _planchers)
                {
                    CPlancherBiDirX bi = p.Value as CPlancherBiDirX;
                    Console.WriteLine("plancher {0} {1} {2} {3} {4}{5}", p.Key, Point(p.Value.m_pNi), Point(p.Value.m_pNj), Point(p.Value.m_pNk), Point(p.Value.m_pNl),
                        bi == null ? "" : string.Format(CultureInfo.InvariantCulture, " repartition={0}/{1}/{2}/{3}", bi.m_fDistChargesIJ, bi.m_fDistChargesJK, bi.m_fDistChargesKL, bi.m_fDistChargesLI));
                }
                Console.WriteLine("noeuds={0} membrures={1} planchers={2}", m_PNoeudFcd.m_PV.Count, _membrures.Count, _planchers.Count);
            }

            private static string Point(CNoeudX noeud)
            {
                Point3D pt = (Point3D)noeud.m_pt;
                return string.Format(CultureInfo.InvariantCulture, "({0:0.###},{1:0.###},{2:0.###})", pt.X, pt.Y, pt.Z);
            }
        }
    }
}
