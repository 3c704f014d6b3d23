using LanteNor.Maths.Points;

namespace LanteNor.ADACAD
{
    /// <summary>
    /// Cette interface s'applique à une plaque relatif à un élément parametrique.
    /// </summary>
    public interface IPlaque
    {
        /// <summary>
        /// Points de la plaque.
        /// * Attention ce ne sont pas des points 3d soi même. Ce sont des points par rapport a l'objet 
        /// auquel cette plaque est attachée!!!.
        /// * Le premier point et le dernier point doivent être différent.
        /// </summary>
        PointCollection<Point3D> Points { get; }
    }
}
