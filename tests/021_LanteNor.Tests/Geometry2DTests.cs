/*
 * Checks the 2D polygon library by building shapes from flat coordinate lists and comparing
 * computed section properties with values worked out by hand. Poly builds any Polygon2D subtype,
 * and Near compares results with a relative tolerance plus a small absolute floor. The tests cover
 * area, centroid and second moments for solid and holed shapes, triangle angles, fan meshing,
 * plastic neutral axes, offsetting, splitting and filleting. They also check how the bounding box
 * follows point edits and a change to local coordinates.
 */
using System;
using System.Linq;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;
using Xunit;

namespace LanteNor.BaseClasses.Tests
{
    public class Geometry2DTests
    {
        /// <summary>
        /// Reads xy as consecutive (x, y) pairs, so Poly(0, 0, 10, 0) adds two points; an odd count
        /// makes xy[i + 1] run past the end and throw IndexOutOfRangeException.
        /// </summary>
        internal static T Poly<T>(params double[] xy) where T : Polygon2D, new()
        {
            var p = new T();
            for (int i = 0; i < xy.Length; i += 2) p.AddPoint(xy[i], xy[i + 1]);
            return p;
        }

        /// <summary>
        /// The allowed gap is |expected|·relative plus 1e-9, so an expected 0 still passes within
        /// 1e-9; for 20000 with the default relative the gap is 2e-5 + 1e-9.
        /// </summary>
        private static void Near(double expected, double actual, double relative = 1e-9)
        {
            Assert.True(Math.Abs(expected - actual) <= Math.Abs(expected) * relative + 1e-9,
                string.Format("expected {0}, got {1}", expected, actual));
        }

        [Fact]
        public void RectangleAwayFromTheOriginHasItsCentroidalProperties()
        {
            // 100 wide by 200 high, lower-left corner at (50, 20).
            var rect = Poly<MechanicalPolygon>(50, 20, 150, 20, 150, 220, 50, 220);
            var region = new Region2D(Poly<SurfacePolygon>(50, 20, 150, 20, 150, 220, 50, 220));
            // bh³/12 about the centroid gives 100·200³/12 ≈ 6.667e7 and 200·100³/12 ≈ 1.667e7;
            // because the corner sits at (50, 20), a pass shows the inertias are taken about the
            // centroid and not the origin.
            double ix = 100 * Math.Pow(200, 3) / 12, iy = 200 * Math.Pow(100, 3) / 12;

            // The same checks run through IMechanicalProperties on both a MechanicalPolygon and a
            // Region2D, so the two implementations must agree.
            foreach (IMechanicalProperties p in new IMechanicalProperties[] { rect, region })
            {
                Near(20000, p.Area);
                // Centroid (50 + 100/2, 20 + 200/2) = (100, 120); the perimeter is 2·(100 + 200) =
                // 600.
                Near(100, p.Centroid.X);
                Near(120, p.Centroid.Y);
                Near(ix, p.InertiaX);
                Near(iy, p.InertiaY);
                Near(600, p.Perimeter);
            }
            // Polar inertia is Ix + Iy (perpendicular axis theorem); the product of inertia of a
            // rectangle whose sides run along the axes is 0, checked to 6 decimals.
            Near(ix + iy, rect.PolarInertia);
            Assert.Equal(0, rect.InertiaXY, 6);
        }

        [Fact]
        public void LShapeAndShapeWithAHoleCombineTheirParts()
        {
            // L: a 100 x 10 leg along X and a 10 x 90 leg up Y.
            var l = Poly<MechanicalPolygon>(0, 0, 100, 0, 100, 10, 10, 10, 10, 100, 0, 100);
            // Centroid from the two legs: the X leg has area 1000 centred at x = 50, and the Y leg
            // (y from 10 to 100) has area 900 centred at x = 5, so c = 54500/1900 ≈ 28.68; the
            // shape is symmetric about y = x, so both coordinates equal c.
            double c = (1000 * 50 + 900 * 5) / 1900.0;
            // Parallel-axis sum: the 100 x 10 leg has its own Ix 100·10³/12 and lies at y = 5, and
            // the 10 x 90 leg has 10·90³/12 and lies at y = 55; by symmetry Iy equals Ix.
            double ix = 100 * 1000 / 12.0 + 1000 * Math.Pow(c - 5, 2) + 10 * Math.Pow(90, 3) / 12 + 900 * Math.Pow(55 - c, 2);
            Near(1900, l.Area);
            Near(c, l.Centroid.X);
            Near(c, l.Centroid.Y);
            Near(ix, l.InertiaX);
            Near(ix, l.InertiaY);
            // Each leg lies on opposite sides of the centroid in x and y (x > c with y < c, or the
            // reverse), so Ixy is negative.
            Assert.True(l.InertiaXY < 0);
            // Marking the polygon as a hole negates its contributions: the area becomes -1900 and
            // Ixy turns positive.
            l.IsHole = true;
            Near(-1900, l.Area);
            Assert.True(l.InertiaXY > 0);

            // 100 x 200 with a centred 50 x 100 hole.
            var hole = Poly<SurfacePolygon>(25, 50, 75, 50, 75, 150, 25, 150);
            hole.IsHole = true;
            var region = new Region2D(Poly<SurfacePolygon>(0, 0, 100, 0, 100, 200, 0, 200), hole);
            // 20000 - 50·100 = 15000; the hole spans y 50..150, centred on 100, so the centroid
            // stays at y = 100.
            Near(15000, region.Area);
            Near(100, region.Centroid.Y);
            // Both rectangles share the centroid, so the moments subtract directly: (bh³ -
            // b'h'³)/12.
            Near((100 * Math.Pow(200, 3) - 50 * Math.Pow(100, 3)) / 12, region.InertiaX);
            Near((200 * Math.Pow(100, 3) - 100 * Math.Pow(50, 3)) / 12, region.InertiaY);
            // Only the outer 2·(100 + 200) = 600 counts; the hole's 300 of edge is left out.
            Near(600, region.CalculatePerimeterWithoutHoles());
        }

        [Fact]
        public void TriangleAnglesAndRegularPolygonRadius()
        {
            // Right angle at A: sides 5 (a), 3 (b), 4 (c).
            var t = new Triangle2D(new Point2D(0, 0), new Point2D(4, 0), new Point2D(0, 3));
            // With A at the origin, B at (4, 0) and C at (0, 3), the angle at B is atan(3/4) and
            // the angle at C is atan(4/3).
            Near(Math.PI / 2, t.AngleAlpha);
            Near(Math.Atan2(3, 4), t.AngleBeta);
            Near(Math.Atan2(4, 3), t.AngleGamma);
            // An equilateral triangle of side 2 (height √3) has all angles at π/3, so it is not
            // obtuse.
            Assert.False(new Triangle2D(new Point2D(0, 0), new Point2D(2, 0), new Point2D(1, Math.Sqrt(3))).IsObtuse());

            // A hexagon's circumradius equals its side.
            Near(1, LanteNor.Maths.GeoFunctions.GetRayonCercleCirconscrit(1, 6));

            // The fan over a convex polygon covers it, closing triangle included.
            var fan = Poly<Polygon2D>(0, 0, 10, 0, 12, 6, 4, 8).MeshTriangle();
            // Shoelace area of (0,0), (10,0), (12,6), (4,8): (0 + 60 + 72 + 0)/2 = 66, which the
            // fan triangles must sum to.
            Assert.Equal(4, fan.Count);
            Near(66, fan.Sum(tri => tri.CalculateArea()));
        }

        [Fact]
        public void PlasticAxisSplitsTheAreaInHalves()
        {
            var rect = Poly<Polygon2D>(0, 0, 100, 0, 100, 200, 0, 200);
            // For a rectangle the plastic axis is at mid-depth, and each half (bh/2) acts at h/4
            // from it, so Z = bh²/4 = 1e6 about X and 5e5 about Y.
            Near(100 * 200 * 200 / 4.0, rect.CalculatePlasticModulusX(1e-9), 1e-6);
            Near(200 * 100 * 100 / 4.0, rect.CalculatePlasticModulusY(1e-9), 1e-6);

            // T: 100 x 20 flange on a 20 x 180 web; half of 5600 lies above y = 140.
            var t = Poly<Polygon2D>(40, 0, 60, 0, 60, 180, 100, 180, 100, 200, 0, 200, 0, 180, 40, 180);
            double zx;
            // Web 20·180 = 3600 plus flange 2000 gives 5600; above y = 140 lie the flange 2000 and
            // 20·40 = 800 of web, which is 2800.
            Near(140, t.CalculateNeutralPlasticAxisY(1e-9, out zx), 1e-6);
            // Area times lever arm to y = 140: flange 2000 at 50, upper web 800 at 20, lower web
            // 20·140 = 2800 at 70, which sums to 312000.
            Near(2000 * 50 + 800 * 20 + 2800 * 70, zx, 1e-6);
            // The section is symmetric about x = 50, so the vertical plastic axis sits there.
            Near(50, t.CalculateNeutralPlasticAxisX(1e-9), 1e-6);
        }

        [Fact]
        public void OffsetSplitAndFilletReshapeThePolygon()
        {
            var rect = Poly<Polygon2D>(0, 0, 100, 0, 100, 200, 0, 200);
            // Moving each side by 10 gives 80 x 180 inward and 120 x 220 outward; the outward area
            // equals a full rectangle, so the corners stay square, not rounded.
            Near(80 * 180, rect.OffsetInside(10).CalculateArea());
            Near(120 * 220, rect.OffsetOutside(10).CalculateArea());
            // The same rectangle listed clockwise still shrinks, so the inward side does not
            // depend on winding order.
            var cw = Poly<Polygon2D>(0, 0, 0, 200, 100, 200, 100, 0);
            Near(80 * 180, cw.OffsetInside(10).CalculateArea());

            // The cut at y = 50 returns the 150-high part above first and the 50-high part below
            // second.
            PolygonCollection parts = rect.SplitHorizontally(50);
            Near(100 * 150, parts[0].CalculateArea());
            Near(100 * 50, parts[1].CalculateArea());
            // The cut at x = 30 returns the 70-wide part (x 30..100) first and the 30-wide part
            // second.
            parts = rect.SplitVertically(30);
            Near(70 * 200, parts[0].CalculateArea());
            Near(30 * 200, parts[1].CalculateArea());

            // Corner (100, 200) rounded with radius 10: the arc is centred on (90, 190).
            int added = rect.Fillet(2, 10, Math.PI / 8);
            // The quarter-turn arc at step π/8 gives four segments, so the one corner becomes five
            // arc points and the polygon goes from 4 to 8 points.
            Assert.Equal(4, added);
            Assert.Equal(8, rect.Points.Count);
            // Indices 2 to 6 are the five arc points, all 10 from the centre, running from the
            // tangent on the right edge to the tangent on the top edge.
            for (int i = 2; i <= 2 + added; i++)
            {
                Near(10, (rect.Points[i] - new Point2D(90, 190)).GetLength(), 1e-6);
            }
            Assert.True(Point2D.ApproxEqual(new Point2D(100, 190), rect.Points[2], 1e-9));
            Assert.True(Point2D.ApproxEqual(new Point2D(90, 200), rect.Points[2 + added], 1e-9));
        }

        [Fact]
        public void BoundsFollowPointChanges()
        {
            var rect = Poly<Polygon2D>(0, 0, 100, 0, 100, 200, 0, 200);
            rect.ChangePoint(2, new Point2D(100, 150));
            rect.ChangePoint(3, new Point2D(0, 150));
            // The box is only marked stale here; meshing still cuts the 150 high rectangle in
            // layers of 1.5 that cover it.
            Near(100 * 150, rect.MeshQuad(0).Sum(q => q.CalculateArea()), 1e-4);
            // Reading the bounds after the edits gives the new height of 150, while the lower
            // corner stays at (0, 0).
            Assert.Equal(new Point2D(100, 150), rect.UpperBound);
            Assert.Equal(new Point2D(0, 0), rect.LowerBound);

            // in a system turned a quarter turn, (x, y) reads (y, -x)
            rect.TransformToLocal(new LanteNor.Maths.Ucs("r", new Point2D(0, 0), new Point2D(0, 1)));
            // The corners map as (0,0)→(0,0), (100,0)→(0,-100), (100,150)→(150,-100) and
            // (0,150)→(150,0), so the box runs from (0, -100) to (150, 0); rounding to 9 places
            // drops the trig noise.
            Assert.Equal(new[] { 0.0, -100, 150, 0 }, new[] { rect.LowerBound.X, rect.LowerBound.Y, rect.UpperBound.X, rect.UpperBound.Y }.Select(v => Math.Round(v, 9)));
        }
    }
}
