using LanteNor.Maths.Points;

namespace LanteNor.ADACAD
{
    /// <summary>
    /// Cette interface s'applique à un mur relatif à un élément parametrique.
    /// </summary>
    public interface IMur
    {
        /// <summary>
        /// Position du noeud I.
        /// </summary>
        Point3D PointI { get; set; }

        /// <summary>
        /// Position du noeud J.
        /// </summary>
        Point3D PointJ { get; set; }

        /// <summary>
        /// Position du noeud K.
        /// </summary>
        Point3D PointK { get; set; }

        /// <summary>
        /// Position du noeud L.
        /// </summary>
        Point3D PointL { get; set; }

        /// <summary>
        /// Numero du mur.
        /// * Identition textuelle utilisée par les fichiers XMl (apregu).
        /// </summary>
        string Numero { get; }

    }
}
