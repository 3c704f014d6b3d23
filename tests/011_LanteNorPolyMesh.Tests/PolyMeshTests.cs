/*
 * Tests polygon meshing and section analysis. A PolygonMesh is built from an outline and optional
 * holes, and Triangulate fills MeshedPolygons with triangles no larger than a maximum area.
 * FemAnalysis then reads that mesh to give area, centroid, inertias and torsion constant.
 * Validator is checked on its own against crossing, overlapping and degenerate outlines.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;
using LanteNor.PolyMesh;
using Xunit;

public class PolyMeshTests
{
    /// <summary>
    /// Takes flat x, y pairs; an odd count throws IndexOutOfRangeException on the last c[i + 1].
    /// </summary>
    static Polygon2D Poly(params double[] c)
    {
        var pts = new List<Point2D>();
        for (int i = 0; i < c.Length; i += 2)
            pts.Add(new Point2D(c[i], c[i + 1]));
        return new Polygon2D(pts);
    }

    static double SumAreas(PolygonCollection triangles, double maxArea)
    {
        double sum = 0;
        foreach (Polygon2D t in triangles)
        {
            double a = t.CalculateArea();
            // The factor 1 + 1e-9 allows for rounding on triangles sized exactly at the limit.
            Assert.True(a <= maxArea * (1 + 1e-9), "triangle of area " + a);
            sum += a;
        }
        return sum;
    }

    /// <summary>
    /// The 0.01 by 0.02 outline has area 2e-4. The coarse limit 1e-5 therefore needs at least 20
    /// triangles, and the fine limit 4e-6 at least 50.
    /// </summary>
    [Theory]
    // Below 0.0001 the coordinates are scaled before meshing and back after.
    [InlineData(new double[] { 0, 0, 0.01, 0, 0.01, 0.02, 0, 0.02 }, 1e-5, 4e-6)]
    public void Triangulate_MeshesUnderTheMaximumArea(double[] outline, double coarse, double fine)
    {
        var mesh = new PolygonMesh(Poly(outline));
        double area = mesh.CalculateArea();

        int coarseCount = mesh.Triangulate(coarse).Count;
        // MeshedPolygons is read after each call and still sums to the area, so a second
        // Triangulate replaces the first mesh rather than adding to it.
        Assert.Equal(area, SumAreas(mesh.MeshedPolygons, coarse), 9);

        int fineCount = mesh.Triangulate(fine).Count;
        Assert.Equal(area, SumAreas(mesh.MeshedPolygons, fine), 9);
        Assert.True(fineCount > coarseCount);
    }

    [Fact]
    public void Triangulate_LeavesTheHoleEmpty()
    {
        // A 50 by 100 hole in a 100 by 200 outline: 20000 less 5000 leaves 15000 to mesh.
        Polygon2D hole = Poly(25, 50, 75, 50, 75, 150, 25, 150);
        var mesh = new PolygonMesh(Poly(0, 0, 100, 0, 100, 200, 0, 200), new[] { hole });

        PolygonCollection triangles = mesh.Triangulate(20);

        Assert.Equal(20000 - 5000, SumAreas(triangles, 20), 6);
        // Every triangle's centroid must fall outside the hole, so no triangle covers it.
        foreach (Polygon2D t in triangles)
            Assert.False(hole.IsPointInside(t.CalculateCentroid(), false));
    }

    [Fact]
    public void FemAnalysis_GivesThePolygonsPropertiesAndTorsionConstant()
    {
        // 200 wide by 100 high, away from the origin.
        Polygon2D rect = Poly(10, 20, 210, 20, 210, 120, 10, 120);
        var mesh = new PolygonMesh(rect);
        mesh.Triangulate(100);

        string message;
        Assert.True(mesh.FemAnalysis(out message), message);

        var fem = mesh.FemCalculator;
        Point2D c = rect.CalculateCentroid();
        Assert.Equal(rect.CalculateArea(), fem.Area, 6);
        Assert.Equal(c.X, fem.Xc, 6);
        Assert.Equal(c.Y, fem.Yc, 6);
        // Inertias are compared within one millionth of the expected value, since here they run to
        // about 1.7e7.
        Assert.Equal(rect.CalculateInertiaX(), fem.Ix, 1e-6 * rect.CalculateInertiaX());
        Assert.Equal(rect.CalculateInertiaY(), fem.Iy, 1e-6 * rect.CalculateInertiaY());
        // Rectangle a x b (b <= a): J = a b^3 [1/3 - 0.21 (b/a)(1 - b^4 / (12 a^4))].
        double j = 200 * 1e6 * (1.0 / 3 - 0.21 * 0.5 * (1 - 0.0625 / 12));
        Assert.Equal(j, fem.Jt, 0.02 * j);
    }

    [Fact]
    public void FemAnalysis_BeforeAnyMesh_ReportsTheTriangulationError()
    {
        // Triangulate is never called, so FemAnalysis has no mesh to work on.
        var mesh = new PolygonMesh(Poly(0, 0, 1, 0, 1, 1));

        string message;
        Assert.False(mesh.FemAnalysis(out message));
        Assert.False(string.IsNullOrEmpty(message));
    }

    [Fact]
    public void ValidatePolygon_ReportsCrossingAndOverlappingEdges()
    {
        var v = new Validator();
        // The order (0,0), (10,10), (10,0), (0,10) makes the first and third edges cross.
        Assert.Equal(Validator.ErrorCode.LINES_INTERSECTION, v.ValidatePolygon(Poly(0, 0, 10, 10, 10, 0, 0, 10).Points, 1e-4));
        // The vertex (5,0) lies on the first edge, from (0,0) to (10,0).
        Assert.Equal(Validator.ErrorCode.LINES_OVERLAP, v.ValidatePolygon(Poly(0, 0, 10, 0, 10, 10, 5, 0, 0, 10).Points, 1e-4));
        // Two points enclose no area.
        Assert.Equal(Validator.ErrorCode.NOT_A_POLYGON, v.ValidatePolygon(Poly(0, 0, 10, 0).Points, 1e-4));
        // A concave L shape must still pass.
        Assert.Equal(Validator.ErrorCode.VALID, v.ValidatePolygon(Poly(0, 0, 100, 0, 100, 10, 10, 10, 10, 150, 0, 150).Points, 1e-4));
    }
}
