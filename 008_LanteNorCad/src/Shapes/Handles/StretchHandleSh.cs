/*
 * Lets the user drag one point of a shape. The handle remembers that point's index in its parent
 * and starts at the point's position. When moved, it passes itself to the parent's
 * StretchFromHandle, which can read Index to know which point to change. While dragging, the
 * parent also supplies the rubber-band shapes.
 */
using LanteNor.Maths.Points;

using LanteNor.Cad.Shapes.Handles;
using LanteNor.Cad.Shapes.ShAttributes;

namespace LanteNor.Cad.Shapes.Handles
{
    /// <summary>
    /// Class managing for an handle that can stretch a shape.
    /// </summary>
    public class StretchHandleSh : HandleSh
    {
        private int _pointIndex = -1; //!< Index of the stretched point in the parent shape.

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="sh">Parent shape instance.</param>
        /// <param name="index">Index of the managed point.</param>
        public StretchHandleSh(Shape sh, int index)
            : base(PointStyle.Square, 8, sh)
        {
            _pointIndex = index;
            // The index must be valid in sh.Points, since the handle's own point is read from
            // there.
            Points.Add(sh.Points[index]);
            Attribs = new ShapeAttributes(System.Drawing.Color.Empty, System.Drawing.Color.Blue, 2);
        }

        public override void ProcessMove()
        {
            // The parent decides what a move does; EllipseSh, for example, ignores it.
            ParentShape.StretchFromHandle(this);
        }

        public int Index
        {
            get
            {
                return _pointIndex;
            }
        }

        public override void Rotate(double fAngleRad, Point3D ptRotateAxis)
        {
            throw new System.Exception("The method or operation is not implemented.");
        }

        public override System.Collections.Generic.List<Shape> Trim(ShapeList scissorShapes, Point3D ptSelPoint)
        {
            // Trim, Offset and Extend produce nothing for a handle.
            return null;
        }

        public override Shape Offset(double fOffsetDelta, Point3D ptOffsetSide)
        {
            return null;
        }

        public override void Extend(ShapeList limitShapes, System.Collections.Generic.List<Point3D> ptSelPoints)
        {
        }

        public override ShapeList GetElastic()
        {
            // Without a parent shape, the default elastic from the base class is used.
            if (ParentShape == null)
                return base.GetElastic();
            return ParentShape.GetStretchingElastics(this);
        }
    }
}
