/*
 * Asks for confirmation before wiping the drawing. Yes calls Drawing.Clear and returns null, while
 * No leaves through EndCmd with the drawing unchanged.
 */
namespace LanteNor.Cad.Commands.Edition
{
    /// <summary>
    /// Command called when the Clear option is used.
    /// </summary>
    public class ClearCommand : Command
    {
        protected override void Init()
        {
            _name = "Clear";
            _shortcutName = "cl";
            Add("Sure?              ", null, "Are you sure you want to clear all elements? [Yes/No]", null, new ActionCallback(NextCmd));
            Add("  &Yes              ", null, null, null, new ActionCallback(ClearAll));
            Add("  &No               ", null, null, null, new ActionCallback(EndCmd));
        }

        public Command ClearAll(CommandInterface cmdI, Command cmd)
        {
            cmdI.Drawing.Clear();
            return null;
        }
    }
}
