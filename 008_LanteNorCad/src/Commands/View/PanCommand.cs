/*
 * Moves the active viewport's view in three ways. Real-time mode pans while the left mouse button
 * is held. Point mode translates by the vector between two picked points. Left, Right, Down and Up
 * each step by a fifth of the visible world extent.
 */
#region Using Directives
using LanteNor.Maths.Points;
using LanteNor.Cad.Commands;
using System.Windows.Forms;
#endregion

namespace LanteNor.Cad.Commands.View
{
    public class PanCommand :
        Command
    {
        protected override void Init()
        {
            _name = "Pan";
            _shortcutName = "p";

            Add("&Real&Time      ", typeof(Point3D), "Press ESC or ENTER to exit or [Point/Left/Right/Down/Up]", RealTimePan, RecursiveCmd);
            Add("&Point          ", typeof(Point3D), "Specify first point, or [RealTime]", null, new ActionCallback(NextCmd));
            Add("  NextPoint     ", typeof(Point3D), "Specify second point of translation", new MouseMoveCallback(MouseMoveLine), new ActionCallback(EndPanPoint));
            Add("&Left           ", null, null, null, PanLeft);
            Add("&Right          ", null, null, null, PanRight);
            Add("&Down           ", null, null, null, PanDown);
            Add("&Up             ", null, null, null, PanUp);
            Add("*enter*         ", null, null, null, EndPan);
        }

        private void RealTimePan(CommandInterface cmdI, Point3D mousePosition)
        {
            if (cmdI.MouseButton == MouseButtons.Left)
            {
                // The last screen position is projected into world space, and the drag vector is
                // the cursor minus that point. Translate is called only while the left button is
                // down.
                Point3D savedSS = cmdI.ActiveViewport.ProjectInWorld(cmdI.ActiveViewport.LastScreenPosition.X, cmdI.ActiveViewport.LastScreenPosition.Y);
                Point3D translation = mousePosition - savedSS;
                cmdI.ActiveViewport.Translate((float)translation.X, (float)translation.Y, (float)translation.Z);
            }
        }

        /// <summary>
        /// Left and Up pass the negated delta component, Right and Down the positive one; each
        /// moves along a single axis.
        /// </summary>
        Command PanLeft(CommandInterface cmdI, Command cmd)
        {
            cmdI.ActiveViewport.Translate((float)(-PanDelta(cmdI).X), 0, 0);
            return null;
        }

        Command PanRight(CommandInterface cmdI, Command cmd)
        {
            cmdI.ActiveViewport.Translate((float)PanDelta(cmdI).X, 0, 0);
            return null;
        }

        Command PanUp(CommandInterface cmdI, Command cmd)
        {
            cmdI.ActiveViewport.Translate(0, (float)-PanDelta(cmdI).Y, 0);
            return null;
        }

        Command PanDown(CommandInterface cmdI, Command cmd)
        {
            cmdI.ActiveViewport.Translate(0, (float)PanDelta(cmdI).Y, 0);
            return null;
        }

        Point3D PanDelta(CommandInterface cmdI)
        {
            // Saves the viewport state, then projects the screen corners (0,0) and (Width,Height)
            // into world space; one fifth of their difference is the step. Example: corners at
            // world (0,0) and (100,-50) give a step of (20,-10).
            cmdI.ActiveViewport.SaveCurrentState();

            Point3D pt1 = cmdI.ActiveViewport.ProjectInWorld(0, 0);
            Point3D pt2 = cmdI.ActiveViewport.ProjectInWorld(cmdI.ActiveViewport.Width, cmdI.ActiveViewport.Height);

            Point3D delta = (pt2 - pt1) / 5;

            return delta;
        }

        Command EndPan(CommandInterface cmdI, Command cmd)
        {
            cmdI.ActiveViewport.SaveCurrentState();
            return null;
        }

        Command EndPanPoint(CommandInterface cmdI, Command cmd)
        {
            // LastPoint is the second point and the entry before the last in history is the first,
            // so the view is translated by end minus start, after saving the state.
            Point3D ptEnd = LastPoint;
            Point3D ptStart = (Point3D)_historyInput[_historyInput.Count-2];
           
            Point3D delta = ptEnd - ptStart;

            cmdI.ActiveViewport.SaveCurrentState();
            cmdI.ActiveViewport.Translate((float)delta.X, (float)delta.Y, (float)delta.Z);
            return null;
        }
    }
}
