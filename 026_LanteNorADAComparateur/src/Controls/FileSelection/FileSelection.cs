/*
 * Lets the user pick a folder and tick project files in it. The constructor and
 * Choose_Folder_Click both fill the list through listerFichiers, which ticks paths already true in
 * m_fileSelection; btnOK_Click then rebuilds m_fileSelection and m_vDocument from the ticked rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace LanteNor.Controls.FileSelection
{
    /// <summary>
    /// Dialog choosing the projects (.vd1, .vdz) of a folder. It opens on the given folder with the
    /// given files ticked; OK hands back the ticked files (m_vDocument, and m_fileSelection with
    /// each ticked file set to true) and the folder (ProjectName). Cancel leaves m_vDocument null.
    /// </summary>
    public class FileSelection : Form
    {
        public Dictionary<string, bool> m_fileSelection { get; set; }
        public List<string> m_vDocument { get; set; }
        public string ProjectName { get; set; }

        public FileSelection(Dictionary<string, bool> fileSelection, string cheminAcces)
        {
            InitializeComponent();
            // A null selection becomes an empty dictionary so listerFichiers can look paths up
            // without a check.
            this.m_fileSelection = fileSelection ?? new Dictionary<string, bool>();
            this.ProjectName = cheminAcces;
            // An empty or missing folder leaves the list empty and the path box blank.
            if (!string.IsNullOrEmpty(cheminAcces) && Directory.Exists(cheminAcces))
            {
                this.listerFichiers(cheminAcces);
            }
        }

        /// <summary>
        /// Lists the .vd1 and .vdz files directly in the folder, sorted by name; a file of the
        /// previous selection is ticked.
        /// </summary>
        private void listerFichiers(string strDirectory)
        {
            string[] extensions = { ".vd1", ".vdz" };
            this.folderPath.Text = strDirectory;
            this.lstFiles.Items.Clear();
            // GetFiles reads only the folder's top level; lowering the extension lets names such
            // as A.VD1 match.
            foreach (FileInfo fi in new DirectoryInfo(strDirectory).GetFiles()
                .Where(f => extensions.Contains(f.Extension.ToLower()))
                .OrderBy(f => f.Name))
            {
                bool selected;
                ListViewItem item = this.lstFiles.Items.Add(fi.FullName);
                // Items are keyed by full path, so a previous selection must hold full paths; an
                // absent key or a false value leaves the row unticked.
                item.Checked = this.m_fileSelection.TryGetValue(fi.FullName, out selected) && selected;
            }
        }

        private void Choose_Folder_Click(object sender, EventArgs e)
        {
            // The browser opens on the current folder; cancelling it keeps both folder and list as
            // they were.
            this.folderBrowserDialog.SelectedPath = this.ProjectName;
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.ProjectName = this.folderBrowserDialog.SelectedPath;
                this.listerFichiers(this.ProjectName);
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Fresh collections replace the old ones, so files ticked before but not now, or from
            // another folder, drop out, and every stored value is true.
            this.m_fileSelection = new Dictionary<string, bool>();
            this.m_vDocument = new List<string>();
            foreach (ListViewItem item in this.lstFiles.CheckedItems)
            {
                this.m_fileSelection[item.Text] = true;
                this.m_vDocument.Add(item.Text);
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private ListView lstFiles;
        private ColumnHeader colFichier;
        private TextBox folderPath;
        private Button Choose_Folder;
        private Button btnOK;
        private Button btnCancel;
        private Label label1;
        private FolderBrowserDialog folderBrowserDialog;

        private void InitializeComponent()
        {
            this.label1 = new Label();
            this.folderPath = new TextBox();
            this.Choose_Folder = new Button();
            this.lstFiles = new ListView();
            this.colFichier = new ColumnHeader();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.SuspendLayout();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Text = "Répertoire :";
            this.folderPath.Location = new System.Drawing.Point(85, 12);
            this.folderPath.ReadOnly = true;
            this.folderPath.Size = new System.Drawing.Size(400, 20);
            this.Choose_Folder.Location = new System.Drawing.Point(491, 10);
            this.Choose_Folder.Size = new System.Drawing.Size(30, 23);
            this.Choose_Folder.Text = "...";
            this.Choose_Folder.Click += new EventHandler(this.Choose_Folder_Click);
            this.colFichier.Text = "Projets";
            this.colFichier.Width = 500;
            this.lstFiles.CheckBoxes = true;
            this.lstFiles.Columns.Add(this.colFichier);
            this.lstFiles.Location = new System.Drawing.Point(12, 40);
            this.lstFiles.Size = new System.Drawing.Size(509, 260);
            this.lstFiles.View = View.Details;
            this.btnOK.Location = new System.Drawing.Point(355, 310);
            this.btnOK.Size = new System.Drawing.Size(80, 25);
            this.btnOK.Text = "OK";
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnCancel.Location = new System.Drawing.Point(441, 310);
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.Text = "Annuler";
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(533, 345);
            this.Controls.AddRange(new Control[] { this.label1, this.folderPath, this.Choose_Folder, this.lstFiles, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Sélection des projets";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
