// CDObjetsComp stand-in (see NativeHeap.cs): part of the managed replacement of the native CDObjetsComp library
// behind 030_ICDObjets' bindings: planes, meshed surfaces and the plain (unclipped) extrusion modeller.
namespace CDObjetsComp
{
    using System;
    using System.Collections.Generic;

    /// <summary>A clipping plane n·p = constant.</summary>
    public class CPlane
    {
        public CPoint3D Normal;
        public double Constant;

        public CPlane(CPoint3D normal, double constant)
        {
            Normal = new CPoint3D(normal.X, normal.Y, normal.Z);
            Constant = constant;
        }
    }

    public class CIndexTriangle
    {
        public int V1, V2, V3;

        public CIndexTriangle(int v1, int v2, int v3)
        {
            V1 = v1;
            V2 = v2;
            V3 = v3;
        }
    }

    /// <summary>A triangulated surface: points and triangles by point index.</summary>
    public class CMeshedSurface
    {
        public readonly List<CPoint3D> Points = new List<CPoint3D>();
        public readonly List<CIndexTriangle> Triangles = new List<CIndexTriangle>();

        public void AddPoint(CPoint3D point) { Points.Add(new CPoint3D(point.X, point.Y, point.Z)); }

        public void AddTriangle(int v1, int v2, int v3) { Triangles.Add(new CIndexTriangle(v1, v2, v3)); }
    }

    /// <summary>
    /// Plain stand-in of the solid modeller that only 025's 3D display uses: the section is extruded
    /// straight from start to end (side faces and two end caps); the clipping planes are not applied.
    /// </summary>
    public class CSolidFactory : IDisposable
    {
        public List<CMeshedSurface> GetSolid(CPolygone2D section, CPoint3D start, CPoint3D end, List<CPlane> planes)
        {
            List<CPoint3D> outline = new List<CPoint3D>();
            if (section != null)
                foreach (CPoint2D p in section.Points) outline.Add(new CPoint3D(p.X, p.Y, 0));
            return Extrude(outline, false, start, end);
        }

        /// <summary>The outline is given in 3D at the start point.</summary>
        public List<CMeshedSurface> GetSolid(List<CPoint3D> section, CPoint3D start, CPoint3D end, List<CPlane> planes)
        {
            return Extrude(section ?? new List<CPoint3D>(), true, start, end);
        }

        private static List<CMeshedSurface> Extrude(List<CPoint3D> outline, bool placed, CPoint3D start, CPoint3D end)
        {
            List<CMeshedSurface> result = new List<CMeshedSurface>();
            int n = outline.Count;
            CPoint3D axis = CPoint3D.Sub(end, start);
            if (n < 3 || axis.Module() == 0) return result;
            CPoint3D d = axis.Unit();
            CPoint3D r = Math.Abs(d.X) < 0.9 ? new CPoint3D(1, 0, 0) : new CPoint3D(0, 1, 0);
            CPoint3D u = CPoint3D.Sub(r, d.Scaled(CPoint3D.Dot(r, d))).Unit();
            CPoint3D v = CPoint3D.Cross(d, u);
            List<CPoint3D> bottom = new List<CPoint3D>(), top = new List<CPoint3D>();
            foreach (CPoint3D q in outline)
            {
                CPoint3D p = placed ? q : start.Plus(u.Scaled(q.X)).Plus(v.Scaled(q.Y));
                bottom.Add(p);
                top.Add(p.Plus(axis));
            }
            CMeshedSurface sides = new CMeshedSurface();
            for (int i = 0; i < n; i++)
            {
                sides.AddPoint(bottom[i]);
                sides.AddPoint(top[i]);
            }
            for (int i = 0; i < n; i++)
            {
                int j = (i + 1) % n;
                sides.AddTriangle(2 * i, 2 * j, 2 * j + 1);
                sides.AddTriangle(2 * i, 2 * j + 1, 2 * i + 1);
            }
            result.Add(sides);
            foreach (List<CPoint3D> cap in new[] { bottom, top })
            {
                CMeshedSurface surface = new CMeshedSurface();
                foreach (CPoint3D p in cap) surface.AddPoint(p);
                for (int i = 1; i + 1 < n; i++) surface.AddTriangle(0, i, i + 1);
                result.Add(surface);
            }
            return result;
        }

        public void Dispose() { }
    }
}
