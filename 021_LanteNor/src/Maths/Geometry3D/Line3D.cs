namespace LanteNor.Maths.Geometry3D
{
	using LanteNor.Maths.Points;
	using System;
	using System.Collections.Generic;

	/// <summary>
	/// Represents a 3D line starting at <see cref="Start"/> to <see cref="End"/>.
	/// </summary>
	public struct Line3D : ILine3D, IIntersect3D
	{
		/// <summary>
		/// Start of the line.
		/// </summary>
		public Point3D Start;		

		/// <summary>
		/// End of the line.
		/// </summary>
		public Point3D End;		

		/// <summary>
		/// Initializes a new instance of the <see cref="Line3D"/> structure.
		/// </summary>
		/// <param name="start"><see cref="Start"/> of the line.</param>
		/// <param name="end"><see cref="End"/> of the line.</param>
		public Line3D(Point3D start, Point3D end)
		{
			Start = start;
			End = end;			
		}
		
		/// <summary>
		/// Calculates the distance <see cref="Start"/> and <see cref="End"/>
		/// </summary>
		public double GetLength()
		{
			// Euclidean distance between the endpoints; zero when Start and End coincide.
			return Point3D.Substract(End, Start).Length;
		}
		
		/// <summary>
		/// Length of the line (see <see cref="GetLength"/>).
		/// </summary>
		public double Length
		{
			get { return GetLength(); }
		}

		/// <summary>
		/// Gets the direction <see cref="Point3D"/> structure.
		/// </summary>
		/// <returns>Normalized direction</returns>
		public Point3D GetDirection()
		{
			Point3D result = Point3D.Substract(End, Start);

			// A degenerate line keeps the zero vector, so callers get (0,0,0) here rather than a
			// normalized direction.
			if(!result.Equals(new Point3D(0,0,0)))
			{
				result.Normalize();				
			}

			return result;
		}

		/// <summary>
		/// Calculates the distance between a line and a point.
		/// </summary>
		/// <param name="pt"><see cref="Point3D"/> structure.</param>
		/// <returns>Distance.</returns>
		public double DistanceWith(Point3D pt)
		{
			double a = GetLength();
			
			Line3D l2 = new Line3D (Start, pt);
			Line3D l3 = new Line3D (End, pt);

			Point3D vec1ToPt = l2.GetDirection();
			Point3D vec2ToPt = l3.GetDirection();
			Point3D vecLine = GetDirection();

			double b = l2.GetLength();
			double c = l3.GetLength();

			// Angle between the line direction and the Start-to-point direction. Beyond 90 degrees
			// the point lies behind Start, so Start is the nearest point and the distance is b.
			double angle1 = Math.Acos( Point3D.DotProduct( vecLine, vec1ToPt ) );

			if ( Math.Abs(angle1) > Math.PI / 2.0 )
			{
				return b;
			}

			// Same test from End with the reversed direction. Beyond 90 degrees the point lies
			// past End, so the distance is c.
			double angle2 = Math.Acos( Point3D.DotProduct( Point3D.Negate(vecLine), vec2ToPt ) );

			if ( Math.Abs(angle2) > Math.PI / 2.0 )
			{
				return c;
			}
			
			// The point projects inside the segment here. Heron's formula gives the triangle area,
			// and the height over base a is 2*area/a. Example: a=4, b=3, c=5 gives s=6, area 6 and
			// distance 3.
			double s = (a + c + b) / 2.0;
			double aire = Math.Sqrt(s*(s-a)*(s-c)*(s-b));

			double distance = 2.0*aire/a;

			return distance;
		}

		/// <summary>
		/// Checks if two lines intersect.
		/// </summary>
		/// <param name="l2">Line 2.</param>
		/// <param name="tolerance">Superposition tolerance.</param>
		/// <returns>True if the two lines intersect, false otherwise.</returns>
		public bool Intersect(Line3D l2, double tolerance)
		{
			// Only a Partial result counts as an intersection; any other IntersectionType returns
			// false.
			return 
				IntersectionMethods.Intersects
				(this, l2, tolerance)==IntersectionType.Partial;
		}

		/// <summary>
		/// Extends by <paramref name="dLen"/> to the <c>Start</c> point.
		/// </summary>
		/// <param name="dLen">Amount to stretch.</param>
		public void Stretch1(double dLen)
		{
			Point3D Dir = GetDirection();
			// Start moves backwards along the direction, so a positive dLen lengthens the line and
			// a negative one shortens it.
			Point3D newStart = Start - Dir * dLen;

			// X, Y and Z of Start take the new values.
			Start._x = newStart._x;
			Start._y = newStart._y;
			Start._z = newStart._z;
		}
		
		/// <summary>
		/// Extends by <paramref name="dLen"/> to the <c>End</c> point.
		/// </summary>
		/// <param name="dLen">Amount to stretch.</param>
		public void Stretch2(double dLen)
		{
			Point3D Dir = GetDirection();
			Point3D newEnd = End + Dir * dLen;
			
			// X, Y and Z of End take the new values.
			End._x = newEnd._x;
			End._y = newEnd._y;
			End._z = newEnd._z;
		}

		/// <summary>
		/// Checks if a point belongs to the line.
		/// </summary>
		/// <param name="pt">Point to check.</param>
		/// <param name="tol">Tolerance.</param>
		public bool IsColineaire(Point3D pt, double tol)
		{
			return ColinearMethods.IsColineaire(tol, Start, End, pt);			
		}

		/// <summary>
		/// Check for superposition.
		/// </summary>
		/// <param name="pt">Other point.</param>
		/// <param name="tolerance">Tolerance.</param>		
		public bool IsSuperpose(Point3D pt, double tolerance)
		{
			return Line3D.IsSuperpose(Start, End, pt, tolerance);
		}
		
		/// <summary>
		/// Transforms the coordinates of the curve into the local coordinate
		/// system of the specified reference system.
		/// </summary>
		public void TransformToLocal(Ucs theUcs)
		{
			// Both endpoints go through the same Ucs, so the line keeps its length.
			theUcs.TransformToLocal(ref Start);
			theUcs.TransformToLocal(ref End);			
		}
		
		/// <summary>
		/// Transforms the coordinates of the curve from the local coordinate
		/// system of the specified reference system, to the World coordinate system.
		/// </summary>
		public void TransformFromLocal(Ucs theUcs)
		{
			theUcs.TransformFromLocal(ref Start);
			theUcs.TransformFromLocal(ref End);
		}
		
		/// <summary>
		/// Checks if two lines intersect.
		/// </summary>
		/// <param name="l2">Line 2.</param>
		/// <param name="tolerance">Superposition tolerance.</param>
		/// <param name="ptIntersection">
		/// Collection containing intersection points found (none, one or two). 
		/// Empty collection at initialization.
		/// </param>
		/// <returns>True if the two lines intersect, false otherwise.</returns>
		public bool Intersect(Line3D l2, double tolerance, out List<Point3D> ptIntersection)
		{			
			return Intersect(l2, tolerance, out ptIntersection, false);
		}

		/// <summary>
		/// Checks if two lines intersect.
		/// </summary>
		/// <param name="l2">Line 2.</param>
		/// <param name="tolerance">Superposition tolerance.</param>
		/// <param name="extrapolation">Consider lines indefinitely in their singularity.</param>
		/// <param name="ptIntersection">
		/// Collection containing intersection points found (none, one or two). 
		/// Empty collection at initialization.
		/// </param>
		/// <returns>True if the two lines intersect, false otherwise.</returns>
		public bool Intersect(Line3D l2, double tolerance, out List<Point3D> ptIntersection, bool extrapolation)
		{			
			// The list is always created, even when the method returns false.
			ptIntersection = new List<Point3D>();					

			double ua;
			double ub;
			Point3D pa;
			Point3D pb;

			if(IntersectionMethods.Intersects(this, l2, out ua, out ub, out pa, out pb))
			{
				// pa and pb are the closest points on the two lines. The lines meet when the gap
				// between them is within tolerance.
				if(MathFunctions.ApproxEquals((pb - pa).Length , 0.0 , tolerance))
				{
					// Without extrapolation, the segments meet only when pa lies on this segment
					// and pb on l2; otherwise the method goes on to return false.
					if(extrapolation || (!extrapolation && IsSuperpose(pa,tolerance) && l2.IsSuperpose(pb,tolerance) ))
					{
						// The midpoint of the two closest points absorbs the small gap allowed by
						// tolerance.
						ptIntersection.Add((pb + pa)/2);

						return true;
					}
				}
			}			

			return false;
		}

		/// <summary>
		/// Checks if the line intersects another entity (a line, an arc or a plane).
		/// </summary>
		/// <param name="entity">Line, arc or plane.</param>
		/// <param name="tolerance">Superposition tolerance.</param>
		/// <param name="ptIntersection">List containing the intersection points (possibly empty).</param>
		/// <param name="extrapolation">For a line, consider both lines indefinitely.</param>
		/// <returns>True if intersected, false otherwise.</returns>
		public bool Intersect(IIntersect3D entity, double tolerance, out List<Point3D> ptIntersection, bool extrapolation)
		{
			if (entity is Line3D)
				return Intersect((Line3D)entity, tolerance, out ptIntersection, extrapolation);
			if (entity is Plane)
				return Intersect((Plane)entity, tolerance, out ptIntersection);
			if (entity is Arc3D)
				return Intersect((Arc3D)entity, tolerance, out ptIntersection);
			throw new ArgumentException("Unsupported intersection entity: " + entity, "entity");
		}

		/// <summary>
		/// Calculates the point that is the projection of the point on the line
		/// </summary>
		/// <param name="pt">Point to project.</param>
		/// <returns>Intersect point with the line</returns>
		public Point3D GetProjection(Point3D pt)
		{			
			Point3D normalVector = End - Start;


			// A zero-length line has no direction, so every point projects onto Start.
			if (normalVector.Length == 0.0)
			{
				return Start;
			}

			normalVector.Normalize();

			Point3D pointVector = pt - Start;


			double projection = Point3D.DotProduct(pointVector, normalVector);

			// Projects onto the infinite line, so the result can fall outside the segment.
			// Example: Start (0,0,0), End (2,0,0), pt (5,3,0) gives (5,0,0).
			return normalVector * projection + Start;
		}

		/// <summary>
		/// Checks if the plane and the line intersect.
		/// </summary>
		/// <param name="pl">Plane.</param>
		/// <param name="tolerance">Tolerance.</param>
		/// <param name="ptIntersection">List containing the intersection points (possibly empty).</param>
		/// <returns>True if intersected, false otherwise.</returns>
		public bool Intersect(Plane pl, double tolerance, out List<Point3D> ptIntersection)
		{
			return pl.Intersect(this, tolerance, out ptIntersection);
		}		

		/// <summary>
		/// Checks if the arc and line intersect.
		/// </summary>
		/// <param name="l2">Arc.</param>
		/// <param name="tolerance">Tolerance.</param>
		/// <param name="ptIntersection">List containing the intersection points (possibly empty).</param>
		/// <returns>True if intersected, false otherwise.</returns>
		public bool Intersect(Arc3D l2, double tolerance, out List<Point3D> ptIntersection)
		{
			return l2.Intersect(this, tolerance, out ptIntersection);
		}
		
		/// <summary>
		/// Calculates the distance between a line, represented by two <see cref="Point3D"/>, and a point, also represented by a <see cref="Point3D"/>.
		/// </summary>
		/// <param name="pt1">First <see cref="Point3D"/>.</param>
		/// <param name="pt2">Second <see cref="Point3D"/>.</param>
		/// <param name="pt3"><see cref="Point3D"/> to test.</param>
		public static double GetDistanceLineToPoint(Point3D pt1, Point3D pt2, Point3D pt3)
		{
			Point3D normalVector = pt2 - pt1;			

			if (normalVector.Length == 0.0)
			{
				// A zero-length line reduces to the distance between the two points.
				return (pt3 - pt1).Length;
			}
			
			normalVector.Normalize();

			Point3D pointVector = pt3 - pt1;


			double projection = Point3D.DotProduct(pointVector, normalVector);

			Point3D intersection = normalVector * projection + pt1;							

			// This is the distance to the infinite line, not clamped to the segment as
			// DistanceWith is.
			double dist = (pt3 - intersection).Length;

			return dist;			
		}

		/// <summary>
		/// Checks if two lines are superposed.
		/// </summary>
		/// <param name="pt1">Start of line 1.</param>
		/// <param name="pt2">End of line 1.</param>
		/// <param name="pt3">Start of line 2.</param>
		/// <param name="pt4">End of line 2.</param>
		/// <param name="dTol">Superposition tolerance.</param>
		/// <returns>True if superposed, false otherwise.</returns>
		/// <remarks>
		/// It is possible to make more rigorous calculations with the pure Cartesians equations of the lines
		/// But, being used for the moment that we only check the paralleleism and the alignment, I preferred
		/// a more simple and geometric method.		
		/// </remarks>
		public static bool IsSuperpose(Point3D pt1, Point3D pt2, Point3D pt3, Point3D pt4, double dTol)
		{						
			// Check for strict superposition
			// -----------------------------

			if(Point3D.ApproxEqual(pt1,pt3,dTol) && Point3D.ApproxEqual(pt2,pt4,dTol))
			{
				return true;
			}

			// Identical segments are detected with the endpoints in either order.
			if(Point3D.ApproxEqual(pt1,pt4,dTol) && Point3D.ApproxEqual(pt2,pt3,dTol))
			{
				return true;
			}

			// Partial superposition checkup
			// -----------------------------


			if(IsColineaire(pt1,pt2,pt3,pt4,dTol) && IsColineaire(pt3,pt4,pt1,pt2,dTol))
			{		
				// Reached only when each segment lies on the other's supporting line.
				Point3D dir1 = pt2 - pt1;
				double l1 = dir1.Length;
				dir1.Normalize();

				Point3D dir2 = pt4 - pt3;
				double l2 = dir2.Length;
				dir2.Normalize();
				
				// test the projected distance in the two senses
				double proj = Point3D.DotProduct(pt3- pt1, dir1);

				// An endpoint must lie inside the other segment by at least dTol, so segments
				// touching only end to end are not superposed. Example: l1=10 and dTol=0.01
				// require proj in [0.01, 9.99].
				if(proj >= dTol && proj <= l1 - dTol)
				{
					return true;
				}

				proj = Point3D.DotProduct(pt4- pt1, dir1);

				if(proj >= dTol && proj <= l1 - dTol)
				{
					return true;
				}

				proj = Point3D.DotProduct(pt1 - pt3 , dir2);

				if(proj >= dTol && proj <= l2- dTol)
				{
					return true;
				}

				proj = Point3D.DotProduct(pt2 - pt3, dir2);

				if(proj >= dTol && proj <= l2- dTol)
				{
					return true;
				}
			}

			return false;
		}

		/// <summary>
		/// Checks if one line and a point are superposed.
		/// </summary>
		/// <param name="pt1">Start of line 1.</param>
		/// <param name="pt2">End of line 1.</param>
		/// <param name="pt3">Point to test.</param>
		/// <param name="dTol">Superposition tolerance.</param>
		/// <returns>True if superposed, false otherwise.</returns>
		/// <remarks>
		/// It is possible to make more rigorous calculations with the pure Cartesian equations of the lines
		/// But, being used for the moment that we only check the parallelism and the alignment, I preferred
		/// a more simple and geometric method.		
		/// </remarks>
		public static bool IsSuperpose(Point3D pt1, Point3D pt2, Point3D pt3, double dTol)
		{
			Line3D line = new Line3D(pt1, pt2);
			// The test below treats local X as running along the line, with Y and Z as offsets
			// from it. Y is square to the line and to world Z (world X for a steep line), so a
			// line that rises in Z gets a frame too.
			Point3D dir = line.End - line.Start;
			Point3D side = Point3D.CrossProduct(dir, Math.Abs(dir._z) < dir.Length / 2 ? Point3D.ZAxis : Point3D.XAxis);
			Ucs ucs = new Ucs("Line", line.Start, dir, side, Point3D.Zero);

			line.TransformToLocal(ucs);
			ucs.TransformToLocal(ref pt3);

			// The range along the line has no tolerance: both ends are inclusive but exact.
			if(pt3._x >= line.Start._x && pt3._x <= line.End._x 
				&& Math.Abs(pt3._y) <= dTol
				&& Math.Abs(pt3._z) <= dTol)
			{
				return true;
			}
			
			return false;
		}

		/// <summary>
		/// Checks that points 3 and 4 belong to the straight
		/// line defined by the Cartesian equation passing through the points 1 and 2
		/// </summary>
		/// <param name="pt1">The start the line.</param>
		/// <param name="pt2">The end the line.</param>
		/// <param name="pt3">The start the line.</param>
		/// <param name="pt4">The end the line.</param>
		/// <param name="dTol">The tolerance.</param>
		public static bool IsColineaire(Point3D pt1, Point3D pt2, Point3D pt3, Point3D pt4, double dTol)
		{
			// pt4 is tested only when pt3 already lies on the line through pt1 and pt2.
			if (ColinearMethods.IsColineaire(dTol, pt1, pt2, pt3))
			{
				return ColinearMethods.IsColineaire(dTol, pt1, pt2, pt4);
			} 
			
			return false;
		}

		#region The Two Start & End Point3D members, explicit Interface Implementation

		Point3D ILine3D.Start
		{
			get
			{
				return this.Start;
			}

			set
			{
				this.Start = value;
			}
		}

		Point3D ILine3D.End
		{
			get
			{
				return this.End;
			}

			set
			{
				this.End = value;
			}
		}

		#endregion
	}
}
