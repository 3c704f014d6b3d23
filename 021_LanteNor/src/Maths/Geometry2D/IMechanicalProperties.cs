using LanteNor.Maths.Points;

namespace LanteNor.Maths.Geometry2D
{
    /// <summary>
    /// Propriétés mécaniques d'une forme plane (section), calculées à la demande.
    /// </summary>
    public interface IMechanicalProperties
    {
        /// <summary>Oublie les valeurs calculées; elles seront recalculées à la prochaine lecture.</summary>
        void ResetMechanicalProperties();

        double Area { get; }
        double Perimeter { get; }
        Point2D Centroid { get; }
        double InertiaX { get; }
        double InertiaY { get; }
        double PolarInertia { get; }
    }
}
