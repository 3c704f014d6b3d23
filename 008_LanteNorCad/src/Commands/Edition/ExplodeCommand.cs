/*
 * Replaces shapes in the drawing by the pieces their own Explode returns. If shapes are already
 * selected when the command starts, each selected shape is exploded at once, the selection is
 * cleared and the Select step is skipped. Otherwise the user picks shapes, and Explode then
 * processes every entry gathered in the input history. Both paths go through ReplaceByPieces and
 * end by clearing the selection.
 */
using System.Collections.Generic;
using LanteNor.Cad.Commands;
using LanteNor.Cad.Shapes;

namespace LanteNor.Cad.Commands.Edition
{
    public class ExplodeCommand : Command
    {
        protected override void Init()
        {
            _name = "Explode";

            Add("ExplodeSelected     ", null, null, null, ExplodeSelected);
            Add("  &Select           ", typeof(ShapeList), "Select the object to explode then [Enter]", null, RecursiveCmd);
            Add("    Explode         ", null, null, null, Explode);
        }


        private Command ExplodeSelected(CommandInterface cmdI, Command cmd)
        {
            if (cmdI.Drawing.Selection.Count > 0)
            {
                foreach (InfoSelection info in cmdI.Drawing.Selection.Informations)
                    ReplaceByPieces(cmdI, info.Shape);
                cmdI.Drawing.Selection.Clear();

                return null;
            }

            // With an empty selection, control moves on to the Select step so the user can pick
            // the shapes.
            return NextCmd(cmdI, cmd);
        }


        /// <summary>
        /// The shape is replaced in the drawing by the pieces it explodes into.
        /// </summary>
        private static void ReplaceByPieces(CommandInterface cmdI, Shape shape)
        {
            List<Shape> pieces = shape.Explode();
            cmdI.RemoveShape(shape);
            foreach (Shape piece in pieces)
                cmdI.AddShape(piece);
        }

        public Command Explode(CommandInterface cmdI, Command cmd)
        {
            int i = _historyInput.Count;

            // Walks the history from the last entry down to index 0, casting each entry to Shape,
            // so this step relies on the history holding only shapes.
            while ((--i) >= 0)
            {
                Shape shape = (Shape)_historyInput[i];
                ReplaceByPieces(cmdI, shape);
            }
            cmdI.Drawing.Selection.Clear();

            return null;
        }
    }
}
