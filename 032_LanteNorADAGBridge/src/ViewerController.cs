/*
 * Owns an ADACAD viewer. The constructor rejects a null viewer and calls Initialize, which gives
 * the viewer a new ADADrawing and creates a DrawingController. Dispose disposes the viewer first
 * and then the drawing controller.
 */
using System;

using LanteNor.Maths.Points;
using LanteNor.Maths;
using LanteNor.ADACAD;
using LanteNor.Cad;

namespace LanteNor.ADAGBridge
{
    /// <summary>
    /// Contrôle l’initialisation et la disposition du ViewerADACAD
    /// </summary>
    /// 
    class ViewerController : IDisposable
    {
        private ViewerADACAD _viewer;
        private DrawingController _drawingController;

        public ViewerController(ViewerADACAD viewer)
        {
            if (viewer == null)
            {
                throw new ArgumentNullException("viewer");
            }

            _viewer = viewer;
            Initialize();
        }

        // Initialize the controller
        
        public void Initialize()
        {
            // Initialize is public; each call assigns a fresh drawing to the viewer and replaces
            // the drawing controller with a new one.
            ADADrawing adaDrawing = new ADADrawing();
            _drawingController = new DrawingController();
            _viewer.Drawing = adaDrawing;
        }

        // Dispose the widget and the drawing controller
        #region IDisposable members

        public void Dispose()
        {
            _viewer.Dispose();
            _drawingController.Dispose();
        }

        #endregion

    }
}
