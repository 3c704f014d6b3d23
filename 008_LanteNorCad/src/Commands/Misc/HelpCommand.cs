/*
 * Prints a two-column help table in the console, built from the name, shortcut and help text of
 * every command under this command's parent.
 */
using System.Drawing;

using LanteNor.Cad.Commands.StringResources;

namespace LanteNor.Cad.Commands.Misc
{
    /// <summary>
    /// Command called when the Help option is used.
    /// </summary>
    public class HelpCommand : Command
    {
        protected override void Init()
        {
            _name = "help";
            _shortcutName = "/h";
            Add("Help for all active commands:", null, null, null, new ActionCallback(GetHelp));
        }

        public Command GetHelp(CommandInterface cmdI, Command cmd)
        {
            string helpText;
            // A fixed-width font keeps the padded columns aligned.
            var consoleFont = new Font("Courier New", 10);
            cmdI.Console.SendTextLineToUser("Name".PadRight(20) + "Function", consoleFont);
            cmdI.Console.SendTextLineToUser("------------".PadRight(20) + "--------------", consoleFont);
            // Parent.SubCommands holds the commands that sit beside this one under the same
            // parent, this one included.
            foreach (Command mycmd in Parent.SubCommands)
            {
                // The name plus a colon is padded to 12 characters and the shortcut in parentheses
                // to 8, so the help starts at column 20, under the "Function" header. "PLine" with
                // "pl" gives "PLine:      (pl)    " before its help; PadRight never truncates, so
                // longer names push the columns right.
                helpText = (mycmd.Name + ":").PadRight(12) +
                           ("(" + mycmd.Shortcut + ")").PadRight(8) +
                           mycmd.Help;

                cmdI.Console.SendTextLineToUser(helpText, consoleFont);
            }

            return null;
        }
    }
}
