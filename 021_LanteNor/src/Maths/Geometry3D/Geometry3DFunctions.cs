using System;

namespace LanteNor.Maths.Geometry3D
{
    /// <summary>
    /// Classe strictement réduite aux méthodes statiques utilisés dans le cadre du calcul de géométrie 3D.
    /// </summary>
    public static class Geometry3DFunctions
    {
        /// <summary>
        /// Indique si deux ligne sont parallèle.
        /// </summary>
        /// <param name="line1">Ligne 1</param>
        /// <param name="line2">Ligne 2</param>
        /// <param name="tol">Tolérance d'approximation</param>
        /// <returns>Si les deux lignes sont parallèle, la méthode retournera True</returns>
        public static bool IsParallel(ILine3D line1, ILine3D line2, double tol)
        {
            // Each line's direction is its end minus its start.
            Maths.Points.Point3D axis1 = Maths.Points.Point3D.Substract(line1.End, line1.Start);
            Maths.Points.Point3D axis2 = Maths.Points.Point3D.Substract(line2.End, line2.Start);

            // A direction shorter than tol is set to zero instead of being normalized, so a
            // degenerate line makes the cross product zero and counts as parallel to any line.
            if (Maths.Points.Point3D.ApproxEqual(axis1, Maths.Points.Point3D.Zero, tol))
            {
                axis1 = Maths.Points.Point3D.Zero;
            }
            else
            {
                axis1.Normalize();
            }
            if (Maths.Points.Point3D.ApproxEqual(axis2, Maths.Points.Point3D.Zero, tol))
            {
                axis2 = Maths.Points.Point3D.Zero;
            }
            else
            {
                axis2.Normalize();
            }
            // With unit vectors, the cross product's length is the sine of the angle between them,
            // so its square is compared with tol squared: tol 0.01 accepts about 0.57 degrees.
            if (MathFunctions.ApproxEquals(Maths.Points.Point3D.CrossProduct(axis1, axis2).LengthSquared, 0.0, Math.Pow(tol, 2)))
            {
                return true;
            }
            return false;

        }
    }
}
