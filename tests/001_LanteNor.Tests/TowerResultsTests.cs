/*
 * Builds a small three-face tower in a new native host document, runs the dead-load, ice and CSA
 * wind generators on it, and exports each result through TowerResults into that document. Tour
 * creates the host nodes and members, then wraps those same node pointers for the tower model, so
 * exported loads can be matched back to document nodes. Chargements reads back every load case
 * that received node loads. The test then checks the case names, the vertical sums and the
 * direction of each wind. Each scenario is generated on the tower before its export call, and all
 * exports sit between StartExportation and EndExportation.
 */
using System.Collections.Generic;
using System.Linq;
using LanteNor.ADACAD;
using LanteNor.Maths.Constant;
using LanteNor.Maths.Points;
using LanteNor.Tower;
using LanteNor.Tower.ConceptualModel;
using Xunit;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;

/// <summary>
/// The class is marked unsafe because the host document, its nodes and its loads are reached
/// through native pointers.
/// </summary>
public unsafe class TowerResultsTests
{
    /// <summary>
    /// The host's tower: 3 faces on a 3 m triangle, levels at 0, 10 and 20 m, legs, rings and one
    /// diagonal per panel (100 mm angles), all in the host's document; 010's tower over it, with a
    /// 2 kg/m cable from 0 to 20 m.
    /// </summary>
    static Tower Tour(CDDocument* doc)
    {
        CXSection* angle = Hote.Section("L100", 0.1, 7);
        // The third corner sits at 1.5 and 2.598, about 1.5·√3, which makes the triangle
        // equilateral with 3 m sides.
        double[][] coins = { new[] { 0.0, 0.0 }, new[] { 3.0, 0.0 }, new[] { 1.5, 2.598 } };
        // The array is indexed [corner, level], and level l sits at z = 10·l, which gives 0, 10
        // and 20 m.
        CNoeud*[,] noeuds = new CNoeud*[3, 3];
        for (int c = 0; c < 3; c++)
            for (int l = 0; l < 3; l++)
                noeuds[c, l] = Hote.Noeud(doc, coins[c][0], coins[c][1], 10 * l);
        for (int f = 0; f < 3; f++)
        {
            // Face f spans corner f and the next corner, wrapping 2 back to 0, so each ring edge
            // and each corner's leg is added exactly once: 3 faces × (3 rings + 2 legs + 2
            // diagonals) = 21 members.
            int a = f, b = (f + 1) % 3;
            for (int l = 0; l < 3; l++)
            {
                HostNative.Module1.CDDocument_AjouteMembrure(doc, noeuds[a, l], noeuds[b, l], angle, null, 0, null);
                // Legs and diagonals only join level l to level l + 1, so the top level gets only
                // its ring.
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
            // Each face lists its two corners level by level, giving six wrappers around the same
            // node pointers the members use.
            var face = new List<ITowerNode>();
            for (int l = 0; l < 3; l++)
            {
                face.Add(new TowerNodeWrapper(noeuds[f, l], projet));
                face.Add(new TowerNodeWrapper(noeuds[(f + 1) % 3, l], projet));
            }
            faces.Add(face);
        }
        Tower tour = TowerFactory.GetTower(faces, GravityAxis.ZAxis, projet);
        tour.Project = projet;
        var cable = new CircularCableDef { Diameter = 0.05, LinearWeight = 2.0, Type = "Coax 50" };
        tour.Equipments = new List<LinearEquipment> { new LinearEquipment(cable, new[] { new Point3D(1.5, 0.3, 0), new Point3D(1.5, 0.3, 20) }) { Name = "C1", IsInFace = true, IsInFaceIce = true } };
        return tour;
    }

    /// <summary>
    /// Maps each load case's name to its node loads and skips cases with none, so the expected key
    /// list below names only the cases that received node loads, compared in the order they are
    /// read.
    /// </summary>
    static Dictionary<string, List<CChargeNoeud>> Chargements(CDDocument* doc)
    {
        var chargements = new Dictionary<string, List<CChargeNoeud>>();
        for (int i = 0; i < doc->m_nChargements; i++)
        {
            CChargement* c = doc->m_ppChargements[i];
            if (c->m_nChargesNoeuds > 0)
                chargements.Add(c->Nom.ToString(), Enumerable.Range(0, c->m_nChargesNoeuds).Select(j => c->m_pChargesNoeuds[j]).ToList());
        }
        return chargements;
    }

    [Fact]
    public void TheTowerLoadsOfEachScenarioReachTheHostsLoadCaseOnTheHostsNodes()
    {
        CDDocument* doc = NativeMethods.CDDocument_Nouveau();
        Tower tour = Tour(doc);
        var results = new TowerResults(doc);
        var sections = new List<ISection>();
        var charges = new LoadGenerator();
        charges.ApplyWeightLoad(tour, GravityAxis.ZAxis, sections, null);
        // Exportation is opened after the dead load is generated and closed only after the last
        // scenario is exported; each Export call follows its own generator call.
        results.StartExportation();
        ExportFcd.ExportDeadLoads(tour, results);
        // The IceThickness of 0.02 is the 20 mm that appears in the expected load-case name.
        var glace = new ADAIceWeightScenario { IceThickness = 0.02, IceDensity = 9000, NormeVersion = NORME_enum.NORME_TOUR_CSA_01 };
        glace.SetDocument(doc);
        charges.ApplyIceWeightLoad(tour, glace, GravityAxis.ZAxis, sections, null);
        ExportFcd.ExportIceDeadLoads(tour, results, glace);
        var vent = new AdaCsaWindLoadScenario { RefVelocity = 0.5, GustFactor = 2, SpeedUpFactor = 1, NormeVersion = NORME_enum.NORME_TOUR_CSA_01, Terrain = TERRAIN_TYPE_enum.OPEN_TERRAIN };
        // Two wind directions give two load cases, numbered in the order they are added: +Y
        // becomes direction 1 and +X becomes direction 2.
        vent.DirectionsVent.Add(new Point3D(0, 1, 0));
        vent.DirectionsVent.Add(new Point3D(1, 0, 0));
        vent.SetDocument(doc);
        var scenarios = new LanteNor.Tower.ConceptualModel.Config.Scenarios();
        scenarios.Add(vent);
        new WindLoadsGenerator().ApplyWindLoad(tour, scenarios, GravityAxis.ZAxis, sections, null);
        ExportFcd.ExportCsaWindLoad(tour, results, vent);
        results.EndExportation();

        var chargements = Chargements(doc);
        Assert.Equal(new[] { "Poids propre", "Poids de glace 20 mm", "Vent CSA, direction 1", "Vent CSA, direction 2" }, chargements.Keys);
        // −40 equals the cable's 2.0 per metre over its 20 m run.
        Assert.Equal(-40.0, chargements["Poids propre"].Sum(c => c.m_fFz), 3);
        // This is the ice ring area around the cable, taken as a 15-sided polygon of area
        // 7.5·sin(2π/15)·R², with outer radius 0.025 + 0.02 = 0.045 and cable radius 0.025. That
        // gives about 3.0505 × 0.0014 ≈ 0.004271 m²; times 20 m and 9000, the expected sum is
        // about −768.7.
        double anneau = 7.5 * System.Math.Sin(2 * System.Math.PI / 15) * (0.045 * 0.045 - 0.025 * 0.025);
        Assert.Equal(-anneau * 20 * 9000, chargements["Poids de glace 20 mm"].Sum(c => c.m_fFz), 0);
        // each wind acts along its own direction, on nodes of the document
        Assert.True(chargements["Vent CSA, direction 1"].All(c => c.m_fFx == 0 && c.m_fFy > 0));
        Assert.True(chargements["Vent CSA, direction 2"].All(c => c.m_fFx > 0 && c.m_fFy == 0));
        // Every node load must point at one of the document's own nodes, compared as addresses.
        Assert.All(chargements.Values.SelectMany(c => c), c => Assert.Contains((System.IntPtr)c.m_pNoeud, Enumerable.Range(0, doc->m_nNoeuds).Select(i => (System.IntPtr)doc->m_ppNoeuds[i])));
    }
}
