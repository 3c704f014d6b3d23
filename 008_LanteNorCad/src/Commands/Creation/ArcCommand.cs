/*
 * Builds an arc from user input. Init registers the steps, and each accepted value is appended to
 * _historyInput. The mouse-move callbacks draw temporary construction shapes from the values
 * collected so far. The arc is created either from centre, start and end points or from centre,
 * start point and an angle, and both finishing callbacks empty the history afterwards.
 */
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes;

namespace LanteNor.Cad.Commands.Creation
{
    public class ArcCommand : Command
    {
        protected override void Init()
        {
            _name = "Arc";
            _shortcutName = "a";

            // The fourth argument is the mouse-move preview for the step and the fifth is the
            // callback run when the input is accepted.
            Add("Center              ", typeof(Point3D), "Specify the center of arc", null, NextCmd);
            Add("  FirstPoint        ", typeof(Point3D), "Specify the start point of the arc", MouseMoveLine, NextCmd);
            Add("    SecondPoint     ", typeof(Point3D), "Specify the end point of the arc [Angle]", MouseMoveArc, AddArcThreePts);
            Add("    &Angle          ", typeof(double), "Specifie angle in degrees", null, AddArcAngle);
        }

        protected override void MouseMoveLine(CommandInterface cmdI, Point3D ptMousePos)
        {
            // Needs at least one recorded entry, and the last must be a Point3D, or the cast
            // throws.
            Point3D ptStart = (Point3D)_historyInput[_historyInput.Count - 1];
            Point3D ptEnd = ptMousePos;

            LineSh shLine = new LineSh(ptStart, ptEnd);

            cmdI.Drawing.ConstructionShapes.Set(shLine);
        }

        public void MouseMoveArc(CommandInterface cmdI, Point3D ptMousePos)
        {
             // The centre is the second-to-last history entry and the start point is the last, so
             // two points must already be recorded.
             Point3D ptCenter = (Point3D)_historyInput[_historyInput.Count - 2];
            Point3D ptStart = (Point3D)_historyInput[_historyInput.Count - 1];
            Point3D ptEnd = ptMousePos;

            // SendingEvent is false while the list is cleared and the radius line is added. It is
            // true again only for the arc Add, so of these three changes only the last is made
            // with it on.
            cmdI.Drawing.ConstructionShapes.SendingEvent = false;
            cmdI.Drawing.ConstructionShapes.Clear();
            cmdI.Drawing.ConstructionShapes.Add(new LineSh(ptCenter, ptStart));

            ArcSh shArc = ArcSh.GetFromCenterTwoPoints(ptCenter, ptStart, ptEnd);

            cmdI.Drawing.ConstructionShapes.SendingEvent = true;
            cmdI.Drawing.ConstructionShapes.Add(shArc);
        }

        public Command AddArcThreePts(CommandInterface cmdI, Command cmd)
        {
            // Only exactly three entries produce an arc; any other count adds nothing, but the
            // history is still cleared below.
            if (_historyInput.Count == 3)
            {
                Point3D ptCenter = (Point3D)_historyInput[0];
                Point3D ptStart = (Point3D)_historyInput[1];
                Point3D ptEnd = (Point3D)_historyInput[2];

                ArcSh shArc = ArcSh.GetFromCenterTwoPoints(ptCenter, ptStart, ptEnd);

                cmdI.Drawing.AddShape(shArc, true);
            }
            _historyInput.Clear();
            return null;
        }

        public Command AddArcAngle(CommandInterface cmdI, Command cmd)
        {
            // Four entries are expected: index 3 is the typed angle and index 2 is skipped.
            // Example: history [C, S, x, 90.0] gives new ArcSh(C, S, 90.0).
            if (_historyInput.Count == 4)
            {
                Point3D ptCenter = (Point3D)_historyInput[0];
                Point3D ptStart = (Point3D)_historyInput[1];
                double angle = (double)_historyInput[3];

                ArcSh shArc = new ArcSh(ptCenter, ptStart, angle);

                cmdI.Drawing.AddShape(shArc, true);
            }
            _historyInput.Clear();
            return null;
        }
    }
}
