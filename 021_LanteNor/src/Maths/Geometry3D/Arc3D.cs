using System;
using System.Collections.Generic;

namespace LanteNor.Maths.Geometry3D
{
    /// <summary>
    /// Représente un arc en coordonnées 3D.
    /// </summary>
    public class Arc3D : IIntersect3D
    {
        #region IIntersect3D Membres

        /// <summary>
        /// Vérifie si une ligne 3d entre en coins et en retourne le point d'intersection
        /// </summary>
        /// <param name="l2">Ligne 3d seconde</param>
        /// <param name="tolerance">Marge d'approximation de l'intersection</param>
        /// <param name="ptIntersection">Retourne la liste des points intersections entre les deux lignes.</param>
        /// <returns>False si il n'y a aucunes intersections entre les deux lignes.</returns>
        public bool Intersect(Line3D l2, double tolerance, out List<Maths.Points.Point3D> ptIntersection)
        {
            // Every Intersect overload throws, so callers have to avoid Arc3D as an IIntersect3D.
            throw new System.Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Vétifie si un arc 3D entre en collision avec un autre arc 3D
        /// </summary>
        /// <param name="l2">Arc 3D seconde</param>
        /// <param name="tolerance">Marge d'approximation de l'intersection</param>
        /// <param name="ptIntersection">Retourne la liste des points intersections entre les deux arc.</param>
        /// <returns>False si il n'y a aucunes intersections entre les deux arcs</returns>
        public bool Intersect(Arc3D l2, double tolerance, out List<Maths.Points.Point3D> ptIntersection)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }
        /// <summary>
        /// Vrifie si le plan et la ligne suivent rentre en confrontation
        /// </summary>
        /// <param name="pl">Plan</param>
        /// <param name="tolerance">Marge d'approximation d'intersection.</param>
        /// <param name="ptIntersection">Retourne la liste des points intersections entre les deux points.</param>
        /// <returns>False si il n'y a aucunes intersections entre la ligne et le plan.</returns>
        public bool Intersect(Plane pl, double tolerance, out List<Maths.Points.Point3D> ptIntersection)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        #endregion
    }
}
