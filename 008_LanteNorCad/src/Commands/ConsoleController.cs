namespace LanteNor.Cad.Commands
    {
    /// <summary>
    ///  Class to handle the command Controller jobs.
    /// </summary>
    public class ConsoleController
        {
        IConsole _console;
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="console"></param>
        public ConsoleController (IConsole console)
            {
            _console = console;
            }


        /// <summary>
        /// Process Keypressed.
        /// </summary>
        /// <param name="chr"></param>
        public void ProcessKeyPressed (char chr)
            {
            // Focus goes to the prompt first so the typed character lands on the command line.
            _console.SetFocusToPrompt ();
            _console.AppendTextToCommandPrompt (chr.ToString ());
            }

        /// <summary>
        /// Process Enter Key
        /// </summary>
        public void ProcessEnterKey ()
            {
            string prompt = _console.GetPrompt ();
            string userInput = _console.PeekUserInput ();
            // Empty input is sent as the fixed word "*enter*", so a bare Enter still reaches the
            // command with the current prompt.
            if (userInput.Length > 0)
                {
                _console.SendCommand (new CommandEventArgs (userInput, prompt));
                }
            else
                {
                _console.SendCommand (new CommandEventArgs ("*enter*", prompt));
                }
            }

        /// <summary>
        /// Process Esc Key.
        /// </summary>
        public void ProcessEscKey ()
            {
            string prompt = _console.GetPrompt ();
            // Escape is always sent as "*cancel*" with the current prompt, whatever the user has
            // typed.
            _console.SendCommand (new CommandEventArgs ("*cancel*", prompt));
            }

        /// <summary>
        /// Prompts the command to user.
        /// </summary>
        /// <param name="prompt">The prompt.</param>
        public void PromptCommandToUser (string prompt)
            {
            string oldPrompt = _console.GetPrompt ();
            string userInput = _console.PeekUserInput ();
            // Pending input is echoed with the old prompt before the prompt changes, so the user's
            // text stays visible in the history.
            if (userInput.Length > 0)
                {
                _console.SendTextLineToUser (System.Environment.NewLine +
                    oldPrompt + _console.PromptCharacters +
                    userInput);
                }

            _console.SetPrompt (prompt);
            }
        }
    }
