/*
 * Creates a new ADADrawing, wraps it in a DrawingController and assigns it to the viewer passed
 * in. Dispose releases the viewer first and then the drawing controller.
 */
using System;

using LanteNor.ADACAD;

namespace LanteNor.ADAGTower.TowerGenerator
{
    internal class ViewerController: IDisposable
    {
        private ViewerADACAD _viewer;
        private DrawingController _drawingController;

        public ViewerController(ViewerADACAD viewer)
        {
            if (viewer == null)
                throw new ArgumentNullException("viewer");

            _viewer = viewer;
            Initialize();
        }

        public void Initialize()
        {
            ADADrawing adaDrawing = new ADADrawing();
            _drawingController = new DrawingController(DrawingHelper.Help(adaDrawing));
            _viewer.Drawing = adaDrawing;
        }

        public void Dispose()
        {
            _viewer.Dispose();
            _drawingController.Dispose();
        }
    }
}
