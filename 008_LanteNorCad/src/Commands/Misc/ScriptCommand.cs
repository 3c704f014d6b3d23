/*
 * Runs a text file as a batch of commands, one per line. The path is typed at the prompt or, on
 * Enter, picked in an open-file dialog. ExecuteFile reads the file from start to end and hands
 * each line to SendBatchCommand in file order. A path that does not exist clears the input and
 * asks again.
 */
using System.Windows.Forms;

using LanteNor.Cad.Commands.StringResources;

namespace LanteNor.Cad.Commands.Misc
{
    /// <summary>
    /// Command class that open and executes a text file.
    /// </summary>
    public class ScriptCommand : Command
    {
        protected override void Init()
        {
            _name = "Script";
            _shortcutName = "scr";

            Add("SaveFile         ", typeof(string), "Specify complete filename of the script file or [Enter] to browse", null, new ActionCallback(OpenFilePrompt));
            Add("*enter*          ", null, null, null, new ActionCallback(OpenFileDlg));
        }
        
        /// <summary>
        /// Returns false without reading when the file is missing. Otherwise every line, blank ones
        /// included, is sent as its own batch command.
        /// </summary>
        private bool ExecuteFile(CommandInterface cmdI, string Filename)
        {
            if (System.IO.File.Exists(Filename))
            {
                var fs = new System.IO.FileStream(Filename, System.IO.FileMode.Open);
                var sr = new System.IO.StreamReader(fs);

                var line = sr.ReadLine();
                while (line != null)
                {
                    cmdI.SendBatchCommand(line);
                    line = sr.ReadLine();
                }

                sr.Close();
                fs.Close();
                return true;
            }

            return false;
        }

        public Command OpenFilePrompt(CommandInterface cmdI, Command cmd)
        {
            string inputPrompt = _historyInput[0].ToString();

            // This comparison is case-sensitive, so only "*enter*" exactly opens the dialog.
            if (inputPrompt.CompareTo("*enter*") == 0)
                return OpenFileDlg(cmdI, cmd);

            if (ExecuteFile(cmdI, _historyInput[0].ToString()))
                return null;

            // Clearing the input and the step's default, then returning this command, prompts for
            // the filename again.
            _historyInput.RemoveAt(0);
            cmd.DefaultInput = null;
            return this;
        }

        public Command OpenFileDlg(CommandInterface cmdI, Command cmd)
        {
            var openDialog = new OpenFileDialog();
            openDialog.Filter = "Text Files (*.txt)|*.txt|All Files (*.*)|*.*";
            if (openDialog.ShowDialog() == DialogResult.OK)
            {
                // The command ends after a confirmed dialog whatever ExecuteFile returns.
                ExecuteFile(cmdI, openDialog.FileName);
                return null;
            }
            else
            {
                // On cancel the input is cleared before moving to the "SaveFile" step.
                _historyInput.RemoveAt(0);
                return cmd.Parent.GetNextCommand("SaveFile");
            }
        }
    }
}
