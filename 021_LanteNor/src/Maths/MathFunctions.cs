using System;
using System.Collections.Generic;
using LanteNor.Maths.Points;

namespace LanteNor.Maths
{
    /// <summary>
    /// Fonctions mathématiques de base : comparaisons avec tolérance, bornes de points.
    /// </summary>
    public static class MathFunctions
    {
        /// <summary>
        /// Signe d'une valeur ou côté d'un point par rapport à un plan.
        /// </summary>
        public enum Sign
        {
            Negative = -1,
            Zero = 0,
            Positive = 1
        }

        private static readonly Random _random = new Random();

        #region ApproxEquals

        /// <summary>
        /// Compare deux valeurs avec la tolérance standard (<see cref="GeoFunctions.Tolerance"/>).
        /// </summary>
        public static bool ApproxEquals(this double a, double b)
        {
            return ApproxEquals(a, b, GeoFunctions.Tolerance);
        }

        /// <summary>
        /// Vrai si |a - b| &lt;= tolerance. Deux infinis de même signe sont égaux; NaN n'est égal à rien.
        /// </summary>
        public static bool ApproxEquals(this double a, double b, double tolerance)
        {
            if (a == b) return true;
            return Math.Abs(a - b) <= tolerance;
        }

        /// <summary>
        /// Deux valeurs nulles sont égales, une seule nulle ne l'est pas.
        /// </summary>
        public static bool ApproxEquals(double? a, double? b)
        {
            return ApproxEquals(a, b, GeoFunctions.Tolerance);
        }

        public static bool ApproxEquals(double? a, double? b, double tolerance)
        {
            if (!a.HasValue || !b.HasValue) return a.HasValue == b.HasValue;
            return ApproxEquals(a.Value, b.Value, tolerance);
        }

        /// <summary>
        /// Compare deux points coordonnée par coordonnée.
        /// </summary>
        public static bool ApproxEquals<T>(T a, T b, double tolerance) where T : IPoint
        {
            if (a.Dimension != b.Dimension) return false;
            for (int i = 0; i < a.Dimension; i++)
            {
                if (!ApproxEquals(a[i], b[i], tolerance)) return false;
            }
            return true;
        }

        public static bool ApproxEquals<T>(T a, T b) where T : IPoint
        {
            return ApproxEquals(a, b, GeoFunctions.Tolerance);
        }

        /// <summary>
        /// Compare deux points 3D coordonnée par coordonnée.
        /// </summary>
        public static bool ApproxEquals(IPoint3D a, IPoint3D b, double tolerance)
        {
            if (a == null || b == null) return a == b;
            return ApproxEquals(a.X, b.X, tolerance) && ApproxEquals(a.Y, b.Y, tolerance) && ApproxEquals(a.Z, b.Z, tolerance);
        }

        /// <summary>
        /// Compare deux points 2D coordonnée par coordonnée.
        /// </summary>
        public static bool ApproxEquals(IPoint2D a, IPoint2D b, double tolerance)
        {
            if (a == null || b == null) return a == b;
            return ApproxEquals(a.X, b.X, tolerance) && ApproxEquals(a.Y, b.Y, tolerance);
        }

        #endregion

        #region Smaller / Larger

        /// <summary>a &lt; b au-delà de la tolérance.</summary>
        public static bool Smaller(double a, double b, double tolerance)
        {
            return a < b - tolerance;
        }

        public static bool Smaller(double a, double b)
        {
            return Smaller(a, b, GeoFunctions.Tolerance);
        }

        /// <summary>a &gt; b au-delà de la tolérance.</summary>
        public static bool Larger(double a, double b, double tolerance)
        {
            return a > b + tolerance;
        }

        public static bool Larger(double a, double b)
        {
            return Larger(a, b, GeoFunctions.Tolerance);
        }

        /// <summary>a &lt; b ou a égal à b dans la tolérance.</summary>
        public static bool SmallerOrEqual(double a, double b, double tolerance)
        {
            return a <= b + tolerance;
        }

        public static bool SmallerOrEqual(double a, double b)
        {
            return SmallerOrEqual(a, b, GeoFunctions.Tolerance);
        }

        /// <summary>a &gt; b ou a égal à b dans la tolérance.</summary>
        public static bool LargerOrEqual(double a, double b, double tolerance)
        {
            return a >= b - tolerance;
        }

        public static bool LargerOrEqual(double a, double b)
        {
            return LargerOrEqual(a, b, GeoFunctions.Tolerance);
        }

        #endregion

        #region Misc

        public static void Swap<T>(ref T a, ref T b)
        {
            T tmp = a;
            a = b;
            b = tmp;
        }

        public static double Abs(double value)
        {
            return Math.Abs(value);
        }

        public static double Sqrt(double value)
        {
            return Math.Sqrt(value);
        }

        /// <summary>
        /// Nombre aléatoire dans [min, max[.
        /// </summary>
        public static double RandomNumber(double min, double max)
        {
            lock (_random)
            {
                return min + _random.NextDouble() * (max - min);
            }
        }

        #endregion

        #region Points

        /// <summary>
        /// Vrai si une coordonnée n'est pas un nombre fini. Les bornes des collections de points
        /// sont mises à l'infini quand elles sont inconnues : elles se lisent alors comme NaN et
        /// sont recalculées.
        /// </summary>
        public static bool IsNaN(IPoint pt)
        {
            for (int i = 0; i < pt.Dimension; i++)
            {
                if (double.IsNaN(pt[i]) || double.IsInfinity(pt[i])) return true;
            }
            return false;
        }

        /// <summary>
        /// Index de la première coordonnée que les deux points ont en commun, -1 si aucune.
        /// </summary>
        public static int ShareCoordinate(IPoint pt1, IPoint pt2)
        {
            int dim = Math.Min(pt1.Dimension, pt2.Dimension);
            for (int i = 0; i < dim; i++)
            {
                if (pt1[i] == pt2[i]) return i;
            }
            return -1;
        }

        /// <summary>
        /// Élargit les bornes pour contenir le point.
        /// </summary>
        public static void AdjustBounds<T>(T pt, ref T lowerBound, ref T upperBound) where T : IPoint
        {
            for (int i = 0; i < pt.Dimension; i++)
            {
                double v = pt[i];
                if (v < lowerBound[i]) lowerBound[i] = v;
                if (v > upperBound[i]) upperBound[i] = v;
            }
        }

        /// <summary>
        /// Calcule les bornes inférieure et supérieure des points. Sans point, les bornes restent inchangées.
        /// </summary>
        public static void GetBounds<T>(IEnumerable<T> points, ref T lowerBound, ref T upperBound) where T : IPoint
        {
            bool first = true;
            foreach (T pt in points)
            {
                for (int i = 0; i < pt.Dimension; i++)
                {
                    double v = pt[i];
                    if (first || v < lowerBound[i]) lowerBound[i] = v;
                    if (first || v > upperBound[i]) upperBound[i] = v;
                }
                first = false;
            }
        }

        #endregion
    }
}
