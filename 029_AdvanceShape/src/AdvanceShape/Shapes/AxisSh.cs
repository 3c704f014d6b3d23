/*
 * Builds a cross of two lines through center, the horizontal one spanning lowerBound.X to
 * upperBound.X and the vertical one lowerBound.Y to upperBound.Y, and makes the cross and both
 * lines unselectable.
 */
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;

namespace AdvanceShape.Shapes
{
    class AxisSh : ShapeList
    {
        internal AxisSh(Point3D center,
           Point3D lowerBound, Point3D upperBound, double angleRad, double scale)
        {
            Point3D right = new Point3D(upperBound.X, center.Y);
            Point3D left = new Point3D(lowerBound.X, center.Y);
            Point3D top = new Point3D(center.X, upperBound.Y);
            Point3D bottom = new Point3D(center.X, lowerBound.Y);
            LineSh horizontal = new LineSh(left, right);
            LineSh vertical = new LineSh(bottom, top);

            vertical.Attribs = this.Attribs;
            horizontal.Attribs = this.Attribs;
            vertical.IsSelectable = false;
            horizontal.IsSelectable = false;
            this.Add(horizontal);
            this.Add(vertical);
            this.IsSelectable = false;

            // Scaling is done around center, and Rotate is placed between a move to the origin and
            // a move back, so the cross turns relative to center.
            this.Scale(center, scale);
            this.Move(-center);
            this.Rotate(angleRad, Point3D.ZAxis);
            this.Move(center);
        }
    }
}
