/*
 * Checks the 3D geometry, coordinate-system, matrix and tolerance helpers against small
 * hand-worked cases. The line tests cover crossing, skew, parallel and extrapolated meetings.
 * Segment-against-polygon and polygon-against-polygon cuts use a shared 10 x 10 square in the z =
 * 0 plane. Further tests cover point-to-line and point-to-plane distances, coplanarity, Ucs round
 * trips and copies, Matrix4D and MatrixF products, transpose and inverse, tolerance comparisons,
 * and point arithmetic that writes through a ref result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanteNor.Maths;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Matrices;
using LanteNor.Maths.Points;
using Xunit;

namespace LanteNor.BaseClasses.Tests
{
    public class Geometry3DTests
    {
        /// <summary>
        /// Corners run counter-clockwise from the origin in the plane z = 0, and several tests read
        /// this one static instance.
        /// </summary>
        private static readonly Polygon3D Square = new Polygon3D(
            new Point3D(0, 0, 0), new Point3D(10, 0, 0), new Point3D(10, 10, 0), new Point3D(0, 10, 0));

        [Fact]
        public void CrossingLinesMeetAtOnePoint()
        {
            // These are the square's two diagonals, which cross at (5, 5, 0).
            var l1 = new Line3D(new Point3D(0, 0, 0), new Point3D(10, 10, 0));
            var l2 = new Line3D(new Point3D(0, 10, 0), new Point3D(10, 0, 0));
            List<Point3D> pts;
            Assert.True(l1.Intersect(l2, 1e-6, out pts));
            Assert.True(MathFunctions.ApproxEquals(new Point3D(5, 5, 0), pts[0], 1e-9));
            Assert.Equal(IntersectionType.Partial, IntersectionMethods.Intersects(l1, l2, 1e-6));

            // Skew lines (one lifted by 1) do not meet; parallel lines have no closest pair.
            var skew = new Line3D(new Point3D(0, 10, 1), new Point3D(10, 0, 1));
            // When the lines do not meet, Intersect returns false and pts is left empty rather
            // than null, so pts.Count can still be read.
            Assert.False(l1.Intersect(skew, 1e-6, out pts));
            Assert.Empty(pts);
            // This line is l1 moved up by 1 in y with the same direction (1, 1, 0), so it never
            // meets l1.
            var parallel = new Line3D(new Point3D(0, 1, 0), new Point3D(10, 11, 0));
            Assert.Equal(IntersectionType.None, IntersectionMethods.Intersects(l1, parallel, 1e-6));

            // Lines that would meet past the end of l1 meet only with extrapolation.
            var beyond = new Line3D(new Point3D(20, 0, 0), new Point3D(20, 30, 0));
            // Extended, l1 reaches x = 20 at (20, 20), which is on beyond but past l1's end at
            // (10, 10); with extrapolation off this fails in either argument order, and with it on
            // the point is found.
            Assert.False(l1.Intersect(beyond, 1e-6, out pts, false));
            Assert.Empty(pts);
            Assert.False(beyond.Intersect(l1, 1e-6, out pts, false));
            Assert.True(l1.Intersect(beyond, 1e-6, out pts, true));
            Assert.True(MathFunctions.ApproxEquals(new Point3D(20, 20, 0), pts[0], 1e-9));

            // The diagonals of an upright panel cross halfway up.
            var rising = new Line3D(new Point3D(2, 0, 0), new Point3D(-2, 0, 6));
            // Both segments lie in the XZ plane and cross at x = 0, halfway up at z = 3, so the
            // crossing works off the XY plane too.
            Assert.True(rising.Intersect(new Line3D(new Point3D(-2, 0, 0), new Point3D(2, 0, 6)), 1e-3, out pts, false));
            Assert.True(MathFunctions.ApproxEquals(new Point3D(0, 0, 3), pts[0], 1e-9));
            // (0, 0, 5) lies midway along the vertical segment from the origin to (0, 0, 10).
            Assert.True(new Line3D(Point3D.Zero, new Point3D(0, 0, 10)).IsSuperpose(new Point3D(0, 0, 5), 1e-6));

            // Segments crossing at (1.284, 1.144, 1.262), whose closest points differ by rounding.
            Assert.Equal(IntersectionType.Partial, IntersectionMethods.Intersects(
                new Line3D(new Point3D(0.1, 0.7, 0.3), new Point3D(3.3, 1.9, 2.9)),
                new Line3D(new Point3D(1.3, 4.1, -0.7), new Point3D(1.268, -1.812, 3.224))));

            // Stretching a sloped line keeps it on its axis.
            var sloped = new Line3D(new Point3D(0, 0, 0), new Point3D(3, 0, 4));
            // The direction is (0.6, 0, 0.8); Stretch2 moves the end 5 further to (6, 0, 8), and
            // Stretch1 then moves the start 5 back to (-3, 0, -4), so the argument is a distance,
            // not a factor of the now 10-long line.
            sloped.Stretch2(5);
            sloped.Stretch1(5);
            Assert.True(MathFunctions.ApproxEquals(new Point3D(6, 0, 8), sloped.End, 1e-9));
            Assert.True(MathFunctions.ApproxEquals(new Point3D(-3, 0, -4), sloped.Start, 1e-9));
        }

        [Fact]
        public void SegmentsCrossAPolygonsPlaneOnlyBetweenTheirEnds()
        {
            // The segment from z = -5 to 5 crosses z = 0 at (2, 3, 0), inside the square.
            IntersectionPair hit = IntersectionMethods.Intersects(Square, new Line3D(new Point3D(2, 3, -5), new Point3D(2, 3, 5)));
            Assert.True(hit.IntersectionOccured);
            Assert.True(MathFunctions.ApproxEquals(new Point3D(2, 3, 0), hit.Intersections[0], 1e-9));
            // Both ends lie above the plane, so there is no hit, although the infinite line would
            // pass through (2, 3, 0).
            Assert.False(Square.Intersects(new Line3D(new Point3D(2, 3, 1), new Point3D(2, 3, 5))).IntersectionOccured);
            // This segment runs parallel to the plane at z = 1 and never reaches it.
            Assert.False(Square.Intersects(new Line3D(new Point3D(0, 0, 1), new Point3D(5, 5, 1))).IntersectionOccured);

            // A vertical wall through x = 5 cuts the square's edges y = 0 and y = 10.
            var wall = new Polygon3D(new Point3D(5, -5, -5), new Point3D(5, 15, -5), new Point3D(5, 15, 5), new Point3D(5, -5, 5));
            IntersectionPair cut = wall.Intersects(Square);
            // The wall's plane meets the square along x = 5, and the two intersections are the
            // ends of that cut.
            Assert.Equal(2, cut.Intersections.Count);

            // The same wall moved to y = 100..120 meets the square's plane, but not the square.
            var farWall = new Polygon3D(new Point3D(5, 100, -5), new Point3D(5, 120, -5), new Point3D(5, 120, 5), new Point3D(5, 100, 5));
            // Both planes share the line x = 5, z = 0, but the wall only spans y 100..120, so the
            // polygons never overlap on it.
            Assert.False(farWall.Intersects(Square).IntersectionOccured);
            // The boxes span x 0..1 and 2..3, leaving a gap of 1.
            Assert.Equal(IntersectionType.None, IntersectionMethods.Intersects(
                new AxisAlignedBox(Point3D.Zero, new Point3D(1, 1, 1)), new AxisAlignedBox(new Point3D(2, 0, 0), new Point3D(3, 1, 1))));
        }

        [Fact]
        public void DistancesAndCoplanarity()
        {
            var line = new Line3D(new Point3D(0, 0, 0), new Point3D(10, 0, 0));
            // The foot of (4, 3, 0) falls inside the segment, giving 3; the foot of (-3, 4, 0)
            // falls before the start, so DistanceWith gives the distance to the start, √(9 + 16) =
            // 5, while GetDistanceLineToPoint gives the perpendicular distance 4 to the infinite
            // line.
            Assert.Equal(3, line.DistanceWith(new Point3D(4, 3, 0)), 9);
            Assert.Equal(5, line.DistanceWith(new Point3D(-3, 4, 0)), 9);
            Assert.Equal(4, Line3D.GetDistanceLineToPoint(line.Start, line.End, new Point3D(-3, 4, 0)), 9);

            var plane = new Plane(new Point3D(0, 0, 2), new Point3D(0, 0, 3));
            // The results place this plane through (0, 0, 3) with normal +Z: a point at z = 2 is
            // -1 from it, (1, 2, 9) projects to (1, 2, 3), and z = 4 lies on the positive side.
            Assert.Equal(-1, plane.GetDistanceToPlane(new Point3D(7, 7, 2)), 9);
            Assert.Equal(MathFunctions.Sign.Positive, plane.GetSign(new Point3D(0, 0, 4)));
            Assert.Equal(new Point3D(1, 2, 3), plane.GetProjection(new Point3D(1, 2, 9)));
            // The three points give the plane z = 0, which holds every corner of Square.
            Assert.True(Square.IsInPlane(new Plane(new Point3D(0, 0, 0), new Point3D(1, 0, 0), new Point3D(0, 1, 0)), 1e-9));

            Assert.True(Square.IsCoplanar(1e-9));
            var bent = new Polygon3D(new Point3D(0, 0, 0), new Point3D(10, 0, 0), new Point3D(10, 10, 0), new Point3D(0, 10, 1));
            // Lifting only the fourth corner by 1 puts it off the plane of the other three.
            Assert.False(bent.IsCoplanar(1e-9));
            var above = new Polygon3D(new Point3D(0, 0, 5), new Point3D(10, 0, 5), new Point3D(10, 10, 5));
            // The smaller triangle also lies in z = 0, so it counts as coplanar with Square even
            // though their sizes differ.
            Assert.True(CoplanarMethods.IsCoplanar(Square, new Polygon3D(new Point3D(1, 1, 0), new Point3D(5, 1, 0), new Point3D(5, 5, 0))));
            // The triangle at z = 5 is parallel to Square, yet it is not coplanar because the
            // planes are offset by 5.
            Assert.False(CoplanarMethods.IsCoplanar(Square, above));
        }

        [Fact]
        public void APointInsideASlopedSegmentIsSuperimposedButItsEndsAreNot()
        {
            var line = new Line3D(Point3D.Zero, new Point3D(1, 3, 0));
            // (0.1, 0.3, 0) is a tenth of the way along the segment.
            Assert.True(SuperimposedMethods.IsSuperimposed(line, new Point3D(0.1, 0.3, 0)));
            var diagonal = new Line3D(Point3D.Zero, new Point3D(4, 4, 0));
            // An end point is rejected both with the default tolerance and with 1e-4, so ends are
            // left out on purpose, not through rounding.
            Assert.False(SuperimposedMethods.IsSuperimposed(diagonal, diagonal.End));
            Assert.False(SuperimposedMethods.IsSuperimposed(diagonal, diagonal.End, 1e-4));
        }

        [Fact]
        public void UcsTransformsRoundTripAndCopiesKeepTheirOrigin()
        {
            // Local X along world Y, origin (10, 20, 0).
            var ucs = new Ucs("u", new Point3D(10, 20, 0), Point3D.YAxis, Point3D.Zero, Point3D.ZAxis);
            // Offset from the origin is (0, 5, 3); world Y is local X, so the local point is (5,
            // 0, 3), and the ref argument is changed in place.
            Point3D pt = new Point3D(10, 25, 3);
            ucs.TransformToLocal(ref pt);
            Assert.True(MathFunctions.ApproxEquals(new Point3D(5, 0, 3), pt, 1e-9));
            ucs.TransformFromLocal(ref pt);
            Assert.True(MathFunctions.ApproxEquals(new Point3D(10, 25, 3), pt, 1e-9));

            Point3D copied = new Point3D(10, 25, 3);
            // A Ucs built from another one must give the same local point, so the copy carries
            // over the origin as well as the axes.
            new Ucs(ucs).TransformToLocal(ref copied);
            Assert.True(MathFunctions.ApproxEquals(new Point3D(5, 0, 3), copied, 1e-9), copied.ToString());

            // Axes given at 45 degrees apart: a copy converts as the original does.
            var skewed = new Ucs("s", new Point3D(10, 20, 0), Point3D.XAxis, new Point3D(1, 1, 0), Point3D.ZAxis);
            // Both points start at (13, 24, 3), and each is converted in place through its own ref
            // call.
            Point3D original = new Point3D(13, 24, 3), fromCopy = original;
            skewed.TransformToLocal(ref original);
            new Ucs(skewed).TransformToLocal(ref fromCopy);
            Assert.True(MathFunctions.ApproxEquals(original, fromCopy, 1e-9), fromCopy.ToString());

            // X pointing from (0, 0) to (3, 4) lies at atan2(4, 3), about 53.13 degrees.
            var dim = new Ucs("Dim", Point3D.Zero, new Point3D(3, 4, 0));
            // The X axis (3, 4) lies at atan2(4, 3) ≈ 0.9273 rad, which is about 53.13 degrees.
            Assert.Equal(Math.Atan2(4, 3), dim.AngleRad, 12);
            Assert.Equal(Math.Atan2(4, 3) * 180 / Math.PI, dim.GetAngleDeg(), 9);
        }

        [Fact]
        public void MatrixProducts()
        {
            Matrix4D rz = Matrix4D.RotationZ(Math.PI / 2);
            // The product leaves (1, 2, 3) unchanged, so on this point a rotation about the axis
            // (0, 0, 5) acts as RotationZ and Invert undoes it.
            Matrix4D m = Matrix4D.Rotation(Math.PI / 2, new Point3D(0, 0, 5)) * Matrix4D.Invert(rz);
            Assert.True(MathFunctions.ApproxEquals(new Point3D(1, 2, 3), Matrix4D.Transform(m, new Point3D(1, 2, 3)), 1e-12));
            // A quarter turn about Z maps (x, y) to (-y, x), so (1, 2) becomes (-2, 1).
            Assert.True(MathFunctions.ApproxEquals(new Point3D(-2, 1, 3), Matrix4D.Transform(rz, new Point3D(1, 2, 3)), 1e-12));

            var a = new MatrixF(2, 2);
            a[0, 0] = 1; a[0, 1] = 2; a[1, 0] = 3; a[1, 1] = 4;
            // [[1,2],[3,4]] squared is [[7,10],[15,22]], and times [1, 2] gives [1+4, 3+8] = [5,
            // 11].
            MatrixF p = a.Multiply(a);
            Assert.Equal(new[] { 7f, 10f, 15f, 22f }, new[] { p[0, 0], p[0, 1], p[1, 0], p[1, 1] });
            Assert.Equal(new List<float> { 5f, 11f }, a.Multiply(new List<float> { 1, 2 }));
            // GetTranspose returns a new matrix: a stays as it was, which the later Add result
            // bears out.
            MatrixF t = a.GetTranspose();
            Assert.Equal(3f, t[0, 1]);
            Assert.False(a.IsDiagonal);

            var d = new MatrixF(2, 2);
            d[0, 0] = 1; d[1, 1] = 1;
            // Add changes a in place: a + I = [[2,2],[3,5]].
            a.Add(d);
            Assert.Equal(new[] { 2f, 2f, 3f, 5f }, new[] { a[0, 0], a[0, 1], a[1, 0], a[1, 1] });
            var r = new MatrixF(2, 3);
            r[0, 2] = 7;
            // Transpose in place swaps the sizes to 3 x 2 and moves [0,2] to [2,0].
            r.Transpose();
            Assert.Equal(new[] { 3, 2 }, new[] { r.Rows, r.Cols });
            Assert.Equal(7f, r[2, 0]);
        }

        [Fact]
        public void AThreeByThreeMatrixInverts()
        {
            // The determinant is 1·(0-24) - 2·(0-20) + 3·(0-5) = 1, so the inverse is the integer
            // adjugate.
            var m = new MatrixF(3, 3);
            float[] values = { 1, 2, 3, 0, 1, 4, 5, 6, 0 };
            for (int i = 0; i < 9; i++)
                m[i / 3, i % 3] = values[i];
            m.Inverse();
            // Inverse changes m in place; rounding to 4 places absorbs float error before the
            // exact compare.
            Assert.Equal(new[] { -24f, 18f, 5f, 20f, -15f, -4f, -5f, 4f, 1f }, new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 }.Select(i => (float)Math.Round(m[i / 3, i % 3], 4)));
        }

        [Fact]
        public void PointsCompareWithinTolerance()
        {
            // A difference of 0.0004 is within 1e-3, and 0.01 is not.
            Assert.True(MathFunctions.ApproxEquals(new Point3D(1, 2, 3), new Point3D(1.0004, 2, 3), 1e-3));
            Assert.False(MathFunctions.ApproxEquals(new Point3D(1, 2, 3), new Point3D(1, 2, 3.01), 1e-3));
            // NaN never matches, even with a tolerance of 1.
            Assert.False(MathFunctions.ApproxEquals(new Point2D(1, 2), Point2D.NaN, 1));
            // The overload without a tolerance still absorbs the roughly 5.6e-17 error of 0.1 +
            // 0.2.
            Assert.True(MathFunctions.ApproxEquals(0.1 + 0.2, 0.3));
            // Larger needs more than the tolerance: 1.1 exceeds 1 by 0.1, while 1.001 exceeds it
            // by only 0.001.
            Assert.True(MathFunctions.Larger(1.1, 1, 0.01) && !MathFunctions.Larger(1.001, 1, 0.01));
            // 1.001 counts as equal within 0.01, and 0.999 is too close to count as smaller.
            Assert.True(MathFunctions.SmallerOrEqual(1.001, 1, 0.01) && !MathFunctions.Smaller(0.999, 1, 0.01));
        }

        [Fact]
        public void PointArithmeticWritesIntoTheResultPoint()
        {
            Point3D sum = Point3D.Zero;
            // The result goes into the ref argument: (1+4, 2+5, 3+6) = (5, 7, 9), and (4, 6)/2 =
            // (2, 3).
            Point3D.Add(new Point3D(1, 2, 3), new Point3D(4, 5, 6), ref sum);
            Assert.Equal(new Point3D(5, 7, 9), sum);
            Point2D half = Point2D.Zero;
            Point2D.Divide(new Point2D(4, 6), 2, ref half);
            Assert.Equal(new Point2D(2, 3), half);
        }
    }
}
