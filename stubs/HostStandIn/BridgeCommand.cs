// Host stand-in command 'bridge': the girder-bridge generator (032) opened as the host opens it.
using System;
using System.Collections.Generic;
using System.Globalization;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;

namespace HostStandIn
{
    internal static partial class Program
    {
        /// <summary>
        /// The host's girder bridge: it hands the facade its exporter and the catalogues of its
        /// document (sections, steel and concrete, studs, rebar steel, bars; no steel deck), then
        /// Show. On export the generator hands its nodes, members and project settings to the
        /// host's exporter, which prints them. The window is WPF: it opens on Windows only.
        /// </summary>
        private static unsafe int Bridge(string[] args)
        {
            var sections = new List<ISection>();
            foreach (var s in new[] { Tuple.Create("W610x125", 2, 0.612f), Tuple.Create("WRF1000x210", 3, 1.0f), Tuple.Create("NEBT 1000", 16, 1.0f), Tuple.Create("RB12\"", 10, 0.3048f), Tuple.Create("RB1\"", 10, 0.0254f) })
            {
                CXSection* section = HoteAlloue<CXSection>();
                section->m_ID = sections.Count + 1;
                section->m_CsNumero.m_szBuffer = HoteTexte(s.Item1);
                section->m_CsArbreNom.m_szBuffer = HoteTexte(s.Item1);
                section->m_nFamille = (byte)s.Item2;
                section->m_fHauteur = s.Item3;
                sections.Add(new SectionWrapper(section));
            }
            MateriauWrapper acier = HoteMateriau(1, "350G/W/WT/AT", TypeMateriau.Acier);
            MateriauWrapper beton = HoteMateriau(2, "Con050(24)", TypeMateriau.Beton);
            MateriauWrapper armature = HoteMateriau(3, "400R", TypeMateriau.Acier);
            CStud* goujon = HoteAlloue<CStud>();
            goujon->m_ID = 1;
            goujon->m_CsNumero.m_szBuffer = HoteTexte("Neilson 22mm");
            CMessage* barre = HoteAlloue<CMessage>();
            barre->m_ID = 1;
            barre->m_CsNumero.m_szBuffer = HoteTexte("15M");

            var facade = new LanteNor.ADAGBridge.GenBridgeFcd(new DocumentPont());
            facade.SectionDisponibles = sections;
            facade.MateriauxDisponibles = new List<IMateriau> { acier, beton };
            facade.GoujonsDisponibles = new List<IStud> { new StudWrapper(goujon) };
            facade.MateriauxBetonDisponibles = new List<IMateriau> { beton };
            facade.MateriauxArmatureDisponibles = new List<IMateriau> { armature };
            facade.TablierMetaliqueDisponibles = new List<I_ImportedObject>();
            facade.BarresArmatureDisponibles = new List<I_ImportedObject> { new ImportedObjectWrapper(barre) };
            facade.Show();
            Console.WriteLine("bridge closed");
            return 0;
        }

        private static unsafe MateriauWrapper HoteMateriau(int id, string numero, TypeMateriau type)
        {
            CMateriau* materiau = HoteAlloue<CMateriau>();
            materiau->m_ID = id;
            materiau->m_CsNumero.m_szBuffer = HoteTexte(numero);
            materiau->m_nType = (byte)type;
            return new MateriauWrapper(materiau);
        }

        /// <summary>
        /// The host's exporter: nodes found by position, members and project settings kept as the
        /// generator adds them, and printed when it transfers them.
        /// </summary>
        private class DocumentPont : CXGenerateurFacade, LanteNor.ADAGBridge.IExportBridgeFcd
        {
            private readonly List<CMembrureX> _membrures = new List<CMembrureX>();
            private readonly List<CConfigurationX> _configurations = new List<CConfigurationX>();

            public DocumentPont()
            {
                m_PNoeudFcd = new CNoeudXFacade();
            }

            public void Add(CMembrureX membrure) { _membrures.Add(membrure); }

            public void Add(CConfigurationX configuration) { _configurations.Add(configuration); }

            public void Clear()
            {
                _membrures.Clear();
                _configurations.Clear();
                m_PNoeudFcd.m_PV.Clear();
            }

            public void Transfert()
            {
                foreach (CNoeudX noeud in m_PNoeudFcd.m_PV)
                {
                    Console.WriteLine("noeud {0} {1} RxRyRzMxMyMz={2}{3}{4}{5}{6}{7}", Point(noeud), noeud.m_nType,
                        noeud.m_nCondiRx, noeud.m_nCondiRy, noeud.m_nCondiRz, noeud.m_nCondiMx, noeud.m_nCondiMy, noeud.m_nCondiMz);
                }
                foreach (CMembrureX m in _membrures)
                {
                    Console.WriteLine("membrure {0} {1} {2} section={3} materiau={4} condMx={5} dalle={6}", m.Numero, Point(m.m_pNi), Point(m.m_pNj),
                        m.Section, m.Materiau, m.m_nCondiMx, m.m_pDalleComposite == null ? "" : m.m_pDalleComposite.Numero);
                }
                foreach (CConfigurationX c in _configurations)
                {
                    Console.WriteLine("configuration {0}", c.m_csNumero);
                }
                Console.WriteLine("noeuds={0} membrures={1} configurations={2}", m_PNoeudFcd.m_PV.Count, _membrures.Count, _configurations.Count);
            }

            private static string Point(CNoeudX noeud)
            {
                Point3D p = (Point3D)noeud.m_pt;
                return string.Format(CultureInfo.InvariantCulture, "({0:0.###},{1:0.###},{2:0.###})", p.X, p.Y, p.Z);
            }
        }
    }
}
