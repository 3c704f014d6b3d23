/*
 * Implements the zoom command as a table of steps. Init registers each step with an input type, a
 * prompt, an optional mouse-move handler and a handler that runs once the input is complete. The
 * window steps draw a preview rectangle while the mouse moves. ZoomWindow then centres and scales
 * the view on the two clicked corners. Scale, All and the end of real-time zoom save the viewport
 * state, and ZoomPrevious reloads it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Commands.View {
    public class ZoomCommand : Command {
        protected override void Init() {
            _name = "Zoom";
            _shortcutName = "z";
            Add("FirstPoint        ", typeof(Point3D), "Specify corner of window, enter a scale factor (nX), or [All/RealTime/Extents/Previous/Scale/Window/Object] <realtime>", null, NextCmd);
            Add("  NextPoint       ", typeof(Point3D), null, MouseMoveZoomWindow, ZoomWindow);
            Add("*enter*           ", typeof(Point3D), "Press ESC or ENTER to exit", RealTimeZoom, RecursiveCmd);
            Add("&Real&Time        ", typeof(Point3D), "Press ESC or ENTER to exit", RealTimeZoom, RecursiveCmd);
            Add("  *enter*         ", null, null, null, EndZoomRealTime);
            Add("&Scale            ", typeof(string), "Specify scale factor (nX)", null, ZoomScale);
            Add("&Previous         ", null, null, null, ZoomPrevious);
            Add("&Window           ", null, null, null, NextCmd);
            Add("  FirstPoint      ", typeof(Point3D), "Specify first corner of window", null, NextCmd);
            Add("    NextPoint     ", typeof(Point3D), "Specify second corner of window", MouseMoveZoomWindow, ZoomWindow);
            Add("&All              ", null, null, null, ZoomAll);
            Add("&Object           ", null, null, null, NextCmd);
            Add("  SelectObject    ", typeof(Shape), null, null, RecursiveCmd);
            Add("    *enter*        ", null, null, null, ZoomOnSelection);
        }

        /// <summary>
        /// The most recent stored input is read as the first corner, so that corner must have been
        /// entered just before. A new rectangle is set on each move.
        /// </summary>
        private void MouseMoveZoomWindow(CommandInterface cmdInterface, Point3D mousePosition) {
            Point3D firstPoint = (Point3D) _historyInput[_historyInput.Count - 1];
            RectangleSh rectangle = new RectangleSh(firstPoint, mousePosition);
            cmdInterface.Drawing.ConstructionShapes.Set(rectangle);
        }

        private void RealTimeZoom(CommandInterface cmdI, Point3D mousePosition) {
            // Only left-button drags zoom. Dragging up makes growth positive, because screen Y
            // grows downward. The modulo keeps the factor between 0.01 and 1.99, so it never
            // reaches zero or flips sign. For example, 20 pixels up gives 1.2, 30 down gives 0.7,
            // and 150 up wraps to 1.5.
            if (cmdI.MouseButton == MouseButtons.Left) {
                Point lastPos = cmdI.ActiveViewport.LastScreenPosition;
                Point currentPos = cmdI.ActiveViewport.CurrentScreenPosition;
                int growth = lastPos.Y - currentPos.Y;
                float zoomFactor = growth % 100;
                zoomFactor /= 100;
                zoomFactor++;
                cmdI.ActiveViewport.Zoom(zoomFactor);
            }
        }

        private Command ZoomOnSelection(CommandInterface cmdI, Command cmd) {
            MessageBox.Show("Function not yet available");

            return null;
        }

        private Command EndZoomRealTime(CommandInterface cmdI, Command cmd) {
            cmdI.ActiveViewport.SaveCurrentState();

            return null;
        }

        private Command ZoomScale(CommandInterface cmdI, Command cmd) {
            // The last stored input is expected to be text such as "2x". Every x or X is stripped
            // before parsing.
            string zoom = ((string)_historyInput[_historyInput.Count-1]);
            zoom = zoom.Replace("x", "").Replace("X", "");
            float zoomF;
            if (float.TryParse(zoom, out zoomF)) {
                cmdI.ActiveViewport.SaveCurrentState();
                cmdI.ActiveViewport.Zoom(zoomF);
                return null;
            }

            // If the text cannot be parsed, cmd is returned instead of null, and nothing is saved
            // or zoomed.
            return cmd;
        }

        private Command ZoomWindow(CommandInterface cmdI, Command cmd) {
            // p1 and p2 are the world points under the top-left and bottom-right screen corners,
            // so p2 minus p1 is the visible world extent.
            Point3D p1 = cmdI.ActiveViewport.ProjectInWorld(0, 0);
            Point p11 = new Point(cmdI.ActiveViewport.Width, cmdI.ActiveViewport.Height);
            Point3D p2 = cmdI.ActiveViewport.ProjectInWorld(p11.X, p11.Y);

            var history = GetHistoryClickInverted();
            Point3D p3 = history[0];
            Point3D p4 = history[1];

            // p5 is the centre of the picked window and p6 the centre of the view. p7 is the shift
            // between them.
            Point3D p5 = (p3 + p4) / 2;
            Point3D p6 = (p2 + p1) / 2;
            Point3D p7 = p6 - p5;

            cmdI.ActiveViewport.Translate((float)p7.X, (float)p7.Y, (float)p7.Z);
            // The window centre, now in the middle of the view, is the zoom pivot.
            Point2D p5Inter = cmdI.ActiveViewport.UnProjectOnScreen(p5.X, p5.Y, p5.Z);

            Point3D m8 = p2 - p1;
            Point3D m9 = p3 - p4;
            // Each ratio is the view extent over the window extent. For example, a view 100 wide
            // and 50 high with a window 25 by 20 gives 4 and 2.5.
            // The ratios are sizes, whichever way the corners were picked and the screen Y runs.
            double xZoom = Math.Abs(m8.X / m9.X);
            double yZoom = Math.Abs(m8.Y / m9.Y);
            // When either Z extent is zero, the Z ratio falls back to the X ratio, which avoids a
            // division by zero.
            double zZoom = xZoom;
            if (m8.Z != 0 && m9.Z != 0)
                zZoom = Math.Abs(m8.Z / m9.Z);

            // The smallest ratio is taken so the whole window fits. In the example above that is
            // 2.5.
            double zoom = Math.Min(xZoom, Math.Min(yZoom, zZoom));
            cmdI.ActiveViewport.Zoom((float)zoom, (int) p5Inter.X, (int) p5Inter.Y);

            return null;
        }

        private Command ZoomAll(CommandInterface cmdI, Command cmd) {
            // Saving first lets ZoomPrevious return to the view from before Zoom All.
            cmdI.ActiveViewport.SaveCurrentState();
            cmdI.ActiveViewport.ZoomAll();

            return null;
        }

        private Command ZoomPrevious(CommandInterface cmdI, Command cmd) {
            cmdI.ActiveViewport.LoadPreviousState();

            return null;
        }
    }
}
