using System;
using LanteNor.Maths.Points;

namespace LanteNor.Maths.Geometry3D
{
    /// <summary>
    /// Vérifications d'alignement de points 3D.
    /// </summary>
    public sealed class ColinearMethods
    {
        private ColinearMethods()
        {
        }

        /// <summary>
        /// Vrai si tous les points sont sur une même droite, à <paramref name="tolerance"/> près
        /// (distance à la droite passant par les deux premiers points distincts). Moins de trois
        /// points, ou des points tous confondus, sont alignés.
        /// </summary>
        public static bool IsColineaire(double tolerance, params Point3D[] points)
        {
            if (points == null || points.Length < 3)
                return true;

            Point3D origin = points[0];
            int second = -1;
            for (int i = 1; i < points.Length; i++)
            {
                if (!Point3D.ApproxEqual(points[i], origin, tolerance))
                {
                    second = i;
                    break;
                }
            }
            if (second < 0)
                return true;

            for (int i = 1; i < points.Length; i++)
            {
                if (i == second) continue;
                if (Line3D.GetDistanceLineToPoint(origin, points[second], points[i]) > tolerance)
                    return false;
            }
            return true;
        }
    }
}
