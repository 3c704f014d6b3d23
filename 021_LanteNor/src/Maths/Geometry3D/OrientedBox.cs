/*
 * Holds a 3D box as a center point, three axes and a half-width along each, as public mutable
 * fields.
 */
using System;
using LanteNor.Maths.Points;

namespace LanteNor.Maths.Geometry3D
{
    /// <summary>
    /// Boîte orientée : un centre, trois axes unitaires orthogonaux et une demi-largeur sur chacun.
    /// </summary>
    [Serializable]
    public struct OrientedBox
    {
        public Point3D Center;
        public Point3D Axis1;
        public Point3D Axis2;
        public Point3D Axis3;
        public double Extent1;
        public double Extent2;
        public double Extent3;

        /// <summary>
        /// Stores the arguments as given without normalizing or orthogonalizing the axes, so
        /// callers must supply unit orthogonal axes themselves.
        /// </summary>
        public OrientedBox(Point3D center, Point3D axis1, Point3D axis2, Point3D axis3, double extent1, double extent2, double extent3)
        {
            Center = center;
            Axis1 = axis1;
            Axis2 = axis2;
            Axis3 = axis3;
            Extent1 = extent1;
            Extent2 = extent2;
            Extent3 = extent3;
        }
    }
}
