/*
 * Registers a Redo command with the shortcut "r". Its one step calls the drawing's Redo and ends.
 */
using LanteNor.Cad.Shapes;

namespace LanteNor.Cad.Commands.Misc
{
  public class RedoCommand : Command
  {
    protected override void Init()
    {
      _name = CommandName.Redo.ToString();
      _shortcutName = "r";

      Add(CommandName.Redo.ToString().PadRight(15), null, null, null, Redo);
    }

    public Command Redo(CommandInterface cmdI, Command cmd)
    {
      cmdI.Drawing.Redo();

      return null;
    }
  }
}
