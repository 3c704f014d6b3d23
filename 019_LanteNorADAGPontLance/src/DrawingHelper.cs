/*
 * Wraps an ADADrawing behind IDrawingFacade and fills it on creation with shapes for the
 * application's membrures and nodes. Instances come only from the static Help factory. The private
 * constructor rejects a null drawing, stores it, then walks mListeMembrures followed by
 * mListeNoeuds. Clear, AddLayer and AddMultiShapes pass straight through to the wrapped drawing.
 */
using System;
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes.ShAttributes;
using System.Windows.Media;

namespace LanteNor.ADAGPontLance
{
    internal class DrawingHelper : IDrawingFacade
    {
        #region Variables locales

        private ADADrawing _drawing;

        #endregion

        #region Propriétés

        /// <summary>
        /// The constructor is private, so this is the only way to get a helper. Each call builds a
        /// new one and adds every current membrure and node to the given drawing again.
        /// </summary>
        public static DrawingHelper Help(ADADrawing drawing)
        {
            return new DrawingHelper(drawing);
        }

        private DrawingHelper(ADADrawing drawing)
        {
            if (drawing == null)
            {
                throw new NullReferenceException("drawing");
            }
            _drawing = drawing;
            // Membrures are added before nodes, so node shapes come after member shapes in the
            // drawing's add order.
            foreach (IMembrure tMembrure in PontLanceGenerator.PontLanceGeneratorApplication.Current.mListeMembrures)
            {
                this.AddMembrureToDrawing(tMembrure);
            }
            foreach (INode tNode in PontLanceGenerator.PontLanceGeneratorApplication.Current.mListeNoeuds)
            {
                this.AddNoeudToDrawing(tNode);
            }
        }

        public ADADrawing Drawing
        {
            get
            {
                return _drawing;
            }
        }

        #endregion

        #region Méthodes publiques

        public void Clear()
        {
            _drawing.Clear();
        }

        public void AddLayer(Layer layer, bool isCurrent)
        {
            _drawing.AddLayer(layer, isCurrent);
        }
        
        /// <summary>
        /// Ajoute une liste de formes à l'affichage
        /// </summary>
        /// <param name="shapeList">liste de formes</param>
        public void AddMultiShapes(ShapeList shapeList, bool supportUndo)
        {
            _drawing.AddMultiShapes(shapeList, supportUndo);
        }

        public void AddMembrureToDrawing(IMembrure pMembrure)
        {
            // Members are drawn in solid red and can be picked in the viewer.
            MembrureSh shape = new MembrureSh(pMembrure);
            shape.Attribs.ColorBorder = System.Drawing.Color.Red;
            shape.Attribs.ColorFill = System.Drawing.Color.Red;
            shape.IsSelectable = true;
            _drawing.AddShape(shape, false);
        }

        public void AddNoeudToDrawing(INode pNode)
        {
            ADANodeSh nodeSh = new ADANodeSh(pNode);
            // The node is shown as a short vertical polyline through point1 (Y + 1), the node
            // position, and point2 (Y − 1), drawn in blue.
            Point3D point1 = pNode.Position;
            point1.Y = point1.Y + 1;
            Point3D point2 = pNode.Position;
            point2.Y = point2.Y - 1;
            Point3D[] liste = new Point3D[] { point1, pNode.Position, point2 };
            PolylineSh polyline = new PolylineSh(false, liste);
            polyline.Attribs.ColorBorder = System.Drawing.Color.Blue;
            polyline.Attribs.ColorFill = System.Drawing.Color.Blue;
            nodeSh.IsSelectable = true;
            _drawing.AddShape(polyline, false);
        }
        #endregion
    }
}
