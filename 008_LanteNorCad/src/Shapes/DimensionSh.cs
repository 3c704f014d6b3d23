/*
 * Draws a linear dimension between two anchor points as a set of child shapes rebuilt from those
 * points and the size fields. CreateShapes works in a local UCS running from Points[0] to
 * Points[1] and builds a dimension line raised by _lineOffset, two extension lines, two filled
 * arrowheads and a centred label; InternalShapes exposes those children. The constructor with
 * points, the Label and LineOffset setters and handle stretching all rebuild the children, while
 * Move and Scale transform them directly. Save stores the label and line offset beside the points,
 * and Load restores both.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths.Points;
using System.Drawing;
using LanteNor.Maths;
using System.ComponentModel;
using LanteNor.Cad.Shapes.Handles;

namespace LanteNor.Cad.Shapes
{
    public class DimensionSh : Shape
    {
        public DimensionSh(Point3D ptStart, Point3D ptEnd)
            : this(ptStart, ptEnd, null)
        { }

        public DimensionSh()
        { }

        /// <summary>
        /// Child shapes are rebuilt from these values, so a change only shows after CreateShapes
        /// runs.
        /// </summary>
        private string _label = null;
        private ShapeList _shapeList = new ShapeList();
        /// <summary>
        /// Sizes are in the dimension's local units: by default the dimension line sits 1 above the
        /// baseline and the arrows are 0.5 long and 0.5 wide.
        /// </summary>
        private double _extLineOffset = 0.1;
        private double _lineOffset = 1;
        private double _arrowHeight = 0.5;
        private double _arrowWidth = 0.5;
        private Font _textFont = new Font("Arial", 1);

        public DimensionSh(Point3D ptStart, Point3D ptEnd, string label)
        {
            this.Points.Add(ptStart);
            this.Points.Add(ptEnd);
            _label = label;
            this.CreateShapes();
        }

        [Category("Dimension")]
        [Browsable(true)]
        public string Label
        {
            get { return _label; }
            set
            {
                _label = value;
                this.CreateShapes();
            }
        }

        [Browsable(true)]
        public double LineOffset
        {
            get { return _lineOffset; }
            set
            {
                // Zero is allowed and puts the dimension line on the baseline between the anchors.
                if (value < 0) throw new ArgumentException("The line offset of the dim must be greater or equal to zero.");
                _lineOffset = value;
                this.CreateShapes();
            }
        }

        [Browsable(false)]
        public override IEnumerable<Shape> InternalShapes
        {
            get
            {
                foreach (Shape sh in _shapeList)
                    yield return sh;
            }
        }

        /// <summary>
        /// Requires at least two points because Points[1] is read; every earlier child is discarded
        /// first.
        /// </summary>
        private void CreateShapes()
        {
            _shapeList.Clear();
            // Anchors (0,0,0) and (3,4,0) give a length of 5.
            double lenDim = (Points[1] - Points[0]).Length;
            // Child coordinates are given in this UCS, where x runs from 0 at the start anchor to
            // lenDim at the end anchor.
            Ucs dimUcs = new Ucs("Dim", Points[0], Points[1]);
            _shapeList.LocalUcs = dimUcs;

            LineSh line = new LineSh(new Point3D(0, _lineOffset, 0), new Point3D(lenDim, _lineOffset, 0));
            line.Attribs.ColorBorder = Color.Yellow;
            line.ParentShapeSelection = this;
            _shapeList.Add(line);

            // With the defaults the extension line spans y 0.1 to 1.2, leaving a gap at the anchor
            // and passing 0.2 beyond the dimension line at y 1.
            LineSh extLine = new LineSh(new Point3D(0, _extLineOffset, 0), new Point3D(0, 2 * _extLineOffset + _lineOffset, 0));
            extLine.Attribs.ColorBorder = Color.Yellow;
            extLine.ParentShapeSelection = this;
            _shapeList.Add(extLine);

            PolygonSh arrow1 = new PolygonSh();
            // The triangle's tip is at x 0 on the dimension line and its base is at x
            // _arrowHeight; with the defaults the base runs from y 0.75 to 1.25 at x 0.5.
            arrow1.Points.Add(new Point3D(0 + _arrowHeight, _lineOffset - _arrowWidth / 2, 0));
            arrow1.Points.Add(new Point3D(0 + _arrowHeight, _lineOffset + _arrowWidth / 2, 0));
            arrow1.Points.Add(new Point3D(0, _lineOffset, 0));
            arrow1.Attribs.ColorBorder = Color.Yellow;
            arrow1.Attribs.ColorFill = Color.Yellow;
            arrow1.ParentShapeSelection = this;
            _shapeList.Add(arrow1);

            extLine = new LineSh(new Point3D(lenDim, _extLineOffset, 0), new Point3D(lenDim, 2 * _extLineOffset + _lineOffset, 0));
            extLine.Attribs.ColorBorder = Color.Yellow;
            extLine.ParentShapeSelection = this;
            _shapeList.Add(extLine);

            PolygonSh arrow2 = new PolygonSh();
            // The second arrow mirrors the first, with its tip at the end anchor and its base
            // _arrowHeight back toward the start.
            arrow2.Points.Add(new Point3D(lenDim - _arrowHeight, _lineOffset - _arrowWidth / 2, 0));
            arrow2.Points.Add(new Point3D(lenDim - _arrowHeight, _lineOffset + _arrowWidth / 2, 0));
            arrow2.Points.Add(new Point3D(lenDim, _lineOffset, 0));
            arrow2.Attribs.ColorBorder = Color.Yellow;
            arrow2.Attribs.ColorFill = Color.Yellow;
            arrow2.ParentShapeSelection = this;
            _shapeList.Add(arrow2);

            Text2DSh text = new Text2DSh(_label, _textFont);
            // The label is centred over the midpoint; with the defaults it sits at y 6 × 0.1 + 1 =
            // 1.6.
            text.Position = new Point3D(lenDim / 2, _extLineOffset * 6 + _lineOffset, 0);
            // The label is rotated by the UCS angle so it runs along the measured direction.
            text.Angle = (float)dimUcs.GetAngleDeg();
            text.Attribs.ColorFill = Color.Yellow;
            text.Attribs.ColorBorder = Color.Yellow;
            text.HAlign = StringAlignment.Center;
            text.VAlign = StringAlignment.Center;
            text.ParentShape = this;
            text.ParentShapeSelection = this;
            _shapeList.Add(text);
        }

        public override Shape Clone()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override List<Shape> Explode()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void Move(double fxTrans, double fyTrans, double fzTrans)
        {
            // The children are shifted directly instead of rebuilt, and DefaultMove shifts the
            // anchor points by the same amount.
            _shapeList.Move(fxTrans, fyTrans, fzTrans);
            this.DefaultMove(fxTrans, fyTrans, fzTrans);
        }

        public override void Rotate(double fAngleRad, Point3D ptRotateAxis)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected internal override void StretchFromHandle(StretchHandleSh h)
        {
            // The handle position is assigned as an absolute point, then the child shapes are rebuilt.
            Points[h.Index] = h.Position;
            // Rebuilding recomputes the length, the UCS angle and every child from the new anchor.
            this.CreateShapes();
        }

        public override void TransformToLocal(Ucs theUCS)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void TransformFromLocal(Ucs theUCS)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override List<Shape> Trim(ShapeList scissorShapes, Point3D ptSelPoint)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override Shape Offset(double fOffsetDelta, Point3D ptOffsetSide)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void Extend(ShapeList limitShapes, List<Point3D> ptSelPoints)
        {
        }

        public override Point3D GetCenter()
        {
            // Averages the anchor points starting from default(Point3D): anchors (0,0,0) and
            // (4,2,0) give (2,1,0).
            Point3D cen = default(Point3D);
            foreach (Point3D pt in Points) cen = Point3D.Add(cen, pt);
            cen.X /= Points.Count;
            cen.Y /= Points.Count;
            cen.Z /= Points.Count;
            return cen;
        }

        public override double GetDistance(Point3D pt)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected internal override List<Maths.Geometry3D.IIntersect3D> GetIntersectionEntities()
        {
            List<Maths.Geometry3D.IIntersect3D> l = new List<Maths.Geometry3D.IIntersect3D>();
            // One segment is made per pair of consecutive points, so two anchors give a single
            // line for intersection tests.
            for (int i = 0; i < Points.Count - 1; i++)
                l.Add(new Maths.Geometry3D.Line3D(Points[i], Points[i + 1]));
            return l;
        }

        public override List<HandleSh> CreateHandles()
        {
            // Each point gets a stretch handle and the centre gets a move handle, so two anchors
            // yield three handles.
            _handleList = new ShapeList();
            List<HandleSh> l = new List<HandleSh>(this.Points.Count);

            HandleSh h;
            for (int i = 0; i < this.Points.Count; i++)
            {
                h = new StretchHandleSh(this, i);
                l.Add(h);
                _handleList.Add(h);
            }
            h = new MoveHandleSh(this, new Point3D(GetCenter()));
            l.Add(h);
            _handleList.Add(h);
            return l;
        }

        /// <summary>
        /// Child shapes are scaled in place and the sizes are scaled too, so a later rebuild keeps
        /// the scaled proportions; the anchor points are scaled about the same origin.
        /// </summary>
        public override void Scale(Point3D scaleOrigin, double scaleFactor)
        {
            foreach (Shape sh in _shapeList) sh.Scale(scaleOrigin, scaleFactor);
            for (int i = 0; i < Points.Count; i++)
            {
                Point3D p = Points[i];
                Points[i] = new Point3D(scaleOrigin.X + (p.X - scaleOrigin.X) * scaleFactor,
                    scaleOrigin.Y + (p.Y - scaleOrigin.Y) * scaleFactor,
                    scaleOrigin.Z + (p.Z - scaleOrigin.Z) * scaleFactor);
            }
            // The label font grows with the factor: factor 2 turns size 1 into size 2.
            _textFont = new Font(_textFont.FontFamily, _textFont.Size * (float)scaleFactor, _textFont.Style, _textFont.Unit, _textFont.GdiCharSet, _textFont.GdiVerticalFont);
            _lineOffset *= scaleFactor;
            _arrowHeight *= scaleFactor;
            _arrowWidth *= scaleFactor;
            _extLineOffset *= scaleFactor;
        }

        /// <summary>
        /// The label and the line offset are saved beside the points; Load rebuilds the dimension.
        /// </summary>
        public override bool Save(System.Data.Odbc.OdbcConnection conn)
        {
            base.Save(conn);
            // A null label is written as an empty string.
            SaveColumn(conn, "sLabel", "Text(255)", (object)_label ?? string.Empty);
            SaveColumn(conn, "dLineOffset", "Double", _lineOffset);
            return true;
        }

        protected internal override void Load(System.Data.DataRow row)
        {
            // A label saved as null therefore comes back as an empty string.
            _label = row["sLabel"].ToString();
            // Going through the setter rejects a negative stored offset and rebuilds the children,
            // so Points must already hold both anchors.
            LineOffset = Convert.ToDouble(row["dLineOffset"]);
        }
    }
}
