using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths.Points;
using System.Drawing;

namespace AdvanceShape.Shapes
{
    /// <summary>
    /// The shear centre (Xs, Ys of the FEM result), drawn as a crossed square.
    /// </summary>
    internal class ShearCenterSh : CenterSh
    {
        internal ShearCenterSh(double x, double y)
            : base(new Point3D(x, y), PointStyle.SquareCross, null)
        {
            Attribs.ColorBorder = Color.Red;
        }
    }
}
