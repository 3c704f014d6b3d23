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
            // double.Epsilon is the smallest positive double, so the point must sit essentially on
            // the projection.
            return IsSuperimposed(line, point, double.Epsilon);
        }

        public static bool IsSuperimposed(Line3D line, Point3D point, double tol)
        {
            Point3D pt=line.GetProjection(point);

            if (pt.IsNaN)
            {
                return false;
            }

            // Both end distances must be strictly below the length. This means the endpoints
            // themselves, and every point on a zero-length segment, give false.
            double length = line.GetLength();
            bool result = (pt.GetDistanceWith(point) <= tol);
            result &= line.Start.GetDistanceWith(pt) < length;
            result &= line.End.GetDistanceWith(pt) < length;

            return result;
        }
    }
}
