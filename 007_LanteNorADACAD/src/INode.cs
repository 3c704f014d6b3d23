using LanteNor.Maths.Points;

namespace LanteNor.ADACAD
{
    /// <summary>
    /// Cette interface s'applique à un noeud relatif à un élément parametrique.
    /// </summary>
    public interface INode
    {
        /// <summary>
        /// position
        /// </summary>
        Point3D Position { get; }
    }
}
