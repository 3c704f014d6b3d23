using System;
using LanteNor.Maths.Points;

namespace LanteNor.Maths.Geometry2D
{
    /// <summary>
    /// Cercle 2D : un centre et un rayon.
    /// </summary>
    [Serializable]
    public struct Circle2D
    {
        private Point2D _center;
        private double _radius;

        public Circle2D(Point2D center, double radius)
        {
            _center = center;
            _radius = radius;
        }

        public Point2D Center
        {
            get { return _center; }
            set { _center = value; }
        }

        public double Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }

        public double Area
        {
            get { return Math.PI * _radius * _radius; }
        }

        /// <summary>
        /// Polygone inscrit à <paramref name="nbOfSegment"/> côtés (voir <see cref="Ellipse2D.CreatePolygon"/>).
        /// </summary>
        public Polygon2D CreatePolygon(int nbOfSegment)
        {
            return new Ellipse2D(_center, _radius, _radius).CreatePolygon(nbOfSegment);
        }
    }
}
