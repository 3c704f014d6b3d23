/*
 * Marks a shape's centroid with a circle-style center point that has a green-yellow border; the
 * Point2D overload passes its coordinates on to the x, y constructor.
 */
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths.Points;
using System.Drawing;

namespace AdvanceShape.Shapes
{
    internal class CentroidSh : CenterSh
    {
        internal CentroidSh(double x, double y, Shape sh)
            : base(new Point3D(x, y), PointStyle.Circle, sh)
        {
            Attribs.ColorBorder = Color.GreenYellow;
        }

        internal CentroidSh(Point2D position, Shape sh)
            : this(position.X, position.Y, sh)
        {
        }
    }
}
