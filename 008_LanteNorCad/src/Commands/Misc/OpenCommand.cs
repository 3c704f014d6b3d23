/*
 * Runs the Open command: a typed filename is loaded into the drawing, while the Enter step opens a
 * file dialog filtered by the drawing's FileExtensionFilter.
 */
using System.Windows.Forms;

namespace LanteNor.Cad.Commands.Misc
{
	public class OpenCommand : Command
	{
		protected override void Init()
		{
			_name = "Open";
			Add("OpenFile         ", typeof(string), "Specify complete filename to open or [Enter] to browse", null, OpenFilePrompt);
			Add("*enter*          ", null, null, null, OpenFileDlg);
		}

		private bool OpenFile(CommandInterface cmdI, string Filename)
		{
			// A missing file returns false with no message; only an exception from Open or
			// Invalidate prints "Invalid file."
			if (System.IO.File.Exists(Filename))
			{
				try
				{
					cmdI.Drawing.Open(Filename);

					cmdI.Drawing.Invalidate();
					return true;
				}
				catch
				{
					cmdI.Console.SendTextLineToUser("\nInvalid file.");
				}
			}
			return false;
		}

		public Command OpenFilePrompt(CommandInterface cmdI, Command cmd)
		{
			if (OpenFile(cmdI, _historyInput[0].ToString()))
				return null;
			else
			{
				// The rejected filename is dropped so the next entry becomes _historyInput[0]
				// before this command is returned again.
				_historyInput.RemoveAt(0);
				return this;
			}
		}

		public Command OpenFileDlg(CommandInterface cmdI, Command cmd)
		{
			OpenFileDialog FDialog = new OpenFileDialog();
			FDialog.Filter = cmdI.Drawing.FileExtensionFilter;
			if (FDialog.ShowDialog() == DialogResult.OK)
			{
				OpenFile(cmdI, FDialog.FileName);
				return null;
			}
			else
			{
				_historyInput.RemoveAt(0);
				return cmd.Parent.GetNextCommand("OpenFile");
			}

		}
	}
}
