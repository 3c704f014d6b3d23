// Host stand-in command 'towerloads': the tower load generator (025's LinearEquipmentFcd) opened as
// the host opens it on its tower document.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.ADACAD;
using LanteNor.Maths.Constant;
using LanteNor.Maths.Points;
using LanteNor.Tower;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.Config;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;

namespace HostStandIn
{
    internal static partial class Program
    {
        /// <summary>
        /// The host's tower loads: its document holds a 3-face tower (3 m triangle, levels at 0, 10
        /// and 20 m, legs, rings and one diagonal per panel, 100 mm angles). It hands the facade its
        /// results sink on the document (001's TowerResults), the project (ProjetTourPylone), the
        /// gravity axis, the cable database (SetBD; an SQLite file is made with its schema when
        /// missing), the project folder, the faces of nodes, the members, the sections, then Show
        /// with an ice scenario and a wind scenario of the chosen standard. On export the loads go
        /// to the document's load cases, which are printed. The window is WPF: it opens on Windows
        /// only.
        /// </summary>
        private static unsafe int TowerLoads(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("usage: HostStandIn.exe towerloads <cables database> [csa|envcan|jalmetec] [--odbc <connection string>]");
                return 1;
            }
            int odbc = Array.IndexOf(args, "--odbc");
            if (odbc > 0 && odbc + 1 < args.Length)
                LanteNor.Tower.Properties.Settings.Default.CableDatabaseConnection = args[odbc + 1];
            string norme = args.Length > 2 && args[2] != "--odbc" ? args[2] : "csa";
            FileInfo db = new FileInfo(Path.GetFullPath(args[1]));
            if (!db.Exists)
            {
                File.WriteAllBytes(db.FullName, new byte[0]);
                db.Refresh();
                ConceptualModel.Repos.Mappings.AccessMapping.CreateBDSchema(db);
            }

            CDDocument* doc = NativeMethods.CDDocument_Nouveau();
            CXSection* angle = TourSection("L100", 0.1);
            double[][] coins = { new[] { 0.0, 0.0 }, new[] { 3.0, 0.0 }, new[] { 1.5, 2.598 } };
            CNoeud*[,] noeuds = new CNoeud*[3, 3];
            for (int c = 0; c < 3; c++)
                for (int l = 0; l < 3; l++)
                    noeuds[c, l] = HostNative.Module1.CDDocument_AjouteNoeud(doc, coins[c][0], coins[c][1], 10 * l);
            for (int f = 0; f < 3; f++)
            {
                int a = f, b = (f + 1) % 3;
                for (int l = 0; l < 3; l++)
                {
                    HostNative.Module1.CDDocument_AjouteMembrure(doc, noeuds[a, l], noeuds[b, l], angle, null, 0, null);
                    if (l < 2)
                    {
                        HostNative.Module1.CDDocument_AjouteMembrure(doc, noeuds[a, l], noeuds[a, l + 1], angle, null, 0, null);
                        HostNative.Module1.CDDocument_AjouteMembrure(doc, noeuds[a, l], noeuds[b, l + 1], angle, null, 0, null);
                    }
                }
            }
            var projet = new ProjetTourPylone(doc, GravityAxis.ZAxis);
            var faces = new List<ICollection<ITowerNode>>();
            for (int f = 0; f < 3; f++)
            {
                var face = new List<ITowerNode>();
                for (int l = 0; l < 3; l++)
                {
                    face.Add(new TowerNodeWrapper(noeuds[f, l], projet));
                    face.Add(new TowerNodeWrapper(noeuds[(f + 1) % 3, l], projet));
                }
                faces.Add(face);
            }
            var sections = new List<ISection> { new SectionWrapper(angle), new SectionWrapper(TourSection("HSS102x102x6.4", 0.102)) };

            var scenarios = new Scenarios();
            var glace = new ADAIceWeightScenario { IceThickness = 0.02, IceDensity = 900, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 };
            glace.SetDocument(doc);
            scenarios.Add(glace);
            if (norme == "envcan")
            {
                var vent = new AdaEnvCanWindLoadScenario { GustFactor = 1, SpeedUpFactor = 1, A1Vent = 1, A2Vent = 0.01, A3Vent = 0.3, ZhVent = 0.001, Z01Vent = 0.05, V01Vent = 30, ExposantVent = 0.2, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 };
                vent.SetDocument(doc);
                scenarios.Add(vent);
            }
            else if (norme == "jalmetec")
            {
                var vent = new AdaJalmeTecWindLoadScenario { Vo = 30, Kr = 1, Kt = 1, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 };
                vent.SetDocument(doc);
                scenarios.Add(vent);
            }
            else
            {
                var vent = new AdaCsaWindLoadScenario { RefVelocity = 0.5, GustFactor = 2, SpeedUpFactor = 1, NormeVersion = NORME_enum.NORME_TOUR_CSA_01, Terrain = TERRAIN_TYPE_enum.OPEN_TERRAIN };
                vent.DirectionsVent.Add(new Point3D(1, 0, 0));
                vent.DirectionsVent.Add(new Point3D(0, 1, 0));
                vent.SetDocument(doc);
                scenarios.Add(vent);
            }
            Console.WriteLine("tower: {0} nodes, {1} members, {2} faces, {3} sections, {4} scenarios", doc->m_nNoeuds, doc->m_nMembrures, faces.Count, sections.Count, scenarios.Count);

            bool exporte = ChargesTour(new TowerResults(doc), projet, db.FullName, faces, projet.Membres, sections, scenarios);
            Console.WriteLine("exported=" + exporte);
            for (int c = 0; c < doc->m_nChargements; c++)
            {
                CChargement* chargement = doc->m_ppChargements[c];
                for (int i = 0; i < chargement->m_nChargesNoeuds; i++)
                {
                    CChargeNoeud* charge = &chargement->m_pChargesNoeuds[i];
                    Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "chargement={0} noeud={1} Fx={2:0.###} Fy={3:0.###} Fz={4:0.###}",
                        new string(chargement->Nom.m_szBuffer), new string(charge->m_pNoeud->m_CsNumero.m_szBuffer), charge->m_fFx, charge->m_fFy, charge->m_fFz));
                }
            }
            return 0;
        }

        /// <summary>The facade's calls, in the host's order.</summary>
        private static bool ChargesTour(ITowerResults resultats, IProject projet, string bd, ICollection<ICollection<ITowerNode>> faces, IList<ITowerMember> membres, IList<ISection> sections, Scenarios scenarios)
        {
            using (var facade = new LanteNor.ADAGTower.LinearEquipmentFcd(resultats, projet))
            {
                facade.Gravity = GravityAxis.ZAxis;
                facade.SetBD(bd);
                facade.SetPathProjet(Path.GetDirectoryName(bd) + Path.DirectorySeparatorChar);
                facade.SetHauteurMax(20);
                facade.AddFaces(faces);
                facade.AddMembers(membres);
                facade.AddSectionsADA(sections);
                return facade.Show(scenarios);
            }
        }

        /// <summary>A section of the host: a square of side c, its outline centred on the axis.</summary>
        private static unsafe CXSection* TourSection(string nom, double c)
        {
            CXSection* s = HoteAlloue<CXSection>();
            s->m_CsNumero.m_szBuffer = HoteTexte(nom);
            s->m_nType = 7;
            s->m_nNbPoints = 4;
            s->m_pContour = (double*)Marshal.AllocHGlobal(8 * sizeof(double));
            double[] pts = { -c / 2, -c / 2, c / 2, -c / 2, c / 2, c / 2, -c / 2, c / 2 };
            Marshal.Copy(pts, 0, (IntPtr)s->m_pContour, 8);
            return s;
        }
    }
}
