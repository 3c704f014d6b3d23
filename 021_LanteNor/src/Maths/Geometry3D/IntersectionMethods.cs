using System;
using System.Collections.Generic;
using LanteNor.Maths.Points;

namespace LanteNor.Maths.Geometry3D
{
	/// <summary>
	/// A struct, so a default instance has a null Intersections list.
	/// </summary>
	public struct IntersectionPair
	{
		private bool _occured;
		private List<Point3D> _intersections;

		public IntersectionPair(bool intersectionOccured, params Point3D[] intersectionPoints)
		{
			this._occured = intersectionOccured;
			this._intersections = new List<Point3D>();
			for (int i = 0; i < intersectionPoints.Length; i++) {
				_intersections.Add(intersectionPoints[i]);
			}
		}

		public bool IntersectionOccured
		{
			get { return _occured; }
		}

		public IList<Point3D> Intersections
		{
			get { return _intersections; }
		}
	}

	public sealed class IntersectionMethods
	{
		private IntersectionMethods()
		{
		}

		public static IntersectionPair Intersects(Ray3D ray, Plane plane)
		{
			// compute the offset origin, edges, and normal
			Boolean intersectionOccured = false;
			// Stays zero when the ray is parallel to the plane and off it, so callers must check
			// IntersectionOccured.
			Point3D intersectionPoint = Point3D.Zero;

			// t = (d - Dot(n, P)) / Dot(n, D)
			Double NormalDotRayDirection = Point3D.DotProduct(plane.Normal, ray.Direction);

			// if the (((normal.(rayDirection)) == 0)) => Ray is colinear with the plane.
			if (MathFunctions.ApproxEquals(NormalDotRayDirection, 0)) {
				// A parallel ray intersects only if its origin lies on the plane, and then the
				// origin is reported.
				intersectionOccured = (plane.GetSign(ray.Origin) == MathFunctions.Sign.Zero);
				if (intersectionOccured)
					intersectionPoint = ray.Origin;
			}
			else {
				// t is not checked for sign, so points behind the ray origin are returned as well.
				Double t = (plane.Constant - Point3D.DotProduct(plane.Normal, ray.Origin)) / (NormalDotRayDirection);
				intersectionPoint = ray.Origin + ray.Direction * t;
				intersectionOccured = true;
			}
			return new IntersectionPair(intersectionOccured, intersectionPoint);


		}

		public static IntersectionPair Intersects(Ray3D ray, Triangle3D triangle)
		{
			// Find vectors for two edges sharing V[0]
			Point3D edge0 = triangle.Point1 - triangle.Point0;
			Point3D edge1 = triangle.Point2 - triangle.Point0;

			// Begin calculating determinant - also used to calculate U parameter
			Point3D vector3 = Point3D.CrossProduct(ray.Direction, edge1);

			// If determinant is near zero, ray lies in plane of triangle
			Double NDotV2 = Point3D.DotProduct(edge0, vector3);
			// A near-zero determinant means the ray is parallel to the triangle's plane.
			if (MathFunctions.ApproxEquals(NDotV2, 0)) {
				return new IntersectionPair(false);
			}

			Double inverseOfNDotV2 = 1.0 / NDotV2;

			// Calculate distance from V[0] to ray origin;
			Point3D point4 = ray.Origin - triangle.Point0;

			// Calculate U parameter and test bound
			Double u = Point3D.DotProduct(point4, vector3) * inverseOfNDotV2;
			if ((u < 0.0) || (u > 1.0)) {
				return new IntersectionPair(false);
			}

			// Prepare to test V parameter
			Point3D vector5 = Point3D.CrossProduct(point4, edge0);

			// Calculate V parameter and test bound
			Double v = Point3D.DotProduct(ray.Direction, vector5) * inverseOfNDotV2;
			// u + v above one puts the point outside the edge opposite Point0; with u = 0.6 and v
			// = 0.5 the test fails.
			if ((v < 0.0) || (u + v > 1.0)) {
				return new IntersectionPair(false);
			}

			return new IntersectionPair(true, triangle.FromBarycentric(u, v));
		}

		public static IntersectionPair Intersects(IPolygon3D polygon1, IPolygon3D polygon2)
		{
			List<Point3D> intersectionPoints = new List<Point3D>();

			// we can't intersect an invalid triangle (collinear points?) custom
			// handling could be added here (if required)
			if (!ValidationsMethods.IsValid(polygon1) || !ValidationsMethods.IsValid(polygon2)) {
				return new IntersectionPair(false);
			}

			// if we're coplanar we won't generate intersection matches
			if (CoplanarMethods.IsCoplanar(polygon1, polygon2)) {
				return new IntersectionPair(false);
			}

			//We must test if a segment is intersecting the planes of both polygons
			//That's: If we find the intersection, the intersection must be inside
			//both polygons. The edges of both polygons are tested.
			AddEdgeHits(polygon1, polygon2, intersectionPoints);
			AddEdgeHits(polygon2, polygon1, intersectionPoints);

			if (intersectionPoints.Count == 0)
				return new IntersectionPair(false);
			else
				return new IntersectionPair(true, intersectionPoints.ToArray());
		}

		private static void AddEdgeHits(IPolygon3D polygon1, IPolygon3D polygon2, List<Point3D> intersectionPoints)
		{
			for (int i = 0; i < polygon1.Points.Count; i++) {
				// The last index wraps to zero so the closing edge from the last point back to the
				// first is tested.
				int j = (i == polygon1.Points.Count - 1 ? 0 : i + 1);

				Line3D l = new Line3D(polygon1.Points[i], polygon1.Points[j]);

				IntersectionPair pair = Intersects(polygon2, l);
				// Only the first point of each edge hit is kept; an edge yields at most one. A point
				// already found through the other polygon's edges is not added again.
				if (pair.IntersectionOccured && IsInside(polygon2, pair.Intersections[0])
					&& !intersectionPoints.Exists(p => Point3D.ApproxEqual(p, pair.Intersections[0], GeoFunctions.Tolerance))) {
					intersectionPoints.Add(pair.Intersections[0]);
				}
			}
		}

		private static bool IsInside(IPolygon3D polygon, Point3D point)
		{
			Point3D n = polygon.Normal * (1.0 / polygon.Normal.Length);
			Double angle = 0;
			for (int i = 0; i < polygon.Points.Count; i++) {
				int j = (i == polygon.Points.Count - 1 ? 0 : i + 1);
				Point3D a = polygon.Points[i] - point;
				Point3D b = polygon.Points[j] - point;
				// A point on an edge counts as inside.
				if (Point3D.DotProduct(a, b) <= 0 && Point3D.CrossProduct(a, b).Length <= GeoFunctions.Tolerance * (b - a).Length)
					return true;
				angle += Math.Atan2(Point3D.DotProduct(Point3D.CrossProduct(a, b), n), Point3D.DotProduct(a, b));
			}
			return Math.Abs(angle) > Math.PI;
		}

		public static IntersectionPair Intersects(IPolygon3D polygon, ILine3D line)
		{
			Double nDotV0minP = Point3D.DotProduct(polygon.Normal, polygon.Points[0] - line.Start);
			Double nDotVdiff = Point3D.DotProduct(polygon.Normal, line.End - line.Start);
			// A segment parallel to the polygon plane never intersects it here, even when it lies
			// in the plane.
			if (MathFunctions.ApproxEquals(nDotVdiff, 0, 0.00001)) {
				return new IntersectionPair(false);
			}

			Double t = nDotV0minP / nDotVdiff;

			// t from 0 to 1 keeps the hit within the segment, with a 0.0001 allowance at each end.
			if (MathFunctions.LargerOrEqual(t, 0, 0.0001) && MathFunctions.SmallerOrEqual(t, 1, 0.0001)) {
				Point3D IntersectionPoint = line.Start + (line.End - line.Start) * t;

				return new IntersectionPair(true, IntersectionPoint);
			}
			else
				return new IntersectionPair(false);
		}

		#region Box Contacts

		public static IntersectionType Intersects(AxisAlignedBox box1, AxisAlignedBox box2)
		{
			Point3D b1min = box1.Min;
			Point3D b1max = box1.Max;

			Point3D b2min = box2.Min;
			Point3D b2max = box2.Max;

			// Contained needs box2 strictly inside box1 on all three axes; touching faces give
			// Partial.
			if (b2min._x > b1min._x && b2max._x < b1max._x && b2min._y > b1min._y && b2max._y < b1max._y && b2min._z > b1min._z && b2max._z < b1max._z)
				return IntersectionType.Contained;
			if (b2min._x > b1max._x || b2min._y > b1max._y || b2min._z > b1max._z || b2max._x < b1min._x || b2max._y < b1min._y || b2max._z < b1min._z)
				return IntersectionType.None;
			return IntersectionType.Partial;
		}
        #endregion

        #region Line Intersection

		public static IntersectionType Intersects(ILine3D l1, ILine3D l2)
		{
            // The library's standard tolerance absorbs the rounding of the closest points.
            return Intersects(l1, l2, GeoFunctions.Tolerance);
		}

		public static IntersectionType Intersects(ILine3D l1, ILine3D l2, double tolerance)
		{
			Double uA;
			Double uB;
			Point3D pA;
			Point3D pB;
			if (Intersects(l1, l2, out uA, out uB, out pA, out pB)) {
				if (MathFunctions.ApproxEquals((pB - pA).Length, 0, tolerance))
					return IntersectionType.Partial;
			}
			return IntersectionType.None;
		}

		/// <summary>
		/// Calculate the line segment PaPb that is the shortest
		/// route between two lines P1P2 and P3P4. Calculate also
        /// the values of mua and mub where 
		/// Pa = P1 + mua (P2 - P1)
		/// Pb = P3 + mub (P4 - P3)
		/// Return FALSE if no solution exists.
		/// </summary>
		/// <param name="l1"></param>
		/// <param name="l2"></param>
		/// <param name="mua"></param>
		/// <param name="mub"></param>
		/// <param name="pa"></param>
		/// <param name="pb"></param>
		/// <returns></returns>
		public static Boolean Intersects(ILine3D l1, ILine3D l2, out Double mua, out Double mub, out Point3D pa, out Point3D pb)
		{
			mua = Double.NaN;
			mub = Double.NaN;
			pa = Point3D.NaN;
			pb = Point3D.NaN;

			Point3D p1 = l1.Start;
			Point3D p2 = l1.End;
			Point3D p3 = l2.Start;
			Point3D p4 = l2.End;

			// p13
			Point3D p31 = p1 - p3;

			// p43
			Point3D p43 = p4 - p3;
			// A zero-length segment has no direction, and d4343 would divide by zero below.
			if (Point3D.ApproxEqual(p43, Point3D.Zero)) {
				return false;
			}

			// p21
			Point3D p21 = p2 - p1;
			if (Point3D.ApproxEqual(p21, Point3D.Zero)) {
				return false;
			}

			Double d1343 = Point3D.DotProduct(p31, p43);
			Double d4321 = Point3D.DotProduct(p43, p21);
			Double d1321 = Point3D.DotProduct(p31, p21);
			Double d4343 = Point3D.DotProduct(p43, p43);
			Double d2121 = Point3D.DotProduct(p21, p21);

			Double denominator = (d2121 * d4343 - d4321 * d4321);

			// A zero denominator means the lines are parallel and have no single closest pair.
			if (MathFunctions.ApproxEquals(denominator, 0)) {
				return false;
			}

			Double numerator = d1343 * d4321 - d1321 * d4343;

			mua = numerator / denominator;
			// mub is computed from mua, so mua must be set first.
			mub = (d1343 + d4321 * mua) / d4343;

			pa = Point3D.Add(p1, Point3D.Multiply(p21, mua));
			pb = Point3D.Add(p3, Point3D.Multiply(p43, mub));
			return true;
		}
		#endregion
	}
}
