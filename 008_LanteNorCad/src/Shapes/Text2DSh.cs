/*
 * A text shape anchored at one point, holding its string, font, angle, horizontal and vertical
 * alignment, and a viewport-plane flag as plain properties. Moving, rotating, scaling and the UCS
 * transforms act on the anchor through the base class default routines. Scaling also rebuilds the
 * font with its size multiplied by the factor. Clone, Explode, Offset, Trim, Extend, Save,
 * StretchFromHandle, Intersect and GetCenter throw an Exception, so any command calling them on
 * this shape gets that exception. The shape offers no handles and no intersection entities.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes.Handles;
using System.Data.Odbc;
using LanteNor.Maths;
using LanteNor.Maths.Geometry3D;

namespace LanteNor.Cad.Shapes
{
    public class Text2DSh : Shape
    {
        private String _text;
        private Font _font;
        private float _angle = 0.0f;
        private Boolean _atlerViewportPlane = false;
        private StringAlignment _horizontalAlignment = StringAlignment.Near;
        private StringAlignment _verticalAlignment = StringAlignment.Near;

        public Text2DSh(String text, Font font)
        {
            // The anchor is Points[0], created here from a parameterless Point3D. Position reads
            // and writes that same entry, so moving the text and setting Position change the same
            // point.
            Points.Add(new Point3D());

            _text = text;
            _font = font;
        }

        public string Text
        {
            get { return _text; }
            set { _text = value; }
        }

        public Font Police
        {
            get { return _font; }
            set { _font = value; }
        }

        public float Angle
        {
            get { return _angle; }
            set { _angle = value; }
        }

        public Point3D Position
        {
            get { return this.Points[0]; }
            set { Points[0] = value; }
        }

        public StringAlignment HAlign
        {
            get { return _horizontalAlignment; }
            set { _horizontalAlignment = value; }
        }

        public StringAlignment VAlign
        {
            get { return _verticalAlignment; }
            set { _verticalAlignment = value; }
        }

        public Boolean AlterViewPortPlane
        {
            get { return _atlerViewportPlane; }
            set { _atlerViewportPlane = value; }
        }

        #region Shape members implemented

        public override Shape Clone()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected internal override void StretchFromHandle(StretchHandleSh h)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override bool Intersect(Shape sh)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override Point3D GetCenter()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Positive infinity makes the text farther away than any finite distance.
        /// </summary>
        public override double GetDistance(Point3D pt)
        {
            return Double.PositiveInfinity;
        }

        /// <summary>
        /// An empty list means the text offers no grips to drag.
        /// </summary>
        public override System.Collections.Generic.List<HandleSh> CreateHandles()
        {
            return new List<HandleSh>();
        }

        public override List<Shape> Explode()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override Shape Offset(double fOffsetDelta, Point3D ptOffsetSide)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Only the anchor point is transformed; the angle and the alignments stay as they are.
        /// </summary>
        public override void TransformToLocal(Ucs theUCS)
        {
            DefaultTransformToLocal(theUCS);
        }

        public override void TransformFromLocal(Ucs theUCS)
        {
            DefaultTransformFromLocal(theUCS);
        }

        public override bool Save(OdbcConnection connection)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void Move(double fxTrans, double fyTrans, double fzTrans)
        {
            DefaultMove(fxTrans, fyTrans, fzTrans);
        }

        /// <summary>
        /// Only the anchor point turns, and _angle is left unchanged by a rotation.
        /// </summary>
        public override void Rotate(double fAngleRad, Point3D ptRotateAxis)
        {
            DefaultRotate(fAngleRad, ptRotateAxis);
        }

        public override List<Shape> Trim(ShapeList scissorShapes, Point3D ptSelPoint)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void Extend(ShapeList limitShapes, List<Point3D> ptSelPoints)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// An empty list means the text contributes no geometry to intersection searches.
        /// </summary>
        protected internal override List<IIntersect3D> GetIntersectionEntities()
        {
            return new List<IIntersect3D>();
        }

        public override void Scale(Point3D scaleOrigin, double scaleFactor)
        {
            DefaultScale(scaleOrigin, scaleFactor);
            // A System.Drawing Font cannot be resized in place, so a new one is built keeping
            // family, style, unit and GDI settings. For example, a 12-point font scaled by 1.5
            // becomes 18 point.
            _font = new Font(_font.FontFamily, _font.Size * (float)scaleFactor, _font.Style, _font.Unit, _font.GdiCharSet, _font.GdiVerticalFont );
        }

        #endregion
    }
}
