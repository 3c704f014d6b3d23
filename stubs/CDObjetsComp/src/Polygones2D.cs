// CDObjetsComp stand-in (see NativeHeap.cs): part of the managed replacement of the native CDObjetsComp library
// behind 030_ICDObjets' bindings: a set of polygons (outlines and holes) and its section properties.
namespace CDObjetsComp
{
    using System;
    using System.Collections.Generic;
    using Clipper2Lib;

    /// <summary>
    /// A set of 2D polygons forming one section (the native ICPolygones2D): holes count negative, and
    /// the properties are those of the whole section about its own centroid.
    /// </summary>
    public class CPolygones2D
    {
        public readonly List<CPolygone2D> Polygones = new List<CPolygone2D>();

        public void ResetPolygones() { Polygones.Clear(); }

        public void AddPolygone2D(CPolygone2D poly)
        {
            if (poly != null) Polygones.Add(poly);
        }

        public CPolygone2D GetPolygone2D(int nOrdre)
        {
            return (nOrdre < 0 || nOrdre >= Polygones.Count) ? null : Polygones[nOrdre];
        }

        public void Translation(float fX, float fY) { foreach (CPolygone2D p in Polygones) p.Translation(fX, fY); }
        public void ScaleXY(float fX, float fY) { foreach (CPolygone2D p in Polygones) p.ScaleXY(fX, fY); }
        public void Rotation(float fTeta) { foreach (CPolygone2D p in Polygones) p.Rotation(fTeta); }
        public void SetTrou() { foreach (CPolygone2D p in Polygones) p.Trou = true; }
        public void Scinder(int n) { foreach (CPolygone2D p in Polygones) p.Scinder(n); }

        internal void AddPaths(PathsD paths)
        {
            foreach (PathD path in paths)
            {
                if (path.Count >= 3) Polygones.Add(CPolygone2D.FromPath(path));
            }
        }

        /// <summary>Net area, centroid and inertias of the set about its centroid.</summary>
        private void Properties(out double area, out double cx, out double cy, out double ix, out double iy, out double ixy)
        {
            area = cx = cy = ix = iy = ixy = 0;
            List<double[]> parts = new List<double[]>();
            foreach (CPolygone2D p in Polygones)
            {
                double a, x, y, pix, piy, pixy;
                p.Properties(out a, out x, out y, out pix, out piy, out pixy);
                double s = p.Trou ? -1 : 1;
                parts.Add(new double[] { s * a, x, y, s * pix, s * piy, s * pixy });
                area += s * a;
                cx += s * a * x;
                cy += s * a * y;
            }
            if (area != 0)
            {
                cx /= area;
                cy /= area;
            }
            foreach (double[] p in parts)
            {
                ix += p[3] + p[0] * (p[2] - cy) * (p[2] - cy);
                iy += p[4] + p[0] * (p[1] - cx) * (p[1] - cx);
                ixy += p[5] + p[0] * (p[1] - cx) * (p[2] - cy);
            }
        }

        public float GetAire() { double a, x, y, ix, iy, ixy; Properties(out a, out x, out y, out ix, out iy, out ixy); return (float)a; }
        public float Getx() { double a, x, y, ix, iy, ixy; Properties(out a, out x, out y, out ix, out iy, out ixy); return (float)x; }
        public float Gety() { double a, x, y, ix, iy, ixy; Properties(out a, out x, out y, out ix, out iy, out ixy); return (float)y; }
        public float GetIx() { double a, x, y, ix, iy, ixy; Properties(out a, out x, out y, out ix, out iy, out ixy); return (float)ix; }
        public float GetIy() { double a, x, y, ix, iy, ixy; Properties(out a, out x, out y, out ix, out iy, out ixy); return (float)iy; }
        public float GetIxy() { double a, x, y, ix, iy, ixy; Properties(out a, out x, out y, out ix, out iy, out ixy); return (float)ixy; }
        public float GetJ() { return GetIx() + GetIy(); }

        public float GetPerimetre()
        {
            float p = 0;
            foreach (CPolygone2D poly in Polygones) p += poly.GetPerimetre();
            return p;
        }

        public float GetLargeurSection(float fy)
        {
            float w = 0;
            foreach (CPolygone2D poly in Polygones) w += poly.GetLargeurSection(fy);
            return w;
        }

        /// <summary>Keeps only the part of the section between the heights fy_depart and fy_fin.</summary>
        public void ConserverPortion(float fy_depart, float fy_fin)
        {
            double lo = Math.Min(fy_depart, fy_fin), hi = Math.Max(fy_depart, fy_fin);
            double xMin = double.MaxValue, xMax = double.MinValue;
            foreach (CPolygone2D p in Polygones)
                foreach (CPoint2D pt in p.Points) { xMin = Math.Min(xMin, pt.X); xMax = Math.Max(xMax, pt.X); }
            if (xMin > xMax) return;
            PathsD band = new PathsD { Clipper.MakePath(new double[] { xMin - 1, lo, xMax + 1, lo, xMax + 1, hi, xMin - 1, hi }) };
            List<CPolygone2D> kept = new List<CPolygone2D>();
            foreach (CPolygone2D p in Polygones)
            {
                PathD path = p.ToPath();
                if (Clipper.Area(path) < 0) path.Reverse();
                foreach (PathD piece in Clipper.Intersect(new PathsD { path }, band, FillRule.NonZero, 6))
                {
                    CPolygone2D part = CPolygone2D.FromPath(piece);
                    part.Trou = p.Trou;
                    kept.Add(part);
                }
            }
            Polygones.Clear();
            Polygones.AddRange(kept);
        }

        private void Extremes(out double minX, out double maxX, out double minY, out double maxY)
        {
            minX = minY = double.MaxValue;
            maxX = maxY = double.MinValue;
            foreach (CPolygone2D p in Polygones)
            {
                if (p.Trou) continue;
                foreach (CPoint2D pt in p.Points)
                {
                    minX = Math.Min(minX, pt.X); maxX = Math.Max(maxX, pt.X);
                    minY = Math.Min(minY, pt.Y); maxY = Math.Max(maxY, pt.Y);
                }
            }
        }

        /// <summary>Distance from the centroid to the top fibre.</summary>
        public float GetDSup() { double a, b, c, d; Extremes(out a, out b, out c, out d); return d < c ? 0 : (float)(d - Gety()); }
        /// <summary>Distance from the centroid to the bottom fibre.</summary>
        public float GetDInf() { double a, b, c, d; Extremes(out a, out b, out c, out d); return d < c ? 0 : (float)(Gety() - c); }
        /// <summary>Distance from the centroid to the left fibre.</summary>
        public float GetBGauche() { double a, b, c, d; Extremes(out a, out b, out c, out d); return b < a ? 0 : (float)(Getx() - a); }
        /// <summary>Distance from the centroid to the right fibre.</summary>
        public float GetBDroite() { double a, b, c, d; Extremes(out a, out b, out c, out d); return b < a ? 0 : (float)(b - Getx()); }
    }
}
