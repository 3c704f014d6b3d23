using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Security.Permissions;
using LanteNor.Maths.Points;
using System.Collections;

namespace LanteNor.Maths.Geometry3D
{
    /// <summary>
    /// A structure that defines a 3D polygon
    /// </summary>
    [Serializable()]
    public class Polygon3D : IPolygon3D, ICloneable, ISerializable, IEnumerable
    {
        /// <summary>
        /// Points hands out this list itself, so callers can add, remove or reorder vertices
        /// directly.
        /// </summary>
        private List<Point3D> _points = new List<Point3D>();

        /// <summary>
        /// Creates an empty polygon
        /// </summary>
        public Polygon3D()
        { }

        /// <summary>
        /// Creates a polygon with the specified points
        /// </summary>
        /// <param name="points">An enumerable 3D points used to create the polygon</param>
        public Polygon3D(List<Point3D> points)
        {
            // The elements are added to a new list, so later changes to the passed list do not
            // affect the polygon. A null argument makes AddRange throw ArgumentNullException.
            _points.AddRange(points);
        }

        /// <summary>
        /// Creates a polygon with the specified points
        /// </summary>
        /// <param name="points">A params array of 3D points used to create the polygon</param>
        public Polygon3D(params Point3D[] points)
        {
            _points.AddRange(points);
        }

        /// <summary>
        /// Creates a copy of the specified polygon
        /// </summary>
        /// <param name="polygon">Polygon to copy</param>
        public Polygon3D(Polygon3D polygon)
        {
            // Unlike the other constructors, each point is rebuilt through the IPoint3D
            // constructor.
            foreach (Point3D pointInPolygon in polygon._points)
            {
                _points.Add(new Point3D((IPoint3D)pointInPolygon));
            }
        }

        private Polygon3D(SerializationInfo info, StreamingContext context)
        {
            // The "Points" key must match the one written in GetObjectData.
            _points = (List<Point3D>)info.GetValue("Points", typeof(List<Point3D>));
        }

        #region Public Properties
        /// <summary>
        /// Gets the enumerable 3D Points in the polygon
        /// </summary>
        public List<Point3D> Points
        {
            get
            {
                return _points;
            }
        }

        /// <summary>
        /// Gets the normal of the polygon.
        /// </summary>
        /// <remarks>
        /// The first three points of the polygon are used to calculate the normal.
        /// </remarks>
        public Point3D Normal
        {
            get
            {
                // At least three points are required, or the indexer throws
                // ArgumentOutOfRangeException. The sign follows the winding of the first three
                // points by the right-hand rule: (0,0,0), (1,0,0), (0,1,0) gives (0,0,1).
                Point3D v1 = Points[1] - Points[0];
                Point3D v2 = Points[2] - Points[0];
                // Normalizing the edges first changes only the length of the cross product, not
                // its direction.
                v1.Normalize();
                v2.Normalize();

                Point3D normal = Point3D.CrossProduct(v1, v2);
                normal.Normalize();

                return normal;
            }
        }
        #endregion

        #region IClonable Members
        /// <summary>
        /// Clones an polygon and returns a copy of the polygon
        /// </summary>
        /// <returns>A copy of the polygon</returns>
        object ICloneable.Clone()
        {
            return new Polygon3D(this);
        }

        /// <summary>
        /// Clones an polygon and returns a copy of the polygon
        /// </summary>
        /// <returns>A copy of the polygon</returns>
        public Polygon3D Clone()
        {
            return new Polygon3D(this);
        }
        #endregion

        #region ISerializable Members

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Points", _points, typeof(List<Point3D>));
        }

        #endregion

        #region IEnumerable Members

        public IEnumerator<Point3D> GetEnumerator()
        {
            return _points.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _points.GetEnumerator();
        }

        #endregion


        /// <summary>
        /// Flips the direction of the polygon by reversing the order of the points
        /// </summary>
        public void Flip()
        {
            _points.Reverse();
        }

        /// <summary>
        /// Determines if the polygon is co-planar with the specified tolerance
        /// </summary>
        /// <param name="dTolerance">The degree to which the calculations can vary and still be considered co-planar.</param>
        /// <returns>True if the all the points are co-planar.</returns>
        /// <remarks>
        /// This function is cannot use the math library isZero comparison routines as the tolerance is not
        /// number agnostic.
        /// </remarks>
        public bool IsCoplanar(double dTolerance)
        {
            // Three points or fewer are always co-planar
            int vertCount = _points.Count;
            // This also holds for an empty polygon.
            if (vertCount <= 3)
            {
                return true;
            }

            Point3D v0 = Point3D.Zero;
            Point3D v1;
            Point3D v2;

            Point3D cross = Point3D.Zero;
            // Find the first pair of consecutive edges that are not parallel. cross starts at zero
            // so the loop runs at least once. k ends as the shared vertex, a point known to lie in
            // the plane.
            int j = 2;
            int k = 1;

            while (j < vertCount && Point3D.ApproxEqual(cross, v0, dTolerance) == true)
            {
                v1 = _points[j] - _points[j - 1];
                v2 = _points[j - 1] - _points[j - 2];
                cross = Point3D.CrossProduct(v1, v2);
                k = j - 1;
                j++;
            }

            // If every edge was parallel, j already equals vertCount and the points count as
            // coplanar.
            while (j < vertCount)
            {
                // cross is not normalized, so the tolerance scales with edge lengths: edges of
                // length 10 can give a cross product of magnitude 100.
                if (MathFunctions.ApproxEquals(Point3D.DotProduct(cross, _points[j] - _points[k]), 0, dTolerance) == false )
                {
                    return false;
                }
                j++;
            }

            return true;
        }

        /// <summary>
        /// Determines if the polygon is co-planar
        /// </summary>
        /// <returns>True if the all the points are co-planar.</returns>
        /// <remarks>
        /// This method executes
        /// <see cref="LanteNor.Maths.Geometry3D.Polygon3D.IsCoplanar(double)"/> with
        /// a tolerance of 8.881784197001252e-16.
        /// </remarks>
        public bool IsCoplanar()
        {
            return this.IsCoplanar(8.881784197001252e-16);
        }

        /// <summary>
        /// Always returns null.
        /// </summary>
        /// <returns></returns>
        public Geometry2D.Polygon2D GetPolygon2D()
        {
            return null;
        }

        /// <summary>
        /// Determines if this polygon is in the specified plane with a specified tolerance
        /// </summary>
        /// <param name="plane">The plane to check to polygon-plane co-intersection</param>
        /// <param name="dTolerance">The degree to which the calculations can vary and still be considered co-planar.</param>
        /// <returns>True if all the points in the polygon lay in the specified plane.</returns>
        /// <seealso cref="LanteNor.Maths.Geometry3D.Plane.GetDistanceToPlane"/>
        public bool IsInPlane(Plane plane, double dTolerance)
        {
            // An empty polygon is reported as lying in any plane.
            for (int i = 0; i < _points.Count; i++)
            {
                if (MathFunctions.ApproxEquals(plane.GetDistanceToPlane(_points[i]), 0, dTolerance) == false)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Intersection points of either polygon's edges with the other polygon
        /// (see <see cref="IntersectionMethods.Intersects(IPolygon3D, IPolygon3D)"/>).
        /// </summary>
        public IntersectionPair Intersects(IPolygon3D polygon)
        {
            return IntersectionMethods.Intersects(this, polygon);
        }

        /// <summary>
        /// Intersection point of the segment with the plane of this polygon
        /// (see <see cref="IntersectionMethods.Intersects(IPolygon3D, ILine3D)"/>).
        /// </summary>
        public IntersectionPair Intersects(ILine3D line)
        {
            return IntersectionMethods.Intersects(this, line);
        }

        public void TransformToLocal(Ucs theUcs)
        {
            theUcs.TransformToLocal((IList<Point3D>)_points);
        }

        public void TransformFromLocal(Ucs theUcs)
        {
            theUcs.TransformFromLocal(_points);
        }
    }
}
