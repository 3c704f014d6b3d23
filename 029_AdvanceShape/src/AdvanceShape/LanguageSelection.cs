/*
 * Lists the supported cultures by their native names and preselects the one that matches the
 * current UI language. On OK the chosen culture is applied through the globalization facade and
 * saved in the settings; Cancel changes nothing.
 */
using System;
using System.Windows.Forms;
using AdvanceShape.Properties;

namespace AdvanceShape
{
	/// <summary>
	/// Language dialog: the tool's texts (messages, property names, windows opened afterwards)
	/// follow the chosen language, kept in the Culture setting.
	/// </summary>
	internal class LanguageSelection : Form
	{
		/// <summary>
		/// The cultures the tool's resources are written in.
		/// </summary>
		private static readonly string[] _cultures = { "fr-CA", "en-US" };

		private Label lblLanguage;
		private ComboBox cboLanguage;
		private Button btnOK;
		private Button btnCancel;

		internal LanguageSelection()
		{
			InitializeComponent();
			foreach (string culture in _cultures)
				cboLanguage.Items.Add(new System.Globalization.CultureInfo(culture).NativeName);
			// The language shown is the one of the texts now on screen (French when no other fits).
			string current = System.Globalization.CultureInfo.CurrentUICulture.TwoLetterISOLanguageName;
			// Example: with UI language "de", no culture starts with "de-", FindIndex returns -1,
			// and entry 0 is selected.
			int index = Array.FindIndex(_cultures, c => c.StartsWith(current + "-"));
			cboLanguage.SelectedIndex = index < 0 ? 0 : index;
		}

		/// <summary>
		/// The chosen culture is applied and kept.
		/// </summary>
		private void btnOK_Click(object sender, EventArgs e)
		{
			// The combo items were added in the order of _cultures, and the DropDownList always
			// has a selection, so SelectedIndex maps straight to a culture.
			string culture = _cultures[cboLanguage.SelectedIndex];
			LanteNor.Globalization.Facade.Instance.SetUICulture(culture);
			Settings.Default.Culture = culture;
			// Save writes the setting so the choice persists beyond this session.
			Settings.Default.Save();
		}

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanguageSelection));
			this.lblLanguage = new Label();
			this.cboLanguage = new ComboBox();
			this.btnOK = new Button();
			this.btnCancel = new Button();
			this.SuspendLayout();
			// 
			// lblLanguage
			// 
			this.lblLanguage.Location = new System.Drawing.Point(12, 12);
			this.lblLanguage.Name = "lblLanguage";
			this.lblLanguage.Size = new System.Drawing.Size(230, 18);
			resources.ApplyResources(this.lblLanguage, "lblLanguage");
			// 
			// cboLanguage
			// 
			this.cboLanguage.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cboLanguage.Location = new System.Drawing.Point(12, 34);
			this.cboLanguage.Name = "cboLanguage";
			this.cboLanguage.Size = new System.Drawing.Size(230, 21);
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(86, 68);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 23);
			this.btnOK.Text = "OK";
			this.btnOK.Click += new EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(167, 68);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 23);
			resources.ApplyResources(this.btnCancel, "btnCancel");
			// 
			// LanguageSelection
			// 
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(254, 103);
			this.Controls.Add(this.lblLanguage);
			this.Controls.Add(this.cboLanguage);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.btnCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "LanguageSelection";
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			resources.ApplyResources(this, "$this");
			this.ResumeLayout(false);
		}
	}
}
