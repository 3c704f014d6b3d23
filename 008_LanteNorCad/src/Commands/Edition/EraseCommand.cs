/*
 * Deletes shapes. If anything is already selected, the first step erases it at once. Otherwise the
 * command goes on to a selection step and then an erase step, which deletes the drawing's current
 * selection.
 */
#region Using Directives


using LanteNor.Cad.UI;
using LanteNor.Cad.Shapes;

#endregion

namespace LanteNor.Cad.Commands.Edition
{
    public class EraseCommand :
        Command
    {
        protected override void Init()
        {
            _name = "Erase";
            _shortcutName = "e";

            Add("EraseSelected       ", null, null, null, NextCmd);
            Add("  &Select             ", typeof(ShapeList), "Select the objects to erase or [Enter] to erase selected objects", null, RecursiveCmd );
            Add("    Erase             ", null, null, null, Erase );
        }

        protected override Command NextCmd(CommandInterface cmdI, Command cmd)
        {
            // A non-empty selection skips the Select step entirely.
            if (cmdI.Drawing.Selection.Count > 0)
                return Erase(cmdI, cmd);

            return base.NextCmd(cmdI, cmd);
        }

        public Command Erase(CommandInterface cmdI, Command cmd)
        {
            cmdI.Drawing.DeleteSelection();
            return null;
        }
    }
}
