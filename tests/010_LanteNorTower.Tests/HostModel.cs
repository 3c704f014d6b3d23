/*
 * Stands in for the host side of the tower loading code with plain in-memory objects.
 * HostTower.Build creates the nodes and bars, gives every node the same HostProject, and hands the
 * node faces to TowerFactory. When the tower asks a node for its members, the node passes the
 * request to that project, which picks the bars lying in a face plane within a height band. Each
 * HostBar describes its outline as a square around its end points, built from axes across the bar.
 * HostResults keeps a text line per exported load and a running total per node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanteNor.ADACAD;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Tower;
using LanteNor.Tower.ConceptualModel;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;

// What the host hands to 010: its nodes, its bars (square sections) and the project that finds them,
// and a results sink that records what the export sends.
class HostNode : ITowerNode
{
    public HostNode(double x, double y, double z) { Position = new Point3D(x, y, z); }
    public Point3D Position { get; private set; }
    /// <summary>
    /// Must be set before GetTowerMembers is called, since the call goes straight to it and throws
    /// on null.
    /// </summary>
    public HostProject Project;
    public ICollection<ITowerMember> GetTowerMembers(Plane plane, double bottom, double top) { return Project.GetTowerMembers(plane, bottom, top); }
    /// <summary>
    /// Prints coordinates to two decimals; HostResults uses this text to start each line.
    /// </summary>
    public override string ToString() { return string.Format("({0:0.##}, {1:0.##}, {2:0.##})", Position.X, Position.Y, Position.Z); }
}

class HostBar : ITowerMember
{
    public HostBar(Point3D i, Point3D j, double width, IMEMBER_TYPE type) { PointI = i; PointJ = j; Width = width; Type = type; }
    /// <summary>
    /// The full side of the square section, also returned as Diametre.
    /// </summary>
    public double Width;
    public Point3D PointI { get; set; }
    public Point3D PointJ { get; set; }
    public string Numero { get; set; }
    public double Diametre { get { return Width; } }
    public IMateriau Materiau { get; set; }
    public IMEMBER_TYPE Type { get; private set; }

    void Axes(out Point3D u, out Point3D v)
    {
        Point3D d = PointJ - PointI;
        d.Normalize();
        Point3D r = Math.Abs(d.Z) < 0.9 ? new Point3D(0, 0, 1) : new Point3D(1, 0, 0);
        u = r - d * Point3D.DotProduct(r, d);
        u.Normalize();
        v = Point3D.CrossProduct(d, u);
    }

    /// <summary>
    /// Places four corners at ±h along u and v, with h = Width / 2 + extra; for the 0.1 m bars and
    /// no extra, this gives a 0.1 m square.
    /// </summary>
    List<Point3D> Square(Point3D centre, double extra)
    {
        Point3D u, v;
        Axes(out u, out v);
        double h = Width / 2 + extra;
        return new List<Point3D> { centre + u * h + v * h, centre - u * h + v * h, centre - u * h - v * h, centre + u * h - v * h };
    }

    /// <summary>
    /// Adds epaisseurSupp to the half-width, so each side of both end squares grows by twice that
    /// amount.
    /// </summary>
    public void GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, double epaisseurSupp)
    {
        faceI = new List<List<Point3D>> { Square(PointI, epaisseurSupp) };
        faceJ = new List<List<Point3D>> { Square(PointJ, epaisseurSupp) };
    }

    public ICollection<Polygon3D> GetProjectedSurface(Plane plane, double iceThickness)
    {
        Polygon3D poly = new Polygon3D();
        // Projects the corners of both end squares, grown by iceThickness, into one polygon of
        // eight points, with I's four first.
        foreach (Point3D p in Square(PointI, iceThickness).Concat(Square(PointJ, iceThickness))) poly.Points.Add(plane.GetProjection(p));
        return new List<Polygon3D> { poly };
    }
}

class HostProject : IProject
{
    public readonly List<HostBar> Bars = new List<HostBar>();
    public ICollection<ITowerMember> GetTowerMembers(Plane plane, double bottom, double top)
    {
        // A bar is kept when both ends lie within 1e-4 of the plane and its lower and upper Z fall
        // in [bottom, top], with the same 1e-4 slack; when nothing matches, the list is empty.
        return Bars.Where(b => Math.Abs(plane.GetDistanceToPlane(b.PointI)) < 1e-4 && Math.Abs(plane.GetDistanceToPlane(b.PointJ)) < 1e-4
            && Math.Min(b.PointI.Z, b.PointJ.Z) >= bottom - 1e-4 && Math.Max(b.PointI.Z, b.PointJ.Z) <= top + 1e-4).Cast<ITowerMember>().ToList();
    }
}

class HostResults : ITowerResults
{
    public readonly List<string> Lines = new List<string>();
    /// <summary>
    /// Keyed by node reference, since HostNode does not override equality; the totals mix every
    /// scenario.
    /// </summary>
    public readonly Dictionary<ITowerNode, double> Loads = new Dictionary<ITowerNode, double>();
    void Add(ITowerNode node, double value, string text)
    {
        double total;
        // An absent node leaves total at 0, so the first load starts the sum.
        Loads.TryGetValue(node, out total);
        Loads[node] = total + value;
        Lines.Add(node + " " + text);
    }
    /// <summary>
    /// Sums over every node and every scenario exported so far.
    /// </summary>
    public double Total { get { return Loads.Values.Sum(); } }
    public void StartExportation() { }
    public void EndExportation() { }
    public void StartDeadLoadExportation() { Lines.Add("dead loads"); }
    /// <summary>
    /// Dead and ice loads are stored as −Fz, so a downward force adds a positive amount, while wind
    /// loads are stored as given.
    /// </summary>
    public void SetDeadLoad(ITowerNode node, Force f) { Add(node, -f.Fz, string.Format("Fz={0:0.###}", f.Fz)); }
    public void EndDeadLoadExportation() { }
    public void StartIceDeadLoadExportation(IceWeightScenario s) { Lines.Add("ice loads"); }
    public void SetIceLoad(ITowerNode node, Force f, IceWeightScenario s) { Add(node, -f.Fz, string.Format("Fz={0:0.###}", f.Fz)); }
    public void EndIceDeadLoadExportation(IceWeightScenario s) { }
    public void StartCsaWindLoadExportation(CSAWindLoadScenario s) { Lines.Add("CSA wind loads"); }
    public void SetCsaWindLoad(ITowerNode node, double load, CSAWindLoadScenario s, Point3D dir) { Add(node, load, string.Format("F={0:0.###}", load)); }
    public void EndCsaWindLoadExportation(CSAWindLoadScenario s) { }
    public void StartEnvCanadaWindLoadExportation(EnvCanWindLoadScenario s) { Lines.Add("Environment Canada wind loads"); }
    public void SetEnvCanadaWindLoad(ITowerNode node, double load, EnvCanWindLoadScenario s) { Add(node, load, string.Format("F={0:0.###}", load)); }
    public void EndEnvCanadaWindLoadExportation(EnvCanWindLoadScenario s) { }
    public void StartJalmeTecWindLoadExportation(JalmeTecWindLoadScenario s) { Lines.Add("JalmeTec wind loads"); }
    public void SetJalmeTecWindLoad(ITowerNode node, double load, JalmeTecWindLoadScenario s) { Add(node, load, string.Format("F={0:0.###}", load)); }
    public void EndJalmeTecWindLoadExportation(JalmeTecWindLoadScenario s) { }
}

static class HostTower
{
    /// <summary>A 3-face tower, corners on a 3 m triangle, levels at 0, 10 and 20 m: legs, rings and one
    /// diagonal per panel (flat angles 0.1 m wide), and a 50 mm cable from 0 to 20 m inside it.</summary>
    public static LanteNor.Tower.ConceptualModel.Tower Build(out HostProject project)
    {
        project = new HostProject();
        // The third corner at 1.5, 2.598 (about 1.5·√3) makes the triangle equilateral.
        double[][] corners = { new[] { 0.0, 0.0 }, new[] { 3.0, 0.0 }, new[] { 1.5, 2.598 } };
        double[] levels = { 0, 10, 20 };
        HostNode[,] nodes = new HostNode[3, 3];
        for (int c = 0; c < 3; c++)
            for (int l = 0; l < 3; l++)
                nodes[c, l] = new HostNode(corners[c][0], corners[c][1], levels[l]) { Project = project };
        List<ICollection<ITowerNode>> faces = new List<ICollection<ITowerNode>>();
        for (int f = 0; f < 3; f++)
        {
            // Face f joins corner f to the next corner, wrapping 2 back to 0. Each face adds its
            // own ring bars plus corner a's leg and diagonal, so no bar is repeated: 3 × (3 + 2 +
            // 2) = 21.
            int a = f, b = (f + 1) % 3;
            List<ITowerNode> face = new List<ITowerNode>();
            // Nodes are listed level by level, two per level, six per face.
            for (int l = 0; l < 3; l++) { face.Add(nodes[a, l]); face.Add(nodes[b, l]); }
            faces.Add(face);
            for (int l = 0; l < 3; l++)
            {
                project.Bars.Add(new HostBar(nodes[a, l].Position, nodes[b, l].Position, 0.1, IMEMBER_TYPE.FLAT_MEMBER));
                if (l < 2)
                {
                    project.Bars.Add(new HostBar(nodes[a, l].Position, nodes[a, l + 1].Position, 0.1, IMEMBER_TYPE.FLAT_MEMBER));
                    project.Bars.Add(new HostBar(nodes[a, l].Position, nodes[b, l + 1].Position, 0.1, IMEMBER_TYPE.FLAT_MEMBER));
                }
            }
        }
        LanteNor.Tower.ConceptualModel.Tower tower = TowerFactory.GetTower(faces, LanteNor.Maths.Constant.GravityAxis.ZAxis, project);
        tower.Project = project;
        CircularCableDef cable = new CircularCableDef { Diameter = 0.05, LinearWeight = 2.0, Type = "Coax 50" };
        // Both cable points share x 1.5 and y 0.3, so the cable is a straight vertical run.
        tower.Equipments = new List<LinearEquipment>
        {
            new LinearEquipment(cable, new[] { new Point3D(1.5, 0.3, 0), new Point3D(1.5, 0.3, 20) }) { Name = "C1", IsInFace = true, IsInFaceIce = true }
        };
        return tower;
    }
}
