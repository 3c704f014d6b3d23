/*
 * Feeds members built by the host-export generators into a document made by CDDocument_Nouveau,
 * calls Transfert, and reads the result back through the document's pointer fields. Membrures
 * turns each member into its two end points, and Selections maps each selection name to its object
 * count. The tests cover splitting of roof top chords, tower selections by usage, and bridge
 * members and configurations added twice.
 */
using System.Collections.Generic;
using System.Linq;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.Maths.Points;
using Xunit;

public unsafe class ExportationTests
{
    /// <summary>
    /// Uses the invariant culture so the expected strings keep a point as the decimal separator
    /// whatever language an earlier test set.
    /// </summary>
    static string Point(CNoeud* n) { return string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0},{1},{2}", n->m_ptNoeud.m_x, n->m_ptNoeud.m_y, n->m_ptNoeud.m_z); }

    static List<string> Membrures(CDDocument* doc)
    {
        var membrures = new List<string>();
        for (int i = 0; i < doc->m_nMembrures; i++)
            membrures.Add(Point(doc->m_ppMembrures[i]->m_Line.m_pNoeud1) + " " + Point(doc->m_ppMembrures[i]->m_Line.m_pNoeud2));
        return membrures;
    }

    static Dictionary<string, int> Selections(CDDocument* doc)
    {
        var selections = new Dictionary<string, int>();
        // Dictionary.Add throws on a repeated name, so two selections with the same name fail the
        // test.
        for (int i = 0; i < doc->m_nSelections; i++)
            selections.Add(doc->m_ppSelections[i]->m_CsNumero.ToString(), doc->m_ppSelections[i]->m_nObjets);
        return selections;
    }

    /// <summary>
    /// Both ends come from the facade's GetNoeud at z = 0. Usage defaults to 0 for callers that
    /// pass none.
    /// </summary>
    static CMembrureX Membrure(CXGenerateurFacade fcd, double xi, double yi, double xj, double yj, byte usage = 0)
    {
        return new CMembrureX { m_pNi = fcd.GetNoeud(xi, yi, 0), m_pNj = fcd.GetNoeud(xj, yj, 0), m_nUsage = usage };
    }

    [Fact]
    public void RoofTopChordsAreSplitWhereOtherTopChordsEndOnThem()
    {
        CDDocument* doc = NativeMethods.CDDocument_Nouveau();
        var fcd = new GenToitExportation(doc, null);
        fcd.SetNomSelectMemTopCord("Membrures sup.");
        fcd.SetNomSelectGlobale("Toit");
        fcd.AddTopCord(Membrure(fcd, 0, 0, 10, 0));
        // ending on the first chord at x = 7, then at x = 4: the first chord becomes 0-4, 4-7, 7-10
        fcd.AddTopCord(Membrure(fcd, 7, 0, 7, 2));
        fcd.AddTopCord(Membrure(fcd, 4, 0, 4, 3));
        fcd.AddBottomCord(Membrure(fcd, 0, -1, 10, -1));
        fcd.AddWeb(Membrure(fcd, 4, 0, 4, -1));
        fcd.Transfert();

        // The first chord 0-10 keeps its place trimmed to 0-4. Its pieces 4-7 and 7-10 come after
        // every member added before Transfert, sorted by position along the chord.
        Assert.Equal(new[] { "0,0,0 4,0,0", "7,0,0 7,2,0", "4,0,0 4,3,0", "0,-1,0 10,-1,0", "4,0,0 4,-1,0", "4,0,0 7,0,0", "7,0,0 10,0,0" }, Membrures(doc));
        // The three top chords become five pieces. Toit holds all seven members.
        Assert.Equal(new Dictionary<string, int> { { "Membrures sup.", 5 }, { "Toit", 7 } }, Selections(doc));
        // Shared ends count once: (0,0), (10,0), (7,0), (7,2), (4,0), (4,3), (0,-1), (10,-1) and
        // (4,-1) make 9 nodes.
        Assert.Equal(9, doc->m_nNoeuds);
    }

    [Fact]
    public void TowerMembersGoToTheSelectionsOfTheirUsage()
    {
        CDDocument* doc = NativeMethods.CDDocument_Nouveau();
        var fcd = new GenerateurToursExportation(doc);
        // Each usage code also gives its member's y, so no two members share a node.
        foreach (byte usage in new byte[] { 33, 35, 36, 37, 38, 39, 40 })
            fcd.Add(Membrure(fcd, 0, usage, 1, usage, usage));
        fcd.AddHauban(Membrure(fcd, 0, 50, 5, 60, 34), 10);
        fcd.AddCrossBracing(Membrure(fcd, 0, 70, 1, 71));
        CMembrureX contreventement = Membrure(fcd, 0, 80, 1, 81);
        contreventement.m_fFr = 2;
        fcd.AddContreventement(contreventement);
        fcd.AddSelectionNoeudSection(new Point3D(0, 33, 0), "Section 1");
        fcd.GetSupport(0, 0, 0);
        fcd.Transfert();

        // There are eleven selections in this order, and the last is named from the guy's
        // elevation of 10.
        Assert.Equal(new[] { "Montants", "Diagonales", "Diagonales en X", "Red. Horiz.", "Red. Diag.", "Contrev. Int.", "Haubans", "Stabilisateurs", "Horizontales", "Section 1", "Haubans à l'élevation : 10" },
            Selections(doc).Keys);
        Assert.All(Selections(doc).Values, n => Assert.Equal(1, n));
        // Ten members: seven by usage, one guy, one cross bracing and one bracing.
        Assert.Equal(10, doc->m_nMembrures);
        Assert.Equal(1, doc->m_nAppuis);
        // only the bracing has end data (its connection); the others need none
        Assert.Equal(new[] { 9 }, Enumerable.Range(0, 10).Where(i => doc->m_ppMembrures[i]->m_pConnection != null));
        Assert.Equal(2f, doc->m_ppMembrures[9]->m_pConnection->m_fFr);
    }

    [Fact]
    public void BridgeMembersAndConfigurationsGoToTheHostOnceAndTheStagesAreAskedOfTheDocument()
    {
        CDDocument* doc = NativeMethods.CDDocument_Nouveau();
        var fcd = new LanteNor.NetBridgeADAGBridgeExport.GenerateurBridgeExportation(doc);
        CMembrureX membrure = Membrure(fcd, 0, 0, 20, 0);
        fcd.Add(membrure);
        fcd.Add(membrure);
        fcd.Add(Membrure(fcd, 20, 0, 40, 0));
        var configuration = new CConfigurationX { m_csNumero = "TYPE_PONT", m_nValeur = 1 };
        fcd.Add(configuration);
        fcd.Add(configuration);
        fcd.Transfert();
        fcd.GenererFichiers(0.5, 10, 40);

        // The same member added twice reaches the document once.
        Assert.Equal(new[] { "0,0,0 20,0,0", "20,0,0 40,0,0" }, Membrures(doc));
        Assert.Equal(1, doc->m_nConfigurations);
        Assert.Equal("TYPE_PONT", doc->m_ppConfigurations[0]->m_CsNumero.ToString());
        // The second argument of GenererFichiers comes out as m_nPasLancement.
        Assert.Equal(10, doc->m_nPasLancement);
    }
}
