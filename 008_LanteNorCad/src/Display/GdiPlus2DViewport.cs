/*
 * Renders drawing shapes into a WinForms control with GDI+ and answers window-selection queries
 * through the same Draw methods. A single Matrix maps world coordinates to screen pixels with Y
 * flipped; zoom, pan, fit-to-drawing and the saved-state stack all edit it, and WorldScale tracks
 * its zoom so pen widths stay constant on screen. The scene is painted into a bottom bitmap, and
 * selection, handles and construction shapes are composited over a copy of it in a top bitmap, so
 * overlays refresh without redrawing the drawing. While _selectMode is set, the Draw overloads
 * test shapes against the selection rectangle and collect their parent shapes instead of painting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using LanteNor.Maths.Points;
using System.Drawing.Drawing2D;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths.Geometry2D;
using LanteNor.Cad.Shapes.Handles;

namespace LanteNor.Cad.Display
{
    /// <summary>
    /// This class is a .Net built in System.Drawing.Drawing2D 2D viewport. Used for
    /// fast CAD visualization. No 3D and depth functionnalities.
    /// </summary>
    /// <example>Example that display 2 point, and a line on the screen.
    /// <code>
    /// using LanteNor.Maths.Points;
    /// using LanteNor.Shapes;
    /// using LanteNor.Cad.Display;
    /// 
    /// 
    /// //Create 2 points
    /// Point3D point1;
    /// Point3D point2;
    /// point1.x = 1.0;
    /// point1.y = 3.0;
    /// point1.z = 0.0;
    /// point2.x = 2.0;
    /// point2.y = 22.0;
    /// point2.z = 0.0;
    /// 
    /// //Create a line
    /// LineSh Line = new LineSh(point1,point2);
    /// 
    /// //Create a viewport, zoom all and draw the line
    /// GdiPlus2DViewport VP = new GdiPlus2DViewport();
    /// VP.Initialize();
    /// VP.ZoomAll();
    /// VP.Draw(PointD1);
    /// VP.Draw(PointD2);
    /// VP.Draw(Line);
    /// 
    /// </code></example>
    [ToolboxBitmap(typeof(ColorDialog))]
    [Docking(DockingBehavior.Ask)] //to allow docking in property browser in c#
    //NOTE: ViewPort are usually embedded in panel so they can have toolbar and splitter around
    //These are included and made visible at runtime if needed by the DV api.
    //However we let the possibility to the user of the API to use this control without these addtionnal panel.
    //This might be usefull in case we just want to show a 3d scence without any UI options
    public class GdiPlus2DViewport : BaseViewport, IComponent
    {
        /// <summary>
        /// Stack of view matrices pushed by SaveCurrentState and popped by LoadPreviousState; each
        /// entry is a clone, so later in-place changes to _transform leave it intact.
        /// </summary>
        private List<Matrix> _transformHistory = new List<Matrix>();
        /// <summary>
        /// Holds the rendered scene, meaning the grid plus every shape. Overlay passes only copy
        /// from it; Drawing_ShapeAdded is the one place that paints a single new shape straight
        /// onto it.
        /// </summary>
        private Bitmap _bufferBottom;
        private Bitmap _bufferMid;
        /// <summary>
        /// Scratch surface: each overlay pass copies _bufferBottom into it, draws selection,
        /// handles or construction shapes on top, then copies it to the screen.
        /// </summary>
        private Bitmap _bufferTop;
        /// <summary>
        /// Shared target of every Draw overload. The render methods dispose it and replace it with
        /// a Graphics over whichever buffer they are filling.
        /// </summary>
        private Graphics _graphic;
        /// <summary>
        /// Pen and brush are reused for every shape; SetPen and the Draw methods overwrite colour,
        /// width and dash style on each call instead of allocating new ones.
        /// </summary>
        private Pen _pen=new Pen(Color.White);
        private SolidBrush _brush = new SolidBrush(Color.Empty);
        /// <summary>
        /// World-to-screen matrix. Its Translate and Scale calls prepend by default, so the last
        /// operation added is the first one applied to a world point.
        /// </summary>
        private Matrix _transform = new Matrix();
        /// <summary>
        /// Selection rectangle in world coordinates. It is kept as a RectangleF for bounding-box
        /// tests and as a four-corner polygon for segment intersection.
        /// </summary>
        private RectangleF _selectRectang;
        private Polygon2D _selectPoly;
        /// <summary>
        /// While true, the Draw overloads test for selection instead of painting;
        /// GetSelectionWindow sets it only for the duration of its loops.
        /// </summary>
        private bool _selectMode;
        /// <summary>
        /// Crossing mode: shapes that only cut the rectangle count as selected, not just those
        /// lying fully inside it.
        /// </summary>
        private bool _selectCrossWindow;
        /// <summary>
        /// Collects the ParentShapeSelection of each hit, without duplicates.
        /// </summary>
        private ShapeList _selectShapes;

        public override void Initialize()
        {
            // A zero-sized control cannot back a Bitmap, so nothing is set up until the control
            // has a size; OnResize performs the same setup later.
            if (Width > 0 && Height > 0)
            {
                _graphic = CreateGraphics();
                _bufferBottom = new Bitmap(Width, Height);
                _bufferTop = new Bitmap(Width, Height);
                _transform = new Matrix(1f, 0f, 0f, 1f, 0f, 0f);
                // ZoomAll replaces the matrix again with one fitted to the drawing and renders the
                // scene.
                ZoomAll();
            }
        }
    
        #region Select objects
        
        //returns false if unselected
        private bool IsExclusive(RectangleF rectSelection, GraphicsPath pathshape)
        {
            //selection validated completly under the window
            if (rectSelection.Right < pathshape.GetBounds().Left)
                return true;
            if (rectSelection.Left > pathshape.GetBounds().Right)
                return true;
            if (rectSelection.Bottom < pathshape.GetBounds().Top)
                return true;
            if (rectSelection.Top > pathshape.GetBounds().Bottom)
                return true;
            // Reaching here means the bounding boxes overlap on both axes, with touching edges
            // counted as overlap. Each test above returns true when the shape's bounds lie wholly
            // to one side of the rectangle, for example selection Right = 5 against shape Left =
            // 6.
            return false;
        }

        private void SetRectSelection(Point3D ptCorner1,Point3D ptCorner2)
        {
            //gdi+
            double left = (ptCorner1.X < ptCorner2.X ? ptCorner1.X : ptCorner2.X);
            // Corners are sorted per axis so the rectangle is valid whichever way the user
            // dragged: corners (8,1) and (2,6) give left 2, top 1, right 8 and bottom 6.
            double top = (ptCorner1.Y < ptCorner2.Y ? ptCorner1.Y : ptCorner2.Y);
            double rigth = (ptCorner1.X > ptCorner2.X ? ptCorner1.X : ptCorner2.X);
            double bottom = (ptCorner1.Y > ptCorner2.Y ? ptCorner1.Y : ptCorner2.Y);

            // The polygon lists the same four corners in order around the rectangle, so its edges
            // can be intersected with shape segments in crossing mode.
            _selectPoly = new Polygon2D();
            _selectPoly.AddPoint(new Point2D(left, top));
            _selectPoly.AddPoint(new Point2D(rigth, top));
            _selectPoly.AddPoint(new Point2D(rigth, bottom));
            _selectPoly.AddPoint(new Point2D(left, bottom));

            // Width and height are non-negative because of the sorting above; values are narrowed
            // to float to match the GraphicsPath bounds they are compared with.
            _selectRectang = new RectangleF((float)left, (float)top, (float)(rigth - left), (float)(bottom - top));
        }

        /// <summary>
        /// Returns true when the path's bounds lie fully inside the rectangle, or, in crossing
        /// mode, when any segment between consecutive path points meets the rectangle's edges.
        /// intersectionPoints stays null unless the crossing test ran.
        /// </summary>
        private bool TestIfSelected(GraphicsPath path, bool crossWindow, out List<Point3D> intersectionPoints)
        {
            intersectionPoints = null;
            // A false result from IsExclusive only means the bounding boxes overlap; the tests
            // below decide whether the shape is selected.
            if (IsExclusive(_selectRectang, path) == false) //its inside totally or under the view
            {
                RectangleF bound = path.GetBounds();
                // A bounding box wholly inside the rectangle selects the shape in either mode.
                if (_selectRectang.Contains(bound))
                {
                    return true;
                }

                if (crossWindow)
                {
                    //testing if selected
                    intersectionPoints = new List<Point3D>();
                    // Each path point is paired with the next, so a path of n points yields n-1
                    // segments; curved paths must be flattened first for these points to follow
                    // the outline.
                    for (int i = 0; i < path.PathPoints.Length - 1; i++)
                    {
                        Segment2D seg = new Segment2D(ConvertPoint(path.PathPoints[i]), ConvertPoint(path.PathPoints[i + 1]));
                        PointCollection<Point2D> pts=_selectPoly.Intersect(seg);
                        if (pts.Count > 0)
                        {
                            foreach (Point2D pt in pts)
                            {
                                //we can add it twice, not blocking
                                intersectionPoints.Add((Point3D)pt);
                            }
                        }
                    }
                    if (intersectionPoints.Count > 0)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        protected override void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            base.OnMouseMove(e);
            // Overlays are repainted on each mouse move only while the command interface is inside
            // a sub-step of a command or a handle is selected; otherwise a mouse move draws
            // nothing here.
            if (CommandInterface != null && CommandInterface.IsCurrentMainCmd == false)
                RenderConstructionShape();
            else if (SelectedHandle != null)
                RenderConstructionShape();
        }
        #endregion Select objects

        private void SetPen(Shape shape)
        {
            ShapeAttributes shAtt = shape.Attribs;
            // The shape's own border colour wins, and the layer colour is used when the shape's
            // colour is Color.Empty.
            if (shAtt.ColorBorder == Color.Empty)
                _pen.Color = shape.Layer.ColorBorder;
            else
                _pen.Color = shAtt.ColorBorder;
            // Dividing by WorldScale undoes the zoom that the graphics transform applies to pen
            // width, so lines keep the same pixel width: LineWidth 2 at WorldScale 4 gives a
            // 0.5-unit pen, drawn 2 pixels wide.
            _pen.Width = (float)(shAtt.LineWidth / WorldScale);

            // Selection takes precedence over line type: a selected shape is drawn dashed and its
            // own style is ignored.
            if (shape.IsSelected)
            {
                _pen.DashStyle = DashStyle.Dash;
                return;
            }

            LineType lineType = shAtt.LineType;
            //switch each time to avoid creating an instance of each new pen, not efficient and memory wasting
            switch(lineType.Type)
            {
                case LineType.LineStyle.Center:
                    _pen.DashStyle = DashStyle.DashDot;
                    break;
                case LineType.LineStyle.Hidden:
                    _pen.DashStyle = DashStyle.Dash;
                    break;
                case LineType.LineStyle.Phantom:
                    _pen.DashStyle = DashStyle.DashDotDot;
                    break;
                // Continuous and any unlisted style fall back to a solid line.
                case LineType.LineStyle.Continuous:
                default:
                    _pen.DashStyle = DashStyle.Solid;
                    break;
            }
        }

        /// <summary>
        /// Draw a polyline.
        /// </summary>
        /// <param name="pline">Polyline will be drawn according to parameters found in
        /// the "DrawParam" class (whichi can be modified by the user (cf. user interface with GdiPlus2DViewport)</param>
        public override void Draw(PolylineSh pline)
        {
            if (pline.IsVisible == false)
                return;

            // Outside selection mode the primitive is painted; inside it, the primitive is only
            // tested.
            if (_selectMode == false)
            {
                //drawing line with graphic path
                SetPen(pline);

                PointCollection<Point3D> points = pline.Points;
                // Lines are drawn segment by segment, so a polyline with fewer than two points
                // draws nothing.
                for (int i = 0; i < points.Count - 1; i++)
                {
                    _graphic.DrawLine(_pen, ConvertPoint(points[i]), ConvertPoint(points[i + 1]));
                }
            }
            else
            {
                if (pline.IsSelectable)
                {
                    GraphicsPath path = new GraphicsPath();
                    // In selection mode the points go into a GraphicsPath as open lines, which
                    // gives TestIfSelected both the bounding box and the ordered points for
                    // crossing tests.
                    path.AddLines(ConvertPoint(pline.Points));
                    List<Point3D> intersectionPoints;
                    if (TestIfSelected(path, _selectCrossWindow, out intersectionPoints))
                    {
                        // A shape made of several primitives reports its parent, and the IndexOf
                        // check keeps that parent from being added once per primitive.
                        if (_selectShapes.IndexOf(pline.ParentShapeSelection) < 0)
                        {
                            _selectShapes.Add(pline.ParentShapeSelection);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draw a polygon.
        /// </summary>
        /// <param name="polygon">Polygon will be drawn according to parameters found in
        /// the "DrawParam" class (whichi can be modified by the user (cf. user interface with GdiPlus2DViewport)</param>
        public override void Draw(PolygonSh polygon)
        {
            if (polygon.IsVisible == false)
                return;

            if (_selectMode == false)
            {
                SetPen(polygon);
                PointF[] pts = ConvertPoint(polygon.Points);

                // The fill is painted before the outline so the border stays visible over it; an
                // empty fill colour skips filling.
                if (polygon.Attribs.ColorFill != Color.Empty)
                {
                    _brush.Color = polygon.Attribs.ColorFill;
                    _graphic.FillPolygon(_brush, pts);
                }

                _graphic.DrawPolygon(_pen, pts);
            }
            else
            {
                if (polygon.IsSelectable)
                {
                    GraphicsPath path = new GraphicsPath();
                    path.AddPolygon(ConvertPoint(polygon.Points));
                    List<Point3D> intersectionPoints;
                    if (TestIfSelected(path, _selectCrossWindow, out intersectionPoints))
                    {
                        if (_selectShapes.IndexOf(polygon.ParentShapeSelection) < 0)
                        {
                            _selectShapes.Add(polygon.ParentShapeSelection);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Draws the shape through the base class and then, when it is selected, its handles.
        /// Handles are built on first need and reused on later calls while sh.Handles stays
        /// non-null.
        /// </summary>
        public override void Draw(Shape sh)
        {
            base.Draw(sh);
            if (sh.IsSelected) //draw handles
            {
                if(sh.Handles==null)
                    sh.CreateHandles();
                foreach (Shape shape in sh.Handles)
                {
                    //draw node handle directly
                    base.Draw(shape);
                }
            }
        }

        /// <summary>
        /// Draw an arc.
        /// </summary>
        /// <param name="arc">Arc will be drawn according to parameters found in
        /// the "DrawParam" class (whichi can be modified by the user (cf. user interface with GdiPlus2DViewport)</param>
        public override void Draw(ArcSh arc)
        {
            if (arc.IsVisible == false)
                return;

            if (_selectMode == false)
            {
                // GDI+ arcs are defined by the bounding rectangle of the full circle, so the
                // corner is the centre moved back by the radius on both axes: centre (10,10) with
                // radius 3 gives a 6 by 6 rectangle at (7,7).
                PointF topLeft = ConvertPoint(arc.Center);
                float rad = (float)arc.Radius;
                topLeft.X -= rad;
                topLeft.Y -= rad;
                SizeF size = new SizeF(rad * 2, rad * 2);
                RectangleF rect = new RectangleF(topLeft, size);
                // AddArc reads these values as degrees measured clockwise from the X axis in world
                // space; with the view's Y flip, that turns counter-clockwise on screen.
                float sweepAngle = (float)arc.SweepAngle;
                float startAngle = (float)arc.StartAngle;

                GraphicsPath path = new GraphicsPath();
                path.AddArc(rect, startAngle, sweepAngle);
                SetPen(arc);
                _brush.Color = arc.Attribs.ColorFill;
                _graphic.DrawPath(_pen, path);
                // The fill is applied after the outline with whatever colour the shape carries;
                // Color.Empty has zero alpha, so nothing shows in that case.
                _graphic.FillPath(_brush, path);
            }
            else
            {
                if (arc.IsSelectable)
                {
                }
            }
        }
      
        /// <summary>
        /// Draw a node (small rectangle).
        /// </summary>
        /// <param name="node">Point 2D will be drawn according to parameters found in
        /// the "DrawParam" class (whichi can be modified by the user (cf. user interface with GdiPlus2DViewport)</param>
        public override void Draw(NodeSh node)
        {
            // Nodes are painted straight away with their fill colour and SetPen's pen; the actual
            // painting is left to DrawNodeInGraphics.
            _brush.Color = node.FillColor;
            SetPen(node);
            DrawNodeInGraphics(_graphic, _brush, _pen, node);
        }

        /// <summary>
        /// Draw a Text 2D.
        /// </summary>
        /// <param name="text">Text 2D will be drawn according to parameters found in
        /// the "DrawParam" class (whichi can be modified by the user (cf. user interface with GdiPlus2DViewport)</param>
        public override void Draw(Text2DSh text)
        {
            if (text.IsVisible == false)
                return;

            // StringFormat carries the text's horizontal and vertical alignment relative to its
            // reference point.
            StringFormat sf = new StringFormat();
            sf.Alignment = text.HAlign;
            sf.LineAlignment = text.VAlign;

            // The reference point is in world coordinates, and the translation below moves the
            // local origin onto it.
            PointF refText = ConvertPoint(text.Position);
            _brush.Color = text.Attribs.ColorFill;
            SetPen(text);
            // A text without a fill colour of its own is written in its line colour.
            if (text.Attribs.ColorFill == Color.Empty)
                _brush.Color = _pen.Color;

            //storing graphic state
            GraphicsState state =_graphic.Save();

            //doing manipulation
            _graphic.TranslateTransform(refText.X, refText.Y);
            // The view transform flips Y, which would print glyphs upside down; scaling Y by -1
            // after moving the origin flips them back.
            _graphic.ScaleTransform(1.0f, -1.0f);
            // The angle is negated because this local space has Y flipped relative to the world,
            // which reverses the sense of rotation.
            _graphic.RotateTransform(-(float)text.Angle);
            PointF ptOrigin = new PointF(0.0f, 0.0F);
            // Drawing at the local origin places the text at refText, aligned according to sf.
            _graphic.DrawString(text.Text, text.Police, _brush, ptOrigin, sf);

            //Back to original graphic parameters
            _graphic.Restore(state);
        }

        /// <summary>
        /// Draw an ellipse (a circle when both radii are equal), in the XY plane.
        /// </summary>
        public override void Draw(EllipseSh ellipse)
        {
            if (ellipse.IsVisible == false)
                return;

            // The rectangle is built once for both branches as the ellipse's bounding box: centre
            // (0,0) with radii 4 and 2 gives a box at (-4,-2) of size 8 by 4.
            PointF center = ConvertPoint(ellipse.Center);
            RectangleF rect = new RectangleF(center.X - (float)ellipse.RadiusX, center.Y - (float)ellipse.RadiusY,
                                             2 * (float)ellipse.RadiusX, 2 * (float)ellipse.RadiusY);
            if (_selectMode == false)
            {
                SetPen(ellipse);
                if (ellipse.Attribs.ColorFill != Color.Empty)
                {
                    _brush.Color = ellipse.Attribs.ColorFill;
                    _graphic.FillEllipse(_brush, rect);
                }
                _graphic.DrawEllipse(_pen, rect);
            }
            else if (ellipse.IsSelectable)
            {
                GraphicsPath path = new GraphicsPath();
                path.AddEllipse(rect);
                // Flatten replaces the curve with line segments, so the consecutive PathPoints
                // that TestIfSelected pairs up trace the outline instead of Bézier control points.
                path.Flatten();
                List<Point3D> intersectionPoints;
                if (TestIfSelected(path, _selectCrossWindow, out intersectionPoints))
                {
                    if (_selectShapes.IndexOf(ellipse.ParentShapeSelection) < 0)
                        _selectShapes.Add(ellipse.ParentShapeSelection);
                }
            }
        }

        #region function to convert point
        /// Conversion of points
        private PointF[] ConvertPoint(IList<Point3D> ptList)
        {
            // Drops Z and narrows each coordinate to float, keeping the list's order.
            PointF[] ptf = new PointF[ptList.Count];
            int i = 0;
            foreach (Point3D pt in ptList)
            {
                ptf[i++] = ConvertPoint(pt);
            }
            return ptf;
        }
        /// <summary>
        /// Point2D and Point3D to PointF narrow from double to float and can lose precision, while
        /// PointF to Point2D widens without loss.
        /// </summary>
        private PointF ConvertPoint(Point2D pt)
        {
            return new PointF((float)pt.X, (float)pt.Y);
        }
        private Point2D ConvertPoint(PointF pt)
        {
            return new Point2D(pt.X,pt.Y);
        }
        private PointF ConvertPoint(Point3D pt)
        {
            return new PointF((float)pt.X,(float)pt.Y);
        }

        #endregion
        
        #region Navigation/move/zoom etc.
        /// <summary>
        /// Shifts the view matrix and repaints the whole scene; dz is not used by this flat view.
        /// </summary>
        public override void Translate(float dx, float dy, float dz)
        {
            //translate on screen space
            _transform.Translate(dx, dy);
            RenderScene();
        }

        public override void Zoom(float scale, int xMouseScreenPos, int yMouseScreenPos)
        {
            //get world position
            Point3D p=ProjectInWorld(xMouseScreenPos, yMouseScreenPos);
            // The scale is applied about the world point under the mouse. Because the calls
            // prepend, a world point is moved by -p, scaled, moved back by +p, then mapped by the
            // old matrix, so p stays under the cursor: with p = (10,5) and scale 2, (10,5) becomes
            // (0,0), stays (0,0), and returns to (10,5).
            _transform.Translate((float)p.X, (float)p.Y);
            _transform.Scale(scale, scale);
            _transform.Translate(-(float)p.X, -(float) p.Y);
            // WorldScale accumulates the zoom so that SetPen keeps pen widths constant in pixels.
            WorldScale*= scale;
            RenderScene();
        }

        public override void ZoomAll()
        {
            // Starting from identity makes the fit independent of the previous view.
            _transform = new Matrix();

            // Read in application order, the reverse of the calls: a world point is shifted so the
            // drawing centre sits at the origin, scaled, shifted by (Width/2, -Height/2), then has
            // its Y negated. The drawing centre therefore lands at (Width/2, Height/2), and world
            // Y points up on screen.
            _transform.Scale(1f, -1f);
            _transform.Translate(Width / 2, -Height / 2);

            //must analyse the drawing to detect the lower bound, and the higher one
            double xL = Double.NegativeInfinity;
            // Infinite starting bounds make dx and dy infinite when there is no drawing, which
            // selects the default 0 to 100 range below.
            double xH = Double.PositiveInfinity;
            double yL = Double.NegativeInfinity;
            double yH = Double.PositiveInfinity;

            //if have a drawing
            if (Drawing != null)
            {
                xL = Drawing.LowerBound.X;
                xH = Drawing.UpperBound.X;
                yL = Drawing.LowerBound.Y;
                yH = Drawing.UpperBound.Y;
            }
            
            float dx = (float)(xH - xL); //length
            float dy = (float)(yH - yL); //height
            // This test also covers a drawing whose reported bounds are themselves infinite.
            if (float.IsInfinity(dx) || float.IsInfinity(dy))
            {
                xL = 0.0f; xH = 100f;
                yL = 0.0f; yH = 100f;
                dx = (float)(xH - xL); //length
                dy = (float)(yH - yL); //height
            }

            // The drawing fills 70% of the tighter axis: an 800 by 600 control showing the default
            // 100 by 100 range gets 0.7 × min(8, 6) = 4.2 pixels per unit.
            float scale = 0.7f * Math.Min(((float)Width) / dx, ((float)Height) / dy);
            WorldScale = scale;
            _transform.Scale(scale, scale);

            // Midpoint of the bounds; moving it to the origin is the first step applied to each
            // point.
            float xTranslate = (float)((xH + xL) / 2);
            float yTranslate = (float)((yH + yL) / 2);
            _transform.Translate(-xTranslate, -yTranslate);
            RenderScene();
        }

        public override void Rotate(float dx, float dy)
        {
        }

        public override Point3D ProjectInWorld(int xScreen, int yScreen)
        {
            Matrix transform = new Matrix();
            PointF[] pts = new PointF[1];
            pts[0].X = xScreen;
            pts[0].Y = yScreen;

            // Screen-to-world mapping uses the inverse of a clone, leaving _transform itself
            // unchanged. A non-invertible matrix leaves the identity in place, so the screen
            // coordinates come back unchanged; Z is always 0.
            if (_transform.IsInvertible)
            {
                transform = _transform.Clone();
                transform.Invert();
            }
            transform.TransformPoints(pts);
            transform.Dispose();
            return new Point3D(pts[0].X,pts[0].Y, 0.0);
        }

        public override Point2D UnProjectOnScreen(double xWorld, double yWorld, double zWorld)
        {
            PointF[] pts = new PointF[1];
            pts[0].X = (float)xWorld;
            pts[0].Y = (float)yWorld;
            // World-to-screen mapping applies the view matrix directly; zWorld is not used.
            _transform.TransformPoints(pts);
            return new Point2D(pts[0].X, pts[0].Y);
        }
        #endregion

        #region Temporary Undo functionality

        public override void SaveCurrentState()
        {
            // A clone is stored because Translate and Zoom change _transform in place.
            _transformHistory.Add(_transform.Clone());
            TransformType = TransformationType.None;
        }

        public override void LoadPreviousState()
        {
            // With an empty history the view is left as it is.
            if (_transformHistory.Count < 1)
                return;
            // Pops the most recent entry; the popped matrix itself becomes the live transform and
            // leaves the list.
            _transform = _transformHistory[_transformHistory.Count - 1];
            _transformHistory.Remove(_transform);
            // Elements[0] is the matrix's X scale term. It equals the zoom factor while the matrix
            // holds only scaling, the Y flip and translations, which keeps WorldScale in step for
            // pen widths.
            WorldScale = _transform.Elements[0];
            TransformType = TransformationType.None;
            RenderScene();
        }

        #endregion

        /// <summary>
        /// Runs the Draw overloads in selection mode over the construction shapes when asked, then
        /// over all drawing shapes. The flag is cleared before the new list of hit parents is
        /// returned.
        /// </summary>
        public override ShapeList GetSelectionWindow(Point3D pt1, Point3D pt2, bool bCrossWindow, bool includeConstructionShapes)
        {
            SetRectSelection(pt1, pt2);
            _selectCrossWindow = bCrossWindow;
            _selectMode = true;
            _selectShapes = new ShapeList();
            if (includeConstructionShapes)
            {
                foreach (Shape sh in Drawing.ConstructionShapes.Shapes)
                {
                    Shape shape = sh;
                    Draw(shape);
                }
            }
            foreach (Shape sh in Drawing)
            {
                Shape shape = sh;
                Draw(shape);
            }
            _selectMode = false;
            return _selectShapes;
        }

        private void RenderSelection()
        {
            // The Graphics from the previous pass is released before a new one is made over the
            // top buffer, since every Draw call goes through _graphic.
            if (_graphic != null) _graphic.Dispose();
            _graphic = Graphics.FromImage(_bufferTop);
            // Copying the finished scene first lets the selection be drawn over it without
            // redrawing the drawing itself.
            _graphic.DrawImage(_bufferBottom, 0, 0);
            _graphic.SmoothingMode = SmoothingMode.HighSpeed;
            // The transform is set after DrawImage; otherwise the bitmap copy itself would be
            // mapped through the world matrix.
            _graphic.Transform = _transform;

            //Drawing selection
            foreach (Shape shape in Drawing.Selection.Shapes)
                Draw(shape);

            //drawing handle points
            foreach (HandleSh handle in Drawing.Selection.Handles)
                Draw(handle);

            // A new screen Graphics is made on every call and released after drawing.
            using (Graphics screen = this.CreateGraphics())
                screen.DrawImage(_bufferTop, 0, 0);
        }

        private void RenderConstructionShape()
        {
            if (_graphic != null) _graphic.Dispose();
            _graphic = Graphics.FromImage(_bufferTop);
            _graphic.DrawImage(_bufferBottom, 0, 0);
            _graphic.SmoothingMode = SmoothingMode.HighSpeed;
            _graphic.Transform = _transform;

            // Selection and handles are redrawn here too, because the top buffer is rebuilt from
            // the bare scene and would otherwise lose them; construction shapes are painted last
            // so they sit on top.
            foreach (Shape shape in Drawing.Selection.Shapes)
            {
                //drawing allows to modify display precision scale
                Draw(shape);
            }
            foreach (HandleSh handle in Drawing.Selection.Handles)
                Draw(handle);

            foreach (Shape shape in Drawing.ConstructionShapes.Shapes)
            {
                Draw(shape);
            }

            using (Graphics screen = this.CreateGraphics())
                screen.DrawImage(_bufferTop, 0, 0);
        }

        public override void RenderScene()
        {
            if (Drawing == null)
                return;

            // Points _graphic at the bottom buffer and clears it with the control's background
            // before the grid and every shape are drawn in world coordinates.
            if (_graphic != null) _graphic.Dispose();
            _graphic = Graphics.FromImage(_bufferBottom);
            _graphic.SmoothingMode = SmoothingMode.HighSpeed;
            _graphic.Clear(BackColor);
            _graphic.Transform = _transform; //first matrice
            RenderGrid();

            foreach (Shape shape in Drawing)
            {
                Draw(shape);
            }

            // This pass shows the bottom buffer directly; selected shapes still appear dashed with
            // handles, because SetPen checks IsSelected and Draw(Shape) adds handles.
            using (Graphics screen = this.CreateGraphics())
                screen.DrawImage(_bufferBottom, 0, 0);
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            if (Width > 0 && Height > 0)
            {
                // Captured before the buffers are replaced: the view is fitted to the drawing only
                // when no buffer existed yet, and later resizes keep the current zoom and pan.
                bool firstTimeResizing = _bufferBottom == null;
                if (_graphic != null) _graphic.Dispose();
                _graphic = CreateGraphics();
                if (_bufferBottom != null) _bufferBottom.Dispose();
                if (_bufferTop != null) _bufferTop.Dispose();
                // Bitmaps have a fixed size, so both buffers are recreated at the new control size
                // after the old ones are disposed.
                _bufferBottom = new Bitmap(Width, Height);
                _bufferTop = new Bitmap(Width, Height);
                if (firstTimeResizing)
                    ZoomAll();
                RenderScene();
            }
        }

        protected override void OnDrawingChanged(DrawingEventArgs e)
        {
            // Handlers are detached from the previous drawing so its events no longer repaint this
            // view, and attached to the new one; the base class runs after both steps.
            if(e.OldDrawing !=null)
            {
                e.OldDrawing.ShapeAdded -= Drawing_ShapeAdded;
                e.OldDrawing.ShapeRemoved -= Drawing_ShapeRemoved;
                e.OldDrawing.ShapeSelected -= Drawing_ShapeSelected;
                e.OldDrawing.ShapeUnselected -= Drawing_ShapeUnselected;
                e.OldDrawing.ConstructionShapeModified -= Drawing_ConstructionShapeModified;
            }

            if (e.NewDrawing != null)
            {
                e.NewDrawing.ShapeAdded += Drawing_ShapeAdded;
                e.NewDrawing.ShapeRemoved += Drawing_ShapeRemoved;
                e.NewDrawing.ShapeSelected += Drawing_ShapeSelected;
                e.NewDrawing.ShapeUnselected += Drawing_ShapeUnselected;
                e.NewDrawing.ConstructionShapeModified += Drawing_ConstructionShapeModified;
            }
             base.OnDrawingChanged(e);
        }

        private void Drawing_ConstructionShapeModified(object sender, ConstructionShapeEventArgs e)
        {
            // Every listed construction action triggers the same overlay repaint; any other action
            // value does nothing.
            switch (e.Action)
            {
                case ConstructionShapeEventArgs.ConstructionAction.ClearList:
                    RenderConstructionShape();
                    break;
                case ConstructionShapeEventArgs.ConstructionAction.CurrentShapeChanged:
                    RenderConstructionShape();
                    break;
                case ConstructionShapeEventArgs.ConstructionAction.ShapeAdded:
                    RenderConstructionShape();
                    break;
                case ConstructionShapeEventArgs.ConstructionAction.ShapeRemoved:
                    RenderConstructionShape();
                    break;
            }
        }

        private void Drawing_ShapeUnselected(object sender, ShapeEventArgs e)
        {
            // The scene is redrawn first because SetPen dashes selected shapes and Draw(Shape)
            // adds handles, then the overlay pass composites the selection.
            RenderScene();
            RenderSelection();
        }

        private void Drawing_ShapeSelected(object sender, ShapeEventArgs e)
        {
            RenderScene();
            RenderSelection();
        }
        
        private void Drawing_ShapeRemoved(object sender, ShapeEventArgs e)
        {
            // A full redraw is needed because a single shape cannot be erased from the bottom
            // buffer.
            RenderScene();
        }

        private void Drawing_ShapeAdded(object sender, ShapeEventArgs e)
        {
            // Only the new shape is painted onto the existing scene in the bottom buffer, avoiding
            // a full RenderScene; the overlay pass then shows the result together with selection
            // and construction shapes.
            if (_graphic != null) _graphic.Dispose();
            _graphic = Graphics.FromImage(_bufferBottom);
            _graphic.DrawImage(_bufferBottom, 0,0);
            _graphic.Transform = _transform;
            Draw(e.ShapeSent);
            RenderConstructionShape();
        }
    }
}
