using System;
using System.Collections.Generic;
using LanteNor.Maths.Points;

namespace LanteNor.Maths.Geometry3D
{
    /// <summary>
    /// Plan infini : les points p tels que Normal·p = Constant. La normale est unitaire.
    /// </summary>
    [Serializable]
    public struct Plane : IIntersect3D
    {
        private Point3D _normal;
        private double _constant;

        /// <summary>
        /// Plan indéfini (normale NaN), voir <see cref="IsUndefined"/>.
        /// </summary>
        public static readonly Plane Undefined = new Plane { _normal = Point3D.NaN, _constant = double.NaN };

        /// <summary>
        /// Plan de normale donnée passant par un point.
        /// </summary>
        public Plane(Point3D normal, Point3D point)
        {
            _normal = normal;
            _normal.Normalize();
            _constant = Point3D.DotProduct(_normal, point);
        }

        /// <summary>
        /// Plan de normale donnée et de constante d (Normal·p = d). Une normale non unitaire est
        /// normalisée et d est mis à la même échelle.
        /// </summary>
        public Plane(Point3D normal, double constant)
        {
            double length = normal.Length;
            _normal = normal;
            _constant = constant;
            if (length != 0 && length != 1)
            {
                _normal = normal / length;
                _constant = constant / length;
            }
        }

        /// <summary>
        /// Plan passant par trois points; la normale suit la règle de la main droite (p1, p2, p3).
        /// </summary>
        public Plane(Point3D p1, Point3D p2, Point3D p3)
        {
            _normal = Point3D.CrossProduct(p2 - p1, p3 - p1);
            _normal.Normalize();
            _constant = Point3D.DotProduct(_normal, p1);
        }

        /// <summary>
        /// Normale unitaire du plan.
        /// </summary>
        public Point3D Normal
        {
            get { return _normal; }
        }

        /// <summary>
        /// Constante d de l'équation Normal·p = d (distance signée de l'origine au plan).
        /// </summary>
        public double Constant
        {
            get { return _constant; }
        }

        /// <summary>
        /// Vrai pour un plan sans normale utilisable (Undefined, ou défini par des points alignés).
        /// </summary>
        public bool IsUndefined()
        {
            return _normal.IsNaN || _normal.LengthSquared == 0;
        }

        /// <summary>
        /// Inverse le sens de la normale (le plan reste le même).
        /// </summary>
        public void Flip()
        {
            _normal = -_normal;
            _constant = -_constant;
        }

        /// <summary>
        /// Distance signée du point au plan, positive du côté de la normale.
        /// </summary>
        public double GetDistanceToPlane(Point3D pt)
        {
            return Point3D.DotProduct(_normal, pt) - _constant;
        }

        /// <summary>
        /// Côté du plan où se trouve le point (Zero s'il est sur le plan, à la tolérance standard près).
        /// </summary>
        public MathFunctions.Sign GetSign(Point3D pt)
        {
            double d = GetDistanceToPlane(pt);
            if (MathFunctions.ApproxEquals(d, 0.0)) return MathFunctions.Sign.Zero;
            return d > 0 ? MathFunctions.Sign.Positive : MathFunctions.Sign.Negative;
        }

        /// <summary>
        /// Projection orthogonale du point sur le plan.
        /// </summary>
        public Point3D GetProjection(Point3D pt)
        {
            return pt - _normal * GetDistanceToPlane(pt);
        }

        /// <summary>
        /// Vrai si le segment [pt1, pt2] touche ou traverse le plan.
        /// </summary>
        public bool IsIntersection(Point3D pt1, Point3D pt2)
        {
            MathFunctions.Sign s1 = GetSign(pt1);
            MathFunctions.Sign s2 = GetSign(pt2);
            return s1 == MathFunctions.Sign.Zero || s2 == MathFunctions.Sign.Zero || s1 != s2;
        }

        /// <summary>
        /// Point où la droite (pt1, pt2) coupe le plan; NaN si elle lui est parallèle.
        /// </summary>
        public Point3D GetIntersection(Point3D pt1, Point3D pt2)
        {
            double d1 = GetDistanceToPlane(pt1);
            double d2 = GetDistanceToPlane(pt2);
            if (d1 == d2)
            {
                return d1 == 0 ? pt1 : Point3D.NaN;
            }
            double t = d1 / (d1 - d2);
            return pt1 + (pt2 - pt1) * t;
        }

        #region IIntersect3D Members

        /// <summary>
        /// Intersection du segment avec le plan : au plus un point (un segment couché dans le plan
        /// donne ses deux extrémités).
        /// </summary>
        public bool Intersect(Line3D l2, double tolerance, out List<Point3D> ptIntersection)
        {
            ptIntersection = new List<Point3D>();
            double d1 = GetDistanceToPlane(l2.Start);
            double d2 = GetDistanceToPlane(l2.End);
            bool on1 = Math.Abs(d1) <= tolerance;
            bool on2 = Math.Abs(d2) <= tolerance;
            if (on1 && on2)
            {
                ptIntersection.Add(l2.Start);
                ptIntersection.Add(l2.End);
                return true;
            }
            if (on1)
            {
                ptIntersection.Add(l2.Start);
                return true;
            }
            if (on2)
            {
                ptIntersection.Add(l2.End);
                return true;
            }
            if ((d1 > 0) == (d2 > 0))
            {
                return false;
            }
            ptIntersection.Add(GetIntersection(l2.Start, l2.End));
            return true;
        }

        public bool Intersect(Arc3D l2, double tolerance, out List<Point3D> ptIntersection)
        {
            return l2.Intersect(this, tolerance, out ptIntersection);
        }

        /// <summary>
        /// Deux plans se coupent s'ils ne sont pas parallèles, ou s'ils sont confondus. La droite
        /// commune n'est pas rendue : la liste reste vide.
        /// </summary>
        public bool Intersect(Plane pl, double tolerance, out List<Point3D> ptIntersection)
        {
            ptIntersection = new List<Point3D>();
            Point3D cross = Point3D.CrossProduct(_normal, pl._normal);
            if (cross.Length > tolerance)
            {
                return true;
            }
            double sameSense = Point3D.DotProduct(_normal, pl._normal) > 0 ? 1.0 : -1.0;
            return Math.Abs(_constant - sameSense * pl._constant) <= tolerance;
        }

        #endregion

        public override string ToString()
        {
            return string.Format("Plane(Normal={0}, Constant={1})", _normal, _constant);
        }
    }
}
