// CDObjetsComp stand-in (see NativeHeap.cs): part of the managed replacement of the native CDObjetsComp library
// behind 030_ICDObjets' bindings: a polygon and its section properties.
namespace CDObjetsComp
{
    using System;
    using System.Collections.Generic;
    using Clipper2Lib;

    /// <summary>
    /// A closed 2D polygon (the native ICPolygone2D) with its section properties. A polygon marked as a
    /// hole (SetTrou) gives negative area and inertias, so sums over a set of polygons come out net.
    /// </summary>
    public class CPolygone2D
    {
        public readonly List<CPoint2D> Points = new List<CPoint2D>();
        public bool Trou;

        public void ResetPolygone()
        {
            Points.Clear();
            Trou = false;
        }

        public int AddPoint(CPoint2D pt)
        {
            Points.Add(new CPoint2D(pt.X, pt.Y));
            return Points.Count - 1;
        }

        public CPoint2D GetPoint(int nOrdre)
        {
            return (nOrdre < 0 || nOrdre >= Points.Count) ? null : Points[nOrdre];
        }

        #region Transformations

        public void Translation(float fX, float fY)
        {
            foreach (CPoint2D p in Points) { p.X += fX; p.Y += fY; }
        }

        public void ScaleXY(float fScaleX, float fScaleY)
        {
            foreach (CPoint2D p in Points) { p.X *= fScaleX; p.Y *= fScaleY; }
        }

        /// <summary>Rotation about the origin, angle in radians, counter-clockwise.</summary>
        public void Rotation(float fTeta)
        {
            double c = Math.Cos(fTeta), s = Math.Sin(fTeta);
            foreach (CPoint2D p in Points)
            {
                double x = p.X * c - p.Y * s;
                double y = p.X * s + p.Y * c;
                p.X = (float)x;
                p.Y = (float)y;
            }
        }

        public void FlipVertical()
        {
            foreach (CPoint2D p in Points) p.Y = -p.Y;
        }

        /// <summary>Splits every edge (the closing one included) into nSubdivision equal parts.</summary>
        public void Scinder(int nSubdivision)
        {
            if (nSubdivision < 2 || Points.Count < 2) return;
            List<CPoint2D> result = new List<CPoint2D>();
            for (int i = 0; i < Points.Count; i++)
            {
                CPoint2D a = Points[i], b = Points[(i + 1) % Points.Count];
                for (int k = 0; k < nSubdivision; k++)
                {
                    float t = (float)k / nSubdivision;
                    result.Add(new CPoint2D(a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t));
                }
            }
            Points.Clear();
            Points.AddRange(result);
        }

        public void RendreAntiHoraire()
        {
            if (IsClockWise()) Points.Reverse();
        }

        public void TrierPointsEnY()
        {
            List<CPoint2D> sorted = new List<CPoint2D>(Points);
            // stable sort on Y
            for (int i = 1; i < sorted.Count; i++)
            {
                CPoint2D p = sorted[i];
                int j = i - 1;
                while (j >= 0 && sorted[j].Y > p.Y) { sorted[j + 1] = sorted[j]; j--; }
                sorted[j + 1] = p;
            }
            Points.Clear();
            Points.AddRange(sorted);
        }

        #endregion

        #region Section properties

        /// <summary>Signed integrals of the outline (counter-clockwise positive) about the origin.</summary>
        private void Integrals(out double a, out double sx, out double sy, out double ixx, out double iyy, out double ixy)
        {
            a = sx = sy = ixx = iyy = ixy = 0;
            int n = Points.Count;
            for (int i = 0; i < n; i++)
            {
                double x0 = Points[i].X, y0 = Points[i].Y;
                double x1 = Points[(i + 1) % n].X, y1 = Points[(i + 1) % n].Y;
                double cr = x0 * y1 - x1 * y0;
                a += cr;
                sx += (x0 + x1) * cr;
                sy += (y0 + y1) * cr;
                ixx += (y0 * y0 + y0 * y1 + y1 * y1) * cr;
                iyy += (x0 * x0 + x0 * x1 + x1 * x1) * cr;
                ixy += (x0 * y1 + 2 * x0 * y0 + 2 * x1 * y1 + x1 * y0) * cr;
            }
            a /= 2; sx /= 6; sy /= 6; ixx /= 12; iyy /= 12; ixy /= 24;
        }

        private double Sign { get { return Trou ? -1.0 : 1.0; } }

        /// <summary>Area, centroid and centroidal inertias as magnitudes (hole sign not applied).</summary>
        internal void Properties(out double area, out double cx, out double cy, out double ix, out double iy, out double ixy)
        {
            double a, sx, sy, ixx, iyy, ixyO;
            Integrals(out a, out sx, out sy, out ixx, out iyy, out ixyO);
            if (a == 0)
            {
                area = ix = iy = ixy = 0;
                cx = cy = 0;
                if (Points.Count > 0)
                {
                    foreach (CPoint2D p in Points) { cx += p.X; cy += p.Y; }
                    cx /= Points.Count;
                    cy /= Points.Count;
                }
                return;
            }
            cx = sx / a;
            cy = sy / a;
            double s = Math.Sign(a);
            area = Math.Abs(a);
            ix = s * ixx - area * cy * cy;
            iy = s * iyy - area * cx * cx;
            ixy = s * ixyO - area * cx * cy;
        }

        public float GetAire()
        {
            double area, cx, cy, ix, iy, ixy;
            Properties(out area, out cx, out cy, out ix, out iy, out ixy);
            return (float)(Sign * area);
        }

        public float GetPerimetre()
        {
            double p = 0;
            int n = Points.Count;
            for (int i = 0; i < n; i++)
            {
                CPoint2D a = Points[i], b = Points[(i + 1) % n];
                p += Math.Sqrt((b.X - a.X) * (b.X - a.X) + (b.Y - a.Y) * (b.Y - a.Y));
            }
            return (float)p;
        }

        public float Getx() { double a, x, y, ix, iy, ixy; Properties(out a, out x, out y, out ix, out iy, out ixy); return (float)x; }
        public float Gety() { double a, x, y, ix, iy, ixy; Properties(out a, out x, out y, out ix, out iy, out ixy); return (float)y; }
        /// <summary>Moment of inertia about the horizontal axis through the centroid.</summary>
        public float GetIx() { double a, x, y, ix, iy, ixy; Properties(out a, out x, out y, out ix, out iy, out ixy); return (float)(Sign * ix); }
        /// <summary>Moment of inertia about the vertical axis through the centroid.</summary>
        public float GetIy() { double a, x, y, ix, iy, ixy; Properties(out a, out x, out y, out ix, out iy, out ixy); return (float)(Sign * iy); }
        /// <summary>Polar moment about the centroid.</summary>
        public float GetJ() { return GetIx() + GetIy(); }

        /// <summary>Moment of inertia about the horizontal axis y = fy.</summary>
        public float CalculIx(float fy)
        {
            double a, x, y, ix, iy, ixy;
            Properties(out a, out x, out y, out ix, out iy, out ixy);
            return (float)(Sign * (ix + a * (y - fy) * (y - fy)));
        }

        /// <summary>Largest distance from the centroid to a vertex (the radius of a circle polygon).</summary>
        public float GetRadius()
        {
            double a, x, y, ix, iy, ixy;
            Properties(out a, out x, out y, out ix, out iy, out ixy);
            double r = 0;
            foreach (CPoint2D p in Points) r = Math.Max(r, Math.Sqrt((p.X - x) * (p.X - x) + (p.Y - y) * (p.Y - y)));
            return (float)r;
        }

        public bool IsCercle()
        {
            if (Points.Count < 8) return false;
            double a, x, y, ix, iy, ixy;
            Properties(out a, out x, out y, out ix, out iy, out ixy);
            double rMax = GetRadius();
            if (rMax == 0) return false;
            foreach (CPoint2D p in Points)
            {
                double r = Math.Sqrt((p.X - x) * (p.X - x) + (p.Y - y) * (p.Y - y));
                if (Math.Abs(r - rMax) > 0.01 * rMax) return false;
            }
            return true;
        }

        /// <summary>Total length of the horizontal line y = fy inside the polygon.</summary>
        public float GetLargeurSection(float fy)
        {
            List<double> xs = new List<double>();
            int n = Points.Count;
            for (int i = 0; i < n; i++)
            {
                CPoint2D a = Points[i], b = Points[(i + 1) % n];
                if ((a.Y <= fy && b.Y > fy) || (b.Y <= fy && a.Y > fy))
                    xs.Add(a.X + (fy - a.Y) * (b.X - a.X) / (b.Y - a.Y));
            }
            xs.Sort();
            double w = 0;
            for (int i = 0; i + 1 < xs.Count; i += 2) w += xs[i + 1] - xs[i];
            return (float)(Sign * w);
        }

        public bool IsClockWise()
        {
            double a, sx, sy, ixx, iyy, ixy;
            Integrals(out a, out sx, out sy, out ixx, out iyy, out ixy);
            return a < 0;
        }

        #endregion

        #region Tests

        public bool IsInclu(double fX, double fY, bool bExcludeArete)
        {
            int n = Points.Count;
            if (n < 3) return false;
            for (int i = 0; i < n; i++)
            {
                CPoint2D a = Points[i], b = Points[(i + 1) % n];
                if (DistanceToSegment(fX, fY, a, b) <= 1e-6) return !bExcludeArete;
            }
            bool inside = false;
            for (int i = 0, j = n - 1; i < n; j = i++)
            {
                CPoint2D pi = Points[i], pj = Points[j];
                if (((pi.Y > fY) != (pj.Y > fY)) && (fX < (pj.X - pi.X) * (fY - pi.Y) / (pj.Y - pi.Y) + pi.X))
                    inside = !inside;
            }
            return inside;
        }

        public bool IsValide(float fTol)
        {
            if (Points.Count < 3) return false;
            if (Math.Abs(GetAire()) <= fTol) return false;
            return IsRegionEnclaveeValide(fTol, true);
        }

        /// <summary>True when no two non-adjacent edges cross or come within fTol; the closing edge is
        /// checked only when bInclusDernierSegment is set.</summary>
        public bool IsRegionEnclaveeValide(float fTol, bool bInclusDernierSegment)
        {
            int n = Points.Count;
            if (n < 3) return false;
            int edges = bInclusDernierSegment ? n : n - 1;
            for (int i = 0; i < edges; i++)
            {
                for (int j = i + 1; j < edges; j++)
                {
                    if (j == i + 1 || (i == 0 && j == n - 1)) continue;
                    CPoint2D a = Points[i], b = Points[(i + 1) % n], c = Points[j], d = Points[(j + 1) % n];
                    if (SegmentsIntersect(a, b, c, d)) return false;
                    if (DistanceToSegment(c.X, c.Y, a, b) <= fTol || DistanceToSegment(d.X, d.Y, a, b) <= fTol) return false;
                }
            }
            return true;
        }

        private static double DistanceToSegment(double x, double y, CPoint2D a, CPoint2D b)
        {
            double dx = b.X - a.X, dy = b.Y - a.Y;
            double len2 = dx * dx + dy * dy;
            double t = len2 == 0 ? 0 : Math.Max(0, Math.Min(1, ((x - a.X) * dx + (y - a.Y) * dy) / len2));
            double px = a.X + t * dx - x, py = a.Y + t * dy - y;
            return Math.Sqrt(px * px + py * py);
        }

        private static bool SegmentsIntersect(CPoint2D a, CPoint2D b, CPoint2D c, CPoint2D d)
        {
            double d1 = Orient(c, d, a), d2 = Orient(c, d, b), d3 = Orient(a, b, c), d4 = Orient(a, b, d);
            return ((d1 > 0 && d2 < 0) || (d1 < 0 && d2 > 0)) && ((d3 > 0 && d4 < 0) || (d3 < 0 && d4 > 0));
        }

        private static double Orient(CPoint2D a, CPoint2D b, CPoint2D c)
        {
            return (double)(b.X - a.X) * (c.Y - a.Y) - (double)(b.Y - a.Y) * (c.X - a.X);
        }

        #endregion

        #region Boolean operations

        /// <summary>
        /// Overlays this polygon (A) with rPoly (B). When their common area exceeds fTol², returns true and
        /// appends A−B to rPolyA, B−A to rPolyB and A∩B to rPolyAB (pieces wound clockwise are holes).
        /// Returns false and leaves the sets alone when they do not overlap.
        /// </summary>
        public bool OperationsBool(CPolygone2D rPoly, CPolygones2D rPolyA, CPolygones2D rPolyB, CPolygones2D rPolyAB, float fTol)
        {
            if (rPoly == null) throw new ArgumentNullException("rPoly");
            int precision = Precision(fTol);
            PathsD a = new PathsD { ToPath() };
            PathsD b = new PathsD { rPoly.ToPath() };
            PathsD ab = Clipper.Intersect(a, b, FillRule.NonZero, precision);
            if (Math.Abs(Clipper.Area(ab)) <= (double)fTol * fTol) return false;
            if (rPolyA != null) rPolyA.AddPaths(Clipper.Difference(a, b, FillRule.NonZero, precision));
            if (rPolyB != null) rPolyB.AddPaths(Clipper.Difference(b, a, FillRule.NonZero, precision));
            if (rPolyAB != null) rPolyAB.AddPaths(ab);
            return true;
        }

        internal static int Precision(float fTol)
        {
            if (fTol <= 0) return 8;
            return Math.Max(2, Math.Min(8, (int)Math.Ceiling(-Math.Log10(fTol)) + 2));
        }

        internal PathD ToPath()
        {
            PathD path = new PathD(Points.Count);
            foreach (CPoint2D p in Points) path.Add(new PointD(p.X, p.Y));
            return path;
        }

        internal static CPolygone2D FromPath(PathD path)
        {
            CPolygone2D poly = new CPolygone2D();
            foreach (PointD p in path) poly.Points.Add(new CPoint2D((float)p.x, (float)p.y));
            poly.Trou = !Clipper.IsPositive(path);
            return poly;
        }

        #endregion
    }
}
