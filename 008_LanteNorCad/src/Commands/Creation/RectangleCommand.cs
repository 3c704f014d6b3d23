/*
 * Defines a two-step rectangle command. The first step takes a corner point and moves on. The
 * second takes the opposite corner, previewing a rectangle from the first corner to the mouse on
 * every move. When it is clicked, the second step builds the finished rectangle from both clicked
 * points and adds it to the drawing.
 */
using System.Collections.Generic;
using LanteNor.Cad.Shapes;
using LanteNor.Maths;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Commands.Creation
{
    public class RectangleCommand : Command
    {
        protected override void Init()
        {
            _name = "Rectangle";
            _shortcutName = "rect";

            Add("First Corner           ", typeof(Point3D), "Specify first corner of rectangle", null, NextCmd);
            Add("  Second Corner        ", typeof(Point3D), "Specify opposite corner of rectangle", MouseMoveRect, CloseRectangle);
        }

        private void MouseMoveRect(CommandInterface cmdI, Point3D ptMousePos)
        {
            // The first corner is read from index 0 of the input history, so the preview works
            // only after the first step has stored its point there.
            var pt1 = (Point3D)_historyInput[0];
            var r = new RectangleSh(pt1, ptMousePos);
            cmdI.Drawing.ConstructionShapes.Set(r);
        }

        protected virtual Command CloseRectangle(CommandInterface cmdI, Command cmd)
        {
            var pts = GetHistoryClick();
            var pt1 = pts[0];
            var pt2 = pts[1];
            var rect = new RectangleSh(pt1, pt2);
            cmdI.Drawing.AddShape(rect, true);

            // Returns null, unlike the repeating copy step, which returns the command it was
            // given.
            return null;
        }
    }
}
