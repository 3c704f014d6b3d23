/*
 * Supplies host-side types that give constant answers: a section with fixed numbers and empty
 * polygons, a steel material, and an exporter that records what the tower export sends. The
 * exporter sorts members into lists by the method that received them and lists each support node
 * once. This lets tests count members by usage, measure support positions, and check that
 * Transfert ran exactly once.
 */
using System.Collections.Generic;
using LanteNor.ADACAD;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.ADAGTower;
using LanteNor.BaseClasses;
using LanteNor.Maths.Points;

// What the host hands the tower generator: its sections, materials and spec codes, and the
// exporter that receives the tower (the host's GenerateurToursExportation, reduced to a record).
class HostSection : ISection
{
    /// <summary>
    /// Famille is the only value that varies per instance; tests pick sections by it, for example 7
    /// and 8 in the buckling test.
    /// </summary>
    public HostSection(int id, string numero, byte famille) { ID = id; Numero = numero; Famille = famille; }
    public byte Famille;
    public int ID { get; private set; }
    public string Numero { get; private set; }
    public string ArbreNom { get { return Numero; } }
    public ISection Self { get { return this; } }
    public double PoidsLineaire { get { return 0.1; } }
    public void GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, List<Point3D> Path, float AngleBeta, double epaisseurSupp) { faceI = new List<List<Point3D>>(); faceJ = new List<List<Point3D>>(); }
    public byte GetFamille() { return Famille; }
    public byte GetSectionType() { return 7; }
    public float GetSectionAire() { return 1; }
    public float GetSectionHauteur() { return 0.1f; }
    public float GetSectionIx() { return 1; }
    public float GetSectionIy() { return 1; }
    public float GetSectionAlpha() { return 0; }
    public void GetSectionPolygone(out List<Point2D> ptsPolygone, List<Point3D> Path) { ptsPolygone = new List<Point2D>(); }
    public override string ToString() { return Numero; }
}

class HostMateriau : IMateriau
{
    public HostMateriau(int id, string numero) { ID = id; Numero = numero; }
    public int ID { get; private set; }
    public string Numero { get; private set; }
    public IMateriau Self { get { return this; } }
    public TypeMateriau Type { get { return TypeMateriau.Acier; } }
    public double GetFu { get { return 450; } }
    public override string ToString() { return Numero; }
}

class HostExporter : CXGenerateurFacade, IExportTourFcd
{
    public List<CMembrureX> Membres = new List<CMembrureX>();
    public List<KeyValuePair<CMembrureX, double>> Haubans = new List<KeyValuePair<CMembrureX, double>>();
    public List<CMembrureX> Contreventements = new List<CMembrureX>();
    public List<CNoeudX> Supports = new List<CNoeudX>();
    public int Transferts;

    /// <summary>
    /// Initialises the base class's node facade and message list before any export call uses them.
    /// </summary>
    public HostExporter()
    {
        m_PNoeudFcd = new CNoeudXFacade();
        m_PVMembrure = new List<Message>();
    }

    /// <summary>
    /// Null members are dropped, so Membres counts only real members.
    /// </summary>
    public void Add(CMembrureX membrure) { if (membrure != null) Membres.Add(membrure); }
    /// <summary>
    /// Each guy is kept with its elevation, which the export tests read as the pair's Value.
    /// </summary>
    public void AddHauban(CMembrureX membrure, double elevation) { Haubans.Add(new KeyValuePair<CMembrureX, double>(membrure, elevation)); }
    /// <summary>
    /// Cross bracing and contreventement calls both feed one list.
    /// </summary>
    public void AddCrossBracing(CMembrureX membrure) { Contreventements.Add(membrure); }
    public void AddContreventement(CMembrureX membrure) { Contreventements.Add(membrure); }
    public void AddSelectionNoeudSection(Point3D pt, string sectionName) { }
    /// <summary>
    /// Transferts is left as it is, so the transfer count carries across clears.
    /// </summary>
    public void Clear() { Membres.Clear(); Haubans.Clear(); Contreventements.Clear(); Supports.Clear(); }
    public void Transfert() { Transferts++; }
    public CNoeudX GetSupport(double x, double y, double z)
    {
        // GetNoeud comes from the base facade. The node is marked as a support, and a node already
        // listed is not added a second time.
        CNoeudX n = GetNoeud(x, y, z);
        n.m_nType = OBJETX.OBJETX_SUPPORT;
        if (!Supports.Contains(n)) Supports.Add(n);
        return n;
    }
}
