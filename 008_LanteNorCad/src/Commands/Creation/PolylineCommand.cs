/*
 * Runs the interactive polyline command. The user clicks points, and each new pair of points gets
 * a temporary construction line. An option then ends the input as an open polyline, a closed
 * polygon, or a rectangle closed with a computed fourth corner. Init registers the steps and their
 * callbacks. The callbacks read the shared input history, which holds clicked points and option
 * entries in the order given, and each returns the next step, the parent step to keep collecting,
 * or null once the shape has been added to the drawing.
 */
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes;

namespace LanteNor.Cad.Commands.Creation
{
    /// <summary>
    /// Commands that draw a polyline.
    /// </summary>
    public class PolylineCommand : Command
    {
        /// <summary>
        /// Each Add gives a label, the expected input type (null for options), a prompt, an
        /// optional mouse-move callback, and the action to run when that input arrives.
        /// </summary>
        protected override void Init()
        {
            _name = "PLine";
            _shortcutName = "pl";

            Add("First Point           ", typeof(Point3D), "Specify first point for polyline", null, new ActionCallback(NextCmd));
            Add("  Next Point          ", typeof(Point3D), "Specify next point of polyline or [End/Close/Close Rect]", new MouseMoveCallback(MouseMoveLine), new ActionCallback(RecursiveCmd));
            Add("    &UndoLastPoint    ", null, null, new MouseMoveCallback(MouseMoveLine), new ActionCallback(UndoLastPoint));
            Add("    &Close            ", null, null, null, new ActionCallback(ClosePolygon));
            Add("    &Close &Rect      ", null, null, null, new ActionCallback(CloseRectangulaire));
            Add("    End               ", null, null, null, new ActionCallback(EndPLine));
            Add("    *enter*           ", null, null, null, new ActionCallback(EndPLine));
        }

        /// <summary>
        /// Runs on every further point. A line is drawn only when the two newest history entries
        /// are both points: after inputs p0, p1 the segment p0–p1 is added, and nothing is added
        /// while an option entry is the newest.
        /// </summary>
        protected override Command RecursiveCmd(CommandInterface cmdI, Command cmd)
        {
            if (_historyInput.Count > 1 &&
                _historyInput[_historyInput.Count - 2] is Point3D &&
                _historyInput[_historyInput.Count - 1] is Point3D)
            {
                var pt1 = (Point3D)_historyInput[_historyInput.Count - 2];
                var pt2 = (Point3D)_historyInput[_historyInput.Count - 1];
                var sh = new LineSh(pt1, pt2);
                // Construction lines are added one per segment and only here, which UndoLastPoint
                // relies on when it removes the last one.
                cmdI.Drawing.ConstructionShapes.Add(sh);
            }
            return base.RecursiveCmd(cmdI, cmd);
        }

        protected Command UndoLastPoint(CommandInterface cmdI, Command cmd)
        {
            // The newest entry goes first, so the check below looks at the entry that came before
            // it.
            InputHistory.RemoveAt(DirectParent.InputHistory.Count - 1);

            // If a point other than the first precedes it, that point and its construction line
            // are dropped together, keeping one line per segment.
            if (InputHistory.Count > 1 &&
                 InputHistory[InputHistory.Count - 1] is Point3D)
            {
                InputHistory.RemoveAt(InputHistory.Count - 1);
                cmdI.Drawing.ConstructionShapes.RemoveAt(cmdI.Drawing.ConstructionShapes.Count - 1);
            }

            // Going back to the parent step keeps the command collecting points instead of ending
            // it.
            return cmd.DirectParent;
        }

        protected virtual Command ClosePolygon(CommandInterface cmdI, Command cmd)
        {
            // Fewer than three clicked points cannot make a polygon. The newest history entry is
            // removed and the parent step resumes, so the user can add more points and try again.
            if (GetHistoryClick().Count < 3)
            {
                cmdI.Console.SendTextLineToUser("\nA polygone must have a minimum of three points.");
                _historyInput.RemoveAt(_historyInput.Count - 1);
                return cmd.DirectParent;
            }

            var sh = new PolygonSh();
            // Vertices keep the click order.
            foreach (Point3D pt in GetHistoryClick())
            {
                sh.Points.Add(pt);
            }

            cmdI.Drawing.AddShape(sh, true);
            return null;
        }

        public virtual Command EndPLine(CommandInterface cmdI, Command cmd)
        {
            // Ends with an open polyline through every clicked point in click order, then returns
            // null like the other finishing callbacks.
            var sh = new PolylineSh();
            foreach (Point3D pt in GetHistoryClick())
            {
                sh.Points.Add(pt);
            }

            cmdI.Drawing.AddShape(sh, true);
            return null;
        }

        /// <summary>
        /// Adds a fourth corner that squares off the first and last points. Example: with (0,0),
        /// (0,5), (4,5) the first two share X, so the new point takes Y from the first and X from
        /// the last, giving (4,0). With (0,0), (4,0), (4,5) the else branch gives (0,5).
        /// </summary>
        public Command CloseRectangulaire(CommandInterface cmdI, Command cmd)
        {
            var historyPoint = GetHistoryClick();
            if (historyPoint.Count > 2)
            {
                if (historyPoint[0].X == historyPoint[1].X)
                {
                    var pt = new Point3D();
                    pt.Y = historyPoint[0].Y;
                    pt.X = historyPoint[historyPoint.Count - 1].X;
                    _historyInput.Add(pt);
                }
                else
                {
                    var pt = new Point3D();
                    pt.X = historyPoint[0].X;
                    pt.Y = historyPoint[historyPoint.Count - 1].Y;
                    _historyInput.Add(pt);
                }

                // The Command returned by ClosePolygon is not used; this method returns null after
                // it.
                ClosePolygon(cmdI, cmd);
            }
            else
            {
                // With two points or fewer no corner is added; the newest history entry is dropped
                // and the parent step resumes.
                cmdI.Console.SendTextLineToUser("\nThe shape must have 3 points minimum.");
                _historyInput.RemoveAt(_historyInput.Count - 1);
                return cmd.DirectParent;
            }

            return null;
        }
    }
}
