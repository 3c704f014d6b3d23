using System.Collections.Generic;
using LanteNor.Maths.Points;

namespace LanteNor.ADACAD
{
    /// <summary>
    /// Cette interface s'applique à une membrure relatif à un élément parametrique.
    /// </summary>
    public interface IMembrure
    {
        /// <summary>
        /// Position.
        /// </summary>
        Point3D PointI { get; set; }

        /// <summary>
        /// Position.
        /// </summary>
        Point3D PointJ { get; set; }

        /// <summary>
        /// Numero du membrure.
        /// * Identition textuelle utilisée par les fichiers XMl (apregu).
        /// </summary>
        string Numero { get; set; }

        /// <summary>
        /// Diametre de la membrure.
        /// * S'il sagit d'une tige carré, le diametre de la membrure est sa 
        /// largeur.
        /// </summary>
        double Diametre { get; }

        /// <summary>
        /// Matériauu.
        /// </summary>
        IMateriau Materiau { get; set; }

        /// <summary>
        /// Retourne les faces a chacune des extremites
        /// </summary>
        /// <param name="epaisseurSupp">
        /// Optionnel.
        /// Puisque le membrures ont une epaisseurs symmétriques dans les trois plans
        /// on retourne seulement 2 faces per membres.
        /// </param>
        void GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, double epaisseurSupp);

        #region Serialisation

        /// <summary>
        /// Envoi une version Xml pour la persistence.
        /// </summary>
        /// <returns>Texte</returns>
        string ToString();

        #endregion

    }
}
