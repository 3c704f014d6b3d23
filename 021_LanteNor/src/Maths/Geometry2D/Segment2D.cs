using System;
using LanteNor.Maths.Points;
using LanteNor.Globalization;


namespace LanteNor.Maths.Geometry2D
{
	/// <summary>
	/// Class Segment2D
	/// </summary>
	public struct Segment2D
	{
		#region Attributes
		/// <summary>
		/// Segment2D is a mutable struct, so the transform, stretch, scale and rotate methods
		/// change only the copy they are called on; a segment read from a property or collection
		/// must be written back.
		/// </summary>
		public Point2D Start;
		public Point2D End;
		#endregion

		#region Constructors
		/// <summary>
		/// Constructeur du segment 2D
		/// </summary>
		/// <param name="ptOrigine">Origine</param>
		/// <param name="direction">vecteur de direction du segment</param>
		/// <param name="length">longueur du segment</param>
		public Segment2D(Point2D ptOrigine, Point2D direction, double length)
		{
			Start = ptOrigine;
			// Normalize throws DivideByZeroException for a zero direction, so this constructor
			// needs a non-zero direction even when length is 0.
			direction.Normalize();
			// Scaling the unit vector gives a vector of exactly length; a negative length points
			// the segment the opposite way from direction.
			direction.Scale(length, length);
			End = Start + direction;
		}

		public Segment2D(Point2D pt1, Point2D pt2)
		{
			Start = pt1;
			End = pt2;
		}

		public Segment2D(double x1, double y1, double x2, double y2)
		{
			Start = new Point2D(x1, y1);
			End = new Point2D(x2, y2);
		}
		#endregion

		#region Geometric functions

		/// <summary>
		/// Computes the linear equation of this line in the type:
		/// a * x + b * y + c = 0.
		/// </summary>
		public void LinearEquation(out double a, out double b, out double c)
		{
			GeoFunctions.LinearEquation(out a, out b, out c, Start, End);
		}

		/// <summary>
		/// CheckIntersection
		/// </summary>
		/// <param name="l2"></param>
		/// <returns></returns>
		public bool Intersect(Segment2D l2)
		{
			return GeoFunctions.Intersect(Start, End, l2.Start, l2.End);
		}

		/// <summary>
		/// Intersect
		/// </summary>
		/// <param name="l2"></param>
		/// <param name="ptIntersection"></param>
		/// <returns></returns>
		public Boolean Intersect(Segment2D l2, out Point2D ptIntersection, double tolerance)
		{
			double ua;
			double ub;

			// The tolerance is raised to at least 8.881784197001252e-16 so a zero or negative
			// value cannot make the endpoint range tests below reject hits that fall exactly on an
			// endpoint.
			tolerance = tolerance > 8.881784197001252e-16 ? tolerance : 8.881784197001252e-16;

			// ua and ub are the parameters of the hit along each segment, 0 at Start and 1 at End;
			// both must lie in [0, 1] within tolerance for the hit to be on both segments and not
			// just on their extended lines.
			if (GeoFunctions.IntersectionPoint2D(Start, End, l2.Start, l2.End, out ptIntersection, out ua, out ub, tolerance)
				&& MathFunctions.LargerOrEqual(ua, 0.0, tolerance)
				&& MathFunctions.SmallerOrEqual(ua, 1.0, tolerance)
				&& MathFunctions.LargerOrEqual(ub, 0, tolerance)
				&& MathFunctions.SmallerOrEqual(ub, 1, tolerance))
			{
				return true;
			}
			return false;
		}

		public double DistanceWith(Point2D point)
		{
			return GeoFunctions.DistanceLineToPoint(Start, End, point);
		}

		/// <summary>
		/// Return direction angle in radian
		/// </summary>
		/// <returns></returns>
		public double GetDirectionRad()
		{
			Point2D vectorDirection = End - Start;
			// Atan2 gives a value in (-PI, PI], unlike Point2D.GetDirection which returns [0,
			// 2PI).
			return (Math.Atan2(vectorDirection.Y, vectorDirection.X));
		}

		/// <summary>
		/// Return the normalized direction vector
		/// </summary>
		/// <returns></returns>
		public Point2D GetDirectionVector()
		{
			Point2D vectorDirection = End - Start;
			// Throws DivideByZeroException for a zero-length segment.
			vectorDirection.Normalize();
			return vectorDirection;
		}
		public double GetLength()
		{
			return (End - Start).GetLength();
		}

		/// <summary>
		/// Calcule l'angle entre cette droite et line2
		/// par rapport au repère this.Start
		/// </summary>
		/// <param name="line2"></param>
		/// <returns>angle en radial</returns>
		public double AngleWith(Segment2D line2)
		{
			// The difference is not wrapped, so it ranges over (-2PI, 2PI); for example directions
			// 3 and -3 radians give -6, not about 0.28.
			return line2.GetDirectionRad() - GetDirectionRad();
		}

		/// <summary>
		/// Transforms this segment to coordinates relative to the UCS
		/// </summary>
		/// <param name="theUcs">Ucs</param>
		public void TransformToLocal(Ucs theUcs)
		{
			theUcs.TransformToLocal(ref Start);
			theUcs.TransformToLocal(ref End);
		}

		/// <summary>
		/// Transforms this segment to coordinates relative to the global coordinate system
		/// </summary>
		/// <param name="theUcs">Ucs</param>
		public void TransformFromLocal(Ucs theUcs)
		{
			theUcs.TransformFromLocal(ref Start);
			theUcs.TransformFromLocal(ref End);
		}

		/// <summary>
		/// Indique si les segments sont superposés
		/// </summary>
		/// <param name="pt1"></param>
		/// <param name="pt2"></param>
		/// <param name="tolerance"></param>
		/// <returns></returns>
		public Boolean IsSuperpose(Point2D pt1, Point2D pt2, double tolerance)
		{
			return IsSuperpose(pt1, pt2, Start, End, tolerance);
		}

		/// <summary>
		/// Indique si les segments sont superposés
		/// </summary>
		/// <param name="lien"></param>
		/// <param name="tolerance"></param>
		/// <returns></returns>
		public Boolean IsSuperpose(Segment2D lien, double tolerance)
		{
			return IsSuperpose(lien.Start, lien.End, Start, End, tolerance);
		}

		/// <summary>
		/// Indique si les segments sont continus
		/// </summary>
		/// <param name="lien"></param>
		/// <param name="tolerance"></param>
		/// <returns></returns>
		public Boolean IsContinu(Segment2D lien, double tolerance)
		{
			return IsContinu(lien.Start, lien.End, Start, End, tolerance);
		}

		/// <summary>
		/// Stretch only the start point of the linear component
		/// </summary>
		/// <param name="length"></param>
		public void Stretch1(double length)
		{
			// Get the direction of the segment
			Point2D direction = GetDirectionVector();

			// Offset the extremity of the segment
			Point2D pt = Start - direction * length;
			Start.X = pt.X;
			Start.Y = pt.Y;
		}

		/// <summary>
		/// Stretch only the end point of the linear component
		/// </summary>
		/// <param name="length"></param>
		public void Stretch2(double length)
		{
			// Get the direction of the segment
			Point2D direction = GetDirectionVector();

			// Offset the extremity of the segment
			Point2D pt = End + direction * length;
			End.X = pt.X;
			End.Y = pt.Y;
		}

		/// <summary>
		/// Scale this linear component with the start as reference
		/// </summary>
		/// <param name="scale"></param>
		public void ScaleFromStart(double scale)
		{
			// deltaLength is the change in length, e.g. length 4 and scale 1.5 give 6 - 4 = 2
			// added at End; scale 0 collapses End onto Start.
			double initLength = GetLength();
			double deltaLength = scale * initLength - initLength;
			Stretch2(deltaLength);
		}

		/// <summary>
		/// Scale this linear component with the end as reference
		/// </summary>
		/// <param name="scale"></param>
		public void ScaleFromEnd(double scale)
		{
			double initLength = GetLength();
			double deltaLength = scale * initLength - initLength;
			Stretch1(deltaLength);
		}

		public void Rotate(double radangle)
		{
			// Only End turns, about Start, so the length is kept.
			End.Rotate(Start, radangle);
		}

		/// <summary>
		/// GetOffset
		/// </summary>
		/// <param name="distance"></param>
		/// <returns></returns>
		public Segment2D GetOffset(double distance)
		{
			// A zero-length segment has no direction to offset along and would throw in Normalize,
			// so it is returned unchanged.
			if (MathFunctions.ApproxEquals(GetLength(), 0))
			{
				return new Segment2D(Start, End);
			}

			Point2D perpendicular = GetPerpendicularDirectionVector().Clone();

			// Offset the origin point in the direction perpendicular to the line
 			Point2D pt = Start + perpendicular * distance;

			return new Segment2D(pt, GetDirectionVector(), GetLength());
		}

		/// <summary>
		/// Renvoie la bissectrice entre the this a l'extremité du segment et line2
		/// </summary>
		/// <param name="line2"></param>
		/// <returns></returns>
		public Segment2D GetBisectionExtrapolated(Segment2D line2, double tolerance)
		{
			return GeoFunctions.BisectionExtrapolated(this, line2, tolerance);
		}

		/// <summary>
		/// Renvoi un point sur la bissectrice des deux segments
		/// </summary>
		/// <param name="line2"></param>
		/// <param name="distance">Distance peut etre negatif pour cloner dans le sens inverse(sortir du seg)</param>
		/// <returns></returns>
		public Point2D GetPointOnBisection(Segment2D line2, double distance, double tolerance)
		{
			Segment2D bisSeg = GetBisectionExtrapolated(line2, tolerance);

			//le point de classe est pratiquement Sur l'intersection Elle est sur l'ext de la bissectrice
			if (MathFunctions.ApproxEquals(distance, 0, tolerance))
			{
				return bisSeg.Start;
			}

			// A negative distance is handled by turning the bisector half a turn about its start
			// and using the positive distance.
			if (distance < 0)
			{
				bisSeg.Rotate(Math.PI);
				distance = -distance;
			}

			//Changer la longueur du segment
			bisSeg.ScaleFromStart(distance);

			return bisSeg.End;
		}

		/// <summary>
		/// Return the perpendicular direction
		/// </summary>
		/// <returns></returns>
		public Point2D GetPerpendicularDirectionVector()
		{
			return GetDirectionVector().GetPerpendicularDirection();
		}

		public Point2D GetMidPoint()
		{
			return (Start + End) / 2.0;
		}

		/// <summary>
		/// Returns true when any endpoint of one segment meets any endpoint of the other within
		/// dTol, whatever the order of the points.
		/// </summary>
		public static bool IsContinu(Point2D pt1, Point2D pt2, Point2D pt3, Point2D pt4, double dTol)
		{
			//Vérifier si l'une des extremites du segment one concorde Avec l'une de l'autre.
			if (Point2D.ApproxEqual(pt1 ,pt3, dTol) || Point2D.ApproxEqual(pt1, pt4, dTol) || Point2D.ApproxEqual(pt2, pt3, dTol) || Point2D.ApproxEqual(pt2, pt4, dTol))
			{
				return true;
			}

			return false;
		}

		/// <summary>
		/// Same or reversed endpoints count as superposed; otherwise the segments must be collinear
		/// and an endpoint of one must lie strictly inside the other by more than dTol, so segments
		/// touching only at an end are not superposed.
		/// </summary>
		public static bool IsSuperpose(Point2D pt1, Point2D pt2, Point2D pt3, Point2D pt4, double dTol)
		{
			//Verifier s'ils sont respectivement egaux.
			if (Point2D.ApproxEqual(pt1, pt3, dTol) && Point2D.ApproxEqual(pt2, pt4, dTol))
			{
				return true;
			}

			if (Point2D.ApproxEqual(pt1, pt4, dTol) && Point2D.ApproxEqual(pt2, pt3, dTol))
			{
				return true;
			}

			//Verifier si l'un des Segments est confondu avec l'autre
			if (Segment2D.IsColineaire(pt1, pt2, pt3, pt4, dTol) && Segment2D.IsColineaire(pt3, pt4, pt1, pt2, dTol))
			{
				//Verifier la projection des points de l'un sur l'autre
				Point2D u21 = pt2 - pt1;
				double d21 = u21.GetLength();
				// Throws DivideByZeroException when pt1 and pt2 coincide and the segments are
				// collinear.
				u21.Normalize();

				Point2D u43 = pt4 - pt3;
				double d43 = u43.GetLength();
				u43.Normalize();

				// Projection of pt3 onto the line of pt1 to pt2, measured from pt1 along u21.
				double Prj = Point2D.DotProduct(pt3 - pt1, u21);
				if (Prj >= dTol && Prj <= d21 - dTol)
				{
					return true;
				}
				Prj = Point2D.DotProduct(pt4 - pt1, u21);
				if (Prj >= dTol && Prj <= d21 - dTol)
				{
					return true;
				}

				Prj = Point2D.DotProduct(pt1 - pt3, u43);
				if (Prj >= dTol && Prj <= d43 - dTol)
				{
					return true;
				}
				Prj = Point2D.DotProduct(pt2 - pt3, u43);
				if (Prj >= dTol && Prj <= d43 - dTol)
				{
					return true;
				}
			}

			return false;
		}

		public static bool IsSuperpose(Point2D pt1, Point2D pt2, Point2D pt3, double dTol)
		{
			return (GeoFunctions.DistanceLineToPoint(pt1, pt2, pt3) < dTol);
		}

		/// <summary>
		/// The longest of the three sides is taken as the base line and the remaining point is
		/// tested against it, which keeps the distance stable when two points are close together.
		/// </summary>
		public static bool IsColineaire(Point2D pt1, Point2D pt2, Point2D pt3, double dTol)
		{
			Point2D V1 = pt2 - pt1;

			Point2D V2 = pt3 - pt2;
			Point2D V3 = pt1 - pt3;

			Point2D pExtern, pStart, pEnd;

			double dTmpV1 = V1.GetLength();
			double dTmpV2 = V2.GetLength();
			double dTmpV3 = V3.GetLength();

			// Squared lengths are compared because only their order matters and the shortcut below
			// tests against dTol squared.
			dTmpV1 *= dTmpV1;
			dTmpV2 *= dTmpV2;
			dTmpV3 *= dTmpV3;

			double dDist = 0.0;
			if (dTmpV1 > dTmpV2)
			{      // V1>V2
				if (dTmpV1 > dTmpV3)
				{   // V1>V2 && V1>V3
					dDist = dTmpV1;
					pExtern = pt3;
					pStart = pt1;
					pEnd = pt2;
				}
				else
				{                 // V3>V1>V2
					dDist = dTmpV3;
					pExtern = pt2;
					pStart = pt3;
					pEnd = pt1;
				}
			}
			else if (dTmpV2 > dTmpV3)
			{  // V2>V1 && V2>V3
				dDist = dTmpV2;
				pExtern = pt1;
				pStart = pt2;
				pEnd = pt3;
			}
			else
			{                       // V3>V2>V1
				dDist = dTmpV3;
				pExtern = pt2;
				pStart = pt3;
				pEnd = pt1;
			}

			// If even the longest side is shorter than dTol, all three points lie within dTol of
			// each other and count as collinear.
			if (dDist < dTol * dTol)
			{
				return true;
			}
			double dTmp = GeoFunctions.DistanceLineToPoint(pStart, pEnd, pExtern);
			return dTmp < dTol;
		}

		/// <summary>
		/// True only when both pt3 and pt4 are within dTol of the line through pt1 and pt2.
		/// </summary>
		public static bool IsColineaire(Point2D pt1, Point2D pt2, Point2D pt3, Point2D pt4, double dTol)
		{
			return IsColineaire(pt1, pt2, pt3, dTol) && IsColineaire(pt1, pt2, pt4, dTol);
		}

		/// <summary>
		/// Intersection between the two lines
		/// Searching the nearest point to an extremity of the segment
		/// </summary>
		/// <param name="other"></param>
		/// <param name="intersection"></param>
		/// <returns></returns>
		public bool IntersectionPoint(Segment2D other, out Point2D intersection)
		{
			double ua, ub;
			// The return value of the call is ignored, so for parallel lines the result rests only
			// on the ua and ub it writes.
			GeoFunctions.IntersectionPoint2D(Start, End, other.Start, other.End, out intersection, out ua, out ub, 1e-06);

			// Only upper bounds are tested, so hits before Start of either segment (negative ua or
			// ub) are also accepted.
			if (ua <= 1.0 && ub <= 1.0)
			{
				return true;
			}
			return false;
		}
		#endregion
	}
}
