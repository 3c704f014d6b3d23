/*
 * A red cross handle that drags its parent shape. On a move, the parent is translated so that its
 * center lands on the handle's position. Trim, Extend and Offset do nothing for a handle. The
 * rubber-band preview comes from the parent's GetMovingElastics.
 */
using System.Collections.Generic;
using LanteNor.Maths.Points;
using System.Drawing;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;

namespace LanteNor.Cad.Shapes.Handles
{
    public class MoveHandleSh : HandleSh
    {
        public MoveHandleSh(Shape sh, double x, double y, double z)
            : base(PointStyle.Cross, 10f, sh)
        {
            Attribs = new ShapeAttributes(Color.Empty, Color.Red, 2.0f);
            Points.Add(new Point3D(x, y, z));
        }

        public MoveHandleSh(Shape sh, Point3D pt)
            : this(sh, pt.X, pt.Y, pt.Z)
        {
            // The chained constructor has already added a point built from pt's coordinates, so
            // adding pt here leaves Points with two entries.
            Points.Add(pt);
        }

        public override void ProcessMove()
        {
            // The shift is handle position minus parent center. For example, a handle at (5,5,0)
            // and a center at (2,1,0) move the parent by (3,4,0).
            Point3D ptDif = this.Position - ParentShape.GetCenter();
            this.ParentShape.Move(ptDif);
        }

        public override System.Collections.Generic.List<Shape> Trim(ShapeList scissorShapes, LanteNor.Maths.Points.Point3D ptSelPoint)
        {
            return null;
        }

        public override void Extend(ShapeList limitShapes, System.Collections.Generic.List<LanteNor.Maths.Points.Point3D> ptSelPoints)
        {
        }

        public override Shape Offset(double fOffsetDelta, LanteNor.Maths.Points.Point3D ptOffsetSide)
        {
            return null;
        }

        public override ShapeList GetElastic()
        {
            return ParentShape.GetMovingElastics(this);
        }
    }
}
