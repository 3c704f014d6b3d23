using LanteNor.Controls;

namespace LanteNor.NetBridge
{
	partial class AboutDlg
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutDlg));
			lblVersion = new ClearLabel();
			lblPackages = new ClearLabel();
			lblISBN = new ClearLabel();
			lblCopyright = new ClearLabel();
			lblAdresse = new ClearLabel();
			lblVille = new ClearLabel();
			lblTelephone = new ClearLabel();
			lblSansFrais = new ClearLabel();
			lblFax = new ClearLabel();
			lblURL = new ClearLabel();
			lblSoutien = new ClearLabel();
			lblID = new ClearLabel();
			label1 = new ClearLabel();
			label2 = new ClearLabel();
			label3 = new ClearLabel();
			label4 = new ClearLabel();
			lblEMail = new ClearLabel();
			lbHotfix = new System.Windows.Forms.ListBox();
			_helpProvider = new System.Windows.Forms.HelpProvider();
			SuspendLayout();
			// 
			// lblVersion
			// 
			lblVersion.AutoSize = true;
			lblVersion.BackColor = System.Drawing.Color.Transparent;
			lblVersion.Font = new System.Drawing.Font("Dax-Medium", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblVersion.Location = new System.Drawing.Point(7, 400);
			lblVersion.Name = "lblVersion";
			lblVersion.Size = new System.Drawing.Size(70, 21);
			lblVersion.TabIndex = 0;
			lblVersion.Text = "Version";
			// 
			// lblPackages
			// 
			lblPackages.AutoSize = true;
			lblPackages.BackColor = System.Drawing.Color.Transparent;
			lblPackages.Font = new System.Drawing.Font("Dax-Medium", 18F);
			lblPackages.Location = new System.Drawing.Point(6, 380);
			lblPackages.Name = "lblPackages";
			lblPackages.Size = new System.Drawing.Size(112, 16);
			lblPackages.TabIndex = 2;
			lblPackages.Text = "";
			// 
			// lblISBN
			// 
			lblISBN.AutoSize = true;
			lblISBN.BackColor = System.Drawing.Color.Transparent;
			lblISBN.Font = new System.Drawing.Font("Arial", 8F);
			lblISBN.Location = new System.Drawing.Point(355, 230);
			lblISBN.Name = "lblISBN";
			lblISBN.Size = new System.Drawing.Size(30, 14);
			lblISBN.TabIndex = 14;
			lblISBN.Text = "ISBN";
			// 
			// lblCopyright
			// 
			lblCopyright.AutoSize = true;
			lblCopyright.BackColor = System.Drawing.Color.Transparent;
			lblCopyright.Font = new System.Drawing.Font("Arial", 8F);
			lblCopyright.Location = new System.Drawing.Point(355, 245);
			lblCopyright.Name = "lblCopyright";
			lblCopyright.Size = new System.Drawing.Size(53, 20);
			lblCopyright.TabIndex = 15;
			lblCopyright.Text = "Copyright";
			// 
			// lblAdresse
			// 
			lblAdresse.AutoSize = true;
			lblAdresse.BackColor = System.Drawing.Color.Transparent;
			lblAdresse.Font = new System.Drawing.Font("Arial", 8F);
			lblAdresse.Location = new System.Drawing.Point(355, 260);
			lblAdresse.Name = "lblAdresse";
			lblAdresse.Size = new System.Drawing.Size(49, 20);
			lblAdresse.TabIndex = 16;
			lblAdresse.Text = "Adresse";
			// 
			// lblVille
			// 
			lblVille.AutoSize = true;
			lblVille.BackColor = System.Drawing.Color.Transparent;
			lblVille.Font = new System.Drawing.Font("Arial", 8F);
			lblVille.Location = new System.Drawing.Point(355, 275);
			lblVille.Name = "lblVille";
			lblVille.Size = new System.Drawing.Size(27, 14);
			lblVille.TabIndex = 17;
			lblVille.Text = "Ville";
			// 
			// lblTelephone
			// 
			lblTelephone.AutoSize = true;
			lblTelephone.BackColor = System.Drawing.Color.Transparent;
			lblTelephone.Font = new System.Drawing.Font("Arial", 8F);
			lblTelephone.Location = new System.Drawing.Point(355, 301);
			lblTelephone.Name = "lblTelephone";
			lblTelephone.Size = new System.Drawing.Size(57, 14);
			lblTelephone.TabIndex = 18;
			lblTelephone.Text = "Telephone";
			// 
			// lblSansFrais
			// 
			lblSansFrais.AutoSize = true;
			lblSansFrais.BackColor = System.Drawing.Color.Transparent;
			lblSansFrais.Font = new System.Drawing.Font("Arial", 8F);
			lblSansFrais.Location = new System.Drawing.Point(355, 317);
			lblSansFrais.Name = "lblSansFrais";
			lblSansFrais.Size = new System.Drawing.Size(57, 14);
			lblSansFrais.TabIndex = 19;
			lblSansFrais.Text = "Sans frais";
			// 
			// lblFax
			// 
			lblFax.AutoSize = true;
			lblFax.BackColor = System.Drawing.Color.Transparent;
			lblFax.Font = new System.Drawing.Font("Arial", 8F);
			lblFax.Location = new System.Drawing.Point(355, 334);
			lblFax.Name = "lblFax";
			lblFax.Size = new System.Drawing.Size(63, 14);
			lblFax.TabIndex = 20;
			lblFax.Text = "Telecopieur";
			// 
			// lblURL
			// 
			lblURL.AutoSize = true;
			lblURL.BackColor = System.Drawing.Color.Transparent;
			lblURL.Font = new System.Drawing.Font("Arial", 8F);
			lblURL.Location = new System.Drawing.Point(355, 349);
			lblURL.Name = "lblURL";
			lblURL.Size = new System.Drawing.Size(43, 14);
			lblURL.TabIndex = 21;
			lblURL.Text = "Internet";
			// 
			// lblSoutien
			// 
			lblSoutien.AutoSize = true;
			lblSoutien.BackColor = System.Drawing.Color.Transparent;
			lblSoutien.Font = new System.Drawing.Font("Arial", 8F);
			lblSoutien.Location = new System.Drawing.Point(355, 365);
			lblSoutien.Name = "lblSoutien";
			lblSoutien.Size = new System.Drawing.Size(93, 14);
			lblSoutien.TabIndex = 22;
			lblSoutien.Text = "Soutien technique";
			// 
			// lblID
			// 
			lblID.AutoSize = true;
			lblID.BackColor = System.Drawing.Color.Transparent;
			lblID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
			lblID.ForeColor = System.Drawing.Color.Black;
			lblID.Location = new System.Drawing.Point(355, 389);
			lblID.Name = "lblID";
			lblID.Size = new System.Drawing.Size(160, 14);
			lblID.TabIndex = 23;
			lblID.Text = "Informations sur la licence :";
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.BackColor = System.Drawing.Color.Transparent;
			label1.Font = new System.Drawing.Font("Arial", 8F);
			label1.Location = new System.Drawing.Point(476, 301);
			label1.Name = "label1";
			label1.Size = new System.Drawing.Size(83, 14);
			label1.TabIndex = 30;
			label1.Text = "1 555 010-0001";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.BackColor = System.Drawing.Color.Transparent;
			label2.Font = new System.Drawing.Font("Arial", 8F);
			label2.Location = new System.Drawing.Point(476, 317);
			label2.Name = "label2";
			label2.Size = new System.Drawing.Size(83, 14);
			label2.TabIndex = 31;
			label2.Text = "1 555 010-0002";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.BackColor = System.Drawing.Color.Transparent;
			label3.Font = new System.Drawing.Font("Arial", 8F);
			label3.Location = new System.Drawing.Point(476, 334);
			label3.Name = "label3";
			label3.Size = new System.Drawing.Size(83, 14);
			label3.TabIndex = 32;
			label3.Text = "1 555 010-0003";
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.BackColor = System.Drawing.Color.Transparent;
			label4.Font = new System.Drawing.Font("Arial", 8F);
			label4.Location = new System.Drawing.Point(476, 349);
			label4.Name = "label4";
			label4.Size = new System.Drawing.Size(87, 14);
			label4.TabIndex = 33;
			label4.Text = "www.vendor.example";
			// 
			// lblEMail
			// 
			lblEMail.AutoSize = true;
			lblEMail.BackColor = System.Drawing.Color.Transparent;
			lblEMail.Font = new System.Drawing.Font("Arial", 8F);
			lblEMail.Location = new System.Drawing.Point(476, 365);
			lblEMail.Name = "lblEMail";
			lblEMail.Size = new System.Drawing.Size(98, 14);
			lblEMail.TabIndex = 34;
			lblEMail.Text = "ventes@vendor.example";
			// 
			// lbHotfix
			// 
			lbHotfix.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			lbHotfix.FormattingEnabled = true;
			_helpProvider.SetHelpKeyword(lbHotfix, "");
			_helpProvider.SetHelpNavigator(lbHotfix, System.Windows.Forms.HelpNavigator.TopicId);
			lbHotfix.ItemHeight = 14;
			lbHotfix.Location = new System.Drawing.Point(358, 409);
			lbHotfix.Name = "lbHotfix";
			lbHotfix.ScrollAlwaysVisible = true;
			_helpProvider.SetShowHelp(lbHotfix, false);
			lbHotfix.Size = new System.Drawing.Size(319, 58);
			lbHotfix.TabIndex = 35;
			// 
			// _helpProvider
			// 
			_helpProvider.HelpNamespace = "";
			// 
			// AboutDlg
			// 
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			AutoSize = true;
			BackgroundImage = (System.Drawing.Image)resources.GetObject("$this.BackgroundImage");
			BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			ClientSize = new System.Drawing.Size(689, 529);
			Controls.Add(lbHotfix);
			Controls.Add(lblEMail);
			Controls.Add(label4);
			Controls.Add(label3);
			Controls.Add(label2);
			Controls.Add(label1);
			Controls.Add(lblID);
			Controls.Add(lblSoutien);
			Controls.Add(lblURL);
			Controls.Add(lblFax);
			Controls.Add(lblSansFrais);
			Controls.Add(lblTelephone);
			Controls.Add(lblVille);
			Controls.Add(lblAdresse);
			Controls.Add(lblCopyright);
			Controls.Add(lblISBN);
			Controls.Add(lblPackages);
			Controls.Add(lblVersion);
			Font = new System.Drawing.Font("Arial", 8F);
			FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			_helpProvider.SetHelpKeyword(this, "");
			_helpProvider.SetHelpNavigator(this, System.Windows.Forms.HelpNavigator.TopicId);
			Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "AboutDlg";
			_helpProvider.SetShowHelp(this, true);
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			Text = "À propos";
			Load += new System.EventHandler(AboutDlg_Load);
			ResumeLayout(false);
			PerformLayout();
		}

		#endregion

		private ClearLabel lblVersion;
		private ClearLabel lblPackages;
		private ClearLabel lblISBN;
		private ClearLabel lblCopyright;
		private ClearLabel lblAdresse;
		private ClearLabel lblVille;
		private ClearLabel lblTelephone;
		private ClearLabel lblSansFrais;
		private ClearLabel lblFax;
		private ClearLabel lblURL;
		private ClearLabel lblSoutien;
		private ClearLabel lblID;
		private ClearLabel label1;
		private ClearLabel label2;
		private ClearLabel label3;
		private ClearLabel label4;
		private System.Windows.Forms.ListBox lbHotfix;
		private System.Windows.Forms.HelpProvider _helpProvider;
		private ClearLabel lblEMail;
	}
}
