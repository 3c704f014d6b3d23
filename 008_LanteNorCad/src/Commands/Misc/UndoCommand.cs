/*
 * Registers "Undo" with shortcut "u"; its one step calls Drawing.Undo and returns null.
 */
namespace LanteNor.Cad.Commands.Misc
{
	public class UndoCommand : Command
	{
		protected override void Init()
		{
			_name = "Undo";
			_shortcutName = "u";
			Add("Undo           ", null, null, null, Undo);
		}

		public Command Undo(CommandInterface cmdI, Command cmd)
		{
			cmdI.Drawing.Undo();
			return null;
		}

	}
}
