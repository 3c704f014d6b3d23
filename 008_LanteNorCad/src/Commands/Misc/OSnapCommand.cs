/*
 * Registers an OSnap command whose single step opens the modal snap dialog; the command finishes
 * once the dialog is closed.
 */
using System.Windows.Forms;
using System.Drawing.Printing;

using LanteNor.Cad.UI;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Commands.Misc
{
  public class OSnapCommand : Command
  {
    protected override void Init()
    {
      _name = CommandName.OSnap.ToString();

      base.Add(CommandName.OSnap.ToString().PadRight(8), null, null, null, OSnapDlg);
    }

    public Command OSnapDlg(CommandInterface cmdI, Command cmd)
    {
      frmSnapDlg d = new frmSnapDlg(cmdI);
      d.ShowDialog();

      return null;
    }
  }
}
