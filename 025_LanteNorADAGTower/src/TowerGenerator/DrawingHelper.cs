/*
 * Adds model objects of a tower to one ADADrawing as shapes and removes them again, through the
 * IDrawingFacade members. Help wraps a drawing that must not be null. Each Add method builds a
 * shape around a model object, sets its style and adds it with a false flag. Each Remove method
 * scans every shape in the drawing and removes each one whose ParentObject is that same model
 * object. The helper keeps no state of its own apart from the drawing, so adding the same object
 * twice puts two shapes in the drawing, and one Remove call takes both out.
 */
using LanteNor.ADACAD;
using LanteNor.ADAGTower.Modele;
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;

namespace LanteNor.ADAGTower.TowerGenerator
{
    internal class DrawingHelper : IDrawingFacade
    {
        /// <summary>
        /// Set only by the constructor, and never null after it.
        /// </summary>
        private ADADrawing _drawing;

        /// <summary>
        /// Le drawing sur lequel le helper ajoute des ï¿½lï¿½ments graphiques.
        /// </summary>
        public static DrawingHelper Help(ADADrawing drawing)
        {
            // Builds a new wrapper on each call with no caching, so wrappers made for the same
            // drawing all change that same drawing.
            return new DrawingHelper(drawing);
        }

        private DrawingHelper(ADADrawing drawing)
        {
            if (drawing == null)
            {
                // Fails at once with a NullReferenceException whose message is "drawing", rather
                // than failing later on the first drawing call.
                throw new System.NullReferenceException("drawing");
            }
            _drawing = drawing;
        }

        public ADADrawing Drawing
        {
            get
            {
                return _drawing;
            }
        }

        #region IDrawingFacade Members
        public void Clear()
        {
            _drawing.Clear();
        }

        public void AddLayer(LanteNor.Cad.Shapes.ShAttributes.Layer layer, bool isCurrent)
        {
            _drawing.AddLayer(layer, isCurrent);
        }

        public void AddMultiShapes(ShapeList shapeList, bool supportUndo)
        {
            _drawing.AddMultiShapes(shapeList, supportUndo);
        }

        public void SetSupport(TourSupport support)
        {
            // Supports are drawn as red squares with a half size of 0.2 and cannot be selected, so
            // the user cannot pick them.
            var nShape = new ADANodeSh(support);
            nShape.Attribs.ColorBorder = System.Drawing.Color.Red;
            nShape.Attribs.ColorFill = System.Drawing.Color.Red;
            nShape.PointStyle = LanteNor.Cad.Shapes.ShAttributes.PointStyle.Square;
            nShape.HalfSize = .2f;
            nShape.IsSelectable = false;
            _drawing.AddShape(nShape, false);
        }

        public void AddPanneauToDrawing(TourPanneau tp)
        {
            PanneauSh shape = new PanneauSh(tp);
            shape.Attribs.ColorBorder = System.Drawing.Color.Red;
            shape.Attribs.ColorFill = System.Drawing.Color.Red;
            shape.IsSelectable = true;
            _drawing.AddShape(shape, false);
        }

        public void RemovePanneauFromDrawing(TourPanneau tp)
        {
            // Walks from the last index down, so removing shape i does not shift any shape that
            // has not been checked yet. For example, with three shapes where indices 0 and 2
            // match, index 2 is removed first and index 0 is still in place. A forward loop would
            // skip the shape that follows each removed one. Every matching shape is removed, not
            // only the first.
            for (int i = _drawing.CountShape - 1; i >= 0; i--)
            {
                if (_drawing[i].ParentObject == tp)
                {
                    _drawing.RemoveShape(_drawing[i], false);
                }
            }
        }

        public void AddStabilisateurTorsionToDrawing(TourStabilisateurTorsionConfig tstc)
        {
            StabTorsionSh shape = new StabTorsionSh(tstc);
            shape.Attribs.ColorBorder = System.Drawing.Color.Red;
            shape.Attribs.ColorFill = System.Drawing.Color.Red;
            shape.IsSelectable = true;
            _drawing.AddShape(shape, false);
        }

        public void RemoveStabilisateurTorsionToDrawing(TourStabilisateurTorsionConfig tstc)
        {
            for (int i = _drawing.CountShape - 1; i >= 0; i--)
            {
                if (_drawing[i].ParentObject == tstc)
                {
                    _drawing.RemoveShape(_drawing[i], false);
                }
            }
        }

        /// <summary>
        /// Both end points come from the caller and not from the hauban object, so the caller must
        /// supply them.
        /// </summary>
        public void AddHaubanToDrawing(TourHauban hauban, Point3D point1, Point3D point2)
        {
            HaubanSh shape = new HaubanSh(hauban, point1, point2);
            shape.Attribs.ColorBorder = System.Drawing.Color.Red;
            shape.Attribs.ColorFill = System.Drawing.Color.Red;
            shape.IsSelectable = true;
            _drawing.AddShape(shape, false);
        }

        public void RemoveHaubanToDrawing(TourHauban hauban)
        {
            for (int i = _drawing.CountShape - 1; i >= 0; i--)
            {
                if (_drawing[i].ParentObject == hauban)
                {
                    _drawing.RemoveShape(_drawing[i], false);
                }
            }
        }

        /// <summary>
        /// The anchor is placed at the point given by the caller.
        /// </summary>
        public void AddAncrageToDrawing(TourAncrage ancrage, Point3D point)
        {
            AncrageSh shape = new AncrageSh(ancrage, point);
            shape.Attribs.ColorBorder = System.Drawing.Color.Red;
            shape.Attribs.ColorFill = System.Drawing.Color.Red;
            shape.IsSelectable = true;
            _drawing.AddShape(shape, false);
        }

        public void RemoveAncrageToDrawing(TourAncrage ancrage)
        {
            for (int i = _drawing.CountShape - 1; i >= 0; i--)
            {
                if (_drawing[i].ParentObject == ancrage)
                {
                    _drawing.RemoveShape(_drawing[i], false);
                }
            }
        }

        public void AddSymbolesToDrawing(GeometrieTour geometrie)
        {
            // Unlike the other shapes, the symbol shape gets no colours and cannot be selected.
            SymboleSh shape = new SymboleSh(geometrie);
            shape.IsSelectable = false;
            _drawing.AddShape(shape, false);
        }

        public void RemoveSymbolesToDrawing(GeometrieTour geometrie)
        {
            for (int i = _drawing.CountShape - 1; i >= 0; i--)
            {
                if (_drawing[i].ParentObject == geometrie)
                {
                    _drawing.RemoveShape(_drawing[i], false);
                }
            }
        }

        #endregion
    }
}
