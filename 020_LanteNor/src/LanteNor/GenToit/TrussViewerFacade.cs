/*
 * Builds a viewer facade on a drawing shared with other views. The factory wraps the drawing in a
 * new ViewerADACAD, adds a toggle button that shows or hides the drawing's "Structure" layer, and
 * sets pick selection, a perspective camera and no deletion. The private constructor then adds a
 * "truss" layer to the same drawing, exposed through LayerTruss.
 */
using devDept.Eyeshot;
using LanteNor.Cad.Display;
using LanteNor.ADACAD;
using LanteNor.Cad.Shapes.ShAttributes;
using Layer = LanteNor.Cad.Shapes.ShAttributes.Layer;
using System.Windows.Forms;
using System.Drawing;

namespace LanteNor.GenToit 
{
    public class TrussViewerFacade : ViewerFacade 
    {
        public const string LAYER_TRUSS_NAME = "truss";
        private Layer _layerTruss;

        public static TrussViewerFacade CreateFromSharredDrawing(ADADrawing drawing)
        {
            ViewerADACAD viewer = new ViewerADACAD();
            viewer.Drawing = drawing;
            // Found by name, so it is null when the drawing has no layer called Structure; the
            // button then starts unchecked.
            Layer layerStructure = drawing.Layers.Find(x => x.Name == "Structure");

            ToolStripButton buttonStructVisibility = new ToolStripButton();
            buttonStructVisibility.Image = LanteNor.GenToit.Properties.Resources.BTN_MASQUER;
            buttonStructVisibility.ImageTransparentColor = Color.White;
            buttonStructVisibility.CheckOnClick = true;
            buttonStructVisibility.Checked = layerStructure != null && layerStructure.IsVisible;
            buttonStructVisibility.CheckedChanged += (s, e) =>
            {
                layerStructure.IsVisible = buttonStructVisibility.Checked;
            };
            viewer.AddToolstripItem(buttonStructVisibility);

            // The camera and selection settings are applied only when the viewer has a viewport.
            if (viewer.Viewport != null)
            {
                viewer.Viewport.ActionMode = viewportActionType.SelectByPick;
                viewer.Viewport.Camera.ProjectionMode = cameraProjectionType.Perspective;
                viewer.Viewport.CanDelete = false;
            }

            return new TrussViewerFacade(viewer);
        }


        /// <summary>
        /// Private, so instances are created only through CreateFromSharredDrawing.
        /// </summary>
        private TrussViewerFacade(ViewerADACAD viewer)
            : base(viewer)
        {
            _layerTruss = new Layer(LAYER_TRUSS_NAME);
            viewer.Drawing.AddLayer(_layerTruss, false);
        }

        #region Public
        public Layer LayerTruss { get { return _layerTruss; } }
        #endregion
    }
}
