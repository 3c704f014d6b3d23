using System;
using LanteNor.Maths.Points;

namespace LanteNor.Maths.Geometry3D
{
    /// <summary>
    /// Class with all the methods necessary to calculate distances in 3D.
    /// Note : some funciton are static only because it would be boring 
    /// to instanciate different distance objects and correctly dispose them.
    /// </summary>
    public sealed class DistanceMethods
    {
        /// <summary>
        /// Calculate the distance between a point and a OBB 
        /// </summary>
        /// <returns>The distance from the point to the oriented box</returns>
        public static double SquaredDistancePointSolidOrientedBox(Point3D point, OrientedBox obb, out Point3D closestPoint)
        {
            Point3D v = point - obb.Center;
            // These are the point's coordinates in the box frame. They equal the dot products only
            // when the three axes are unit length and at right angles.
            Point3D kClosest = new Point3D(Point3D.DotProduct(v, obb.Axis1), Point3D.DotProduct(v, obb.Axis2), Point3D.DotProduct(v, obb.Axis3));
            double fSqrDistance = 0, fDelta = 0;

            // Each coordinate is clamped to [-extent, extent] and only the overshoot adds to the
            // sum. With extent 2 and x 5, it adds 9 and x becomes 2. A point inside gives 0.
            if (kClosest._x < -obb.Extent1)
            {
                fDelta = kClosest._x + obb.Extent1;
                fSqrDistance += fDelta * fDelta;
                kClosest._x = -obb.Extent1;
            }
            else if (kClosest._x > obb.Extent1)
            {
                fDelta = kClosest._x - obb.Extent1;
                fSqrDistance += fDelta * fDelta;
                kClosest._x = obb.Extent1;
            }

            if (kClosest._y < -obb.Extent2)
            {
                fDelta = kClosest._y + obb.Extent2;
                fSqrDistance += fDelta * fDelta;
                kClosest._y = -obb.Extent2;
            }
            else if (kClosest._y > obb.Extent2)
            {
                fDelta = kClosest._y - obb.Extent2;
                fSqrDistance += fDelta * fDelta;
                kClosest._y = obb.Extent2;
            }

            if (kClosest._z < -obb.Extent3)
            {
                fDelta = kClosest._z + obb.Extent3;
                fSqrDistance += fDelta * fDelta;
                kClosest._z = -obb.Extent3;
            }
            else if (kClosest._z > obb.Extent3)
            {
                fDelta = kClosest._z - obb.Extent3;
                fSqrDistance += fDelta * fDelta;
                kClosest._z = obb.Extent3;
            }
            // The closest point stays in box-frame coordinates, not world ones.
            closestPoint = kClosest;
            return fSqrDistance;
        }

        public static double SquaredDistance(Point3D point, OrientedBox obb)
        {
            Point3D tmp;
            return SquaredDistancePointSolidOrientedBox(point, obb, out tmp);
        }

        public static double Distance(Point3D point, OrientedBox obb)
        {
            return Math.Sqrt(SquaredDistance(point, obb));
        }

        public static double Distance(Point3D point, Plane plane)
        {
            // The result is signed, and the sign tells which side of the plane the point is on. It
            // is a true distance only for a unit normal.
            return Point3D.DotProduct(plane.Normal, point) - plane.Constant;
        }

        private DistanceMethods()
        {
        }
    }
}
