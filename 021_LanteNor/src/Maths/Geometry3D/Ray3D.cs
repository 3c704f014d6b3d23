using System;
using LanteNor.Maths.Points;

namespace LanteNor.Maths.Geometry3D
{
    /// <summary>
    /// Demi-droite : une origine et une direction.
    /// </summary>
    [Serializable]
    public struct Ray3D
    {
        private Point3D _origin;
        private Point3D _direction;

        public Ray3D(Point3D origin, Point3D direction)
        {
            _origin = origin;
            _direction = direction;
        }

        public Point3D Origin
        {
            get { return _origin; }
            set { _origin = value; }
        }

        public Point3D Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        /// <summary>
        /// Intersection avec un plan (voir <see cref="IntersectionMethods.Intersects(Ray3D, Plane)"/>).
        /// </summary>
        public IntersectionPair Intersects(Plane plane)
        {
            return IntersectionMethods.Intersects(this, plane);
        }
    }
}
