/*
 * Runs a modal dialog where the user builds a checkable list of ADA project files, either all
 * .vd1/.vdz files in one folder or files picked individually, and chooses an analysis type.
 * Execute copies the checked paths into m_vDocument, stores the chosen analysis in Argument, sets
 * bExit to true and closes the form. Close sets bExit to false instead. Callers read these three
 * properties after ShowDialog returns. The bool constructor builds the controls and fills the
 * combo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace LanteNor.ADABatchAnalyse
{
    public class ADAAnalyseEnBatch : Form
    {
        public ADAAnalyseEnBatch() {
        }
        string mProjectName;
        public string ProjectName { get { return mProjectName; } set { mProjectName = value; } }

        /// <summary>
        /// With bPontPrem a third analysis type with id 2 is added. Ids go 0, 1, 2 in the order
        /// they are added, so each item's id equals its combo index, which btnExecute_Click relies
        /// on. SelectedIndex 0 preselects the first type.
        /// </summary>
        public ADAAnalyseEnBatch(bool bPontPrem)
        {
            InitializeComponent();
            SetToolTip();

            cboArgument.Items.Add(new TypeAnalyse(0, LanteNor.ADABatchAnalyse.Properties.Resources.ARGUMENTANALYSE));
            cboArgument.Items.Add(new TypeAnalyse(1, LanteNor.ADABatchAnalyse.Properties.Resources.ARGUMENTDESIGN));

            if (bPontPrem)
                cboArgument.Items.Add(new TypeAnalyse(2, LanteNor.ADABatchAnalyse.Properties.Resources.ARGUMENTPL));

            cboArgument.ValueMember = "_id";
            cboArgument.DisplayMember = "_name";
            cboArgument.SelectedIndex = 0;
        }
        public int Argument { get; set; }
        /// <summary>
        /// Combo entry pairing an id with display text. ValueMember and DisplayMember point at _id
        /// and _name, and ToString also returns the name.
        /// </summary>
        public class TypeAnalyse
        {
            public int _id { get; private set; }
            public string _name { get; private set; }

            public TypeAnalyse(int id, string typeName)
            {
                _name = typeName;
                _id = id;
            }
            public override string ToString()
            {
                return _name;
            }
        }

        /// <summary>
        /// Lists only the folder's own files, not its subfolders. Extensions are compared
        /// lowercased, so "A.VDZ" matches ".vdz". Matching files are added to the view sorted by
        /// full path. A folder with no match shows a warning and adds nothing.
        /// </summary>
        private void listerFichiers(string strDirectory)
        {
            var dirInfo = new DirectoryInfo(strDirectory);
            string[] extensions = { ".vd1", ".vdz" };
            var aFiles = dirInfo.GetFiles()
                .Where(f => extensions.Contains(f.Extension.ToLower()))
                .ToArray();


            if (aFiles.Count() == 0)
            {
                MessageBox.Show("Le répertoire ne contient aucun projets ADA", "ADA Batch", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // m_vDocument is appended to, not cleared. Picking two folders collects both sets here
            // while the view shows only the last one. btnExecute_Click later replaces the list
            // with the checked items.
            if (m_vDocument == null)
                m_vDocument = new List<string>();

            var FilesOrdonnees = aFiles.OrderBy(f => f.FullName);
            ProjectName = Path.GetFullPath(aFiles[0].FullName.Substring(0, aFiles[0].FullName.IndexOf('.')));
            string a = Path.GetFileNameWithoutExtension(aFiles[0].Name);
            string projectnameadd = a.Remove(a.Length - 1, 1);
            try
            {
                foreach (FileInfo fi in FilesOrdonnees)
                {
                    m_vDocument.Add(fi.FullName);
                    lstFiles.Items.Add(fi.FullName);
                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + "\n" + e.StackTrace);
            }
        }
        public List<string> m_vDocument { get; set; }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // false tells BatchFcd the dialog was left without executing.
            bExit = false;
            this.Close();
        }
        public bool bExit { get; set; }
        private void Choose_Folder_Click(object sender, EventArgs e)
        {
            // Show the FolderBrowserDialog.
            DialogResult result = folderBrowserDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                folderPath.Text = folderBrowserDialog.SelectedPath;
                string rootFolder = Path.GetDirectoryName(folderPath.Text);
                // Clearing first leaves only the newly chosen folder's files in the view.
                lstFiles.Items.Clear();
                listerFichiers(folderPath.Text);
            }
        }
        /// <summary>
        /// Replaces the view with the files picked in the dialog. These paths go only into the list
        /// view, not into m_vDocument.
        /// </summary>
        private void ChooseFiles_Click(object sender, EventArgs e)
        {
            lstFiles.Items.Clear();
            openFileDialog1.FileName = string.Empty;
            openFileDialog1.Filter = "ADA files|*.vdz;*.vd1";
            openFileDialog1.Multiselect = true;
            DialogResult dr = openFileDialog1.ShowDialog();

            if (dr == DialogResult.OK)
            {
                foreach (String file in openFileDialog1.FileNames)
                {
                    try
                    {
                        lstFiles.Items.Add(file);
                    }
                    catch (System.Security.SecurityException)
                    {
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }
        private void SetToolTip()
        {
            ToolTip tooltip = new ToolTip();

            tooltip.AutoPopDelay = 5000;
            tooltip.InitialDelay = 1000;
            tooltip.ReshowDelay = 500;
            // Force the ToolTip text to be displayed whether or not the form is active.
            tooltip.ShowAlways = true;

            // Set up the ToolTip text for the buttons.
            tooltip.SetToolTip(Choose_Folder, Properties.Resources.TT_Choose_Folder);
            tooltip.SetToolTip(selectAll, Properties.Resources.TT_selectAll);
            tooltip.SetToolTip(clearList, Properties.Resources.TT_clearList);
            tooltip.SetToolTip(btnExecute, Properties.Resources.TT_btnExecute);
            tooltip.SetToolTip(btnClose, Properties.Resources.TT_btnClose);
        }
        /// <summary>
        /// Inverts every item rather than always checking it. A checked item is unchecked and
        /// deselected, and any other item is checked and selected. With three items where one is
        /// checked, one press leaves the other two checked.
        /// </summary>
        private void selectAll_Click(object sender, EventArgs e)
        {
            int iLstCnt = lstFiles.Items.Count;
            if (iLstCnt > 0)
            {
                for (int iLstItem = 0; iLstItem < iLstCnt; iLstItem++)
                {
                    if (lstFiles.Items[iLstItem].Checked)
                    {
                        lstFiles.Items[iLstItem].Selected = false;
                        lstFiles.Items[iLstItem].Checked = false;
                    }
                    else
                    {
                        lstFiles.Items[iLstItem].Selected = true;
                        lstFiles.Items[iLstItem].Checked = true;
                    }
                }
            }
            else
            {
                MessageBox.Show("Aucun fichier trouvé dans le répertoire du projet.", "Générateur Excel", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Only checked items count, not highlighted ones. Each item's Text is the full path added
        /// by the listing handlers.
        /// </summary>
        private void btnExecute_Click(object sender, EventArgs e)
        {
            ListViewItem[] SelectedFiles = new ListViewItem[lstFiles.CheckedItems.Count];
            lstFiles.CheckedItems.CopyTo(SelectedFiles, 0);
            int count = SelectedFiles.Count();
            if (count == 0)
            {
                MessageBox.Show("Aucun fichier selectionné", "Advance Design America", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Set after the empty check, so a warning return leaves bExit false if the form is
            // later closed another way.
            bExit = true;
            m_vDocument = SelectedFiles.Select(item => item.Text).ToList();
            // The combo index stands for the analysis id because ids match positions. For example,
            // the third entry, present only with bPontPrem, gives 2.
            this.Argument = cboArgument.SelectedIndex;
            this.Close();
        }
        private void clearList_Click(object sender, EventArgs e)
        {
            lstFiles.Items.Clear();
            lstFiles.Update();
            lstFiles.Refresh();
        }

        private System.ComponentModel.IContainer components = null;
        private ListView lstFiles;
        private ColumnHeader colVd1;
        private Button btnExecute;
        private Button btnClose;
        private Label LBLANALYSE;
        private ComboBox cboArgument;
        private FolderBrowserDialog folderBrowserDialog;
        private Button Choose_Folder;
        private TextBox folderPath;
        private GroupBox groupBox1;
        private Label label2;
        private Button ChooseFiles;
        private Label label1;
        private OpenFileDialog openFileDialog1;
        private Button clearList;
        private Button selectAll;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls, with layout and text taken from the form's resources. lstFiles
        /// shows check boxes in details view. cboArgument is a DropDownList, so only the added
        /// analysis types can be chosen. The five button Click handlers are attached here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ADAAnalyseEnBatch));
            this.lstFiles = new ListView();
            this.colVd1 = new ColumnHeader();
            this.btnExecute = new Button();
            this.btnClose = new Button();
            this.LBLANALYSE = new Label();
            this.cboArgument = new ComboBox();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.Choose_Folder = new Button();
            this.folderPath = new TextBox();
            this.groupBox1 = new GroupBox();
            this.ChooseFiles = new Button();
            this.label1 = new Label();
            this.label2 = new Label();
            this.openFileDialog1 = new OpenFileDialog();
            this.clearList = new Button();
            this.selectAll = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstFiles
            // 
            this.lstFiles.AccessibleDescription = null;
            this.lstFiles.AccessibleName = null;
            resources.ApplyResources(this.lstFiles, "lstFiles");
            this.lstFiles.BackgroundImage = null;
            this.lstFiles.BorderStyle = BorderStyle.FixedSingle;
            this.lstFiles.CheckBoxes = true;
            this.lstFiles.Columns.AddRange(new ColumnHeader[] { this.colVd1 });
            this.lstFiles.Font = null;
            this.lstFiles.GridLines = true;
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.UseCompatibleStateImageBehavior = false;
            this.lstFiles.View = View.Details;
            // 
            // colVd1
            // 
            resources.ApplyResources(this.colVd1, "colVd1");
            // 
            // btnExecute
            // 
            this.btnExecute.AccessibleDescription = null;
            this.btnExecute.AccessibleName = null;
            resources.ApplyResources(this.btnExecute, "btnExecute");
            this.btnExecute.BackgroundImage = null;
            this.btnExecute.Font = null;
            this.btnExecute.Name = "btnExecute";
            this.btnExecute.UseVisualStyleBackColor = true;
            this.btnExecute.Click += new EventHandler(this.btnExecute_Click);
            // 
            // btnClose
            // 
            this.btnClose.AccessibleDescription = null;
            this.btnClose.AccessibleName = null;
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.BackgroundImage = null;
            this.btnClose.Font = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // LBLANALYSE
            // 
            this.LBLANALYSE.AccessibleDescription = null;
            this.LBLANALYSE.AccessibleName = null;
            resources.ApplyResources(this.LBLANALYSE, "LBLANALYSE");
            this.LBLANALYSE.Font = null;
            this.LBLANALYSE.Name = "LBLANALYSE";
            // 
            // cboArgument
            // 
            this.cboArgument.AccessibleDescription = null;
            this.cboArgument.AccessibleName = null;
            resources.ApplyResources(this.cboArgument, "cboArgument");
            this.cboArgument.BackgroundImage = null;
            this.cboArgument.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboArgument.Font = null;
            this.cboArgument.FormattingEnabled = true;
            this.cboArgument.Name = "cboArgument";
            // 
            // folderBrowserDialog
            // 
            resources.ApplyResources(this.folderBrowserDialog, "folderBrowserDialog");
            // 
            // Choose_Folder
            // 
            this.Choose_Folder.AccessibleDescription = null;
            this.Choose_Folder.AccessibleName = null;
            resources.ApplyResources(this.Choose_Folder, "Choose_Folder");
            this.Choose_Folder.BackgroundImage = null;
            this.Choose_Folder.Font = null;
            this.Choose_Folder.Name = "Choose_Folder";
            this.Choose_Folder.UseVisualStyleBackColor = true;
            this.Choose_Folder.Click += new EventHandler(this.Choose_Folder_Click);
            // 
            // folderPath
            // 
            this.folderPath.AcceptsReturn = true;
            this.folderPath.AccessibleDescription = null;
            this.folderPath.AccessibleName = null;
            resources.ApplyResources(this.folderPath, "folderPath");
            this.folderPath.BackgroundImage = null;
            this.folderPath.BorderStyle = BorderStyle.FixedSingle;
            this.folderPath.Font = null;
            this.folderPath.Name = "folderPath";
            // 
            // groupBox1
            // 
            this.groupBox1.AccessibleDescription = null;
            this.groupBox1.AccessibleName = null;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.BackgroundImage = null;
            this.groupBox1.Controls.Add(this.ChooseFiles);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.folderPath);
            this.groupBox1.Controls.Add(this.Choose_Folder);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.FlatStyle = FlatStyle.Flat;
            this.groupBox1.Font = null;
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // ChooseFiles
            // 
            this.ChooseFiles.AccessibleDescription = null;
            this.ChooseFiles.AccessibleName = null;
            resources.ApplyResources(this.ChooseFiles, "ChooseFiles");
            this.ChooseFiles.BackgroundImage = null;
            this.ChooseFiles.Font = null;
            this.ChooseFiles.Name = "ChooseFiles";
            this.ChooseFiles.UseVisualStyleBackColor = true;
            this.ChooseFiles.Click += new EventHandler(this.ChooseFiles_Click);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            resources.ApplyResources(this.openFileDialog1, "openFileDialog1");
            // 
            // clearList
            // 
            this.clearList.AccessibleDescription = null;
            this.clearList.AccessibleName = null;
            resources.ApplyResources(this.clearList, "clearList");
            this.clearList.BackgroundImage = null;
            this.clearList.Font = null;
            this.clearList.Name = "clearList";
            this.clearList.UseVisualStyleBackColor = true;
            this.clearList.Click += new EventHandler(this.clearList_Click);
            // 
            // selectAll
            // 
            this.selectAll.AccessibleDescription = null;
            this.selectAll.AccessibleName = null;
            resources.ApplyResources(this.selectAll, "selectAll");
            this.selectAll.BackgroundImage = null;
            this.selectAll.Font = null;
            this.selectAll.Name = "selectAll";
            this.selectAll.UseVisualStyleBackColor = true;
            this.selectAll.Click += new EventHandler(this.selectAll_Click);
            // 
            // ADAAnalyseEnBatch
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.selectAll);
            this.Controls.Add(this.clearList);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.cboArgument);
            this.Controls.Add(this.LBLANALYSE);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnExecute);
            this.Controls.Add(this.lstFiles);
            this.Font = null;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ADAAnalyseEnBatch";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
