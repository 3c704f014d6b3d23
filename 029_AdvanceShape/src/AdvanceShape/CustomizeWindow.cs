/*
 * Dialog that edits one file path. The text box starts with the location passed in, Browse can
 * replace it with a file picked in an OpenFileDialog, and the caller reads VDBaseLocation
 * afterwards.
 */
using System;
using System.Windows.Forms;

namespace AdvanceShape
{
	/// <summary>
	/// Options dialog: where the section database (VDBase) is.
	/// </summary>
	internal class CustomizeWindow : Form
	{
		private Label lblVDBase;
		private TextBox txtVDBase;
		private Button btnBrowse;
		private Button btnOK;
		private Button btnCancel;

		internal CustomizeWindow(string vdBaseLocation)
		{
			InitializeComponent();
			txtVDBase.Text = vdBaseLocation;
		}

		/// <summary>
		/// The database file the user chose.
		/// </summary>
		internal string VDBaseLocation
		{
			// Returns the text whichever button closed the dialog, so the caller has to check for
			// DialogResult.OK first.
			get { return txtVDBase.Text; }
		}

		private void btnBrowse_Click(object sender, EventArgs e)
		{
			OpenFileDialog dlg = new OpenFileDialog();
			dlg.FileName = txtVDBase.Text;
			dlg.Filter = Properties.Message.DlgTousLesFichiers;
			// Cancelling the file dialog leaves the path as it was.
			if (dlg.ShowDialog(this) == DialogResult.OK)
				txtVDBase.Text = dlg.FileName;
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomizeWindow));
			this.lblVDBase = new Label();
			this.txtVDBase = new TextBox();
			this.btnBrowse = new Button();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			// 
			// lblVDBase
			// 
			this.lblVDBase.Location = new System.Drawing.Point(12, 12);
			this.lblVDBase.Name = "lblVDBase";
			this.lblVDBase.Size = new System.Drawing.Size(400, 18);
			resources.ApplyResources(this.lblVDBase, "lblVDBase");
			// 
			// txtVDBase
			// 
			this.txtVDBase.Location = new System.Drawing.Point(12, 34);
			this.txtVDBase.Name = "txtVDBase";
			this.txtVDBase.Size = new System.Drawing.Size(370, 20);
			// 
			// btnBrowse
			// 
			this.btnBrowse.Location = new System.Drawing.Point(388, 32);
			this.btnBrowse.Name = "btnBrowse";
			this.btnBrowse.Size = new System.Drawing.Size(28, 23);
			this.btnBrowse.Text = "...";
			this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(260, 68);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "OK";
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(341, 68);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			resources.ApplyResources(this.btnCancel, "btnCancel");
			// 
			// CustomizeWindow
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(428, 103);
			this.Controls.Add(this.lblVDBase);
			this.Controls.Add(this.txtVDBase);
			this.Controls.Add(this.btnBrowse);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CustomizeWindow";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
