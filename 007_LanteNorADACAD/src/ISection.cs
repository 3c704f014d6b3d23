using System.Collections.Generic;
using LanteNor.Maths.Points;

namespace LanteNor.ADACAD
{
    /// <summary>
    /// Cette interface s'applique à un produit relatif à un élément parametrique.
    /// </summary>
    public interface ISection:IObject
    {
        /// <summary>
        /// Numero du produit.
        /// * Identition textuelle utilisée par les fichiers XMl (apregu).
        /// </summary>
        string Numero { get; }

        /// <summary>
        /// Name of the tree branch.
        /// </summary>
        string ArbreNom { get; }

        /// <summary>
        /// Produit de la classe Section
        /// </summary>
        ISection Self { get; }

        /// <summary>
        /// Poids de 1 metre du produit.
        /// </summary>
        double PoidsLineaire { get; }

        /// <summary>
        /// Retourne les faces a chacune des extremites
        /// </summary>
        /// <param name="faceI">Face a la position 1</param>
        /// <param name="faceJ">Face a la position n</param>
        /// <param name="Path">Path de points 3d</param>
        /// <param name="AngleBeta">en radians</param>
        /// <param name="epaisseurSupp">Epaisseur supplementaire, offset de la boite de collision par exemple. 
        /// optionnel.</param>
        void GetPolygonsSection(out List<List<Point3D>> faceI, out List<List<Point3D>> faceJ, List<Point3D> Path, float AngleBeta, double epaisseurSupp);

        /// <summary>
        /// Donne la famille de la section
        /// </summary>
        byte GetFamille();

        /// <summary>
        /// Donne la section type.
        /// </summary>
        byte GetSectionType();

        /// <summary>
        /// Donne l'aire de la section.
        /// </summary>
        float GetSectionAire();

        /// <summary>
        /// Donne la hauteur.
        /// </summary>
        float GetSectionHauteur();

        /// <summary>
        /// Donne le Ix
        /// </summary>
        float GetSectionIx();

        /// <summary>
        /// Donne le Iy
        /// </summary>
        float GetSectionIy();

        /// <summary>
        /// Donne le Alpha.
        /// </summary>
        float GetSectionAlpha();

        /// <summary>
        /// Donne les polygones de la section pour le point 0,0 seulement.
        /// </summary>
        void GetSectionPolygone(out List<Point2D> ptsPolygone, List<Point3D> Path);
    }
}
