// Host stand-in command 'tower': the tower generator (025) opened as the host opens it.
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
        /// The host's tower generator: it hands the facade the side count, freestanding or guyed,
        /// the gravity axis (Z), its steels (G40.21M-300W and -350W, the generator's defaults) and
        /// its sections (an angle for the legs, a double angle for the bracing), then Show. On
        /// export the generator hands its supports, members by usage, bracing and guys to the
        /// host's exporter, which prints them. The window is WPF: it opens on Windows only.
        /// </summary>
        private static unsafe int Tower(string[] args)
        {
            int cotes = args.Length > 1 && args[1] != "--haubanee" ? int.Parse(args[1], CultureInfo.InvariantCulture) : 3;
            bool autoportante = Array.IndexOf(args, "--haubanee") < 0;

            var sections = new List<ISection>();
            foreach (var s in new[] { new KeyValuePair<string, byte>("L102x102x9.5", 7), new KeyValuePair<string, byte>("2L64x64x6.4", 8) })
            {
                CXSection* section = HoteAlloue<CXSection>();
                section->m_ID = sections.Count + 1;
                section->m_CsNumero.m_szBuffer = HoteTexte(s.Key);
                section->m_nFamille = s.Value;
                sections.Add(new SectionWrapper(section));
            }
            var materiaux = new List<IMateriau>();
            foreach (string nom in new[] { "G40.21M-300W", "G40.21M-350W" })
            {
                CMateriau* acier = HoteAlloue<CMateriau>();
                acier->m_ID = 508 + materiaux.Count;
                acier->m_CsNumero.m_szBuffer = HoteTexte(nom);
                acier->m_nType = (byte)TypeMateriau.Acier;
                acier->m_fFu = 450f;
                materiaux.Add(new MateriauWrapper(acier));
            }

            var facade = new LanteNor.ADAGTower.GenTourFcd(new ExportationTour());
            facade.NombreDeCotes = cotes;
            facade.Autoportante = autoportante;
            facade.AxeGravitaire = LanteNor.Maths.Constant.GravityAxis.Z;
            facade.SectionDisponibles = sections;
            facade.MateriauxDisponibles = materiaux;
            facade.SpecCodesDisponibles = new List<ISpecCode>();
            facade.BoulonsDisponibles = new List<IBoulon>();
            facade.ModelesAssemblageDisponibles = new List<IAssemblageModele>();
            facade.Show();
            Console.WriteLine("tower closed");
            return 0;
        }

        /// <summary>
        /// The host's tower exporter: nodes found by position, supports, members by the usage the
        /// generator gives them (33 leg, 35 horizontal, 36 diagonal, 37/38 redundant, 40
        /// stabilizer, 41 internal bracing), bracing and guys kept as added, printed on transfer.
        /// </summary>
        private class ExportationTour : CXGenerateurFacade, LanteNor.ADAGTower.IExportTourFcd
        {
            private readonly List<KeyValuePair<string, CMembrureX>> _membrures = new List<KeyValuePair<string, CMembrureX>>();
            private readonly List<CNoeudX> _supports = new List<CNoeudX>();
            private readonly HashSet<string> _sections = new HashSet<string>();

            public ExportationTour()
            {
                m_PNoeudFcd = new CNoeudXFacade();
            }

            public void Add(CMembrureX membrure) { if (membrure != null) _membrures.Add(new KeyValuePair<string, CMembrureX>("usage " + membrure.m_nUsage, membrure)); }
            public void AddHauban(CMembrureX membrure, double elevation) { _membrures.Add(new KeyValuePair<string, CMembrureX>("hauban @" + elevation.ToString(CultureInfo.InvariantCulture), membrure)); }
            public void AddCrossBracing(CMembrureX membrure) { _membrures.Add(new KeyValuePair<string, CMembrureX>("diagonale en X", membrure)); }
            public void AddContreventement(CMembrureX membrure) { _membrures.Add(new KeyValuePair<string, CMembrureX>("contreventement", membrure)); }
            public void AddSelectionNoeudSection(Point3D pt, string sectionName) { _sections.Add(sectionName); }

            public CNoeudX GetSupport(double x, double y, double z)
            {
                CNoeudX noeud = GetNoeud(x, y, z);
                noeud.m_nType = OBJETX.OBJETX_SUPPORT;
                if (!_supports.Contains(noeud)) _supports.Add(noeud);
                return noeud;
            }

            public void Clear()
            {
                _membrures.Clear();
                _supports.Clear();
                _sections.Clear();
                m_PNoeudFcd.m_PV.Clear();
            }

            public void Transfert()
            {
                foreach (CNoeudX s in _supports)
                {
                    Console.WriteLine("support {0} {1}", PointTour(s), s.Text);
                }
                foreach (KeyValuePair<string, CMembrureX> m in _membrures)
                {
                    Console.WriteLine("membrure {0} {1} {2} {3} section={4}", m.Key, m.Value.Numero, PointTour(m.Value.m_pNi), PointTour(m.Value.m_pNj), m.Value.Section);
                }
                Console.WriteLine("noeuds={0} supports={1} membrures={2} sections={3}", m_PNoeudFcd.m_PV.Count, _supports.Count, _membrures.Count, string.Join(",", _sections));
            }

            private static string PointTour(CNoeudX noeud)
            {
                Point3D pt = (Point3D)noeud.m_pt;
                return string.Format(CultureInfo.InvariantCulture, "({0:0.###},{1:0.###},{2:0.###})", pt.X, pt.Y, pt.Z);
            }
        }
    }
}
