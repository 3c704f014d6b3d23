/*
 * Builds and wraps the 3D viewer used by the roof generator. Create sets up a new drawing with a
 * "Structure" layer, a toolbar toggle bound to that layer's visibility, and the Eyeshot viewport
 * mode. The wrapper then sets the trimetric view on the viewer's first load. It also exposes the
 * drawing, the structure layer and the object shown in the property grid.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using LanteNor.ADACAD;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Controls;
using LanteNor.Cad.Display;
using LanteNor.GenToit.Properties;

namespace LanteNor.GenToit
{
    public class ViewerFacade
    {
        private ViewerADACAD _viewer;
        public ViewerADACAD Viewer
        {
            get { return _viewer; }
        }

        public static ViewerFacade Create()
        {
            ViewerADACAD viewer = new ViewerADACAD();
            viewer.Drawing = new ADADrawing();
            Layer layerStructure = new Layer("Structure");
            viewer.Drawing.AddLayer(layerStructure, false);

            ToolStripButton buttonStructVisibility = new ToolStripButton();
            buttonStructVisibility.Image = Resources.BTN_MASQUER;
            buttonStructVisibility.ImageTransparentColor = System.Drawing.Color.White;
            buttonStructVisibility.Checked = true;
            buttonStructVisibility.CheckOnClick = true;
            // The closure keeps the layer, so toggling the button shows or hides it with no other
            // lookup.
            buttonStructVisibility.CheckedChanged += (s, e) =>
                {
                    layerStructure.IsVisible = buttonStructVisibility.Checked;
                };

            viewer.AddToolstripItem(buttonStructVisibility);

            // Eyeshot configuration
            if (viewer.Viewport != null)
            {
                viewer.Viewport.ActionMode = devDept.Eyeshot.viewportActionType.SelectByPick;
                viewer.Viewport.Camera.ProjectionMode = devDept.Eyeshot.cameraProjectionType.Perspective;
                viewer.Viewport.CanDelete = false;
            }

            return new ViewerFacade(viewer);
        }

        public ViewerFacade(ViewerADACAD viewer)
        {
            _viewer = viewer;
            // The handler unsubscribes itself, so the view is set on the first load only.
            _viewer.Load += new EventHandler(viewer_Load);
        }

        void viewer_Load(object sender, EventArgs e)
        {
            _viewer.Viewport.SetView(devDept.Eyeshot.viewType.Trimetric);
            _viewer.Load -= viewer_Load;
        }

        public ADADrawing Drawing
        {
            get { return _viewer.Drawing; }
        }

        private Layer _layerStructure;
        public Layer LayerStructure
        {
            get 
            { 
                // Looked up by name and cached on the first success; if no layer is named
                // "Structure", null is returned and the lookup runs again on the next read.
                if (_layerStructure == null)
                    _layerStructure = _viewer.Drawing.Layers.FirstOrDefault(x => x.Name == "Structure");
                return _layerStructure;
            }
        }

        public object EditableObject
        {
            get { return _viewer.Grid.SelectedObject; }
            set 
            {
                if (_viewer != null)
                    _viewer.Grid.SelectedObject = value;
            }
        }

        public void RefreshEditionObjet()
        {
            // Does nothing when there is no viewer.
            _viewer.IfNotNull(x =>
                {
                    x.Grid.Refresh();
                });
        }

        public void SetAxeGravitaire(LanteNor.Maths.Constant.GravityAxis axe)
        {
            _viewer.Viewport.OrientationMode = devDept.Eyeshot.viewportOrientationType.UpAxisY;
        }
    }
}
