using System;
using LanteNor.Maths.Points;

namespace LanteNor.Maths.Geometry2D
{
    /// <summary>
    /// Demi-droite 2D : une origine et une direction.
    /// </summary>
    [Serializable]
    public struct Ray2D
    {
        public Point2D Origin;
        public Point2D Direction;

        public Ray2D(Point2D origin, Point2D direction)
        {
            Origin = origin;
            Direction = direction;
        }
    }

    /// <summary>
    /// Rectangle aligné sur les axes, de Min à Max.
    /// </summary>
    [Serializable]
    public struct AxisRectangle
    {
        public Point2D Min;
        public Point2D Max;

        public AxisRectangle(Point2D min, Point2D max)
        {
            Min = min;
            Max = max;
        }
    }

    /// <summary>
    /// Rectangle orienté : un centre, deux axes unitaires orthogonaux et une demi-largeur sur chacun.
    /// </summary>
    [Serializable]
    public struct OrientedBox
    {
        public Point2D Center;
        public Point2D Axis1;
        public Point2D Axis2;
        public double Extent1;
        public double Extent2;

        public OrientedBox(Point2D center, Point2D axis1, Point2D axis2, double extent1, double extent2)
        {
            Center = center;
            Axis1 = axis1;
            Axis2 = axis2;
            Extent1 = extent1;
            Extent2 = extent2;
        }
    }
}
