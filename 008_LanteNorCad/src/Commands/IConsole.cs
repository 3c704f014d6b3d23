using System;
using System.Drawing;

namespace LanteNor.Cad.Commands
{
    /// <summary>
    /// Text console contract through which commands prompt the user and receive typed input.
    /// </summary>
    public interface IConsole
    {
        event EventHandler<CommandEventArgs> CommandSent;

        /// <summary>
        ///     Tell the user the present state and what he can enter
        /// </summary>
        /// <param name="sCommandPromptText"></param>
        void PromptCommandToUser(string sCommandPromptText);

        /// <summary>
        ///     Puts some text at the current position of the cursor
        /// </summary>
        /// <param name="text"></param>
        void AppendTextToCommandPrompt(string text);

        /// <summary>
        ///     Sends some text at the beginning of the line with the support of a font
        /// </summary>
        /// <param name="sText">Text to send</param>
        /// <param name="specialfont">Special font of the text sent</param>
        void SendTextLineToUser(string sText, Font specialfont);

        /// <summary>
        ///     Sends some text at the beginning of the line
        /// </summary>
        /// <param name="sText">Text to send</param>
        void SendTextLineToUser(string sText);

        /// <summary>
        ///     Try to get the actual line of prompt (not really necessary...)
        /// </summary>
        /// <returns></returns>
        string PeekUserInput();

        /// <summary>
        ///     Clear all the previous text put onto the console
        /// </summary>
        void ClearHistory();

        /// <summary>
        /// Forwards one typed character to the console as if the user pressed it.
        /// </summary>
        void SendKeyPressed(char letter);
        /// <summary>
        /// Links the console to the command interface that runs the sent commands.
        /// </summary>
        CommandInterface Interface { get; set; }
        /// <summary>
        /// Characters shown ahead of the user's typing on the prompt line.
        /// </summary>
        string PromptCharacters { get; set; }

        /// <summary>
        /// Get the users prompt
        /// </summary>
        /// <returns></returns>
        string GetPrompt();

        /// <summary>
        /// This is a method not an event,
        /// in order that the user interface can parse the user input before sending..
        /// </summary>
        /// <param name="args"></param>
        void SendCommand(CommandEventArgs args);

        /// <summary>
        /// Moves keyboard focus to the prompt so typed keys reach the console.
        /// </summary>
        void SetFocusToPrompt();
        /// <summary>
        /// Replaces the current prompt text with the given text.
        /// </summary>
        void SetPrompt(string text);
    }
}
