namespace LanteNor.Maths.Geometry2D
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using LanteNor.Maths.Points;

    /// <summary>
    /// Class managing a polyline. It can be edited by adding/removing lines.
    /// </summary>
    public class Polyline2D
    {
        /// <summary>
        /// List of the points of this polyline.
        /// </summary>
        private List<Point2D> _points = new List<Point2D>();

        /// <summary>
        /// Initializes a new instance of the Polyline2D class.
        /// </summary>
        public Polyline2D()
        {
        }

        /// <summary>
        /// Initializes a new istance of the Polyline2D class from segments, with a specific snap tolerance.
        /// </summary>
        /// <param name="tolerance">Snap tolerance. Lines whose points are within this distance should be considered at the same location.</param>
        /// <param name="lines">Lines used to construct the polyline.</param>
        public Polyline2D(double tolerance, params Segment2D[] lines)
        {
            for (int i = 0; i < lines.Length; i++)
            {
                // The start of a segment is skipped when it lies within the tolerance of the end of
                // the previous segment. Two joined segments A→B and B→C therefore give the three
                // points A, B, C.
                if (i == 0 || (lines[i].Start - lines[i - 1].End).GetLength() > tolerance)
                    this._points.Add(lines[i].Start);
                this._points.Add(lines[i].End);
            }
        }

        /// <summary>
        /// Initializes a new instance of the Polyline2D class from points.
        /// </summary>
        /// <param name="points">Points used to construct the lines of the polyline.</param>
        public Polyline2D(params Point2D[] points)
        {
            for (int i = 0; i < points.Length; i++)
            {
                this._points.Add(points[i]);
            }
        }

        #region Properties

        /// <summary>
        /// Determines the points in this polyline.
        /// </summary>
        public ReadOnlyCollection<Point2D> Points
        {
            get
            {
                // The read-only view wraps the live list, so it reflects later AddPoint calls.
                return new ReadOnlyCollection<Point2D>(this._points);
            }
        }

        /// <summary>
        /// Determines the count of segments in this polyline.
        /// </summary>
        public int SegmentCount { get { return this._points.Count - 1; } }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Adds a point to this polyline.
        /// </summary>
        /// <param name="pt">Point to add to polyline.</param>
        public virtual void AddPoint(Point2D pt)
        {
            this._points.Add(pt);
        }

        /// <summary>
        /// Adds a point to this polyline.
        /// </summary>
        /// <param name="x">X coordinate of the point to add to polyline.</param>
        /// <param name="y">Y coordinate of the point to add to polyline.</param>
        public void AddPoint(double x, double y)
        {
            this.AddPoint(new Point2D(x, y));
        }

        /// <summary>
        /// Offsets this polyline by a specific distance.
        /// </summary>
        /// <param name="distance">The offset distance.</param>
        /// <returns>Offset polyline (it is on the left of this polyline if the distance is positive, else on the right).</returns>
        public Polyline2D GetOffset(double distance)
        {
            // At least two points are required, otherwise _points[1] throws. The result always has
            // the same point count as the source.
            List<Point2D> offsetPts = new List<Point2D>(this._points.Count);

            #region Extreme pts

            // First point
            Point2D dir = this._points[1] - this._points[0];
            // The end points have only one neighbouring segment, so they are offset along that
            // segment's perpendicular instead of a bisector.
            Point2D dirPerp = dir.GetPerpendicularDirection();
            Point2D offsetPt1 = this._points[0] + (dirPerp * distance);
            offsetPts.Add(offsetPt1);

            #endregion Extreme pts

            #region Middle pts

            // Interior points run from 1 to Count − 2; four points give i = 1 and 2. With only two
            // points the loop does not run.
            for (int i = 1; i <= this._points.Count - 2; i++)
            {
                offsetPts.Add(GeoFunctions.OffsetPointOnBisection(
                    this._points[i - 1],
                    this._points[i],
                    this._points[i + 1],
                    distance));
            }

            #endregion Middle pts

            #region Extreme pts cont'd

            // Last point
            Point2D dirLast = this._points[this._points.Count - 1] - this._points[this._points.Count - 2];
            Point2D dirPerpLast = dirLast.GetPerpendicularDirection();
            Point2D offsetPtLast = this._points[this._points.Count - 1] + (dirPerpLast * distance);
            offsetPts.Add(offsetPtLast);

            #endregion Extreme pts cont'd

            // Being in the same class allows the initializer to set the private list of the new
            // instance directly.
            return new Polyline2D() { _points = offsetPts };
        }

        /// <summary>
        /// Offsets this polyline by a specific distance, on the same side as the test point.
        /// </summary>
        /// <param name="distance">The offset distance.</param>
        /// <param name="offsetSide">Point used to determine side to offset on.</param>
        /// <returns>Offset polyline</returns>
        public Polyline2D GetOffset(double distance, Point2D offsetSide)
        {
            // The first segment seeds the minimum. Because the comparison is strict, ties keep the
            // earliest segment.
            Segment2D closestSegment = new Segment2D(this._points[0], this._points[1]);
            double minDist = closestSegment.DistanceWith(offsetSide);

            for (int i = 0; i < this._points.Count - 1; i++)
            {
                int j = i + 1;
                Segment2D segment2 = new Segment2D(this._points[i], this._points[j]);
                double currPtDist = segment2.DistanceWith(offsetSide);
                if (currPtDist < minDist)
                {
                    minDist = currPtDist;
                    closestSegment = segment2;
                }
            }

            int isLeft = GeoFunctions.IsPointLeftOfLine(
                closestSegment.Start,
                closestSegment.End,
                offsetSide);

            // Only a result of 1 counts as left. A positive distance offsets to the left, so a
            // test point that is not on the left turns a distance of 2 into −2.
            if (isLeft != 1)
                distance = -distance;

            return this.GetOffset(distance);
        }

        #endregion Methods
    }
}
