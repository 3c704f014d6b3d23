namespace LanteNor.Cad.Commands.Misc
    {
    /// <summary>
    /// Summary description for Ortho.
    /// </summary>
    public class OrthoCommand :Command  
        {
        /// <summary>
        /// Initializes the command name and its action.
        /// </summary>
        protected override void Init()
            {
            // The spaces inside the entry name are kept as they stand.
            _name="Ortho";
            Add ("Ortho   ",null,
                null,null,new ActionCallback (ChangeOrtho));
            
            }

        /// <summary>
		/// Toggles the ortho mode and reports the new state to the user.
        /// </summary>
        /// <param name="cmdI">The command interface.</param>
        /// <param name="cmd">The command.</param>
        /// <returns>Always null.</returns>
        public Command ChangeOrtho(CommandInterface cmdI,Command cmd)
            {
            // Each call flips the mode, so running the command twice restores the original state.
            cmdI.Ortho = ! cmdI.Ortho;
            cmdI.Console.SendTextLineToUser("\nOrtho is set to " + cmdI.Ortho);      
			// Returning null signals no follow-on command.
			return null;
            }
        }
    }
