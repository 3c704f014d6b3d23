using LanteNor.Maths.Points;

namespace LanteNor.Maths.Geometry3D
{
    /// <summary>
    /// Defines a class of static methods which can test whether 3D points are superimposed on
    /// lines segments.
    /// </summary>
    public sealed class SuperimposedMethods
    {
        public static bool IsSuperimposed(Line3D line, Point3D point)
        {
            // The library's standard tolerance absorbs the rounding of the projection.
            return IsSuperimposed(line, point, GeoFunctions.Tolerance);
        }

        public static bool IsSuperimposed(Line3D line, Point3D point, double tol)
        {
            Point3D pt=line.GetProjection(point);

            if (pt.IsNaN)
            {
                return false;
            }

            // Both end distances must be below the length less tol. This means the endpoints
            // themselves (within tol), and every point on a zero-length segment, give false.
            double length = line.GetLength();
            bool result = (pt.GetDistanceWith(point) <= tol);
            result &= line.Start.GetDistanceWith(pt) < length - tol;
            result &= line.End.GetDistanceWith(pt) < length - tol;

            return result;
        }
    }
}
