/*
 * Checks the triangulator on two outlines. A rectangle with a rectangular hole sharing its left
 * edge must mesh to exactly the remaining area with every triangle positive. Three collinear
 * points must fail and leave no mesh.
 */
using System;
using LanteNor.TriangleNet;
using Xunit;

public class TriangulatorTests
{
    /// <summary>
    /// Returns half the cross product of AB and AC, which is positive when the points run
    /// counterclockwise and zero when they are collinear.
    /// </summary>
    static double Area(Triangulator t, TriangleTN tri)
    {
        PointTN a = t.MeshedPoints[tri.P1Index], b = t.MeshedPoints[tri.P2Index], c = t.MeshedPoints[tri.P3Index];
        return ((b.X - a.X) * (c.Y - a.Y) - (b.Y - a.Y) * (c.X - a.X)) / 2;
    }

    [Fact]
    public void HoleTouchingTheOutline_IsLeftEmpty()
    {
        // The hole's left edge lies on the outline's left edge, so outline vertices fall on hole
        // segments and the reverse.
        var t = new Triangulator();
        t.Init(30, true);
        foreach (var p in new[] { 0, 0, 100, 0, 100, 200, 0, 200 }.AsPairs())
            t.MainPolygon.AddPoint(p.Item1, p.Item2);
        var hole = new PolygonTN();
        hole.Init();
        foreach (var p in new[] { 0, 30, 50, 30, 50, 90, 0, 90 }.AsPairs())
            hole.AddPoint(p.Item1, p.Item2);
        t.HoleList.Add(hole);

        Assert.True(t.Triangulate());
        double sum = 0;
        foreach (TriangleTN tri in t.TriangleList)
        {
            double a = Area(t, tri);
            // Every triangle must be non-degenerate, keep the same orientation, and stay within
            // the 30 passed to Init.
            Assert.InRange(a, 1e-9, 30);
            sum += a;
        }
        // The outline's 100 × 200 = 20000 minus the hole's 50 × 60 = 3000.
        Assert.Equal(20000 - 3000, sum, 6);
    }

    [Fact]
    public void DegenerateOutline_FailsAndLeavesNoMesh()
    {
        var t = new Triangulator();
        t.Init(10, false);
        t.MainPolygon.AddPoint(0, 0);
        t.MainPolygon.AddPoint(5, 5);
        // All three points lie on y = x, so the outline encloses no area.
        t.MainPolygon.AddPoint(10, 10);

        Assert.False(t.Triangulate());
        Assert.Null(t.TriangleList);
    }
}

static class PairExtensions
{
    /// <summary>
    /// Yields the array two items at a time, lazily; an odd length throws when the last pair is
    /// reached.
    /// </summary>
    public static System.Collections.Generic.IEnumerable<Tuple<int, int>> AsPairs(this int[] c)
    {
        for (int i = 0; i < c.Length; i += 2)
            yield return Tuple.Create(c[i], c[i + 1]);
    }
}
