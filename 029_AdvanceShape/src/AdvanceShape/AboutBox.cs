/*
 * About dialog whose texts come from its resources; the version label's resource text is a format
 * string that the constructor fills.
 */
using System.Reflection;
using System.Windows.Forms;

namespace AdvanceShape
{
	/// <summary>
	/// About dialog: the tool's name, version and what it does.
	/// </summary>
	internal class AboutBox : Form
	{
		private Label lblProduct;
		private Label lblVersion;
		private Label lblDescription;
		private Button btnOK;

		internal AboutBox()
		{
			InitializeComponent();
			// This runs after InitializeComponent has put the resource text in place; its {0}
			// becomes this assembly's version.
			lblVersion.Text = string.Format(lblVersion.Text, Assembly.GetExecutingAssembly().GetName().Version);
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutBox));
			this.lblProduct = new Label();
			this.lblVersion = new Label();
			this.lblDescription = new Label();
			this.btnOK = new Button();
			this.SuspendLayout();
			// 
			// lblProduct
			// 
			this.lblProduct.Font = new System.Drawing.Font(this.Font.FontFamily, 12f, System.Drawing.FontStyle.Bold);
			this.lblProduct.Location = new System.Drawing.Point(12, 12);
			this.lblProduct.Name = "lblProduct";
			this.lblProduct.Size = new System.Drawing.Size(330, 24);
			resources.ApplyResources(this.lblProduct, "lblProduct");
			// 
			// lblVersion
			// 
			this.lblVersion.Location = new System.Drawing.Point(12, 40);
			this.lblVersion.Name = "lblVersion";
			this.lblVersion.Size = new System.Drawing.Size(330, 20);
			resources.ApplyResources(this.lblVersion, "lblVersion");
			// 
			// lblDescription
			// 
			this.lblDescription.Location = new System.Drawing.Point(12, 64);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(330, 48);
			resources.ApplyResources(this.lblDescription, "lblDescription");
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(267, 120);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "OK";
			// 
			// AboutBox
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnOK;
			this.ClientSize = new System.Drawing.Size(354, 155);
			this.Controls.Add(this.lblProduct);
			this.Controls.Add(this.lblVersion);
			this.Controls.Add(this.lblDescription);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutBox";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
		}
	}
}
