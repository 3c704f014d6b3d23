// CDObjetsComp stand-in (see NativeHeap.cs): part of the managed replacement of the native CDObjetsComp library
// behind 030_ICDObjets' bindings: the object and solid factories the bindings create.
namespace CDObjetsComp
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Makes the native objects for the bindings (the native ICDObjetsFactory). The factory owns what
    /// it makes: ReleaseAll (or the factory's deletion) lets them go.
    /// </summary>
    public class CDObjetsFactory : IDisposable
    {
        private readonly List<object> made = new List<object>();

        private T Keep<T>(T obj)
        {
            lock (made) made.Add(obj);
            return obj;
        }

        public void ReleaseAll()
        {
            lock (made) made.Clear();
        }

        public void Dispose()
        {
            ReleaseAll();
        }

        public CPoint2D CreateICPoint2D(double x, double y) { return Keep(new CPoint2D((float)x, (float)y)); }
        public CPoint3D CreateICPoint3D(double x, double y, double z) { return Keep(new CPoint3D(x, y, z)); }
        public CPolygone2D CreateICPolygone2D() { return Keep(new CPolygone2D()); }
        public CPolygones2D CreateICPolygones2D() { return Keep(new CPolygones2D()); }
        public CMembrure CreateICMembrure() { return Keep(new CMembrure()); }
        public CWindLoadArea CreateICWindLoadArea() { return Keep(new CWindLoadArea()); }
        public CWindFace CreateICWindFace(int id, float x, float y, float z) { return Keep(new CWindFace(id, x, y, z)); }
        public List<CPoint3D> CreateVecICPoint3D() { return Keep(new List<CPoint3D>()); }
        public List<List<CPoint3D>> CreateVecVecICPoint3D() { return Keep(new List<List<CPoint3D>>()); }
        public List<CPolygone2D> CreateVecICPolygone2D() { return Keep(new List<CPolygone2D>()); }

        /// <summary>Regular polygon of nbPoints vertices on a circle, counter-clockwise.</summary>
        public CPolygone2D CreateICPolygone2DCircle(CPoint2D center, float radius, int nbPoints)
        {
            return CreateICPolygone2DEllipse(center, 0f, radius, radius, nbPoints);
        }

        /// <summary>Ellipse of half-height radiusY and half-width radiusX turned by rotation (radians)
        /// about its centre, as nbPoints vertices counter-clockwise.</summary>
        public CPolygone2D CreateICPolygone2DEllipse(CPoint2D center, float rotation, float radiusY, float radiusX, int nbPoints)
        {
            CPolygone2D poly = CreateICPolygone2D();
            int n = Math.Max(3, nbPoints);
            for (int i = 0; i < n; i++)
            {
                double t = 2 * Math.PI * i / n;
                poly.Points.Add(new CPoint2D((float)(radiusX * Math.Cos(t)), (float)(radiusY * Math.Sin(t))));
            }
            poly.Rotation(rotation);
            poly.Translation(center.X, center.Y);
            return poly;
        }

        /// <summary>Rectangle of the given height (along y) and width (along x) turned by rotation
        /// (radians) about its centre.</summary>
        public CPolygone2D CreateICPolygone2DSquare(CPoint2D center, float rotation, float height, float width)
        {
            CPolygone2D poly = CreateICPolygone2D();
            float w = width / 2f, h = height / 2f;
            poly.Points.Add(new CPoint2D(-w, -h));
            poly.Points.Add(new CPoint2D(w, -h));
            poly.Points.Add(new CPoint2D(w, h));
            poly.Points.Add(new CPoint2D(-w, h));
            poly.Rotation(rotation);
            poly.Translation(center.X, center.Y);
            return poly;
        }
    }

    /// <summary>Factory of the solid-modelling side (the native ICDOCCFactory): makes the pylone utility.</summary>
    public class CDOCCFactory : IDisposable
    {
        private readonly List<object> made = new List<object>();

        public CPyloneUtility CreatePyloneUtility()
        {
            CPyloneUtility utility = new CPyloneUtility();
            lock (made) made.Add(utility);
            return utility;
        }

        public void ReleaseAll()
        {
            lock (made) made.Clear();
        }

        public void Dispose()
        {
            ReleaseAll();
        }
    }
}
