using System;
using LanteNor.Maths.Points;

namespace LanteNor.Maths.Geometry2D
{
    /// <summary>
    /// Collection of static methods to calculate the distance between various
    /// geometric shapes
    /// </summary>
    public sealed class DistanceMethods
    {
        /// <summary>
        /// Calculates the sqaured distance between two 2D points
        /// </summary>
        /// <param name="point1">The first 2D point</param>
        /// <param name="point2">The second 2D point</param>
        /// <returns>A double value of the squared distance between
        /// the two points</returns>    
        public static double SquaredDistance(Point2D point1, Point2D point2)
        {
            // Ordering by squared distance gives the same result as ordering by distance, without
            // a square root. (0,0) to (3,4) gives 25.
            Point2D difference = point1 - point2;
            return difference.GetLengthSquared();
        }


        /// <summary>
        /// Calculates the distance between two 2D points
        /// </summary>
        /// <param name="point1">The first 2D point</param>
        /// <param name="point2">The second 2D point</param>
        /// <returns>A double value of the distance between two points</returns>
        /// <remarks>This method takes the square root of the squared distance.
        /// This methods should be avoid as the square root is computationally
        /// expensive.  It should only be used for display purposes.
        /// </remarks>
        public static double Distance(Point2D point1, Point2D point2)
        {
            return Math.Sqrt(SquaredDistance(point1, point2));
        }

        /// <summary>
        /// Calculates the sqaured distance of a 2D point to a ray
        /// </summary>
        /// <param name="point">The 2D point</param>
        /// <param name="ray">The ray</param>
        /// <returns>A double value of the squared distance between
        /// the two</returns>    
        public static double SquaredDistance(Point2D point, Ray2D ray)
        {
            Point2D difference = point - ray.Origin;
            double proj = Point2D.DotProduct(difference, ray.Direction);
            // A point at or behind the origin is closest to the origin itself. A zero-length
            // Direction also lands here, because its dot product is 0, so the division below never
            // sees zero.
            if (proj <= 0.0)
            {
                proj = 0.0;
            }
            else
            {
                // Direction need not be unit length. With Origin (0,0), Direction (2,0) and point
                // (3,4): t = 6/4 = 1.5, the closest point is (3,0), and the result is 16.
                proj /= ray.Direction.GetLengthSquared();
                difference -= proj * ray.Direction;
            }
            // The 't' parameter is proj

            return difference.GetLengthSquared();
        }


        /// <summary>
        /// Calculates the distance of a 2D point to a ray
        /// </summary>
        /// <param name="point">The 2D point</param>
        /// <param name="ray">The Ray</param>
        /// <returns>A double value of the distance between the point and ray</returns>
        public static double Distance(Point2D point, Ray2D ray)
        {
            return Math.Sqrt(SquaredDistance(point, ray));
        }


        /// <summary>
        /// Calculates the sqaured distance of a 2D point to a 2D axis rectangle
        /// </summary>
        /// <param name="point">The 2D point</param>
        /// <param name="aabb">The 2D axis rectangle</param>
        /// <returns>A double value of the squared distance between
        /// the two</returns>    
        public static double SquaredDistance(Point2D point, AxisRectangle aabb)
        {
            // Each axis adds only the part of the point lying outside the rectangle, so a point
            // inside or on the edge gives 0. With Min (0,0), Max (2,2) and point (5,-1), the
            // result is 3² + 1² = 10.
            double sqrDistance = 0.0;
            double value;

            // Add the squared distance from the point to the container interval

            if (point.X < aabb.Min.X)
            {
                value = point.X - aabb.Min.X;
                sqrDistance += value * value;
            }
            else if (point.X > aabb.Max.X)
            {
                value = point.X - aabb.Max.X;
                sqrDistance += value * value;
            }

            if (point.Y < aabb.Min.Y)
            {
                value = point.Y - aabb.Min.Y;
                sqrDistance += value * value;
            }
            else if (point.Y > aabb.Max.Y)
            {
                value = point.Y - aabb.Max.Y;
                sqrDistance += value * value;
            }

            return sqrDistance;

        }


        /// <summary>
        /// Calculates the distance of a 2D point to a 2D axis rectangle
        /// </summary>
        /// <param name="point">The 2D point</param>
        /// <param name="aabb">The 2D axis rectangle</param>
        /// <returns>A double value of the distance between the 2D point and
        /// 2D axis rectangle</returns>
        public static double Distance(Point2D point, AxisRectangle aabb)
        {
            return Math.Sqrt(SquaredDistance(point, aabb));
        }

        /// <summary>
        /// Computes the sqaured distance of a 2D point to a solid oriented box
        /// </summary>
        /// <param name="point">The 2D point</param>
        /// <param name="obb">The solid oriented box</param>
        /// <param name="closestPoint">The closest 2D point on the solid oriented box
        /// which is closest to the 2D point</param>
        /// <returns>The squared distance of the 2D point to the oriented box
        /// </returns>
        public static double SquaredDistancePointSolidOrientedBox(Point2D point,
            OrientedBox obb, out Point2D closestPoint)
        {
            // Project into the box's frame. The result is a true distance only when Axis1 and
            // Axis2 are unit length and perpendicular. Extent1 and Extent2 are half-widths along
            // those axes.
            Point2D diff = point - obb.Center;
            Point2D pnt = new Point2D(
                Point2D.DotProduct(diff, obb.Axis1),
                Point2D.DotProduct(diff, obb.Axis2));

            double sqrDistance = 0.0;
            double delta = 0.0;

            // Clamp each local coordinate to the box, adding the squared overshoot. With a
            // unit-axis box centred at the origin, extents 1 and 1, and point (3,0.5), the result
            // is 4 and the closest point is (1,0.5).
            if (pnt.X < -obb.Extent1)
            {
                delta = pnt.X + obb.Extent1;
                sqrDistance += delta * delta;
                pnt.X = -obb.Extent1;
            }
            else if (pnt.X > obb.Extent1)
            {
                delta = pnt.X - obb.Extent1;
                sqrDistance += delta * delta;
                pnt.X = obb.Extent1;
            }

            if (pnt.Y < -obb.Extent2)
            {
                delta = pnt.Y + obb.Extent2;
                sqrDistance += delta * delta;
                pnt.Y = -obb.Extent2;
            }
            else if (pnt.Y > obb.Extent2)
            {
                delta = pnt.Y - obb.Extent2;
                sqrDistance += delta * delta;
                pnt.Y = obb.Extent2;
            }

            // closestPoint stays in the box's local coordinates. In world space it is Center +
            // X·Axis1 + Y·Axis2.
            closestPoint = pnt;
            return sqrDistance;

        }

        /// <summary>
        /// Computes the squared distance of a 2D point to a solid oriented box
        /// </summary>
        /// <param name="point">The 2D point</param>
        /// <param name="obb">The solid oriented box</param>
        /// <returns>The squared distance of the 2D point to the oriented box
        /// </returns>
        public static double SquaredDistance(Point2D point, OrientedBox obb)
        {
            Point2D closestPoint;
            return SquaredDistancePointSolidOrientedBox(point, obb, out closestPoint);
        }


        /// <summary>
        /// Computes the distance of a 2D point to a solid oriented box
        /// </summary>
        /// <param name="point">The 2D point</param>
        /// <param name="obb">The solid oriented box</param>
        /// <returns>The distance of the 2D point to the oriented box
        /// </returns>
        /// <remarks>This method should only be used for display purposes only
        /// since it contains a square root which is computationally expensive.
        /// Use the SquaredDistance method of this class for comparisions.</remarks>
        public static double Distance(Point2D point, OrientedBox obb)
        {
            return Math.Sqrt(SquaredDistance(point, obb));
        }

        /// <summary>
        /// Defualt constructor to prevent instantiation of this class
        /// </summary>
        private DistanceMethods()
        {

        }
    }
}
