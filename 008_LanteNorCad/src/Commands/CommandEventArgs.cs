using System;

namespace LanteNor.Cad.Commands
    {
    /// <summary>
    /// Summary description for CommandEventArgs.
    /// </summary>
    public class CommandEventArgs:EventArgs
        {
        /// <summary>
        /// Either field may stay null when the default or one-argument constructor is used.
        /// </summary>
        string _command ;
        string _prompt ;

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public CommandEventArgs()
            {
            }
        /// <summary>
        /// Constructor with command text specified.
        /// </summary>
        /// <param name="commandtext">The command text</param>
        public CommandEventArgs(string commandtext)
            {
            _command=commandtext;
            }
        /// <summary>
        /// Constructor with command text specified.
        /// </summary>
        /// <param name="commandtext">The command text</param>
        /// <param name="prompttext">The prompt</param>
        public CommandEventArgs(string commandtext,string prompttext)
            {
            // Argument order is command first, prompt second, though the combined text puts the
            // prompt first.
            _command=commandtext;
            _prompt=prompttext;
            }
        /// <summary>
        /// Gets or sets the Command text.
        /// </summary>
        public string TextCommand
            {
            get{return _command;}
            set{_command=value;}
            }
        /// <summary>
        /// Gets or sets the prompt text
        /// </summary>
        public string Prompt
            {
            get{return _prompt;}
            set{_prompt=value;}
            }
        /// <summary>
        /// Gets the prompt and command text.
        /// </summary>
        public string PromptAndCommand
            {
            // String concatenation treats a null part as empty, so this never throws; with prompt
            // "Start point: " and command "10,20" it yields "Start point: 10,20".
            get{return _prompt+_command;}
            }
        }
    }
