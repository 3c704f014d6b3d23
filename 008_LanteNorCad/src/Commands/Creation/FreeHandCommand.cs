/*
 * Lets the user sketch freehand strokes and commits them as polylines when the command ends.
 * Left-button mouse moves append points to this command's input history, each click appends a
 * "mousedown" marker after its point, and EndFreeHand splits the history on those markers. Both
 * sub commands built in Init write into this one history list.
 */
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Commands.Creation
{
    public class FreeHandCommand : Command
    {
        protected override void Init()
        {
            
            _name = "FreeHand";
            _shortcutName = "fhand";
            
            Add("First Point           ", typeof(Point3D), "Draw with left mouse button or [Enter]", new MouseMoveCallback(MouseMoveLine), new ActionCallback(this.RecursiveCmd));
            // Two leading spaces put "*enter*" one tree level down, as the child of "First Point".
            Add("  *enter*             ", null, null, null, new ActionCallback(this.EndFreeHand));
        }
        /// <summary>
        /// By now the click point is already in the history. The finished stroke is moved into the
        /// construction shapes with Add, and the marker makes GetLastPline start a new stroke.
        /// Returning cmd keeps "First Point" current.
        /// </summary>
        protected override Command RecursiveCmd(CommandInterface cmdI, Command cmd)
        {
            // Definitively add the line and then add history
            cmdI.Drawing.ConstructionShapes.Add(this.GetLastPline());
            _historyInput.Add("mousedown");
            // No processing whatsoever
            return base.RecursiveCmd(cmdI, cmd);
        }
        protected override void MouseMoveLine(CommandInterface cmdI, Point3D ptMousePos)
        {
            // Points are recorded only while the left button is held, so hovering changes nothing.
            if (cmdI.MouseButton == System.Windows.Forms.MouseButtons.Left)
            {
                // Add the point if it is drawing
                _historyInput.Add(ptMousePos);
                // Display the pline 
                cmdI.Drawing.ConstructionShapes.Set(GetLastPline());
            }
        }
        /// <summary>
        /// Return the actual shape drawing
        /// </summary>
        /// <returns></returns>
        private Shapes.PolylineSh GetLastPline()
        {
            PolylineSh pl = new PolylineSh();
            // Only the last shape must be added
            string stroke;
            // Walks backward to the newest marker, so only the current stroke is kept, in reverse
            // order: history [a, b, "mousedown", c, d] gives d, c.
            for (int i = _historyInput.Count - 1; i >= 0; i--)
            {
                 stroke = _historyInput[i] as string;
                 if (stroke == "mousedown")
                 { 
                     break; 
                 }
                 else if (_historyInput[i] is Point3D)
                     pl.Points.Add((Point3D)_historyInput[i]);
            }
            return pl;
        }

        protected virtual Command EndFreeHand(CommandInterface cmdI, Command cmd)
        {
            ShapeList sList = new ShapeList();
            PolylineSh pl = new PolylineSh();
            string stroke;
           
            // Each marker closes one polyline: [a, b, "mousedown", c, "mousedown", d] gives (a, b)
            // and (c), and d, which has no marker after it, is left out.
            for (int i = 0; i < _historyInput.Count; i++)
            {
                stroke = _historyInput[i] as string;
                if (stroke == "mousedown")
                { 
                    sList.Add(pl);
                    pl = new PolylineSh();
                }
                else if (_historyInput[i] is Point3D)
                    pl.Points.Add((Point3D)_historyInput[i]);
            }
            cmdI.Drawing.AddMultiShapes(sList, true); // update the GIU by the method drawing
            // Returning null makes ExecuteCmdAction clear the construction shapes and the history.
            return null;
        }
    }
}
