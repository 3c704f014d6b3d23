#region Usings

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Xml.Serialization;

using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;

#endregion

namespace LanteNor.Maths.Geometry2D
{
	/// <summary>
	/// Represents a polygon that is composed of one or multiple <see cref="Point2D"/>.
	/// The numbering of the points is counterclockwise.
	/// </summary>
	[Serializable]
	public class Polygon2D : ICloneable, ISerializable
	{
		#region Fields

		/// <summary>
		/// Points are kept without a closing duplicate. The last point connects back to the first
		/// through the modulo indexing used by every edge loop.
		/// </summary>
		private List<Point2D> _points = new List<Point2D>();
		/// <summary>
		/// These are the same values ChangePoint and RemovePoint write when they drop the cached
		/// bounds. The LowerBound and UpperBound getters rebuild the box only when IsNaN reports
		/// true.
		/// </summary>
		private Point2D _lowerBound = Point2D.NegativeInfinity;
		private Point2D _upperBound = Point2D.PositiveInfinity;

		/// <summary>
		/// Cached winding direction. It is set only by CalculateArea and kept in step by Flip.
		/// Every point edit resets it to Unknown so it is worked out again.
		/// </summary>
		private NumberingDirection _numDirection = NumberingDirection.Unknown;

		#endregion // Fields

		#region Constructors

		#region Constructors by Ucs

		/// <summary>
		/// Default constructor
		/// </summary>
		public Polygon2D()
		{
		}

		/// <summary>
		/// Creates a polygon from the given points.
		/// </summary>
		/// <param name="points">The points that define the polygon.</param>
		public Polygon2D(
			IEnumerable<Point2D> points)
		{
			// A closing point equal to the first is dropped, so a ring given as A,B,C,A is stored
			// as A,B,C.
			this._points.AddRange(points);

			// Close the polygon if there are more than one point and the first and last point are the same
			if ((this._points.Count > 1) && (this._points[0] == this._points[this._points.Count - 1]))
			{
				this._points.RemoveAt(this._points.Count - 1);
			}

			// The box is built from scratch here because the field defaults are not a usable
			// starting point for the incremental SetBounds(Point2D).
			SetBounds();
		}

		/// <summary>
		/// Creates a polygon from the given 3D points.
		/// </summary>
		/// <param name="points">The points that define the polygon.</param>
		public Polygon2D(
			IEnumerable<Point3D> points)
		{
			foreach(Point3D point in points)
			{
				// Only the x and y values are kept; the 3D point is reduced through the Point2D
				// conversion.
				this._points.Add((Point2D)point);
			}

			// Close the polygon if there are more than one point and the first and last point are the same
			if ((this._points.Count > 1) && (this._points[0] == this._points[this._points.Count - 1]))
			{
				this._points.RemoveAt(this._points.Count - 1);
			}

			SetBounds();
		}

		/// <summary>
		/// Creates a polygon from the given points.
		/// </summary>
		/// <param name="points">The points that define the polygon.</param>
		public Polygon2D(
			params Point2D[] points)
		{
			this._points.AddRange(points);

			// Close the polygon if there are more than one point and the first and last point are the same
			if ((this._points.Count > 1) && (this._points[0] == this._points[this._points.Count - 1]))
			{
				this._points.RemoveAt(this._points.Count - 1);
			}

			SetBounds();
		}

		/// <summary>
		/// Copy constructor
		/// </summary>
		/// <param name="polygon"></param>
		public Polygon2D(Polygon2D polygon)
		{
			// Each point is copied, so editing the clone's points does not change this polygon's
			// list.
			foreach(Point2D pt in polygon._points)
			{
				this._points.Add(new Point2D(pt));
			}

			this._upperBound = polygon._upperBound;
			this._lowerBound = polygon._lowerBound;
			// The cached bounds and direction are copied as they are rather than recomputed, so
			// the clone starts with the same cache state.
			this._numDirection = polygon._numDirection;
		}

		#endregion // Constructors by Ucs

		#region Serialization

		/// <summary>
		/// Deserialization constructor.
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		private Polygon2D(
			SerializationInfo info,
			StreamingContext context)
		{
			// Restore the points
			this._points = (List<Point2D>)info.GetValue("Points", typeof(List<Point2D>));

			// Restore the bounds
			SetBounds();
		}

		#endregion // Serialization

		#endregion // Constructors

		#region Properties

		/// <summary>
		/// Collection of a point that defines the polygon.
		/// </summary>
		[Description("Collection of points that defines the polygon")]
		public ReadOnlyCollection<Point2D> Points
		{
			get
			{
				// The wrapper is a live read-only view of the internal list. Later edits to the
				// polygon show through an earlier returned collection.
				return new ReadOnlyCollection<Point2D>(this._points);
			}
		}

		/// <summary>
		/// Lower bound <see cref="Point2D"/> of the rectangle were this polygon fits in (xy-box).
		/// </summary>
		[Description("Lower bound of the xy-box in which the polygon fits")]
		public Point2D LowerBound
		{
			get
			{
				if (this._lowerBound.IsNaN)
				{
					// Rebuilds the whole box from all points when the cached value reads as NaN.
					this.SetBounds();
				}
                return this._lowerBound;
			}
		}

        /// <summary>
        /// Upper bound <see cref="Point2D"/> of the rectangle were this polygon fits in (xy-box).
        /// </summary>
		[Description("Upper bound of the xy-box in which the polygon fits")]
		public Point2D UpperBound
		{
			get
			{
				if (this._upperBound.IsNaN)
				{
					this.SetBounds();
				}
				return this._upperBound;
			}
		}

        /// <summary>
        /// Total width (about x axis) of the polygon.
        /// </summary>
		[Description("Total width (about x axis) of the polygon")]
		public double Width
		{
			get
			{
				return (this.UpperBound - this.LowerBound).X;
			}
		}

        /// <summary>
        /// Total height (about y axis) of the polygon.
        /// </summary>
		[Description("Total height (about y axis) of the polygon")]
		public double Height
		{
			get
			{
				return (this.UpperBound - this.LowerBound).Y;
			}
		}

		/// <summary>
		/// Centre/center (geometric) of the polygon in <see cref="Point2D"/>.
		/// </summary>
		[Description("Geometric center of the polygon")]
		public Point2D Center
		{
			get
			{
				// This is the middle of the bounding box, not the area centroid. For an L-shape
				// the two differ; use CalculateCentroid for the area centre.
				return (this.LowerBound + this.UpperBound) / 2;
			}
		}

        /// <summary>
        /// Number of segments (number of edges) in the polygon.
        /// </summary>
		[Description("Number of sides in the polygon")]
		public int SegmentCount
		{
			get
			{
				// A closed polygon has as many edges as points, because the last point links back
				// to the first.
				return this._points.Count;
			}
		}

		/// <summary>
		/// Determines whether the vertices are in clockwise order or counterclockwise order.
		/// </summary>
		/// <returns>
		/// <b>True</b> if the vertices are in clockwise order;
		/// otherwise <b>false</b>.
		/// </returns>
		public bool IsClockwise
		{
			get
			{
				if (this._numDirection == NumberingDirection.Unknown)
				{
					// Calculates the area, which also sets the numbering direction.
					this.CalculateArea();
				}

				return this._numDirection == NumberingDirection.ClockWise;
			}
		}

		#endregion // Properties

		#region Methods

		#region Virtual Methods

		/// <summary>
		/// Returns a copy of this instance.
		/// </summary>
		public virtual object Clone()
		{
			return new Polygon2D(this);
		}

		#endregion // Virtual Methods

		#region Serialization Methods

		/// <summary>
		/// Implements the <see cref="ISerializable"/> interface and 
		/// returns the data needed to serialize the object.
		/// </summary>
		[SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
		public void GetObjectData(SerializationInfo info,
			StreamingContext context)
		{
			// Serialize the points
			info.AddValue("Points", this._points, typeof(List<Point2D>));
		}

		#endregion // Serialization Methods

		#region Bounds

		/// <summary>
		/// Adjusts the bounds of the polygon based on the new <see cref="Point2D"/>.
		/// </summary>
		/// <param name="newPoint"></param>
		protected virtual void SetBounds(Point2D newPoint)
		{
			// The comparisons read the LowerBound and UpperBound properties, not the fields. That
			// way a cache marked as stale is rebuilt first and then widened by the new point.
			this._lowerBound._x = newPoint._x < this.LowerBound._x ? newPoint._x : this.LowerBound._x;
			this._lowerBound._y = newPoint._y < this.LowerBound._y ? newPoint._y : this.LowerBound._y;

			this._upperBound._x = newPoint._x > this.UpperBound._x ? newPoint._x : this.UpperBound._x;
			this._upperBound._y = newPoint._y > this.UpperBound._y ? newPoint._y : this.UpperBound._y;
		}

		/// <summary>
		/// Adjusts the bounds of the polygon based on the newly calculated rectangle
		/// </summary>
		public void SetBounds()
		{
			// Reset bound points
			this._lowerBound = Point2D.PositiveInfinity;
			this._upperBound = Point2D.NegativeInfinity;

			foreach(Point2D p in this._points)
			{
				// Starting from +/- infinity lets the first point set both corners. An empty
				// polygon keeps lower = +inf and upper = -inf.
				this._lowerBound._x = Math.Min(p._x, this._lowerBound._x);
				this._lowerBound._y = Math.Min(p._y, this._lowerBound._y);

				this._upperBound._x = Math.Max(p._x, this._upperBound._x);
				this._upperBound._y = Math.Max(p._y, this._upperBound._y);
			}
		}

		#endregion // Bounds

		#region Point Manipulation

		/// <summary>
		/// Changes a <see cref="Point2D"/> from this <tt>Polygon2D</tt>.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="newPoint"></param>
		public virtual void ChangePoint(
			int index,
			Point2D newPoint)
		{
			// Has this point any direct influe on the height/width or lower bound/upper bound?
			bool hWidth = false, lBound = false;

			// Query if this point is in anyway restricting the bounds
			Point2D point = this._points[index];

			// Height/width
			if (point._x == UpperBound._x)
			{
				// A point on the current maximum may have been the one holding that edge of the
				// box. Moving it can shrink the box, which widening alone cannot handle.
				hWidth = true;
			}
			if (point._y == UpperBound._y)
			{
				hWidth = true;
			}

			// lower bound/upper bound
			if (point._x == LowerBound._x)
			{
				lBound = true;
			}
			if (point._y == LowerBound._y)
			{
				lBound = true;
			}

			// Replace the point
			this._points[index] = newPoint;

			// Reset the bounds so they are recalculated
			if (lBound || hWidth)
			{
				// Marks the cache stale instead of rebuilding it now. The next LowerBound or
				// UpperBound read rebuilds it.
				this._lowerBound = Point2D.NegativeInfinity;
				this._upperBound = Point2D.PositiveInfinity;
			}
			else
			{
				// Extend the bounds with the new point
				this.SetBounds(newPoint);
			}

			// --> Cleanup
			this._numDirection = NumberingDirection.Unknown;
		}

		/// <summary>
		/// Inserts a <see cref="Point2D"/> into this <tt>Polygon2D</tt>.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="point"></param>
		public virtual void InsertPoint(
			int index,
			Point2D point)
		{
			this._points.Insert(index, point);
			// An inserted point can only enlarge the box, so widening it is enough.
			this.SetBounds(point);

			// --> Cleanup
			this._numDirection = NumberingDirection.Unknown;
		}

		/// <summary>
		/// Removes a <see cref="Point2D"/> from this <tt>Polygon2D</tt>.
		/// </summary>
		/// <param name="index"></param>
		public virtual void RemovePoint(int index)
		{
			// Has this point any direct influe on the height/width or lower bound/upper bound?
			bool recalcBounds = false;

			// Query if this point is in anyway restricting the bounds
			Point2D point = this._points[index];

			// Height/width
			if (point._x == this.UpperBound._x)
			{
				// Any point lying on a box edge may be the only one holding that edge, so removing
				// it marks the whole box stale.
				recalcBounds = true;
			}
			else if (point._y == this.UpperBound._y)
			{
				recalcBounds = true;
			}
			else if (point._x == this.LowerBound._x)
			{
				recalcBounds = true;
			}
			else if (point._y == this.LowerBound._y)
			{
				recalcBounds = true;
			}

			// Remove the point
			this._points.RemoveAt(index);

			// Invalidate the bounds
			if (recalcBounds)
			{
				// Reset the bounds
				this._lowerBound = Point2D.NegativeInfinity;
				this._upperBound = Point2D.PositiveInfinity;
			}

			// --> Cleanup
			this._numDirection = NumberingDirection.Unknown;
		}

		/// <summary>
		/// Adds a <see cref="Point2D"/> at the end of the set.
		/// </summary>
		/// <param name="pt"></param>
		public virtual void AddPoint(Point2D pt)
		{
			this._points.Add(pt);
			this.SetBounds(pt);

			// --> Cleanup
			this._numDirection = NumberingDirection.Unknown;
		}
		
		/// <summary>
		/// Adds <see cref="Point2D"/> at the end of the set.
		/// </summary>
		/// <param name="x"></param>
		/// <param name="y"></param>
		public void AddPoint(double x, double y)
		{
			AddPoint(new Point2D(x, y));
		}

		#endregion // Point Manipulation

		#region Segment Manipulation

		/// <summary>
		/// Gets the n-th segment within the polygon, with before it's output is the first point and after the second point
		/// </summary>
		/// <param name="i"></param>
		/// <param name="pt1"></param>
		/// <param name="pt2"></param>
		public void GetSegment(int i, out Point2D pt1, out Point2D pt2)
		{
			// The modulo wraps the last index back to 0, so segment SegmentCount-1 is the closing
			// edge. Example: with 4 points, segment 3 runs from point 3 to point 0.
			int j = ((i + 1) % this.SegmentCount);
			pt1 = this._points[i];
			pt2 = this._points[j];
		}

		/// <summary>
		/// Returns the segment with give index
		/// </summary>
		/// <param name="i"></param>
		public Segment2D GetSegment(int i)
		{
			int j = ((i + 1) % this.SegmentCount);
			Point2D pt1 = this._points[i];
			Point2D pt2 = this._points[j];
			return new Segment2D(pt1, pt2);
		}

		#endregion // Segment Manipulation

		#region Inside/Outside

		/// <summary>
		/// Gets a point in the polygon
		/// </summary>
		public Point2D GetPointInside()
		{
			// Returned unchanged, as (0,0), when no inside span is found at the centroid height.
			Point2D pt = new Point2D(0.0, 0.0);

			// Calculate the centroid
			Point2D centroid = this.CalculateCentroid();

			// Get the lines inside the bounding wall
			List<Segment2D> lines = this.GetInsideLines(centroid.Y, false, 1e-3);

			// Return the mid point of the first line
			if (lines.Count > 0)
			{
				// It is determined empirically a tolerance of 1e-3 for the height is OK
				pt = lines[0].GetMidPoint();
			}

			return pt;
		}

		/// <summary>
		/// Returns all subsegments that exist inside of the polygon along a certain <see cref="Segment2D"/>.
		/// </summary>
		/// <param name="line"></param>
		/// <param name="includeEdge"></param>
		public List<Segment2D> GetInsideLines(
			Segment2D line,
			bool includeEdge)
		{
			// A zero-length query line returns null, not an empty list, so callers must check for
			// null.
			if (MathFunctions.ApproxEquals(line.GetLength(), 0.0, 1e-6))
			{
				return null;
			}

			Point2D dirVector = line.GetDirectionVector();

			List<double> coords = this.GetCoordsXIntersection(line);

			// Get the lines inside the bounding wall
			double start = line.Start * dirVector;

			List<Segment2D> lines = new List<Segment2D>();
			// Stops at Count-1, so k is always j+1 and the modulo never wraps. Only neighbouring
			// crossings are paired.
			for (int j = 0; j < coords.Count - 1; j++)
			{
				int k = (j + 1) % coords.Count;

				double j1 = coords[j] - start;
				double k1 = coords[k] - start;

				if (!MathFunctions.ApproxEquals(j1, k1, 1e-6))
				{
					Point2D pt1 = line.Start + (dirVector * j1);
					Point2D pt2 = line.Start + (dirVector * k1);

					// Get mid-point
					Point2D pt3 = (pt1 + pt2) / 2.0;

					// Test the middle point
					if (this.IsPointInside(pt3, includeEdge, 1e-6))
					{
						lines.Add(new Segment2D(pt1, pt2));
					}
				}
			}

			return lines;
		}

		/// <summary>
		/// Returns all subsegments that exist inside of the polygon along a x line segment.
		/// </summary>
		/// <param name="pt1"></param>
		/// <param name="pt2"></param>
		/// <param name="includeEdges"></param>
		/// <param name="tolerance"></param>
		public List<Segment2D> GetInsideLines(
			Point2D pt1,
			Point2D pt2,
			bool includeEdges,
			double tolerance)
		{
			// Define a new unit coordinate system
			Ucs ucs = new Ucs("Bar", pt1, pt2);

			Segment2D tmpBar = new Segment2D(pt1, pt2);
			tmpBar.TransformToLocal(ucs);
			// The polygon itself is moved into the bar's local system, where the bar lies along
			// local x at y = 0. It is moved back before returning, so it is in local coordinates
			// only for the duration of this call.
			this.TransformToLocal(ucs);

			// Get the lines that can fit inside this polygon
			List<Segment2D> lines = GetInsideLines(0.0, includeEdges, tolerance);

			// Cleanup, skipping lines segments that are located more left or right than the original line
			List<Segment2D> cleanLines = new List<Segment2D>();
			for (int j = 0; j < lines.Count; j++)
			{
				Segment2D theLine = lines[j];

				double j1 = theLine.Start.X;
				double j2 = theLine.End.X;

				// Keeps only spans that lie fully within the bar's own extent along local x.
				if ((j1 < tmpBar.Start.X) || (j2 > tmpBar.End.X))
				{
					// Skip unwanted lines for rectangular unsymmetrical sections.
					continue;
				}

				// Transform back to global coord-sys
				theLine.TransformFromLocal(ucs);

				// Add remaining valid lines
				cleanLines.Add(theLine);
			}

			// Transform the polygon back to global coord-sys
			this.TransformFromLocal(ucs);

			return cleanLines;
		}

		/// <summary>
		/// Returns all subsegments that exist inside of the polygon along a y height segment.
		/// </summary>
		/// <param name="y"></param>
		/// <param name="includeEdge"></param>
		/// <param name="tolerance"></param>
		public List<Segment2D> GetInsideLines(
			double y,
			bool includeEdge,
			double tolerance)
		{
			List<Segment2D> lines = new List<Segment2D>();

			List<Point2D> pts = this.GetIntersectionPoints(y, tolerance);

			int count = pts.Count;
			// With fewer than two crossings no span can be formed, so an empty list (not null) is
			// returned.
			if (count < 2)
			{
				return lines;
			}
			

			for (int i = 0; i < count - 1; i++)
			{
				// i+1 is always below count here, so j is simply the next crossing.
				int j = (i + 1) % count;

				Point2D p1 = pts[i];
				Point2D p2 = pts[j];
				Point2D pMid = (p1 + p2) / 2.0;

				// Zero-width spans, such as those from a vertex touching the line, are skipped
				// before the midpoint test.
				if ((!Point2D.ApproxEqual(p1, p2, tolerance)) && this.IsPointInside(pMid, includeEdge, tolerance))
				{
					lines.Add(new Segment2D(p1, p2));
				}
			}

			return lines;
		}

		/// <summary>
		/// Queries the polygon at a given height and determines a max width.
		/// </summary>
		/// <param name="height">The height.</param>
		/// <returns>
		/// The max width that fits at the specified height.
		/// </returns>
		public double GetWidthAt(double height)
		{
			double width = 0;

			// Collect line segments at this position
			List<Segment2D> lines = GetInsideLines(height, true, 1e-6);
			foreach(Segment2D line in lines)
			{
				// Adds up all inside spans at this height. For a shape with two separate flanges
				// the result is the sum of both widths, not the widest single span.
				width += line.GetLength();
			}

			// Return the added lengths
			return width;
		}

		/// <summary>
		/// Queries the polygon at a vertical line and determines a max height
		/// </summary>
		/// <param name="width"></param>
		public double GetHeightAt(double width)
		{
			double height = 0;

			// Construct a line that spans from bottom to the top
			Point2D pt1 = new Point2D(width, this.LowerBound.Y - 1);
			// The query line runs one unit past the box at each end, so the first and last
			// crossings fall inside its range.
			Point2D pt2 = new Point2D(width, this.UpperBound.Y + 1);

			// Collect line segments at this position
			List<Segment2D> lines = GetInsideLines(pt1, pt2, true, 1e-6);
			foreach (Segment2D line in lines)
			{
                height += line.GetLength();
			}

			// Return the added lengths
			return height;
		}

		/// <summary>
		/// Gets all intersection points at the given height.
		/// </summary>
		/// <param name="y">The y.</param>
		/// <param name="tolerance"></param>
		public List<Point2D> GetIntersectionPoints(double y, double tolerance)
		{
			List<double> coords = this.GetIntersectionCoordsX(y, tolerance);
			List<Point2D> pts = new List<Point2D>();
			foreach (double x in coords)
			{
				pts.Add(new Point2D(x, y));
			}

			return pts;
		}

		/// <summary>
		/// This is a helper method for determining left and right side of
		/// the web.
		/// </summary>
		/// <param name="y">Determines the height of the query line</param>
		/// <param name="tolerance"></param>
		public List<double> GetIntersectionCoordsX(double y, double tolerance)
		{
			List<double> coords = new List<double>();
			Point2D pt1, pt2;
			double x;

			for (int i = 0; i < this._points.Count; i++)
			{
				this.GetSegment(i, out pt1, out pt2);

				// Orders the edge so pt1 is the lower end. This lets the range test below use a
				// single min/max pair.
				if (pt1.Y > pt2.Y)
				{
					// Swap the order.
					Point2D ptSwap = pt1;
					pt1 = pt2;
					pt2 = ptSwap;
				}

				// The tolerance widens the y range at both ends. A line passing through a shared
				// vertex can therefore be counted once for each of the two edges meeting there.
				if (MathFunctions.LargerOrEqual(y, pt1.Y, tolerance) && MathFunctions.SmallerOrEqual(y, pt2.Y, tolerance))
				{
					// For a vertical edge the crossing is its x directly, which avoids a division.
					if (pt1.X == pt2.X)
					{
						x = pt1.X;
					}
					else
					{
						// For a horizontal edge at this height the crossing is not a single point,
						// so the edge adds nothing. Its end vertices are picked up by the
						// neighbouring edges.
						if (pt1.Y.Equals(pt2.Y))
						{
							// skip this segment, to parallel to the height
							continue;
						}

						// Calculate the intersection with the height
						x = (pt1.X + (y - pt1.Y) * (pt2.X - pt1.X) / (pt2.Y - pt1.Y));
					}

					coords.Add(x);
				}
			}

			// Callers pair neighbouring entries as spans, so the list must be in ascending x
			// order.
			coords.Sort();
			return coords;
		}

		/// <summary>
		/// Gets all the points of intersection of this polygon with the <see cref="Segment2D"/>.
		/// </summary>
		/// <param name="line"></param>
		public List<double> GetCoordsXIntersection(Segment2D line)
		{
			// Define a directional point
			Point2D dirVector = line.GetDirectionVector();

			List<double> coords = new List<double>();

			// Line coordinates
			double start = line.Start * dirVector;
			double end = line.End * dirVector;

			for (int i = 0; i < this._points.Count; i++)
			{
				Segment2D segment = this.GetSegment(i);

				Point2D ptIntersection;
				if (line.Intersect(segment, out ptIntersection, 1e-6))
				{
					double coordAlongStart = ptIntersection * dirVector;
					coords.Add(coordAlongStart);
				}
			}

			// --> Cleanup, remove points that do not correspond with the line clipping range.
			for (int i = coords.Count - 1; i >= 0; i--)
			{
				double coord2 = coords[i];

				// Drops crossings beyond either end of the query line, with a 1e-6 margin.
				if (MathFunctions.Smaller(coord2, start, 1e-6) || MathFunctions.Larger(coord2, end, 1e-6))
				{
					coords.RemoveAt(i);
				}
			}

			// --> Add start and end of the line
			coords.Add(start);
			coords.Add(end);

			coords.Sort();

			return coords;
		}

		/// <summary>
		/// Uses the winding number Point in Polygon Algorithm.
		/// </summary>
		/// <param name="pt"></param>
		/// <param name="includeEdge"></param>
		public bool IsPointInside(Point2D pt, bool includeEdge)
		{
			// Is point inside rectangle
			if (pt > this.UpperBound || pt < this.LowerBound)
			{
				return false;
			}

			int windingNumber = 0;
			int leftRightRes = 0;

			// Iterate through all edges in the polygon
			for (int i = 0; i < this._points.Count; i++)
			{
				int j = (i + 1) % this._points.Count;

				// Counts upward crossings with the point on their left as +1 and downward
				// crossings with the point on their right as -1. A non-zero total means the point
				// is inside for either winding direction.
				if (this._points[i]._y <= pt._y)
				{
					if (this._points[j].Y >= pt._y)
					{
						leftRightRes = GeoFunctions.IsPointLeftOfLine(this._points[i], this._points[j], pt);

						// A zero from IsPointLeftOfLine means the point is collinear with the
						// edge, and the answer is decided by includeEdge.
						if (leftRightRes == 0)
						{
							// On line
							return includeEdge;
						}
						if (leftRightRes > 0)
						{
							++windingNumber;
						}
					}
				}
				else
				{
					if (this._points[j]._y <= pt._y)
					{
						leftRightRes = GeoFunctions.IsPointLeftOfLine(this._points[i], this._points[j], pt);

						if (leftRightRes == 0)
						{
							// On line
							return includeEdge;
						}

						if (leftRightRes < 0)
						{
							--windingNumber;
						}
					}
				}
			}

			return windingNumber != 0;
		}

		/// <summary>
		/// Determines whether the specified point is inside the polygon.
		/// </summary>
		/// <param name="pt"></param>
		/// <param name="includeEdge"></param>
		/// <param name="tolerance"></param>
		public bool IsPointInside(
			Point2D pt,
			bool includeEdge,
			double tolerance)
		{
			// Get all intersection points of the query point height with this polygon
			List<Point2D> intersectionPoints = this.GetIntersectionPoints(pt.Y, tolerance);

			// Set the state variable to true
			bool state = true;

			// Run through all segments constructed by two intersection point sets
			for (int i = 1; i < intersectionPoints.Count; i++)
			{
				Point2D ptA = intersectionPoints[i - 1];
				Point2D ptB = intersectionPoints[i];

				double startX = ptA.X;
				double endX = ptB.X;

				// Near-equal crossings, for example a vertex counted twice, are skipped without
				// toggling state, so the inside/outside alternation stays in step.
				if (!MathFunctions.ApproxEquals(startX, endX, tolerance))
				{
					// If we are on the right side of the each create return true
					if (state)
					{
						if (includeEdge)
						{
							if (pt.X >= startX && pt.X <= endX)
							{
								return true;
							}
						}
						// exclude edge
						else
						{
							if (pt.X > startX && pt.X < endX)
							{
								return true;
							}
						}
					}

					// Switch the state together with the next line
					state = !state;
				}
			}

			return false;
		}

		#endregion // Inside/Outside

		#region Intersection

		/// <summary>
		/// Calculates the intersection points of a segment with the edges of this polygon.
		/// </summary>
		/// <param name="ligne"></param>
		public PointCollection<Point2D> Intersect(Segment2D ligne)
		{
			PointCollection<Point2D> result = new PointCollection<Point2D>();
			double tolerance = 1e-6;

			Point2D pt;

			for (int i = 0; i < this._points.Count; i++)
			{
				int j = (i + 1) % this._points.Count;

				Segment2D currentSegment = new Segment2D(this._points[i], this._points[j]);

				// Each edge is tested on its own. A line through a vertex can add that point once
				// for each of the two edges sharing it.
				if (currentSegment.Intersect(ligne, out pt, tolerance))
				{
					result.Add(pt);
				}
			}

			return result;
		}

		#endregion // Intersection

		#region Offset

		/// <summary>
		/// Offsets this polygon towards the inside of the polygon, if clockwise direction <c>-distance</c> otherwise <c>distance</c>
		/// </summary>
		public Polygon2D OffsetInside(double distance)
		{
			if (distance != 0.0)
			{
				// Get the direction of the polygon.
				if (this.IsClockwise)
				{
					// The offset direction in GetOffsetPoints depends on winding. Flipping the
					// sign for clockwise rings makes "inside" mean the same for both orders.
					distance = -distance;
				}

				// Offset all points inside of this polygon.
				List<Point2D> offsetPts = this.GetOffsetPoints(distance);

				return new Polygon2D(offsetPts);
			}

			// A zero distance returns a copy, so the caller always gets a new instance.
			return (Polygon2D)this.Clone();
		}

		/// <summary>
		/// Offsets this polygon towards the outside of the polygon, if clockwise direction <c>-distance</c> otherwise <c>distance</c>.
		/// </summary>
		public Polygon2D OffsetOutside(double distance)
		{
			if (distance != 0.0)
			{
				// Get the direction of the polygon.
				if (!this.IsClockwise)
				{
					// This is the opposite sign rule to OffsetInside.
					distance = -distance;
				}

				// Offset all points outside of this polygon.
				List<Point2D> offsetPts = this.GetOffsetPoints(distance);

				return new Polygon2D(offsetPts);
			}

			return (Polygon2D)this.Clone();
		}

		/// <summary>
		/// Calculates for each point on the polygon the offset point on the bisection of its adjacent segments.
		/// </summary>
		public List<Point2D> GetOffsetPoints(double distance)
		{
			List<Point2D> newPts = new List<Point2D>();
			int num = this._points.Count;

			for (int i = 0; i < num; i++)
			{
				int ip1 = (i + 1) % num;
				// The previous index is wrapped by adding num first, so i = 0 takes the last point
				// as its neighbour.
				int ip2 = (i - 1 + num) % num;

				Point2D pt = this._points[i];
				Point2D ptPlus = this._points[ip1];
				Point2D ptMin = this._points[ip2];

				Point2D pts = GeoFunctions.OffsetPointOnBisection(ptMin, pt, ptPlus, distance);

				newPts.Add(pts);
			}

			return newPts;
		}

		#endregion Offset

		#region Convexity

		/// <summary>
		/// Determines whether or not the polygon is convex.. whether all internal angles are less than /PI/
		/// radians (180 deg.).
		/// </summary>
		/// <returns>
		/// 	<b>true</b> if the polygon is convex; otherwise, <b>false</b>.
		/// </returns>
		public bool IsConvex()
		{
			// Needs at least three points, because points[2] is read before the loop.
			Point2D r1, r2;
			int count = this._points.Count;

			// Calculate the cross product of two continuous points
			r1 = this._points[0] - this._points[1];
			r2 = this._points[2] - this._points[1];
			// The sign of the first corner's cross product is the reference. Any later corner with
			// the opposite sign means the polygon is not convex. Collinear corners (zero) are
			// accepted.
			double sign = (r1 ^ r2);

			for (int i = 1; i < count; i++)
			{
				int ip1 = (i + 1) % count;
				int ip2 = (i + 2) % count;

				r1 = this._points[i] - this._points[ip1];
				r2 = this._points[ip2] - this._points[ip1];
				double crossProduct = (r1 ^ r2);

				if (crossProduct * sign < 0.0)
				{
					return false;
				}
			}

			return true;
		}

		#endregion // Convexity

		#region Meshing

		/// <summary>
		/// Divides a polygon into more segment slices and meshes each slices into finite quad elements <see cref="PolygonCollection"/>.
		/// </summary>
		/// <param name="sliceThickness"></param>
		public PolygonCollection MeshQuad(float sliceThickness)
		{
			PolygonCollection quadElements = new PolygonCollection();

			// Determine the extremities
			float minY = (float)this.LowerBound.Y;
			float maxY = (float)this.UpperBound.Y;

			if (sliceThickness == 0)
			{
				// With no thickness given, the height is cut into about 100 slices. Example: a
				// height of 250 gives a thickness of 2.5.
				sliceThickness = (maxY - minY) / 100;
			}
			// A flat polygon, or bounds that are NaN, give no slices and return an empty
			// collection.
			if ((sliceThickness == 0) || (float.IsNaN(sliceThickness)))
			{
				// Return an empty row
				return quadElements;
			}

			// sort hit points
			PointCollection<Point2D> hitPoints = new PointCollection<Point2D>(this.Points);
			hitPoints.SortY();
			int ptsCount = hitPoints.Count;

			Point2D prevP = hitPoints[0];

			// Determine element position by creating slices
			for (int i = 0; i < ptsCount - 1; i++)
			{
				Point2D nextP = hitPoints[i + 1];

				float lower = (float)prevP.Y;
				float upper = (float)nextP.Y;
				float height = (upper - lower);

				// Bands thinner than a thousandth of the slice thickness are skipped, and prevP
				// stays at the older vertex so the next band starts from it.
				if (!MathFunctions.ApproxEquals(height, 0f, sliceThickness * 0.001f))
				{
					float elementHeight = 0.0f;
					int errorScale;

					if (height <= sliceThickness)
					{
						errorScale = 1;
						elementHeight = height;
					}
					else
					{
						// The band is split into equal layers no thicker than sliceThickness.
						// Example: height 10 and thickness 3 give ceil(3.33) = 4 layers of 2.5.
						errorScale = (int)(Math.Ceiling(height / sliceThickness));
						elementHeight = height / errorScale;
					}

					// Each layer is sampled at its mid-height.
					float elementYpos = lower + (elementHeight / 2.0f);

					for (int j = 0; j < errorScale; j++)
					{
						// The arguments map in order to MeshSlice's sliceHeight, sliceThickness
						// and elementWidth. The layer centre is the y position, the layer height
						// is the quad height, and sliceThickness sets the maximum quad width.
						quadElements.AddRange(
							this.MeshSlice(elementYpos, elementHeight, sliceThickness));
						elementYpos += elementHeight;
					}

					prevP = nextP;
				}
			}

			return quadElements;
		}

        /// <summary>
        /// Triangulates the polygon with a triangular fan, only convex polygons are supported.
        /// </summary>
        public List<Triangle2D> MeshTriangle()
		{
            List<Triangle2D> list = new List<Triangle2D>();

            if (this.IsConvex()) // --> Triangular Fan Algorithm
            {
                int count = this._points.Count;
                // The fan is centred on the bounding-box centre, which lies inside a convex
                // polygon.
                Point2D center = this.Center;

                // i runs up to count so the last triangle closes from the last point to the first.
                for (int i = 1; i <= count; i++)
                {
                    int im1 = i - 1;

                    Triangle2D tri = new Triangle2D(center, _points[im1], _points[i % count]);
                    list.Add(tri);
                }

                return list;
            }
            else // --> Ear Clipping Algorithm (triangulation)
            {
                // Any non-convex polygon makes this method throw.
                throw new Exception("Cutting Ear Algorithm is still buggy!");
			}
		}

		/// <summary>
		/// Divides a slice into discretized quads.
		/// </summary>
		/// <param name="sliceHeight"></param>
		/// <param name="sliceThickness"></param>
		/// <param name="elementWidth"></param>
		public PolygonCollection MeshSlice(float sliceHeight, float sliceThickness, float elementWidth)
		{
			PolygonCollection result = new PolygonCollection();
			//-> In a slice the height is not descretized (y)
						
			// We should devide by two, then we have the correct amount
			float sliceHalf = sliceThickness / 2.0f;

			// Crossings come back sorted by x. Neighbouring pairs (0-1, 2-3, ...) are taken as
			// inside spans, so an even count is expected. An odd count would read past the end of
			// the list.
			List<Point2D> locatePtNotSorted = this.GetIntersectionPoints(sliceHeight, 0);
			int possibleQuadCount = locatePtNotSorted.Count;
			
			//-> An even number is expected, and an minimum of two
			for (int a = 0; a < possibleQuadCount; a = a + 2)
			{
				Point2D p11 = new Point2D(locatePtNotSorted[a]);
				Point2D p12 = new Point2D(locatePtNotSorted[a + 1]);

				float act_p, end_p;

				act_p = (float)p11.X;
				end_p = (float)p12.X;

				float top, bottom;
				bottom = (float)p11.Y - sliceHalf;

				top = (float)p11.Y + sliceHalf;


                // The span is cut into quads at most elementWidth wide, and the last quad takes
                // the remainder. Example: a span of 5 with a width of 2 gives 2, 2 and 1.
                while (act_p < end_p)
				{
					// Set defaults
					float actualEnd = end_p;

					// check if the element meets the dimensions
					float width = end_p - act_p;

					if (width > elementWidth)
					{
						actualEnd =  act_p + elementWidth;
					}

					Point2D mid = new Point2D(act_p, bottom);
					Point2D up = new Point2D(act_p, top);
					Point2D endQ = new Point2D(actualEnd, bottom);
					Point2D endQU = new Point2D(actualEnd, top);

					Polygon2D meshedPolygon = new Polygon2D();
					// The corners are added bottom-left, bottom-right, top-right, top-left, which
					// is counterclockwise.
					meshedPolygon.AddPoint(mid);
					meshedPolygon.AddPoint(endQ);
					meshedPolygon.AddPoint(endQU);
					meshedPolygon.AddPoint(up);
					result.Add(meshedPolygon);

					// Set to the next element bound
                    act_p = actualEnd;
				}
			}

			return result;
		}

		/// <summary>
		/// Intersects the polygon with a horizontal line,
		/// and divides it into an upper and a lower polygon.
		/// </summary>
		/// <param name="y"></param>        
		public PolygonCollection SplitHorizontally(double y)
		{
			Polygon2D polyUpper = new Polygon2D();
			Polygon2D polyLower = new Polygon2D();


			for (int i = 0; i < this._points.Count; i++)
			{
				int j = (i + 1) % this._points.Count;

				// An edge crossing downward through y sends its start to the upper part and the
				// crossing point to both parts. This keeps both rings closed along the cut.
				if ((this._points[i]._y >= y) && (this._points[j]._y < y))
				{
					polyUpper.AddPoint(this._points[i]);

					Point2D r1 = this._points[j] - this._points[i];
					double height = this._points[j]._y - y;
					// Interpolates back from the far end. Example: i = (0,4), j = (2,0), y = 1
					// gives r1 = (2,-4), height = -1, width = 0.5 and x = 1.5.
					double width = (height / r1._y) * r1._x;
					double x = this._points[j]._x - width;
					polyUpper.AddPoint(x, y);
					polyLower.AddPoint(x, y);
				}
				else if ((this._points[i]._y < y) && (this._points[j]._y >= y))
				{
					polyLower.AddPoint(this._points[i]);

					Point2D r1 = this._points[j] - this._points[i];
					double height = this._points[j]._y - y;
					double width = (height / r1._y) * r1._x;
					double x = this._points[j]._x - width;
					polyUpper.AddPoint(x, y);
					polyLower.AddPoint(x, y);
				}
				else if (this._points[i]._y > y)
				{
					polyUpper.AddPoint(this._points[i]);
				}
				else
				{
					polyLower.AddPoint(this._points[i]);
				}
			}

			// Index 0 is always the upper part and index 1 the lower part. The plastic-axis code
			// relies on this order.
			return new PolygonCollection
			{
				polyUpper,
				polyLower
			};
		}

		/// <summary>
		/// Intersects the polygon with a vertical line,
		/// and divides it into a right and a left polygon.
		/// </summary>
		/// <param name="x"></param>        
		public PolygonCollection SplitVertically(double x)
		{
			Polygon2D polyRight = new Polygon2D();
			Polygon2D polyLeft = new Polygon2D();

			for (int i = 0; i < this._points.Count; i++)
			{
				int j = (i + 1) % this._points.Count;

				// This mirrors SplitHorizontally with x and y swapped. A vertex exactly on x goes
				// right only when the next vertex lies to its left.
				if ((this._points[i]._x >= x) && (this._points[j]._x < x))
				{
					polyRight.AddPoint(this._points[i]);

					Point2D r1 = this._points[j] - this._points[i];
					double width = this._points[j]._x - x;
					double height = (width / r1._x) * r1._y;
					double y = this._points[j]._y - height;
					polyRight.AddPoint(x, y);
					polyLeft.AddPoint(x, y);
				}
				else if ((this._points[i]._x < x) && (this._points[j]._x >= x))
				{
					polyLeft.AddPoint(this._points[i]);

					Point2D r1 = this._points[j] - this._points[i];
					double width = this._points[j]._x - x;
					double height = (width / r1._x) * r1._y;
					double y = this._points[j]._y - height;
					polyRight.AddPoint(x, y);
					polyLeft.AddPoint(x, y);
				}
				else if (this._points[i]._x > x)
				{
					polyRight.AddPoint(this._points[i]);
				}
				else
				{
					polyLeft.AddPoint(this._points[i]);
				}
			}

			// Index 0 is always the right part and index 1 the left part.
			return new PolygonCollection
			{
				polyRight,
				polyLeft
			};
		}

		#endregion // Meshing

		#region Calculations

		/// <summary>
		/// Calculates the plastic modulus along the x-axis.
		/// </summary>
		/// <param name="relativeTolerance">
		/// The relative tolerance for the area difference between both split polygons
		/// </param>
		/// <returns>
		/// The value.
		/// </returns>
		public double CalculatePlasticModulusX(double relativeTolerance)
		{
			double zx;
			// The modulus about the x-axis comes from the horizontal neutral axis, which is why
			// this calls the Y variant.
			this.CalculateNeutralPlasticAxisY(relativeTolerance, out zx);
			return zx;
		}

		/// <summary>
		/// Calculates the plastic modulus along the y-axis.
		/// </summary>
		/// <param name="relativeTolerance">
		/// The relative tolerance for the area difference between both split polygons
		/// </param>
		/// <returns>
		/// The value.
		/// </returns>
		public double CalculatePlasticModulusY(double relativeTolerance)
		{
			double zy;
			this.CalculateNeutralPlasticAxisX(relativeTolerance, out zy);
			return zy;
		}

		/// <summary>
		/// Calculates the height of the neutral plastic axis, by iteratively seeking
		/// the centroid of a batgon geometry which is bending about the X-Axis.  The
		/// calculation is initialized by assuming that the neutral axis corresponds
		/// with the centroid.  This corresponds to the case where the bending is about
		/// an axis through the centroid.
		/// </summary>
		/// <param name="relativeTolerance">
		/// The relative tolerance for the area difference between both split polygons
		/// </param>
        /// <param name="zx"></param>
		public double CalculateNeutralPlasticAxisY(double relativeTolerance, out double zx)
		{
			// Default to the Centroid of the batgon geometry
			double upper, lower;
			// Starts at the centroid and bisects between the box bottom and top, read from the
			// bounds (rebuilt if stale), until the two split areas match.
			double yNPA = this.CalculateCentroid()._y;
			upper = this.UpperBound._y;
			lower = this.LowerBound._y;

			// The loop ends only through the tolerance test. Each step halves the bracket around
			// the axis.
			while (true)
			{
				// Split the geometry about the neutral plastic axis
				PolygonCollection splitHorizontally = this.SplitHorizontally(yNPA);

				// Calculate the area of the upper and the lower area
				double upperArea = splitHorizontally[0].CalculateArea();
				double lowerArea = splitHorizontally[1].CalculateArea();
				double zero = (upperArea - lowerArea);

				// The problem occurs on the comparison, if you have floats
				// you have to deal with rounding.. so use a relative tolerance
				if (Math.Abs(zero / Math.Min(upperArea, lowerArea)) < relativeTolerance)
				{
					// Calculate mass-moment for the upper part
					zx = Math.Abs(splitHorizontally[0].CalculateCentroid()._y - yNPA) * upperArea;

					// Calculate mass-moment for the lower part
					zx = zx + Math.Abs(splitHorizontally[1].CalculateCentroid()._y - yNPA) * lowerArea;
					return yNPA;
				}

				// Seek the centroid of the batgon by bisection
				if (upperArea < lowerArea)
				{
					upper = yNPA;
					yNPA = (upper + lower) / 2;
				}
				else
				{
					lower = yNPA;
					yNPA = (upper + lower) / 2;
				}
			}
		}

		/// <summary>
		/// Calculates the height of the neutral plastic axis.
		/// </summary>
		/// <param name="relativeTolerance">
		/// The relative tolerance for the area difference between both split polygons
		/// </param>
		public double CalculateNeutralPlasticAxisY(double relativeTolerance)
		{
			double zx; // not needed.
			return this.CalculateNeutralPlasticAxisY(relativeTolerance, out zx);
		}


		/// <summary>
		/// Calculates the width of the neutral plastic axis, by iteratively seeking
		/// the centroid of a batgon.  The calculation is initialized by assuming that
		/// the neutral axis corresponds with the centroid.  This corresponds to the case
		/// where the bending is about about an axis through the centroid.
		/// </summary>
		/// <param name="relativeTolerance">
		/// The relative tolerance for the area difference between both split polygons
		/// </param>
        /// <param name="zy"></param>
		public double CalculateNeutralPlasticAxisX(double relativeTolerance, out double zy)
		{
			// Default to the Centroid of the batgon geometry
			double xNPA = this.CalculateCentroid()._x;
			double upper, lower;
			upper = this.UpperBound._x;
			lower = this.LowerBound._x;

			while (true)
			{
				// Split the geometry about the neutral plastic axis
				PolygonCollection splitVertically = this.SplitVertically(xNPA);

				// Calculate the area of the left and right areas
				double rightArea = splitVertically[0].CalculateArea();
				double leftArea = splitVertically[1].CalculateArea();
				double zero = (rightArea - leftArea);

				// The problem occurs on the comparison, if you have floats
				// you have to deal with rounding.. so use a relative tolerance
				if (Math.Abs(zero / Math.Min(rightArea, leftArea)) < relativeTolerance)
				{
					zy = Math.Abs(splitVertically[0].CalculateCentroid()._x - xNPA) * rightArea;
					zy = zy + Math.Abs(splitVertically[1].CalculateCentroid()._x - xNPA) * leftArea;
					return xNPA;
				}

				// Seek the centroid of the batgon by bisection
				if (rightArea > leftArea)
				{
					// decrease equals on the right-side
					lower = xNPA;
					xNPA = (lower + upper) / 2;
				}
				else
				{
					// increase equals the lefty
					upper = xNPA;
					xNPA = (lower + upper) / 2;
				}
			}
		}


		/// <summary>
		/// Calculates the width of the neutral plastic axis.
		/// </summary>
		/// <param name="relativeTolerance">
		/// The relative tolerance for the area difference between both split polygons
		/// </param>
		public double CalculateNeutralPlasticAxisX(double relativeTolerance)
		{
			// dummy double, it is not needed for the value..
			double zy;
			return this.CalculateNeutralPlasticAxisX(relativeTolerance, out zy);
		}

		/// <summary>
		/// Gets the Qx value, which corresponds with the first moment of area about the x-axis, 
		/// of the portion of the cross-Section that lies above the neutral axis location.
		/// </summary>
		public double CalculateQ_OnNeutralAxisX()
		{
			// The split is made at the centroid height, not at the plastic axis.
			double yNPA = this.CalculateCentroid()._y;
			PolygonCollection splitHorizontally = new PolygonCollection();
			splitHorizontally = this.SplitHorizontally(yNPA);

			// Calculate the area of the upper portion
			Polygon2D upper = splitHorizontally[0];
			double Qx = upper.CalculateArea();

			// get the distance to the neutral axis
			double ytop = upper.CalculateCentroid()._y;
			double distance = Math.Abs(yNPA - ytop);

			// Calculate the statical moment of area
			return Qx * distance;
		}

		/// <summary>
		/// Calculates the area of this polygon.
		/// </summary>
		public double CalculateArea()
		{
			double a = 0;

			for (int i = 0; i < this._points.Count; i++)
			{
				int j = (i + 1) % this._points.Count;

				{
					// Shoelace term. For the CCW unit square (0,0),(1,0),(1,1),(0,1) the terms sum
					// to 2, giving an area of 1.
					a += this._points[i]._x * this._points[j]._y - this._points[j]._x * this._points[i]._y;
				}
			}

			// A negative signed sum means clockwise. This is the only place the winding cache is
			// set.
			if (a < 0)
			{
				this._numDirection = NumberingDirection.ClockWise;
			}
			else
			{
				this._numDirection = NumberingDirection.CounterClockwise;
			}

			return Math.Abs(a / 2.0);
		}

		///<summary>
		/// Calculates the centroid by integration.
		///
		/// Double precision accuracy. The last point is connected to the first point.
		///</summary>
		public Point2D CalculateCentroid()
		{
			double cx = 0;
			double cy = 0;
			double tmp = 0;
			double x1, x2, y1, y2, prod;

			for (int i = 0; i < this._points.Count; i++)
			{
				int j = (i + 1) % this._points.Count;
				{
					x1 = this._points[i]._x;
					x2 = this._points[j]._x;
					y1 = this._points[i]._y;
					y2 = this._points[j]._y;
					prod = x1 * y2 - x2 * y1;
					tmp += prod;

					cx += (x1 + x2) * prod;
					cy += (y1 + y2) * prod;

				}
			}

			tmp /= 2;

			// Dividing by the signed area cancels the sign of the sums, so the centroid is the
			// same for either winding. A zero-area polygon divides by zero.
			cx /= 6 * tmp;
			cy /= 6 * tmp;

			return new Point2D(cx, cy);
		}

		///<summary>
		/// Calculates the contour (dimension of a line).
		/// This is the same as iterating over the points.
		///
		/// Exactly, it is the contour-integral over the closed curve, but here we will use directly
		/// the given points.
		///</summary>
		public double CalculatePerimeter()
		{
			double contour = 0;

			// With fewer than two points there are no edges, so the perimeter is 0.
			if (this._points.Count < 2)
			{
				return contour;
			}

			for (int i = 0; i < this._points.Count; i++)
			{
				int j = (i + 1) % this._points.Count;
				{
					Segment2D seg = new Segment2D(this._points[i], this._points[j]);
					contour += seg.GetLength();
				}
			}
			return contour;
		}

		/// <summary>
		/// Calculates the polar area moment of inertia.
		/// </summary>
		public double CalculatePolarInertia()
		{
			// The quads are about a hundredth of the height thick. A flat polygon returns 0 before
			// meshing.
			double hAverage = this.Height / 100;

			if (hAverage == 0)
			{
				return 0;
			}

			// Mesh polygons
			PolygonCollection meshedPolygons = this.MeshQuad((float)hAverage);

			double Qy;
			double distRadial;
			double ret = 0;
			foreach (Polygon2D poly in meshedPolygons)
			{
				Qy = poly.CalculateArea();
				// The distance is measured from the coordinate origin, not from the polygon's
				// centroid.
				distRadial = poly.CalculateCentroid().GetLength();

				// Iterate: J = sum of A r^2
				ret += Qy * distRadial * distRadial;
			}

			return ret;
		}

		/// <summary>
		/// Calculates the moment of inertia about the x-axis of this polygon.
		/// </summary>
		/// <returns>The value.</returns>
		public double CalculateInertiaX()
		{
			double tmp = 0;
			for (int i = 0; i < this._points.Count; i++)
			{
				int j = (i + 1) % this._points.Count;

				{
					Point2D p1 = this._points[i];
					Point2D p2 = this._points[j];
					double det = p1.X * p2.Y - p2.X * p1.Y;
					// The second moment about the global x-axis through the origin, not the
					// centroid. The unit square at the origin gives 1/3.
					tmp += (p1.Y * p1.Y + p1.Y * p2.Y + p2.Y * p2.Y) * det;
				}
			}

			tmp /= 12;

			// Flips the sign for clockwise rings, so the result is positive for either winding.
			// This also fills the direction cache if it is Unknown.
			if (this.IsClockwise)
			{
				return -1.0 * tmp;
			}

			return tmp;
		}
		
		/// <summary>
		/// Calculates the product of inertia of this polygon.
		/// </summary>
		public double CalculateInertiaXY()
		{
			double tmp = 0;

			for (int i = 0; i < this._points.Count; i++)
			{
				int j = (i + 1) % this._points.Count;

				{
					Point2D p1 = this._points[i];
					Point2D p2 = this._points[j];
					double det = p1.X * p2.Y - p2.X * p1.Y;
					// The product of inertia about the origin axes. The same winding sign
					// correction is applied below.
					tmp += (p1.X * p2.Y + 2 * p1.X * p1.Y + 2 * p2.X * p2.Y + p2.X * p1.Y) * det;
				}
			}

			tmp /= 24;

			if (this.IsClockwise)
			{
				return -1.0 * tmp;
			}

			return tmp;
		}


		/// <summary>
		/// Calculates the inertia of this polygon about the y-axis.
		/// </summary>
		public double CalculateInertiaY()
		{
			double tmp = 0;
			for (int i = 0; i < this._points.Count; i++)
			{
				int j = (i + 1) % this._points.Count;

				{
					Point2D p1 = this._points[i];
					Point2D p2 = this._points[j];
					double det = p1.X * p2.Y - p2.X * p1.Y;
					// The second moment about the global y-axis through the origin.
					tmp += (p1.X * p1.X + p1.X * p2.X + p2.X * p2.X) * det;
				}
			}

			tmp /= 12;

			if (this.IsClockwise)
			{
				return -1.0 * tmp;
			}

			return tmp;
		}

		#endregion // Calculations

		#region Transformations

		/// <summary>
		/// Inverts the draw order of this polygon
		/// </summary>
		public void Flip()
		{
			// Reversing the order flips the winding, so a known direction is swapped instead of
			// being reset to Unknown.
			this._points.Reverse();

			if (this._numDirection == NumberingDirection.ClockWise)
			{
				this._numDirection = NumberingDirection.CounterClockwise;
			}
			else if (this._numDirection == NumberingDirection.CounterClockwise)
			{
				this._numDirection = NumberingDirection.ClockWise;
			}
		}

		/// <summary>
		/// Transforms the represented shape into local space using the given <see cref="Ucs"/>.
		/// </summary>
		/// <param name="theUcs"></param>
		public void TransformToLocal(Ucs theUcs)
		{
			for (int i = 0; i < this._points.Count; i++)
			{
				Point3D ptTmp = this._points[i];
				theUcs.TransformToLocal(ref ptTmp);
				this._points[i] = (Point2D)ptTmp;
			}

			// A turned box is no longer an xy-box, so the bounds are rebuilt from the points.
			this.SetBounds();
		}

		/// <summary>
		/// Transforms the represented shape into global space using the given <see cref="Ucs"/>.
		/// </summary>
		/// <param name="theUcs"></param>
		public void TransformFromLocal(Ucs theUcs)
		{
			for (int i = 0; i < this._points.Count; i++)
			{
				Point3D ptTmp = this._points[i];
				theUcs.TransformFromLocal(ref ptTmp);
				this._points[i] = (Point2D)ptTmp;
			}

			this.SetBounds();
		}

		#endregion // Transformations

		#region Transformations

		/// <summary>
		/// Translate the polygon
		/// </summary>
		public void Translate(Point2D translationPoint)
		{
			for (int i = 0; i < this._points.Count; i++)
			{
				this._points[i] = this._points[i] + translationPoint;
			}

			// A translation moves the box unchanged, so the cached bounds are shifted instead of
			// recomputed.
			this._upperBound += translationPoint;
			this._lowerBound += translationPoint;
		}

		/// <summary>
		/// Translate the polygon along x and y axis.
		/// </summary>
		public void Translate(double x, double y)
		{
			this.Translate(new Point2D(x, y));
		}

		/// <summary>
		/// Scale the polygon about x and y axis
		/// </summary>
		/// <param name="xScale"></param>
		/// <param name="yScale"></param>
		public void Scale(double xScale, double yScale)
		{
			for (int i = 0; i < this._points.Count; i++)
			{
				this._points[i] = new Point2D(this._points[i]._x * xScale, this._points[i]._y * yScale);
			}

			// The bound corners are scaled the same way as the points.
			this._upperBound.Scale(xScale, yScale);
			this._lowerBound.Scale(xScale, yScale);
		}

		/// <summary>
		/// Scale the polygon about all axis.
		/// </summary>
		public void Scale(double scaleFactor)
		{
			this.Scale(scaleFactor, scaleFactor);
		}

		#endregion Transformations

		#region Apply Control

		/// <summary>
		/// Fillets a <see cref="Point2D"/> in this polygon based on a circular arc. The point
		/// will be exchanged by a set of points on the arc:
		/// <code>fillet/chamfer radius</code>
		/// </summary>
		/// <param name="index"></param>
		/// <param name="radius"></param>
		/// <param name="maxAngle"></param>
		/// <returns>The number of points added after the index.</returns>
		public int Fillet(
			int index,
			double radius,
			double maxAngle)
		{
			// A zero radius leaves the polygon unchanged and returns 0.
			if (MathFunctions.ApproxEquals(radius, 0, 1e-6))
			{
				return 0;
			}

			// select the three points on where we are going to chamfer this polygon
            int ipm = (index - 1 + this._points.Count) % this._points.Count;
            int ip = (index + 1) % this._points.Count;
            Point2D ptBefore = this._points[ipm];
			Point2D ptPivot = this._points[index];
			Point2D ptAfter = this._points[ip];

			// Calculate the angle between the positions of ptA to ptPivot to ptAfter
			double angle = GeoFunctions.Angle(
				Point2D.Subtract(ptBefore, ptPivot),
				Point2D.Subtract(ptAfter, ptPivot));

			// Calculate the fillet midpoint by randius and the angle
			double scale = radius / Math.Sin(angle / 2.0);
			Point2D midPt;
			if (Math.Abs(angle) > Math.PI)
			{
				midPt = GeoFunctions.PointOnBisection(ptBefore, ptPivot, ptAfter, scale);
			}
			else
			{
				midPt = GeoFunctions.PointOnBisection(ptAfter, ptPivot, ptBefore, scale);
			}

			// Calculate the normal direction to the point where we are going to chamfer the new shape
			Point2D dirBefNorm = Point2D.GetPerpendicularDirection(
				Point2D.Subtract(ptPivot, ptBefore));

			Point2D dirAftNorm = Point2D.GetPerpendicularDirection(
				Point2D.Subtract(ptPivot, ptAfter));

			// Calculate the origins of the unit segments
			dirBefNorm.Add(midPt);
			dirAftNorm.Add(midPt);

			// Build the segments that we were talking about
			Point2D newPt1;
            double t;
            double u;
            // The perpendicular feet from the arc centre onto each neighbouring edge give the
            // tangent points where the arc starts and ends.
            GeoFunctions.IntersectionPoint2D(ptBefore, ptPivot, midPt, dirBefNorm, out newPt1, out t, out u, 1e-06);

			Point2D newPt2;
			GeoFunctions.IntersectionPoint2D(ptAfter, ptPivot, midPt, dirAftNorm, out newPt2, out t, out u, 1e-06);


			// Get the relative vectors (midPt origin) to the two points on the pivot
            Point2D rPt1 = newPt1 - midPt;
            Point2D rPt2 = newPt2 - midPt;

			// Get cross product of the to vector positions
			Point3D cross = Point3D.CrossProduct(rPt1, rPt2);

			// Normalize it
			cross.Normalize();

			// Store the sign of the z position, to later determine if we must add or subtract
			// the angle
			double sign = cross.Z;

			// get the angles of each vector with respect to the global x-axis.
			double startAngle = rPt1.GetDirection();
			double endAngle = rPt2.GetDirection();

            List<Point2D> intermediates = new List<Point2D>();

			// Calculate the angle we must subtract or add to the x-angle
			angle = Math.Abs(endAngle - startAngle);
			// Uses the shorter way round between the two tangent directions.
			if (angle > Math.PI)
			{
				angle = 2.0 * Math.PI - angle;
			}

			// Calculate the amount of segments we must divide this point into
			int numSegments = Math.Abs((int)Math.Ceiling(angle / maxAngle));

			// New angle that will be added to the segment start angle
			double divAngle = angle / numSegments;

            // Add more points if applicable
            for (int i = 1; i < numSegments; ++i)
            {
                // Calculate angle between this point and the new point.
                double ang = startAngle + (i * divAngle * sign);

                // Create a point at that angle with the radius as length to the midPt
				intermediates.Add(Point2D.Add(midPt, Point2D.FromPolar(ang, radius)));
            }

			// Add the end Pt
			intermediates.Add(newPt2);

			// Replace the point with the new point
			this._points[index] = newPt1;

			// Add the new point after
			this._points.InsertRange(index + 1, intermediates);

			// Return the total added points
			return intermediates.Count;
		}

		/// <summary>
		/// Chamfers a <see cref="Point2D"/> in this polygon based on two planar cuts on the
		/// lenghtBefore and lengthAfter.
		/// </summary>
		/// <param name="index"></param>
		/// <param name="lenghtBefore"></param>
		/// <param name="lengthAfter"></param>
		public void Chamfer(
			int index,
			double lenghtBefore,
			double lengthAfter)
		{
			// select the three points on where we are going to chamfer this polygon
			int ipm = (index - 1 + this._points.Count) % this._points.Count;
			int ip = (index + 1) % this._points.Count;
			Point2D ptBefore = this._points[ipm];
			Point2D ptPivot = this._points[index];
			Point2D ptAfter = this._points[ip];

			// Construct the new segments that we were talking about based on the new lengths
			Segment2D newSegment1 = new Segment2D(ptPivot, ptBefore - ptPivot, lenghtBefore);
			Segment2D newSegment2 = new Segment2D(ptPivot, ptAfter - ptPivot, lengthAfter);

			// Replace the point with the new point
			this._points[index] = newSegment1.End;

			// Add the new point after
			this._points.Insert(index + 1, newSegment2.End);
		}

		#endregion // Control

		#endregion // Methods

		#region Nested Types

		/// <summary>
		/// Numbering direction of the points of the polygon.
		/// </summary>
		private enum NumberingDirection : byte
		{
			/// <summary>
			/// Unknown is 0, the enum default, so a fresh or deserialized polygon works out its
			/// direction on first use.
			/// </summary>
			Unknown = 0,
			ClockWise = 1,
			CounterClockwise = 2
		}

		#endregion // Nested Types
	}
}
