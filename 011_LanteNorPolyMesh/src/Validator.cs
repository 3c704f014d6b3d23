using System.Collections.Generic;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Maths;

namespace LanteNor.PolyMesh
{
    /// <summary>
    /// Used to validate a polygon, ie find crossing edges, etc.
    /// </summary>
    public class Validator
    {
        /// <summary>
        /// An enumeration of all the possible return code from the validation
        /// process.
        /// </summary>
        public enum ErrorCode
        {
            /// <summary>
            /// Polygon has no errors and can be used for triangulation, meshing, etc.
            /// </summary>
            VALID = 0,

            /// <summary>
            /// At least 2 edges of the polygon overlap
            /// </summary>
            LINES_OVERLAP = 1,

            /// <summary>
            /// An edge interects another edge
            /// </summary>
            LINES_INTERSECTION = 2,

            /// <summary>
            /// This is not a polygon because there are not enough edges
            /// </summary>
            NOT_A_POLYGON = 3
        }

        /// <summary>
        /// Determines if a given polygon has any edge that crosses or overlaps another edge
        /// </summary>
        public ErrorCode ValidatePolygon(IList<Point2D> points, double tol)
        {
            // Two points cannot bound an area, so the edge checks are skipped.
            if (points.Count < 3)
                return ErrorCode.NOT_A_POLYGON;

            // Overlap is checked first, so an outline with both faults reports LINES_OVERLAP.
            if (LinesOverlap(points))
                return ErrorCode.LINES_OVERLAP;

            if (LinesIntersect(points, tol))
                return ErrorCode.LINES_INTERSECTION;

            return ErrorCode.VALID;
        }

        /// <summary>
        /// Determines if the lines forming a polygon intersects any other lines
        /// </summary>
        private bool LinesIntersect(IList<Point2D> points, double tol)
        {
            int p1_i, p2_i, p3_i, p4_i;

            for (int i = 0; i < points.Count; i++)
            {
                p1_i = i;
                // The last point wraps to index 0 to close the outline; edge i always runs from
                // point i to the next point.
                p2_i = (i < (points.Count - 1)) ? i + 1 : 0;

                // Starting at i+2 skips the neighbouring edge, which always shares a vertex.
                for (int j = i + 2; j < points.Count; j++)
                {
                    p3_i = j;
                    p4_i = (j < (points.Count - 1)) ? j + 1 : 0;

                    // Edges that meet at a vertex within tol, including the last edge against the
                    // first, are left out so a shared corner does not count as a crossing.
                    if (!AreConnected(points[p1_i], points[p2_i], points[p3_i], points[p4_i], tol))
                    {
                        if (GeoFunctions.Intersect(points[p1_i], points[p2_i], points[p3_i], points[p4_i]))
                            return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Determine if the lines forming a polygon overlap each other
        /// </summary>
        private bool LinesOverlap(IList<Point2D> points)
        {
            int p1_i, p2_i;
            int p3_i, p4_i;

            for (int i = 0; i < points.Count; i++)
            {
                p1_i = i;
                p2_i = (i < (points.Count - 1)) ? i + 1 : 0;

                Line3D l1 = new Line3D(new Point3D(points[p1_i]), new Point3D(points[p2_i]));

                // Unlike the crossing test this begins at i+1, so adjacent edges are compared too;
                // the shared corner lies on l1, so whether that counts as superimposed depends on
                // IsSuperimposed.
                for (int j = i + 1; j < points.Count; j++)
                {
                    p3_i = j;
                    p4_i = (j < (points.Count - 1)) ? j + 1 : 0;

                    // An overlap is reported when either end of edge j lies on edge i.
                    if (SuperimposedMethods.IsSuperimposed(l1, new Point3D(points[p3_i])) ||
                        SuperimposedMethods.IsSuperimposed(l1, new Point3D(points[p4_i])))
                        return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determines if 2 lines are connected together
        /// </summary>
        private bool AreConnected(Point2D pt1, Point2D pt2, Point2D pt3, Point2D pt4, double tolerance)
        {
            // True when any end of one edge matches any end of the other within tolerance.
            if (Point2D.ApproxEqual(pt1, pt3, tolerance) ||
                Point2D.ApproxEqual(pt1, pt4, tolerance) ||
                Point2D.ApproxEqual(pt2, pt3, tolerance) ||
                Point2D.ApproxEqual(pt2, pt4, tolerance))
                return true;

            return false;
        }
    }
}
