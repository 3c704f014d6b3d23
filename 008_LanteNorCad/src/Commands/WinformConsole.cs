/*
 * A docked user control that acts as a command prompt, with a single-line text box at the bottom
 * for typing and a rich text box above it holding the history. Key presses and Enter/Escape are
 * forwarded to a ConsoleController, which the constructor creates and hands this control to.
 * SetPrompt appends PromptCharacters to each prompt, and PeekUserInput and GetPrompt split the
 * command box text on that marker. A finished command goes to the attached CommandInterface when
 * one is set, and otherwise raises CommandSent.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace LanteNor.Cad.Commands
{
    /// <summary>
    /// Cette classe sert de prompt du Winform.
    /// </summary>
    [Docking(DockingBehavior.Ask)]
    public class WinformConsole : System.Windows.Forms.UserControl, IConsole
    {
        private TextBox _commandTextbox;
        private RichTextBox _historyTextbox;
        private ConsoleController _controller;
        /// <summary>
        /// Null until set through Interface; while it is null, SendCommand raises CommandSent
        /// instead.
        /// </summary>
        private CommandInterface _commandInterface;

        /// <summary>
        /// Also serves as the designer default of PromptCharacters, so the DefaultValue attribute
        /// and the field's starting value match.
        /// </summary>
        private const string _defaultCharacter = ":/> "; 

        private string _promptCharacter = _defaultCharacter;

        /// <summary>
        /// Tracks whether the history is shown, so setting IsStackVisible twice to the same value
        /// does not move or resize the control twice.
        /// </summary>
        private bool _stackShown = true;
        /// <summary>
        /// Height of the history box saved when it is hidden, used to restore the control's size
        /// and position when it is shown again.
        /// </summary>
        private int _historyHeight;

        /// <summary>
        ///Stocke le string de la nouvelle commande envoyée.
        /// </summary>
        public event EventHandler<CommandEventArgs> CommandSent;

        public WinformConsole()
        {
            InitializeComponent();
            // The controller must exist before the first prompt, because PromptCommandToUser only
            // forwards to it.
            _controller = new ConsoleController(this);
            PromptCommandToUser("COMMAND");
        }

        #region Propriété
          [Description("Permet d'afficher ou non le stack de command au dessus du command prompt")]
          [Browsable(true), DefaultValue(true)]
          [Category("_LanteNor.GraphicComponent")]
           public Boolean IsStackVisible
           {
               get
               {
                   Boolean bStackVisible = true;
                   if (_historyTextbox.Visible == false)
                       bStackVisible = false;
                   return bStackVisible;
               }
               set
               {
                   if (value == true)
                   {
                       //set text box and this width
                       if (!_stackShown)
                       {
                           this.Top -= _historyHeight;
                           this.Height = _commandTextbox.Height + _historyHeight;
                       }
                       _historyTextbox.Visible = true;
                   }
                   else
                   {
                       // Hiding moves Top down by the history height and shrinks the control to
                       // the command box alone, so the bottom edge stays put; showing reverses
                       // this. With the initial sizes, a 184-high control with a 164-high history
                       // becomes 20 high and its Top moves down by 164.
                       if (_stackShown)
                       {
                           _historyHeight = _historyTextbox.Height;
                           this.Top += _historyHeight;
                           this.Height = _commandTextbox.Height;
                       }
                       _historyTextbox.Visible = false;
                   }
                   _stackShown = value;
               }
           }

        [Category("_LanteNor.GraphicComponent")]
        [Browsable(true),DefaultValue(null)]
        [Description("CommandInterface associé avec ce CommandConsole")]
         public CommandInterface Interface
        {
             get
             {
                return _commandInterface;
             }
             set
             {
                 _commandInterface = value;
             }
        }

        [Browsable(true), DefaultValue(_defaultCharacter)]
        [Description("Chaîne de charactère s'ajoutant automatiquement au prompt de chaque commande")]
        [Category("_LanteNor.GraphicComponent")]
        public string PromptCharacters
        {
            get
            {
                return _promptCharacter;
            }
            set
            {
                _promptCharacter = value;
            }
        }
        #endregion
         #region Méthode

        public void PromptCommandToUser(string prompt)
        {
            _controller.PromptCommandToUser(prompt);
        }

        public void AppendTextToCommandPrompt(string text)
        {
            _commandTextbox.AppendText(text);
        }
        ///<summary>
        /// Envoie une string dans le prompt de command.
        ///</summary>
        public void SendTextLineToUser(string sText)
        {
            SendTextLineToUser(sText, _historyTextbox.SelectionFont);
        }

        /// <summary>
        /// Envoie une string dans le prompt avec une police spécifique.
        /// </summary>
        public void SendTextLineToUser(string sText, Font specialfont)
        {
            Font actualFont;

            //Si le texte de la console se termine par le prompt, ajout d'une nouvelle ligne
            if (_historyTextbox.TextLength > 0 && _historyTextbox.TextLength >= _promptCharacter.Length && _historyTextbox.Text.Substring(_historyTextbox.TextLength - _promptCharacter.Length) == _promptCharacter)
                _historyTextbox.AppendText(Environment.NewLine);

            // Moving the caret to the end first makes the font change apply only to the appended
            // text. The previous font is restored afterwards, so later lines use it.
            _historyTextbox.SelectionStart = _historyTextbox.TextLength;
            actualFont = _historyTextbox.SelectionFont;
            
            if (specialfont != null) _historyTextbox.SelectionFont = specialfont;
            _historyTextbox.AppendText(sText + Environment.NewLine);
            
            _historyTextbox.SelectionFont = actualFont;
            _historyTextbox.ScrollToCaret();
        }

        /// <summary>
        /// Efface tout l'historique de la command box.
        /// </summary>
        public void ClearHistory()
        {
            _historyTextbox.ResetText();
        }

        /// <summary>
        /// Met le focus sur le prompt.    
        /// </summary>
        public void SetFocusToPrompt()
        {
            _commandTextbox.Focus();
        }

  
        /// <summary>
        ///  Envoie les codes keypressed au command console
        /// </summary>
        public void SendKeyPressed(Char letter)
        {
            //Si le charactère est enter, on traite le cas spécial
            if (letter == '\r')
                _controller.ProcessEnterKey();
            //Cas spécial du escape CHR(27)
            else if (letter == (char)27)
                _controller.ProcessEscKey();
            else
                _controller.ProcessKeyPressed(letter);
        }

        /// <summary>
        ///  Prend le input de l'utilisateur sans changer le prompt.
        /// </summary>
        public string PeekUserInput()
        {
            // Input is whatever follows the first prompt marker. For "Trim:/> abc" the marker is
            // found at index 4 and "abc" is returned; text without the marker yields an empty
            // string.
            int pos = _commandTextbox.Text.IndexOf(_promptCharacter);

            if (pos > -1)
                return _commandTextbox.Text.Substring(pos + _promptCharacter.Length);
            else
                return "";
        }

        /// <summary>
        /// Prend le commandText.
        /// </summary>
        public string GetPrompt()
        {
            // TrimEnd treats the marker and the pending input as a set of characters and removes
            // any trailing run of those characters from the command text.
            return _commandTextbox.Text.TrimEnd((_promptCharacter + PeekUserInput()).ToCharArray());
        }

        /// <summary>
        /// Methode permettant d'envoyer une commande .
        /// </summary>
        /// <param name="args"></param>
        public void SendCommand(CommandEventArgs args)
        {
            // Only one target receives the command: the attached interface when it is set,
            // otherwise the CommandSent subscribers. Nothing happens when neither exists.
            if (Interface != null)
                Interface.ProcessString(args.TextCommand);
            else
                if (CommandSent != null) CommandSent(this, args);
        }

         /// <summary>
        /// Change le prompt du textbox de commande.
        /// </summary>
        public void SetPrompt(string text)
        {
            _commandTextbox.Text = text + PromptCharacters;
            // The caret goes to the end so that typing continues after the prompt marker.
            _commandTextbox.SelectionStart = _commandTextbox.TextLength;
        }
        #endregion
        #region Event

        /// <summary>
        /// Process the command line on keyboard events
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            _controller.ProcessKeyPressed(e.KeyChar);
            base.OnKeyPress(e);
        }

        void m_txtbox_KeyDown(object sender, KeyEventArgs e)
        {
            //Deals with keyboard event be fore the keyup so we can cancel the basic delete key capability
            switch (e.KeyCode)
            {
                case Keys.Back:
                    // Backspace is suppressed when no text follows the marker, which keeps the
                    // prompt itself from being erased.
                    if (PeekUserInput().Length == 0)
                        e.SuppressKeyPress = true;
                    break;
            }
        }

        void m_rtb_KeyDown(object sender, KeyEventArgs e)
        {
            //Passer tous les inputs directement au txtbox, sauf la touche Control
            if (e.KeyCode != Keys.ControlKey)
            {
                // Any key other than Control is swallowed in the history box and focus returns to
                // the command box; the swallowed key is not retyped there.
                e.SuppressKeyPress = true;
                _commandTextbox.Focus();
            }
        }

        void m_txtbox_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                // Enter and Escape are handled on key up, after the text box has processed the key
                // down.
                case Keys.Enter:
                    _controller.ProcessEnterKey();
                    break;
                case Keys.Escape:
                    _controller.ProcessEscKey();
                    break;
            }
        }
        #endregion
        #region Construction

        /// <summary>
        /// The command box is docked at the bottom at 20 pixels high and the history fills the
        /// rest, giving the 184-pixel total (164 + 20).
        /// </summary>
        private void InitializeComponent()
        {
            _commandTextbox = new TextBox();
            _historyTextbox = new RichTextBox();
            this.SuspendLayout();
            //
            // _commandTextbox
            //
            _commandTextbox.Dock = DockStyle.Bottom;
            _commandTextbox.Location = new Point(0, 164);
            _commandTextbox.Name = "_commandTextbox";
            _commandTextbox.Size = new Size(625, 20);
            _commandTextbox.TabIndex = 0;
            _commandTextbox.KeyUp +=new KeyEventHandler(m_txtbox_KeyUp);
            _commandTextbox.KeyDown +=new KeyEventHandler(m_txtbox_KeyDown);
            //
            // _historyTextbox
            //
            _historyTextbox.Dock = DockStyle.Fill;
            _historyTextbox.Location = new Point(0, 0);
            _historyTextbox.Name = "_historyTextbox";
            _historyTextbox.Size = new Size(625, 164);
            _historyTextbox.TabIndex = 1;
            _historyTextbox.Text = "";
            _historyTextbox.KeyDown += new KeyEventHandler(m_rtb_KeyDown);
            //
            // CommandConsole
            //
            this.Controls.Add(_historyTextbox);
            this.Controls.Add(_commandTextbox);
            this.Name = "CommandConsole";
            this.Size = new Size(625, 184);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
