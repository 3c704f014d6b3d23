using LanteNor.Maths.Points;

namespace LanteNor.Maths.Geometry3D
{
    /// <summary>
    /// Classe permettant d'effectuer des vérifications de coplanarité sur des géométrie 3D.
    /// </summary>
    public sealed class CoplanarMethods
    {
        #region -- IsCoplanar --
        /// <summary>
        /// Vérifie un polygone coplanaire avec une ligne.
        /// </summary>
        /// <param name="polygon">Polygone a inspecter</param>
        /// <param name="line">Ligne utilisé pour être comparer avec le polygone</param>
        /// <returns>True si le polygone est coplanaire avec la ligne</returns>
        public static bool IsCoplanar(IPolygon3D polygon, Line3D line)
        {
            // An invalid polygon is never reported as coplanar.
            if (ValidationsMethods.IsValid(polygon) == false)
                return false;
            // A zero dot product means the line runs parallel to the polygon's plane. The line is
            // not required to lie in the plane, and the 0.001 tolerance is fixed.
            double d = Point3D.DotProduct(polygon.Normal, line.End - line.Start);
            if (MathFunctions.ApproxEquals(d, 0.0, 0.001) == false)
                return false;
            return true;
        }
        /// <summary>
        /// Vérifie si deux polygones sont coplanaires.
        /// </summary>
        /// <param name="polygon1">Premier polygone à inspecter</param>
        /// <param name="polygon2">Second polygone à inspecter</param>
        /// <returns>True si les polygones sont coplanaire</returns>
        public static bool IsCoplanar(IPolygon3D polygon1, IPolygon3D polygon2)
        {
            if ((ValidationsMethods.IsValid(polygon1) == false) || (ValidationsMethods.IsValid(polygon2) == false))
                return false;
            // Parallel normals give a near-zero cross product, which means the two planes are
            // parallel.
            Point3D p = Point3D.CrossProduct(polygon1.Normal, polygon2.Normal);
            if (Point3D.ApproxEqual(p, Point3D.Zero, 0.001f) == false)
                return false;
            // Parallel planes are the same plane only if the segment joining a point of each
            // polygon lies in the first plane.
            return CoplanarMethods.IsCoplanar(polygon1, new Line3D(polygon1.Points[0], polygon2.Points[0]));
        }
        #endregion
    }
}
