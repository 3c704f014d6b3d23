/*
 * Connects a ViewerADACAD to a new ADADrawing filled through DrawingHelper and driven by a
 * DrawingController. Dispose releases the viewer first, then the controller.
 */
using System;
using LanteNor.ADACAD;
using LanteNor.JallaNix;

namespace LanteNor.ADAGPontLance
{
    internal class ViewerController : IDisposable
    {
        private DrawingController _drawingController;
        private ViewerADACAD _viewer;

        public ViewerController(ViewerADACAD viewer)
        {
            if (viewer == null)
            {
                throw new ArgumentNullException("viewer");
            }

            _viewer = viewer;
            Initialize();
        }

        #region Methods

        public void Initialize()
        {
            var drawing = new ADADrawing();
            _drawingController = new DrawingController(DrawingHelper.Help(drawing));
            _viewer.Drawing = drawing;
        }

        #endregion

        public void Dispose()
        {
            _viewer.Dispose();
            _drawingController.Dispose();
        }
    }
}
