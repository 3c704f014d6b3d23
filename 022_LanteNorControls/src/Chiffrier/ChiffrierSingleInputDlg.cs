using System.Drawing;
using System.Windows.Forms;

namespace LanteNor.Controls.Chiffrier
{
    /// <summary>
    /// Dialog that asks for the one value written into every selected cell. The caller supplies
    /// the editing control (see EditionControlFactory) and reads its value after OK. There is no
    /// accept button: Enter stays with the control (a UnitTextbox commits its text on Enter).
    /// </summary>
    public class ChiffrierSingleInputDlg : Form
    {
        private Button _btnOK;
        private Button _btnCancel;

        public ChiffrierSingleInputDlg(Control valueControl)
        {
            InitializeComponent();
            valueControl.Location = new Point(12, 12);
            valueControl.Width = 260;
            Controls.Add(valueControl);
        }

        private void InitializeComponent()
        {
            this._btnOK = new Button();
            this._btnCancel = new Button();
            this.SuspendLayout();
            this._btnOK.DialogResult = DialogResult.OK;
            this._btnOK.Location = new Point(116, 44);
            this._btnOK.Size = new Size(75, 23);
            this._btnOK.Text = "OK";
            this._btnCancel.DialogResult = DialogResult.Cancel;
            this._btnCancel.Location = new Point(197, 44);
            this._btnCancel.Size = new Size(75, 23);
            this._btnCancel.Text = "Annuler";
            this.CancelButton = this._btnCancel;
            this.ClientSize = new Size(284, 77);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Modifier";
            this.ResumeLayout(false);
        }
    }
}
