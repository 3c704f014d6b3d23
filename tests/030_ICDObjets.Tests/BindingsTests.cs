using System;
using ICDObjets;
using Xunit;

public class BindingsTests
{
    static ICPolygone2D Rect(ICDObjetsFactory f, double x0, double y0, double x1, double y1)
    {
        ICPolygone2D p = f.CreateICPolygone2D();
        p.i_AddPoint(f.CreateICPoint2D(x0, y0));
        p.i_AddPoint(f.CreateICPoint2D(x1, y0));
        p.i_AddPoint(f.CreateICPoint2D(x1, y1));
        p.i_AddPoint(f.CreateICPoint2D(x0, y1));
        return p;
    }

    [Fact]
    public void PolygonSectionProperties()
    {
        using (ICDObjetsFactory f = new ICDObjetsFactory())
        {
            ICPolygone2D p = Rect(f, 0, 0, 2, 4);
            Assert.Equal(8f, p.GetAire(), 4);
            Assert.Equal(1f, p.Getx(), 4);
            Assert.Equal(2f, p.Gety(), 4);
            Assert.Equal(2f * 64f / 12f, p.GetIx(), 3);
            Assert.Equal(4f * 8f / 12f, p.GetIy(), 3);
            Assert.Equal(2f, p.GetLargeurSection(1f), 4);
            Assert.True(p.IsInclu(1, 1));
            Assert.False(p.IsInclu(2, 1, true));
            Assert.False(p.IsClockWise());
            p.SetTrou();
            Assert.Equal(-8f, p.GetAire(), 4);

            ICPolygone2D circle = f.CreateICPolygone2DCircle(f.CreateICPoint2D(5, 5), 1f, 72);
            Assert.True(circle.IsCercle());
            Assert.Equal((float)Math.PI, circle.GetAire(), 1);
        }
    }

    [Fact]
    public void BooleanOperationsSplitTwoPolygons()
    {
        using (ICDObjetsFactory f = new ICDObjetsFactory())
        {
            ICPolygone2D a = Rect(f, 0, 0, 2, 2), b = Rect(f, 1, 0, 3, 2), far = Rect(f, 10, 10, 11, 11);
            ICPolygones2D aOnly = f.CreateICPolygones2D(), bOnly = f.CreateICPolygones2D(), both = f.CreateICPolygones2D();
            Assert.True(a.i_OperationsBool(b, aOnly, bOnly, both, 0.0001f));
            Assert.Equal(2f, aOnly.GetAire(), 3);
            Assert.Equal(2f, bOnly.GetAire(), 3);
            Assert.Equal(2f, both.GetAire(), 3);
            Assert.Equal(1.5f, both.Getx(), 3);
            Assert.False(a.i_OperationsBool(far, aOnly, bOnly, both, 0.0001f));
        }
    }

    [Fact]
    public void ListsKeepTheirElementsAndCheckIndices()
    {
        using (ICDObjetsFactory f = new ICDObjetsFactory())
        {
            ICPoint3DList list = f.CreateVecICPoint3D();
            ICPoint3D p = f.CreateICPoint3D(1, 2, 3);
            list.Add(p);
            list.Add(f.CreateICPoint3D(4, 5, 6));
            Assert.Equal(2, list.Count);
            Assert.Equal(5.0, list[1].i_GetfY());
            Assert.True(list.Contains(p));
            Assert.Throws<ArgumentOutOfRangeException>(() => list[2]);
            DoubleList d = new DoubleList();
            d.Add(1.5);
            d[0] = 2.5;
            Assert.Equal(2.5, d[0]);
            Assert.Throws<ArgumentOutOfRangeException>(() => d.RemoveAt(3));
        }
    }

    class CountingProgress : ICProgress
    {
        public int Reports;
        public override bool ReportProgress(int i) { Reports++; return true; }
    }

    static ICMembrure Cable(ICDObjetsFactory f, double x, double radius, double ice)
    {
        ICMembrure cable = f.CreateICMembrure();
        ICPoint3DList path = f.CreateVecICPoint3D();
        path.Add(f.CreateICPoint3D(x, 0, 0));
        path.Add(f.CreateICPoint3D(x, 0, 10));
        cable.SetPath(path);
        cable.SetType(32768);
        ICPolygone2DList bare = f.CreateVecICPolygone2D(), iced = f.CreateVecICPolygone2D();
        bare.Add(f.CreateICPolygone2DCircle(f.CreateICPoint2D(x, 0), (float)radius, 72));
        iced.Add(f.CreateICPolygone2DCircle(f.CreateICPoint2D(x, 0), (float)(radius + ice), 72));
        cable.SetSection(bare);
        cable.SetSectionIce(iced);
        return cable;
    }

    [Fact]
    public void IceVolumeByLevelFollowsTheCablePath()
    {
        using (ICDObjetsFactory f = new ICDObjetsFactory())
        using (ICDOCCFactory occ = new ICDOCCFactory())
        {
            ICMembrureList cables = new ICMembrureList();
            cables.Add(Cable(f, 1, 0.1, 0.05));
            DoubleList levels = new DoubleList();
            foreach (double z in new[] { 0.0, 4.0, 10.0 }) levels.Add(z);
            ICPoint3DList centres = f.CreateVecICPoint3D();
            DoubleList volumes = new DoubleList();
            for (int i = 0; i < levels.Count; i++) { centres.Add(f.CreateICPoint3D(0, 0, 0)); volumes.Add(0); }
            CountingProgress progress = new CountingProgress();
            Assert.True(occ.CreatePyloneUtility().GetIceWeightByLevel(cables, levels, centres, volumes, 0.05, 0, 0.1,
                f.CreateICPoint3D(0, 0, 1), progress, false));
            double ring = 0.15 * 0.15 * Math.PI - 0.1 * 0.1 * Math.PI;
            Assert.Equal(ring * 4, volumes[0], 2);
            Assert.Equal(ring * 6, volumes[1], 2);
            Assert.Equal(7.0, centres[1].i_GetfZ(), 6);
            Assert.Equal(1.0, centres[1].i_GetfX(), 6);
            Assert.True(progress.Reports > 0);
        }
    }

    [Fact]
    public void WindAreasByLevelAndFace()
    {
        using (ICDObjetsFactory f = new ICDObjetsFactory())
        using (ICDOCCFactory occ = new ICDOCCFactory())
        {
            ICMembrure cable = Cable(f, 1, 0.1, 0.05);
            ICMembrureList none = new ICMembrureList(), cables = new ICMembrureList();
            cables.Add(cable);
            DoubleList levels = new DoubleList();
            foreach (double z in new[] { double.NegativeInfinity, 4.0, double.PositiveInfinity }) levels.Add(z);
            ICWindFaceList faces = new ICWindFaceList();
            faces.Add(f.CreateICWindFace(1, 0, 1, 0));
            ICWindLoadAreaList areas = new ICWindLoadAreaList();
            areas.Add(f.CreateICWindLoadArea());
            areas.Add(f.CreateICWindLoadArea());
            Assert.True(occ.CreatePyloneUtility().GetWindLoadByLevel(none, cables, areas, levels, faces, 0.05, 0, 0.1,
                f.CreateICPoint3D(0, 0, 1), null, false));
            Assert.Equal(0.2 * 4, areas[0].GetAireRoundEquipment(), 2);
            Assert.Equal(0.2 * 6, areas[1].GetAireRoundEquipment(), 2);
            Assert.Equal(0.1 * 6, areas[1].GetAireIceEquipment(), 2);
            Assert.Equal(0.0, areas[1].GetAireFlatMember());
        }
    }
}
