/*
 * Saves the drawing either to a typed file name or, on Enter, to a file chosen in a save dialog
 * filtered by the drawing's file types.
 */
using System.Windows.Forms;

namespace LanteNor.Cad.Commands.Misc
{
    public class SaveCommand : Command
    {
        protected override void Init()
        {
            _name = "Save";

            Add("SaveFile         ", typeof(string), "Specify complete filename to save or [Enter] to browse", null, new ActionCallback(SaveFilePrompt));
            Add("*enter*           ", null, null, null, new ActionCallback(SaveFileDlg));
        }

        private bool SaveFile(CommandInterface cmdI, string Filename)
        {
            return cmdI.Drawing.Save(Filename);
        }

        public Command SaveFilePrompt(CommandInterface cmdI, Command cmd)
        {
            // A failed save drops the typed name and returns this command so the file name is
            // asked for again.
            if (SaveFile(cmdI, _historyInput[0].ToString()))
                return null;
            else
            {
                _historyInput.RemoveAt(0);
                return this;
            }
        }

        public Command SaveFileDlg(CommandInterface cmdI, Command cmd)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = cmdI.Drawing.FileExtensionFilter;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                SaveFile(cmdI, dlg.FileName);
                return null;
            }
            else
            {
                // Cancelling the dialog removes the queued input and goes back to the typed file
                // name prompt.
                _historyInput.RemoveAt(0);
                return cmd.Parent.GetNextCommand("SaveFile");
            }
        }
    }
}
