namespace LanteNor.Controls.ListView
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Data;
    using LanteNor.Cad;
    using LanteNor.Maths.Points;
    using LanteNor.Units;
    using System.ComponentModel;
    using System.Data.Odbc;
    using System.Drawing;
    using System.Linq;
    using System.Text;
    using System.Threading;
    using System.Windows.Forms;
    using LanteNor.ADAGPontLance;
    
    /// <summary>
    /// Lists the .vd1 projects of a folder. On export it reads each checked project and its
    /// "_R.vr1" results for the chosen envelope, then fills the context's member tables (moment,
    /// shear, axial, stress) and support tables (deflection, theta, reaction, bearing, R·theta,
    /// extremum), and closes.
    /// </summary>
    public class PontLanceComparateur : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ListView lstFiles;
        private System.Windows.Forms.CheckBox chkSelectAll;
        private System.Windows.Forms.ColumnHeader colVd1;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Label lblMVNBeams;
        private System.Windows.Forms.Label lblMVNNoze;
        private System.Windows.Forms.Label lblRBeams;
        private System.Windows.Forms.Label lblRNoze;
        private System.Windows.Forms.NumericUpDown numMVNBeams;
        private System.Windows.Forms.NumericUpDown numMVNNez;
        private System.Windows.Forms.NumericUpDown numRBeams;
        private System.Windows.Forms.NumericUpDown numRNez;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.ComboBox cboEnveloppe;
        private System.Windows.Forms.Label lblNomEnveloppe;
        private System.Windows.Forms.Panel panel1;
        private string mProjectName;
        private string mFilePath;
        /// <summary>
        /// Holds the datasets that DoSomeWork fills and the Set*Cells methods read.
        /// </summary>
        private CreateExcel.Utilitaires mUtilitaire = new CreateExcel.Utilitaires();
        private int mNbreLigneBeam;
        private DataSet mDSMergeNoeudVd1Res = new DataSet("mergeNoeudRes");
        private Dictionary<string, int> mGraph = new Dictionary<string, int>();
        /// <summary>
        /// Written by DoSomeWork on a pool thread: true only after every checked file and its
        /// result file were read. btnExport reads it after ReadProjects returns.
        /// </summary>
        private bool analyseFalse = true;
        /// <summary>
        /// Envelope ID used in the WHERE clauses of every result query. It stays 0 when no envelope
        /// is available.
        /// </summary>
        private int _enveloppecourante;
        private int nItem;
        private System.Windows.Forms.ListViewItem[] items;
        public List<string> copiedItems;
        public ADAGPontLance.PontLanceGenerator.Modele.BridgeGeometry data;
        public ADAGPontLance.BridgeContext context;
        public string commonTextFileName;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PontLanceComparateur));
            this.lstFiles = new System.Windows.Forms.ListView();
            this.colVd1 = new System.Windows.Forms.ColumnHeader();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.lblMVNBeams = new System.Windows.Forms.Label();
            this.lblMVNNoze = new System.Windows.Forms.Label();
            this.lblRBeams = new System.Windows.Forms.Label();
            this.lblRNoze = new System.Windows.Forms.Label();
            this.numMVNBeams = new System.Windows.Forms.NumericUpDown();
            this.numMVNNez = new System.Windows.Forms.NumericUpDown();
            this.numRBeams = new System.Windows.Forms.NumericUpDown();
            this.numRNez = new System.Windows.Forms.NumericUpDown();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.cboEnveloppe = new System.Windows.Forms.ComboBox();
            this.lblNomEnveloppe = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.numMVNBeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMVNNez)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRBeams)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRNez)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lstFiles
            // 
            this.lstFiles.CheckBoxes = true;
            this.lstFiles.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colVd1});
            this.lstFiles.GridLines = true;
            resources.ApplyResources(this.lstFiles, "lstFiles");
            this.lstFiles.Name = "lstFiles";
            this.lstFiles.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.lstFiles.UseCompatibleStateImageBehavior = false;
            this.lstFiles.View = System.Windows.Forms.View.Details;
            // 
            // colVd1
            // 
            resources.ApplyResources(this.colVd1, "colVd1");
            // 
            // chkSelectAll
            // 
            resources.ApplyResources(this.chkSelectAll, "chkSelectAll");
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            this.chkSelectAll.CheckedChanged += new System.EventHandler(this.chkSelectAll_CheckedChanged);
            // 
            // btnExport
            // 
            resources.ApplyResources(this.btnExport, "btnExport");
            this.btnExport.Name = "btnExport";
            this.btnExport.UseVisualStyleBackColor = true;
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnClose
            // 
            resources.ApplyResources(this.btnClose, "btnClose");
            this.btnClose.Name = "btnClose";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblMVNBeams
            // 
            resources.ApplyResources(this.lblMVNBeams, "lblMVNBeams");
            this.lblMVNBeams.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblMVNBeams.Name = "lblMVNBeams";
            // 
            // lblMVNNoze
            // 
            resources.ApplyResources(this.lblMVNNoze, "lblMVNNoze");
            this.lblMVNNoze.Name = "lblMVNNoze";
            // 
            // lblRBeams
            // 
            resources.ApplyResources(this.lblRBeams, "lblRBeams");
            this.lblRBeams.Name = "lblRBeams";
            // 
            // lblRNoze
            // 
            resources.ApplyResources(this.lblRNoze, "lblRNoze");
            this.lblRNoze.Name = "lblRNoze";
            // 
            // numMVNBeams
            // 
            this.numMVNBeams.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numMVNBeams.DecimalPlaces = 1;
            this.numMVNBeams.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numMVNBeams, "numMVNBeams");
            this.numMVNBeams.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numMVNBeams.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMVNBeams.Name = "numMVNBeams";
            this.numMVNBeams.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numMVNNez
            // 
            this.numMVNNez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numMVNNez.DecimalPlaces = 1;
            this.numMVNNez.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numMVNNez, "numMVNNez");
            this.numMVNNez.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numMVNNez.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMVNNez.Name = "numMVNNez";
            this.numMVNNez.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numRBeams
            // 
            this.numRBeams.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numRBeams.DecimalPlaces = 1;
            this.numRBeams.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numRBeams, "numRBeams");
            this.numRBeams.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numRBeams.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRBeams.Name = "numRBeams";
            this.numRBeams.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numRNez
            // 
            this.numRNez.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numRNez.DecimalPlaces = 1;
            this.numRNez.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            resources.ApplyResources(this.numRNez, "numRNez");
            this.numRNez.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numRNez.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRNez.Name = "numRNez";
            this.numRNez.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flowLayoutPanel1);
            this.groupBox1.Controls.Add(this.flowLayoutPanel4);
            this.groupBox1.Controls.Add(this.flowLayoutPanel3);
            this.groupBox1.Controls.Add(this.flowLayoutPanel2);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblMVNBeams);
            this.flowLayoutPanel1.Controls.Add(this.numMVNBeams);
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.lblRNoze);
            this.flowLayoutPanel4.Controls.Add(this.numRNez);
            resources.ApplyResources(this.flowLayoutPanel4, "flowLayoutPanel4");
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.lblRBeams);
            this.flowLayoutPanel3.Controls.Add(this.numRBeams);
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.lblMVNNoze);
            this.flowLayoutPanel2.Controls.Add(this.numMVNNez);
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // cboEnveloppe
            // 
            this.cboEnveloppe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            resources.ApplyResources(this.cboEnveloppe, "cboEnveloppe");
            this.cboEnveloppe.FormattingEnabled = true;
            this.cboEnveloppe.Name = "cboEnveloppe";
            this.cboEnveloppe.Sorted = true;
            this.cboEnveloppe.SelectedIndexChanged += new System.EventHandler(this.cboEnveloppe_SelectedIndexChanged);
            // 
            // lblNomEnveloppe
            // 
            resources.ApplyResources(this.lblNomEnveloppe, "lblNomEnveloppe");
            this.lblNomEnveloppe.Name = "lblNomEnveloppe";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblNomEnveloppe);
            this.panel1.Controls.Add(this.cboEnveloppe);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // PontLanceComparateur
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.chkSelectAll);
            this.Controls.Add(this.lstFiles);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PontLanceComparateur";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.numMVNBeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numMVNNez)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRBeams)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRNez)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        private enum ALGORITHME
        {
            DEFLEXION = 0,
            THETA=1,
            AUCUN =2
        }
    
        // Définit les accesseurs en lecture et écriture du nom du projet
        public string ProjectName
        {
            get { return mProjectName; }
            set { mProjectName = value; }
        }

        public string FilePath
        {
            get { return mFilePath; }
            set { mFilePath = value; }
        }

        public int NbreLigneBeam
        {
            get { return mNbreLigneBeam; }
            set { mNbreLigneBeam = value; }
        }

        public DataSet DSMergeNoeudVd1Res
        {
            get {return mDSMergeNoeudVd1Res; }
            set {mDSMergeNoeudVd1Res = value; }
        }

        public Dictionary<string, int> Graph
        {
            get { return mGraph; }
            set { mGraph = value; }
        }

        /// <summary>
        /// InitializeComponent must run first: listerFichiers and RemplirEnveloppesCbo fill its
        /// controls. pContext must not be null, since its envelopes are read at once.
        /// </summary>
        public PontLanceComparateur( string pFilePath, ref ADAGPontLance.PontLanceGenerator.Modele.BridgeGeometry pData, ref ADAGPontLance.BridgeContext pContext)
        {
            InitializeComponent();
            FilePath = pFilePath;
            data = pData;
            context = pContext;
            listerFichiers(pFilePath);
            RemplirEnveloppesCbo();
        }
    
        private void listerFichiers(string strDirectory)
        {
            DirectoryInfo Dir = new DirectoryInfo(strDirectory);
            FileInfo[] files = Dir.GetFiles("*.vd1");
            // An empty folder only warns. The list stays empty and ProjectName stays unset.
            if (files.Count() == 0)
            {
                System.Windows.Forms.MessageBox.Show("Le répertoire ne contient aucun projets ADA", "Générateur Excel",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Ordered by full name; the ListView also sorts its items ascending by text.
            var lstFilesName = from f in files
                               orderby f.FullName
                               select f;
 
            // Cut at the first '.' anywhere in the full path. Example: "C:\a\pont1.vd1" gives
            // "C:\a\pont1".
            ProjectName = Path.GetFullPath(files[0].FullName.Substring(0, files[0].FullName.IndexOf('.')));
            var test = Path.GetFileNameWithoutExtension(files[0].Name);
            test = test.Remove(Path.GetFileNameWithoutExtension(files[0].Name).Length - 1, 1);
            try
            {
                String name;
                foreach (FileInfo file in lstFilesName)
                {

                    name = Path.GetFileNameWithoutExtension(file.Name);
                    // Names ending in "__R" are not offered as projects.
                    if (name.Substring(name.Length - 3) != "__R")
                    { lstFiles.Items.Add(file.Name); }
                }

            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message + "\n" + ex.StackTrace);
            }
        
        }

        private void chkSelectAll_CheckedChanged(object sender, EventArgs e)
        {
            int count = lstFiles.Items.Count;

            if (chkSelectAll.Checked)
            {
                if (count > 0)
                {
                    for (int i = 0; i < count; i++)
                    {
                        (lstFiles.Items[i] as System.Windows.Forms.ListViewItem).Checked = true;
                        (lstFiles.Items[i] as System.Windows.Forms.ListViewItem).Selected = true;
                    } 
                }
                else
                {
                    // Unchecking here raises this handler again with Checked false, which loops
                    // over no items.
                    chkSelectAll.Checked = false;
                    System.Windows.Forms.MessageBox.Show("Aucun fichier trouvé dans le répertoire du projet.",
                                "Générateur Excel", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
            else
            {
                for (int i = 0; i < count; i++)
                {
                    (lstFiles.Items[i] as System.Windows.Forms.ListViewItem).Checked = false;
                    (lstFiles.Items[i] as System.Windows.Forms.ListViewItem).Selected = false;
                }
            }
        }
   
        private void RemplirEnveloppesCbo()
        {
            // Cast throws if an available envelope is not an IEnveloppe. "Nom" and "ID" must match
            // its property names.
            var enveloppes = context.EnveloppesDisponibles.Cast<LanteNor.ADACAD.IEnveloppe>().ToList();
            cboEnveloppe.DataSource = enveloppes;
            cboEnveloppe.DisplayMember = "Nom";
            cboEnveloppe.ValueMember = "ID";
            if (context.EnveloppesDisponibles.Count > 0)
            {
                cboEnveloppe.SelectedIndex = 0;
                ADACAD.IEnveloppe env = cboEnveloppe.Items[cboEnveloppe.SelectedIndex] as ADACAD.IEnveloppe;
                _enveloppecourante = env.ID;
            }
        }
        private void SetNodeCells()
        {
            DataSet dsNoeudVd1 = mUtilitaire.GetDataNoeudSetVd1();
            DataSet dsNoeudVr1 = mUtilitaire.GetDataNoeudSetVr1();
            int nTableCount = dsNoeudVd1.Tables.Count;
            // The supports listed are those of the last node table, meaning the last project read.
            DataTable tb = dsNoeudVd1.Tables[nTableCount - 1];
            DataRow[] foundRows = tb.Select("nMz=0", "fx");
            // Neither Max nor Min columns are added, so the first stage column is 2.
            int columnOffset = SetEnteteSupport(context.TableExtremum.spreadsheet.Columns, dsNoeudVd1.Tables, false, false);

            // Rows 0 and 1 hold the two ends of the structure. Support rows start at index 2 and
            // have no position in those first two rows.
            context.TableExtremum.spreadsheet.Rows.Add();
            context.TableExtremum.spreadsheet.Rows[0].Cells[0].Value = GUIString.ARRIERE_SRTUCTURE;
            context.TableExtremum.spreadsheet.Rows.Add();
            context.TableExtremum.spreadsheet.Rows[1].Cells[0].Value = GUIString.AVANT_NEZ;

            for (int index = 0; index < foundRows.Length; index++)
            {
                context.TableExtremum.spreadsheet.Rows.Add();
                double position = Convert.ToDouble(foundRows[index]["fX"]);
                context.TableExtremum.spreadsheet.Rows[index + 2].Cells[1].Value = position;
            }
            for (int tbCnt = 0; tbCnt < nTableCount; tbCnt++)
            {
                // 1. Position des appuis
                DataTable tableMergeRes = DSMergeNoeudVd1Res.Tables[tbCnt];
                for (int idx = 0; idx < foundRows.Length; idx++)
                {
                    context.TableExtremum.spreadsheet.Rows[idx + 2].Cells[0].Value = foundRows[idx]["csNumero"].ToString();
                    // Seeded with 0.0, so a support with no merged result in this stage shows 0.
                    context.TableExtremum.spreadsheet.Rows[idx + 2].Cells[tbCnt + columnOffset].Value = 0.0;
                    DataRow[] foundRow2 = tableMergeRes.Select("nID = " + foundRows[idx]["nID"]);
                    if (foundRow2.Length > 0)
                    {
                        var yfv = Convert.ToDouble(foundRow2[0]["fyfv"]);
                        context.TableExtremum.spreadsheet.Rows[idx + 2].Cells[tbCnt + columnOffset].Value = yfv;
                    }
                }
                // Merged rows sorted by undeformed x: the first gives row 0 (smallest x), the last
                // gives row 1 (largest x).
                DataRow[] foundRow3 = tableMergeRes.Select("nMz=0", "fx");
                if (foundRow3.Length > 0)
                {
                    double yfv2 = Convert.ToDouble(foundRow3[foundRow3.Length - 1]["fyfv"]);
                    double yfv3 = Convert.ToDouble(foundRow3[0]["fyfv"]);
                    context.TableExtremum.spreadsheet.Rows[0].Cells[tbCnt + columnOffset].Value = yfv3;
                    context.TableExtremum.spreadsheet.Rows[1].Cells[tbCnt + columnOffset].Value = yfv2;
                }   
            }
        }

        /// <summary>
        /// Columns: Appui, Position, then Min/Max (both flags) or Max/MaxEtape (bMax only), then
        /// one per stage table. Returns the first stage column: 2 without extras, 4 with them.
        /// Other methods address Cells[2] and Cells[3] by fixed index, so the grid must have no
        /// columns on entry.
        /// </summary>
        private int SetEnteteSupport(DataGridViewColumnCollection columns, DataTableCollection tables, bool bMax, bool bMin)
        {
            int colIndex = columns.Add("Appui", GUIString.APPUI);
            columns[colIndex].ReadOnly = true;
            columns[colIndex].SortMode = DataGridViewColumnSortMode.Programmatic;

            UnitCollection unitMetre1 = UnitContainer.Instance.GetUnitGroup("Length");
            unitMetre1.SetCurrentUnit("Meters");
            unitMetre1.Precision = 2;
            CDEditBoxUniteColumn dgvCol = new CDEditBoxUniteColumn();
            dgvCol.DataPropertyName = "Position";
            dgvCol.Name = "Position";
            dgvCol.HeaderText = "Position";
            dgvCol.ReadOnly = true;
            dgvCol.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgvCol.GroupeUnites = unitMetre1;
            colIndex = columns.Add(dgvCol);
            if (bMin && bMax)
            {
                colIndex = columns.Add("Min", "Min");
                columns[colIndex].ReadOnly = true;
                columns[colIndex].SortMode = DataGridViewColumnSortMode.Programmatic;

                colIndex = columns.Add("Max", "Max");
                columns[colIndex].ReadOnly = true;
                columns[colIndex].SortMode = DataGridViewColumnSortMode.Programmatic;
            }
            else if (bMax)
            {
                colIndex = columns.Add("Max", "Max");
                columns[colIndex].ReadOnly = true;
                columns[colIndex].SortMode = DataGridViewColumnSortMode.Programmatic;

                colIndex = columns.Add("MaxEtape", GUIString.MAX_ETAPE);
                columns[colIndex].ReadOnly = true;
                columns[colIndex].SortMode = DataGridViewColumnSortMode.Programmatic;
            }

            int columnOffset = colIndex + 1;
            for (int tbCnt = 0; tbCnt < tables.Count; tbCnt++)
            {
                string name1 = tables[tbCnt].TableName;
                // commonTextFileName must be non-empty: string.Replace rejects an empty old value.
                // Example: tables "pont1" and "pont3" share "pont", giving headers "1" and "3".
                // With one project the whole name is removed.
                name1 = name1.Replace(commonTextFileName, "");
                colIndex = columns.Add(name1, name1);
                columns[colIndex].SortMode = DataGridViewColumnSortMode.Programmatic;
                columns[colIndex].ReadOnly = true;
            }
            return columnOffset;
        }

        private void SetSupportAjouteRow(DataGridViewRowCollection rows, string sAppui, double fPosition, bool bMax)
        {
            int rowIndex = rows.Add();
            rows[rowIndex].Cells[0].Value = sAppui;
            rows[rowIndex].Cells[1].Value = fPosition;
            if (bMax)
            {
                // Seeded with double.MinValue so the first real reaction becomes the maximum.
                rows[rowIndex].Cells[2].Value = double.MinValue;
                rows[rowIndex].Cells[3].Value = "";
            }
        }
        private void SetSupportValeur(double fValeur, int nEtape, string sEtape, DataGridViewRow row, bool bMax)
        {
            // Stage column = stage + 2, plus 2 when Max/MaxEtape exist, matching SetEnteteSupport.
            // Example: stage 1 of Reaction goes in column 5.
            row.Cells[nEtape + 2 + (bMax ? 2 : 0)].Value = fValeur;
            if (bMax)
            {
                // Cells[2] must already hold a boxed double, as seeded by SetSupportAjouteRow.
                if (fValeur > (double)row.Cells[2].Value)
                {
                    row.Cells[2].Value = fValeur;
                    row.Cells[3].Value = sEtape;
                }
            }
        }
        /// <summary>
        /// For each support with nMz = 1, and each stage, finds the first moving member (by nID)
        /// whose deformed ends bracket the support's undeformed x. It then fills deflection, theta,
        /// reaction and bearing moment. Reaction has first stage column 4; the others have 2.
        /// </summary>
        private void SetDeflexionCells()
        {
            DataSet dsNoeudVd1 = mUtilitaire.GetDataNoeudSetVd1();
            DataSet dsMembrureVd1 = mUtilitaire.GetDataSetVd1();
            DataSet dsNoeudVr1 = mUtilitaire.GetDataNoeudSetVr1();
            DataSet dsSupportVr1 = mUtilitaire.GetDataSupportSetVr1();
            DataSet dsMembrureVr1 = mUtilitaire.GetDataSetVr1();


            int nTableCount = dsNoeudVd1.Tables.Count;
            DataTable tb = dsNoeudVd1.Tables[dsNoeudVd1.Tables.Count - 1];
            DataRow[] foundRows = tb.Select("nMz = 1", "fx");
            int columnOffset1 = SetEnteteSupport(context.TableDeflexion.spreadsheet.Columns, dsNoeudVd1.Tables, false, false);
            int columnOffset2 = SetEnteteSupport(context.TableTheta.spreadsheet.Columns, dsNoeudVd1.Tables, false, false);
            int columnOffset3 = SetEnteteSupport(context.TableReaction.spreadsheet.Columns, dsNoeudVd1.Tables, true, false);
            int columnOffset4 = SetEnteteSupport(context.TableBearing.spreadsheet.Columns, dsNoeudVd1.Tables, false, false);

            for (int index = 0; index < foundRows.Length; index++)
            {
                double position = Convert.ToDouble(foundRows[index]["fX"]);
                SetSupportAjouteRow(context.TableDeflexion.spreadsheet.Rows, foundRows[index]["csNumero"].ToString(), position, false);
                SetSupportAjouteRow(context.TableTheta.spreadsheet.Rows, foundRows[index]["csNumero"].ToString(), position, false);
                SetSupportAjouteRow(context.TableReaction.spreadsheet.Rows, foundRows[index]["csNumero"].ToString(), position, true);
                SetSupportAjouteRow(context.TableBearing.spreadsheet.Rows, foundRows[index]["csNumero"].ToString(), position, false);

                for (int tbCnt = 0; tbCnt < nTableCount; tbCnt++)
                {
                    DataRow[] foundMemVd1Row = dsMembrureVd1.Tables[tbCnt].Select("nAxeMobile <> 0", "nID");
                    DataTable tableResNoeud = dsNoeudVr1.Tables[tbCnt];
                    DataTable tableMergeNoeud = DSMergeNoeudVd1Res.Tables[tbCnt];
                    DataTable tableResMemRes = dsMembrureVr1.Tables[tbCnt];
                    DataTable tableResSupport = dsSupportVr1.Tables[tbCnt];
                    string name1 = tableResNoeud.TableName;
                    name1 = name1.Replace(commonTextFileName, "");

                    // Zero seeds keep every stage cell a double even when no member brackets the
                    // support. SetRThetaCells casts these cells.
                    context.TableDeflexion.spreadsheet.Rows[index].Cells[tbCnt + columnOffset1].Value = 0.0; // Initialise les cellules
                    context.TableTheta.spreadsheet.Rows[index].Cells[tbCnt + columnOffset2].Value = 0.0;
                    context.TableBearing.spreadsheet.Rows[index].Cells[tbCnt + columnOffset4].Value = 0.0;
                    context.TableReaction.spreadsheet.Rows[index].Cells[tbCnt + columnOffset3].Value = 0.0;

                    for (int index2 = 0; index2 < foundMemVd1Row.Length; index2++)
                    {
                        DataRow rowMembrVd1 = foundMemVd1Row[index2];
                        bool bIsMemValid = IsMemValid(rowMembrVd1, tableMergeNoeud, position); // Trouve la membrure ou identifie l'appui

                        if (bIsMemValid)
                        {
                            int nIdNi = Convert.ToInt32(rowMembrVd1["nIDNi"]);
                            int nIdNj = Convert.ToInt32(rowMembrVd1["nIDNj"]);
                            bool hasMoment = Convert.ToInt32(rowMembrVd1["nAxeMobile"]) == 2;
                            DataRow[] foundRowNi = tableMergeNoeud.Select("nID = " + nIdNi);
                            DataRow[] foundRowNj = tableMergeNoeud.Select("nID = " + nIdNj);
                            DataRow[] foundMembrureResRow = tableResMemRes.Select("ID_MEM = " + rowMembrVd1["nID"], "z");
                            // Leaves this stage at the seeded zeros. Later members are not tried.
                            if ((foundRowNi.Length == 0) || (foundRowNj.Length == 0) || (foundMembrureResRow.Length==0)) break;
                            double deflexion = 0.0;
                            double theta = 0.0;
                            double moment = 0.0;
                            double reaction = 0.0;

                            // Interpolation numérique de la deflexion
                            GetSupportDeflexion(foundRowNi, foundRowNj, position, out deflexion);
                            GetSupportTheta(foundRowNi, foundRowNj, out theta);
                            GetSupportMoment(foundRowNi, foundRowNj, foundMembrureResRow, position, out moment);
                            GetSupportReaction(nIdNi, nIdNj, tableResSupport, hasMoment, out reaction);

                            SetSupportValeur(deflexion, tbCnt, "", context.TableDeflexion.spreadsheet.Rows[index], false);
                            SetSupportValeur(theta, tbCnt, "", context.TableTheta.spreadsheet.Rows[index], false);
                            SetSupportValeur(reaction, tbCnt, name1, context.TableReaction.spreadsheet.Rows[index], true);
                            SetSupportValeur(moment, tbCnt, "", context.TableBearing.spreadsheet.Rows[index], false);

                            // Only the first bracketing member counts.
                            break;
                        }
                    }

                }
                // S'il n'y a pas de reaction (max = double.MinValue), on met 0.
                if ((double)context.TableReaction.spreadsheet.Rows[index].Cells[2].Value == double.MinValue)
                    context.TableReaction.spreadsheet.Rows[index].Cells[2].Value = (double)0;
                context.TableReaction.infostext(FilePath);
            }
        }


        /// <summary>
            /// Get The common text name between the vd1 and vr1 file to create the header on the vd1
            /// </summary>
            public void changeFileName()
            {
                // The header prefix is whatever the first and last member-result table names
                // share.
                var datasetvr1 = mUtilitaire.GetDataSetVr1();
                int tableCount=  datasetvr1.Tables.Count;
                String nameVr11 = datasetvr1.Tables[0].TableName;
                String nameVr12 = datasetvr1.Tables[tableCount-1].TableName;
                LongestCommonSubstring(nameVr11, nameVr12, out commonTextFileName);
            }
        /// <summary>
        /// Trouves les caractères communs dans les noms de fichiers vd1 et vr1 des combinaisons (1 = 2 mouvements)
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="str2"></param>
        /// <param name="sequence"></param>
        public void LongestCommonSubstring(string str1, string str2, out string sequence)
        {
            // Dynamic programming: num[i, j] is the length of the common run ending at str1[i] and
            // str2[j]. Only a strictly longer run replaces the best, so on ties the first found
            // wins. An empty input yields "". It uses str1.Length × str2.Length ints.
            sequence = string.Empty;
            int[,] num = new int[str1.Length, str2.Length];
            int maxlen = 0;
            int lastSubsBegin = 0;
            StringBuilder sequenceBuilder = new StringBuilder();
            for (int i = 0; i < str1.Length; i++)
            {
                for (int j = 0; j < str2.Length; j++)
                {
                    if (str1[i] != str2[j])
                        num[i, j] = 0;
                    else
                    {
                        if ((i == 0) || (j == 0))
                            num[i, j] = 1;
                        else
                            num[i, j] = 1 + num[i - 1, j - 1];
                        if (num[i, j] > maxlen)
                        {
                            maxlen = num[i, j];
                            int thisSubsBegin = i - num[i, j] + 1;
                            // Same start as the current best means the run only grew, so str1[i]
                            // is the one new character.
                            if (lastSubsBegin == thisSubsBegin)
                            {//if the current LCS is the same as the last time this block ran
                                sequenceBuilder.Append(str1[i]);
                            }
                            else //this block resets the string builder if a different LCS is found
                            {
                                lastSubsBegin = thisSubsBegin;
                                sequenceBuilder.Length = 0; //clear it
                                sequenceBuilder.Append(str1.Substring(lastSubsBegin, (i + 1) - lastSubsBegin));
                            }
                        }
                    }
                }
            }
            sequence = sequenceBuilder.ToString();
        }
        /// <summary>
        /// Linear interpolation of deformed y along deformed x between the member ends; negative
        /// results become 0. Example: ends (0, 0.01) and (10, 0.03) at position 5 give 0.02.
        /// </summary>
        private void GetSupportDeflexion(DataRow[] foundRowNi, DataRow[] foundRowNj, 
                                    double position, out double deflexion)
        {
            double NiFu = Convert.ToDouble(foundRowNi[0]["fxfu"]);
            double NifV = Convert.ToDouble(foundRowNi[0]["fyfv"]);
            double NjFu = Convert.ToDouble(foundRowNj[0]["fxfu"]);
            double NjFv = Convert.ToDouble(foundRowNj[0]["fyfv"]);
            double DV = NjFv - NifV;
            double DX = NjFu - NiFu;
            double Theta = DV / DX * ((position) - NiFu);
            deflexion = NifV + Theta;
            if (deflexion < 0.0)
                deflexion = 0.0;
        }
        private void GetSupportTheta(DataRow[] foundRowNi, DataRow[] foundRowNj, out double theta)
        {
            double NiFu = Convert.ToDouble(foundRowNi[0]["fxfu"]);
            double NifV = Convert.ToDouble(foundRowNi[0]["fyfv"]);
            double NjFu = Convert.ToDouble(foundRowNj[0]["fxfu"]);
            double NjFv = Convert.ToDouble(foundRowNj[0]["fyfv"]);
            double DV = NjFv - NifV;
            double DX = NjFu - NiFu;
            // Angle in radians of the chord from Nj to Ni, in (-π, π]. Example: DX = 10, DV =
            // -0.02 gives about 3.1396.
            theta = Math.Atan2(-DV, -DX);
        }
        private void GetSupportMoment(DataRow[] foundRowNi, DataRow[] foundRowNj, DataRow[] foundMembrureResRow,
                                    double position, out double moment)
        {
            moment = 0.0;
            double NiFu = Convert.ToDouble(foundRowNi[0]["fxfu"]);
            double NjFu = Convert.ToDouble(foundRowNj[0]["fxfu"]);
            if (NjFu - NiFu == 0.0)
                return;
                
            // IsMemValid has already placed position between the two ends, so pt lies in [0, 1].
            double pt = ((position) - NiFu) / (NjFu - NiFu);       
            int istep = foundMembrureResRow.Length - 1;
            // Result rows (sorted by z) are treated as evenly spaced. Example: 5 rows, pt = 0.6
            // gives 2.4, so the moment is the mean of rows 2 and 3. An exact hit uses one row.
            int irow1 = (int)Math.Max(Math.Floor(pt * istep), 0);
            int irow2 = (int)Math.Min(Math.Ceiling(pt * istep), istep);
            double moment1 = Convert.ToDouble(foundMembrureResRow[irow1]["Mx"]);
            double moment2 = moment1;
            if (irow1 != irow2)
                moment2 = Convert.ToDouble(foundMembrureResRow[irow2]["Mx"]);
            moment = (moment1 + moment2) / 2.0;
        }
        /// <summary>
        /// Ry at Ni, or at Nj when Ni has none or zero. It is divided by the nose count for members
        /// with nAxeMobile = 2, otherwise by the beam count. Both controls have a minimum of 1.
        /// Example: Ry 120 with 2 beams gives 60.
        /// </summary>
        private void GetSupportReaction(int ni, int nj, DataTable tableResSupport, bool bNez, out double reaction)
        {
            reaction = 0.0;
            DataRow[] foundRows = tableResSupport.Select("ID_NO = " + ni, "ID_NO");
            if (foundRows.Length > 0)
            {
                reaction = Convert.ToDouble(foundRows[0]["Ry"]);
            }
            if (reaction == 0.0)
            {
                foundRows = tableResSupport.Select("ID_NO = " + nj, "ID_NO");
                if (foundRows.Length > 0)
                    reaction = Convert.ToDouble(foundRows[0]["Ry"]);
            }
            if (bNez)
                reaction /= ((double)this.numRNez.Value);
            else
                reaction /= ((double)this.numRBeams.Value);
        }
        /// <summary>
        /// Must run after SetDeflexionCells: it uses the same support filter and table, so row
        /// indices match, and it reads reaction from column stage + 4 and theta from column stage +
        /// 2.
        /// </summary>
        private void SetRThetaCells()
        {
            DataSet dsNoeudVd1 = mUtilitaire.GetDataNoeudSetVd1();
            DataTable tb = dsNoeudVd1.Tables[dsNoeudVd1.Tables.Count - 1];
            DataRow[] foundRows = tb.Select("nMz = 1", "fx");
            int columnOffset = SetEnteteSupport(context.TableRTheta.spreadsheet.Columns, dsNoeudVd1.Tables, true, true);

            for (int index = 0; index < foundRows.Length; index++)
            {
                context.TableRTheta.spreadsheet.Rows.Add();
                context.TableRTheta.spreadsheet.Rows[index].Cells[0].Value = foundRows[index]["csNumero"].ToString();
                double position = Convert.ToDouble(foundRows[index]["fX"]);
                context.TableRTheta.spreadsheet.Rows[index].Cells[1].Value = position;
            }

            int sumRTethaRow = context.TableRTheta.spreadsheet.Rows.Add();
            context.TableRTheta.spreadsheet.Rows[sumRTethaRow].Cells[0].Value = GUIString.SUM_RTETHA;
            double sumMax = double.MinValue;
            double sumMin = double.MaxValue;

            for (int tbCnt = 0; tbCnt < dsNoeudVd1.Tables.Count; tbCnt++)
            {
                double sum = 0.0;
                for (int index = 0; index < foundRows.Length; index++)
                {
                    // Example: reactions 60 and 40 with thetas 0.01 and -0.02 give a sum of 0.6 -
                    // 0.8 = -0.2.
                    double reaction = (double)context.TableReaction.spreadsheet.Rows[index].Cells[tbCnt + 4].Value;
                    double rTheta = (double)context.TableTheta.spreadsheet.Rows[index].Cells[tbCnt + 2].Value;
                    context.TableRTheta.spreadsheet.Rows[index].Cells[tbCnt + columnOffset].Value = reaction * rTheta;
                    sum += reaction * rTheta;
                }
                context.TableRTheta.spreadsheet.Rows[sumRTethaRow].Cells[tbCnt + columnOffset].Value = sum;
                if (sum > sumMax) sumMax = sum;
                if (sum < sumMin) sumMin = sum;
            }
            // Cells[2] and [3] are the Min and Max columns that SetEnteteSupport adds when both
            // flags are set.
            context.TableRTheta.spreadsheet.Rows[sumRTethaRow].Cells[2].Value = sumMin;
            context.TableRTheta.spreadsheet.Rows[sumRTethaRow].Cells[3].Value = sumMax;
        }

        /// <summary>
        /// Fixed columns Numero, Position, Min, MinEtape, Max, MaxEtape, so stage columns start at
        /// 6. With bMinMax each stage has a Min then a Max column.
        /// </summary>
        private void SetEnteteMembrure(DataGridViewColumnCollection columns, DataTableCollection tables,
                                            bool bMinMax)
        {
            int colIndex = columns.Add("Numero", GUIString.NUMERO);
            columns[colIndex].ReadOnly = true;
            columns[colIndex].SortMode = DataGridViewColumnSortMode.Programmatic;

            UnitCollection unitMetre1 = UnitContainer.Instance.GetUnitGroup("None");
            unitMetre1.Precision = 2;
            CDEditBoxUniteColumn dgvCol = new CDEditBoxUniteColumn();
            dgvCol.DataPropertyName = "Position";
            dgvCol.Name = "Position";
            dgvCol.HeaderText = "Position";
            dgvCol.ReadOnly = true;
            dgvCol.SortMode = DataGridViewColumnSortMode.Programmatic;
            dgvCol.GroupeUnites = unitMetre1;
            colIndex = columns.Add(dgvCol);

            colIndex = columns.Add("Min", "Min");
            columns[colIndex].ReadOnly = true;
            columns[colIndex].SortMode = DataGridViewColumnSortMode.Programmatic;

            colIndex = columns.Add("MinEtape", GUIString.MIN_ETAPE);
            columns[colIndex].ReadOnly = true;
            columns[colIndex].SortMode = DataGridViewColumnSortMode.Programmatic;

            colIndex = columns.Add("Max", "Max");
            columns[colIndex].ReadOnly = true;
            columns[colIndex].SortMode = DataGridViewColumnSortMode.Programmatic;

            colIndex = columns.Add("MaxEtape", GUIString.MAX_ETAPE);
            columns[colIndex].ReadOnly = true;
            columns[colIndex].SortMode = DataGridViewColumnSortMode.Programmatic;

            for (int tbCnt = 0; tbCnt < tables.Count; tbCnt++)
            {
                string name1 = tables[tbCnt].TableName;
                name1 = name1.Replace(commonTextFileName, "");
                if (bMinMax)
                {
                    colIndex = columns.Add(name1 + "Min", name1 + "-Min");
                    columns[colIndex].SortMode = DataGridViewColumnSortMode.Programmatic;
                    columns[colIndex].ReadOnly = true;
                    columns[colIndex].FillWeight = 10;

                    colIndex = columns.Add(name1 + "Max", name1 + "-Max");
                    columns[colIndex].SortMode = DataGridViewColumnSortMode.Programmatic;
                    columns[colIndex].ReadOnly = true;
                    columns[colIndex].FillWeight = 10;
                }
                else
                {
                    colIndex = columns.Add(name1, name1);
                    columns[colIndex].SortMode = DataGridViewColumnSortMode.Programmatic;
                    columns[colIndex].ReadOnly = true;
                    columns[colIndex].FillWeight = 10;
                }
            }
        }

        private void SetMembrureAjouteRow(DataGridViewRowCollection rows, string sMembrure, double fPosition)
        {
            int rowIndex = rows.Add();
            rows[rowIndex].Cells[0].Value = sMembrure;
            rows[rowIndex].Cells[1].Value = fPosition;
            // MaxValue and MinValue seeds let the first stage value set both extremes and their
            // stage names.
            rows[rowIndex].Cells[2].Value = double.MaxValue;
            rows[rowIndex].Cells[3].Value = "";
            rows[rowIndex].Cells[4].Value = double.MinValue;
            rows[rowIndex].Cells[5].Value = "";
        }
        private void SetMembrureValeur(double fValeur, int nEtape, string sEtape, DataGridViewRow row)
        {
            row.Cells[nEtape + 6].Value = fValeur;
            if (fValeur < (double)row.Cells[2].Value)
            {
                row.Cells[2].Value = fValeur;
                row.Cells[3].Value = sEtape;
            }
            if (fValeur > (double)row.Cells[4].Value)
            {
                row.Cells[4].Value = fValeur;
                row.Cells[5].Value = sEtape;
            }
        }
        /// <summary>
        /// Rows are created on the first pass, over the last result table, in ID_MEM then z order.
        /// Later passes go down to table 0 and fill the same rows by index, so each pass must reach
        /// members in that same order.
        /// </summary>
        private void SetAxialCells()
        {
            DataSet dsMembrureVd1 = mUtilitaire.GetDataSetVd1();
            DataSet dsMembrureVr1 = mUtilitaire.GetDataSetVr1();
            DataSet dsNoeudVd1 = mUtilitaire.GetDataNoeudSetVd1();
            int nTableCount = dsMembrureVr1.Tables.Count;
            int nTableCountVd1 = dsMembrureVd1.Tables.Count;
            // Rows per member, taken from the first member found with results and kept for all
            // passes. A member absent from a stage is skipped by that many rows, so every member
            // is assumed to have the same number of z stations.
            int nIteratorBznd = -1;
            DataRow[] foundMembrureResRow = dsMembrureVr1.Tables[nTableCount - 1].Select("", "ID_MEM, z" );
            SetEnteteMembrure(context.TableCisaillement.spreadsheet.Columns, dsMembrureVr1.Tables, false);
            SetEnteteMembrure(context.TableAxial.spreadsheet.Columns, dsMembrureVr1.Tables, false);
            SetEnteteMembrure(context.TableMoment.spreadsheet.Columns, dsMembrureVr1.Tables, false);
            SetEnteteMembrure(context.TableContrainte.spreadsheet.Columns, dsMembrureVr1.Tables, true);
            for (int tbCnt = nTableCount - 1; tbCnt >= 0; tbCnt--)
            {
                DataTable tableMemRes = dsMembrureVr1.Tables[tbCnt];
                string name1 = tableMemRes.TableName;
                name1 = name1.Replace(commonTextFileName, "");
                int rowInserted = 0;
                int idx = 0;
                while (idx < foundMembrureResRow.Length)
                {
                    int memId = Convert.ToInt32(foundMembrureResRow[idx][0]);
                    DataRow[] rowsMemRes = tableMemRes.Select("ID_MEM = " + memId, "z");
                    // Result rows of members absent from the last vd1 member table are stepped
                    // over one by one and get no grid row.
                    DataRow[] rowMemVd1 = dsMembrureVd1.Tables[nTableCountVd1 - 1].Select("nID = " + memId + " AND nComportement <> 2");
                    // Ne retient pas les semelles
                    if (rowMemVd1.Length == 0)
                        idx++;
                    else if (rowsMemRes.Length == 0) // Aucun résultat dans vr1
                    {
                        rowInserted += nIteratorBznd;
                        idx += nIteratorBznd;
                    }
                    else
                    {
                        if (nIteratorBznd == -1) // - Init du compteur à la première étape de lecture
                            nIteratorBznd = rowsMemRes.Length;
                        idx += rowsMemRes.Length;
                        int nSectionId = Convert.ToInt32(rowMemVd1[0]["nIDSection"]);
                        ADACAD.ISection foundSection = null;

                        foreach (ADACAD.ISection section in context.SectionDisponibles)
                        {
                            if (section.ID == nSectionId)
                            {
                                foundSection = section;
                                break;
                            }
                        }
                        double aire = 0.0;
                        double ix = 0.0;
                        double iy = 0.0;
                        double alpha = 0.0;
                        double cosAlpha = 0.0;
                        double sinAlpha = 0.0;
                        List<Point2D> lstSectionPoints = new List<Point2D>();
                        // Without a matching section there are no contour points, so the stress
                        // cells receive the seeds double.MaxValue and double.MinValue.
                        if (foundSection != null)
                        {
                            aire = foundSection.GetSectionAire();
                            ix = foundSection.GetSectionIx();
                            iy = foundSection.GetSectionIy(); 
                            alpha = foundSection.GetSectionAlpha(); // Angle par rapport à l'horizontal
                            cosAlpha = Math.Cos(alpha);
                            sinAlpha = Math.Sin(alpha);
                            List<Point3D> lstPoints3DNoeuds = new List<Point3D>();
                            int nNoeudi = Convert.ToInt32(rowMemVd1[0]["nIDNi"]);
                            int nNoeudj = Convert.ToInt32(rowMemVd1[0]["nIDNj"]);
                            DataRow[] pt1 = dsNoeudVd1.Tables[tbCnt].Select("nID = " + nNoeudi);
                            DataRow[] pt2 = dsNoeudVd1.Tables[tbCnt].Select("nID = " + nNoeudj);
                            Point3D firstPt = new Point3D(Convert.ToDouble(pt1[0]["fX"]), Convert.ToDouble(pt1[0]["fY"]), 0);
                            Point3D secondPt = new Point3D(Convert.ToDouble(pt2[0]["fX"]), Convert.ToDouble(pt2[0]["fY"]), 0);
                    
                            lstPoints3DNoeuds.Add(firstPt);
                            lstPoints3DNoeuds.Add(secondPt);
                            foundSection.GetSectionPolygone(out lstSectionPoints, lstPoints3DNoeuds);
                        }
                        for (int pos = 0; pos < rowsMemRes.Count(); pos++)
                        {
                            if (tbCnt == nTableCount - 1)
                            {
                                string sMembrure = UpdateBeamName(memId, true);
                                double fPosition = Convert.ToDouble(rowsMemRes[pos]["z"]);
                                SetMembrureAjouteRow(context.TableCisaillement.spreadsheet.Rows, sMembrure, fPosition);
                                SetMembrureAjouteRow(context.TableAxial.spreadsheet.Rows, sMembrure, fPosition);
                                SetMembrureAjouteRow(context.TableMoment.spreadsheet.Rows, sMembrure, fPosition);
                                SetMembrureAjouteRow(context.TableContrainte.spreadsheet.Rows, sMembrure, fPosition);
                            }
                            double mx = 0.0;
                            double my = 0.0;
                            double vy = 0.0;
                            double nz = 0.0;
                            // Round-trips through ToString and TryParse in the current culture
                            // (fr-CA during export). A value that fails to parse stays 0.
                            double.TryParse(rowsMemRes[pos]["Mx"].ToString(), out mx);
                            double.TryParse(rowsMemRes[pos]["My"].ToString(), out my);
                            double.TryParse(rowsMemRes[pos]["Vy"].ToString(), out vy);
                            double.TryParse(rowsMemRes[pos]["Nz"].ToString(), out nz);
                            // Mx, Vy and Nz are divided by the beam count, or by the nose count
                            // when nAxeMobile is 2. Both controls have a minimum of 1.
                            if (Convert.ToInt32(rowMemVd1[0]["nAxeMobile"]) != 2)
                            {
                                mx /= (double)this.numMVNBeams.Value;
                                vy /= (double)this.numMVNBeams.Value;
                                nz /= (double)this.numMVNBeams.Value;
                            }
                            else
                            {
                                mx /= (double) this.numMVNNez.Value;
                                vy /= (double) this.numMVNNez.Value;
                                nz /= (double) this.numMVNNez.Value;
                            }
                            // Moments rotated into the section axes. With alpha = 0, my1 = Mx and
                            // mz1 = My.
                            double my1 = mx * cosAlpha - my * sinAlpha;
                            double mz1 = my * cosAlpha + mx * sinAlpha;
                            double sigmai = nz / aire;
                            double maxi = double.MinValue;
                            double mini = double.MaxValue;

                            // Stress σ = N/A − my1·y/Ix − mz1·x/Iy at each contour point, keeping
                            // the extremes. Example for 0.2 x 0.4, alpha 0, N = 80, Mx = 10, My =
                            // 0: 1000 − 1875 = −875 at y = 0.2, and 2875 at y = −0.2.
                            foreach (Point2D pt in lstSectionPoints)
                            {
                                double xp = pt.X;
                                double yp = pt.Y;
                                double sigmax = -my1 * yp / ix;
                                double sigmay = -mz1 * xp / iy;
                                double sigmat = sigmai + sigmax + sigmay;
                                maxi = Math.Max(maxi, sigmat);
                                mini = Math.Min(mini, sigmat);
                            }
                            
                            SetMembrureValeur(mx, tbCnt, name1, context.TableMoment.spreadsheet.Rows[rowInserted]);
                            SetMembrureValeur(vy, tbCnt, name1, context.TableCisaillement.spreadsheet.Rows[rowInserted]);
                            SetMembrureValeur(nz, tbCnt, name1, context.TableAxial.spreadsheet.Rows[rowInserted]);
                            // Stress has two columns per stage, so stage k passes 2k and 2k + 1.
                            SetMembrureValeur(mini, 2 * tbCnt, name1, context.TableContrainte.spreadsheet.Rows[rowInserted]);
                            SetMembrureValeur(maxi, 2 * tbCnt + 1, name1, context.TableContrainte.spreadsheet.Rows[rowInserted]);
                            rowInserted++;
                        }
                    }
                }
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            // Changer le format decimal et caratère de sépaartion pour le projet en cours
            var cultureTemp = System.Threading.Thread.CurrentThread.CurrentCulture;
            // fr-CA for the whole export, restored at the end. Cell values are parsed in this
            // culture.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("fr-CA");

            DateTime theTime = DateTime.Now;
            string filePath = FilePath.Trim();
            if (lstFiles.CheckedItems.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(GUIString.FILESELECTED, "Advance Design America",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                // Cleared so that a second export does not append to the previous results.
                mUtilitaire.ClearDataSet();
                NbreLigneBeam = 0;
                context.TableAxial.ClearGrid();
                context.TableCisaillement.ClearGrid();
                context.TableDeflexion.ClearGrid();
                context.TableExtremum.ClearGrid();
                context.TableMoment.ClearGrid();
                context.TableReaction.ClearGrid();
                context.TableRTheta.ClearGrid();
                context.TableTheta.ClearGrid();
                context.TableContrainte.ClearGrid();
                try
                {
                    // ReadProjects returns true even when reading stopped; analyseFalse tells
                    // whether every file was read.
                    if (ReadProjects() && analyseFalse)
                    {
                        Cursor.Current = Cursors.WaitCursor;
                        analyseFalse = false;
                        // Uniformise le nom des plans si combinaison 1(occurence erreur a l'analyse)
                        changeFileName();
                        // Order matters: changeFileName sets the header prefix first,
                        // MergeNoeudRes feeds SetDeflexionCells and SetNodeCells, and
                        // SetDeflexionCells fills the cells SetRThetaCells reads.
                        MergeNoeudRes();
                        SetAxialCells();
                        SetDeflexionCells();
                        SetRThetaCells();
                        SetNodeCells();
                        this.Close();
                    }
                }
                catch (Exception ex)
                { System.Windows.Forms.MessageBox.Show(ex.ToString()); }
            }
            // retablit le format decimal et caratère de sépaartion pour le projet en cours
            if (cultureTemp != null)
                System.Threading.Thread.CurrentThread.CurrentCulture = cultureTemp;
        }

        private bool ReadProjects()
        {
            try
            {
                // Analyse tous les projets et calcules la combinaison à l'enveloppe
                copiedItems =
                    (from ListViewItem li in lstFiles.CheckedItems
                     select li.Text).ToList();
                if (copiedItems.Count == 0)
                {
                    System.Windows.Forms.MessageBox.Show(GUIString.ERRORFILE,
                                    "Advance Design America", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                var waiter = new ADAGPontLance.PontLanceGenerator.GUI.vd1Selector.ProgressWindow();
                waiter.Text = "Work";
                // DoSomeWork runs on a pool thread while ShowDialog blocks this one. The waiter,
                // passed as state, must implement IProgressCallback.
                ThreadPool.QueueUserWorkItem(new WaitCallback(DoSomeWork), waiter);
                waiter.ShowDialog();
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
        private void DoSomeWork(object status)
        {
            ADAGPontLance.PontLanceGenerator.GUI.vd1Selector.IProgressCallback callback =
               status as ADAGPontLance.PontLanceGenerator.GUI.vd1Selector.IProgressCallback;
            string name;
            string nameRes = "";
            bool header = false;
            try
            {
                nItem = copiedItems.Count();
                callback.Begin(0, nItem);
                for (int i = 0; i < nItem; i++)
                {
                    var name1 = copiedItems[i];
                    callback.SetText((string)string.Format("Lecture du fichier: {0}", name1));
                    callback.StepTo(i);
                    nameRes = Path.GetFileNameWithoutExtension(name1);
                    // Example: "pont1.vd1" looks for "pont1_R.vr1" in the same folder.
                    string filePathRes = Path.Combine(mFilePath,nameRes + "_R.vr1");
                    if (name1.Contains("vd1"))
                    {
                        string path = Path.Combine(mFilePath, name1);
                        OdbcConnection connection = mUtilitaire.OpenConnection(path);
                        name = Path.GetFileNameWithoutExtension(path);
                        // The integer argument selects which dataset receives the table; these are
                        // 2 and 3 for the project and 0, 1 and 4 for its results.
                        mUtilitaire.FillDataset("SELECT MEMBRURE.nID, MEMBRURE.csNumero, MEMBRURE.nIDNi, MEMBRURE.nIDNj, MEMBRURE.nComportement, MEMBRURE.nAxeMobile, Membrure_Section.nIDSection FROM MEMBRURE INNER JOIN Membrure_Section ON MEMBRURE.nID = Membrure_Section.nID WHERE (((MEMBRURE.nComportement)<>2))", "", connection, name, 2, header);
                        
                          mUtilitaire.FillDataset("SELECT NOEUD.nID, csNumero, NOEUD.fX, NOEUD.fY, nMz, nRy FROM NOEUD INNER JOIN SUPPORT ON NOEUD.nID = "+
                                                  "SUPPORT.nID", " ORDER BY NOEUD.fX", connection, name, 3, header);
                    }
                    // A missing result file stops the whole read, with analyseFalse false.
                    if (File.Exists(filePathRes))
                    {
                        OdbcConnection connection2 = mUtilitaire.OpenConnection(filePathRes);
                        // Membrure
                        mUtilitaire.FillDataset("SELECT ID_MEM, z, Mx, My, Vy, Nz FROM ENV_RES_MEMB", " WHERE ID_COMENV = " + _enveloppecourante + " and TYPE = 13 ORDER BY ID_MEM, Z ", 
                                                connection2, nameRes, 0, header);
                        // Noeud
                        mUtilitaire.FillDataset("SELECT nID, fu, fv FROM ENV_RES_NO", " WHERE nIDCombin = " + _enveloppecourante + " and nTYPE = 13 ORDER BY nID", 
                                                connection2, nameRes, 1, header);
                        // Supports
                        mUtilitaire.FillDataset("SELECT ID_NO, ID_COMENV, Type, Ry FROM ENV_RES_SUPPORT", " WHERE ID_COMENV = " + _enveloppecourante + " and TYPE = 13 ORDER BY ID_NO", 
                                                connection2, nameRes, 4, header);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show(string.Format(GUIString.FILEANALYSE, name1), "Advance Design America",
                                                             MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        analyseFalse = false;
                        return;
                    }
                    // Abort is checked before and after the pause.
                    if (callback.IsAborting) { analyseFalse = false; return; }
                    Thread.Sleep(100);
                    if (callback.IsAborting) { analyseFalse = false; return; }
                }
            }
            catch (ThreadAbortException)
            { }
            catch (ThreadInterruptedException)
            { }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
                analyseFalse = false;
                return;
            }
            finally
            {
                if (callback != null)
                    callback.End();
            }
            // Reached only when every file was read without abort or error.
            analyseFalse = true;
        }
        /// <summary>
        /// For each stage, keeps the nodes that have a result and stores their deformed
        /// coordinates. Example: fx 10, fu 0.003 gives fxfu 10.003. Columns are float, so about 7
        /// significant digits.
        /// </summary>
        private void MergeNoeudRes()
        {
            var datasetVd1 = mUtilitaire.GetDataNoeudSetVd1();
            var datasetVr1 = mUtilitaire.GetDataNoeudSetVr1();
            mUtilitaire.DeleteDataTable(DSMergeNoeudVd1Res);
            int tableCount = datasetVd1.Tables.Count;
            for (int tbCnt = 0; tbCnt < tableCount; tbCnt++)
            {
                DataTable tablemergenoeudVd1 = new DataTable();

                DSMergeNoeudVd1Res.Tables.Add(tablemergenoeudVd1);
                tablemergenoeudVd1.Columns.Add("nID", typeof(int));
                tablemergenoeudVd1.Columns.Add("csNumero", typeof(string));
                tablemergenoeudVd1.Columns.Add("nMz", typeof(int));
                tablemergenoeudVd1.Columns.Add("fx", typeof(float));
                tablemergenoeudVd1.Columns.Add("fxfu", typeof(float));
                tablemergenoeudVd1.Columns.Add("fyfv", typeof(float));
                DataRow[] foundRows = datasetVd1.Tables[tbCnt].Select("", "fx");
                for (int index = 0; index < foundRows.Length; index++)
                {
                    int nIDnoeud = Convert.ToInt32(foundRows[index]["nID"]);
                    DataRow[] foundRows1 = datasetVr1.Tables[tbCnt].Select("nID = " + nIDnoeud, "nID");
                    if (foundRows1.Length > 0)
                    {
                        int nmz = Convert.ToInt32(foundRows[index]["nMz"]);
                        double fx = Convert.ToDouble(foundRows[index]["fx"]);
                        double fy = Convert.ToDouble(foundRows[index]["fy"]);
                        double fu = Convert.ToDouble(foundRows1[0]["fu"]);
                        double fv = Convert.ToDouble(foundRows1[0]["fv"]);
                        tablemergenoeudVd1.Rows.Add(nIDnoeud, foundRows[index]["csNumero"].ToString(), nmz, fx, fx + fu, fy + fv);
                    }
                }
            }
        }

        /// <summary>
        /// Returns "" when nid is not found. True searches the last member table, false searches
        /// the first node table.
        /// </summary>
        private string UpdateBeamName(int nid, bool ongletMVNR)
        {
            string numero = "";
            DataSet datasetVd1;
            DataTable tablemembrureVd1;
            DataRow[] foundRows;
            if (ongletMVNR == true)
            {
                datasetVd1 = mUtilitaire.GetDataSetVd1();
                tablemembrureVd1 = datasetVd1.Tables[datasetVd1.Tables.Count - 1];
                foundRows = tablemembrureVd1.Select("nID = " + nid, "nID");
            }
            else
            {
                datasetVd1 = mUtilitaire.GetDataNoeudSetVd1();
                tablemembrureVd1 = datasetVd1.Tables[0];
                foundRows = tablemembrureVd1.Select("nID = " + nid, "nID");
            }

            if (foundRows.Length > 0)
            {
                numero = foundRows[0]["csNumero"].ToString();
            }
            return numero;
        }

        private bool IsMemValid(DataRow Memrow, DataTable mergenoeudRow, double pos)
        {
            int nNi = Convert.ToInt32(Memrow["nIDNi"]);
            int nNj = Convert.ToInt32(Memrow["nIDNj"]);

            DataRow[] foundRows1 = mergenoeudRow.Select("nID = " + nNi);
            DataRow[] foundRows2 = mergenoeudRow.Select("nID = " + nNj);

            if ((foundRows1.Length > 0) && (foundRows2.Length > 0))
            {
                double NiFu = Convert.ToDouble(foundRows1[0]["fxfu"]);
                double NifV = Convert.ToDouble(foundRows1[0]["fyfv"]);
                double NjFu = Convert.ToDouble(foundRows2[0]["fxfu"]);
                double NjFv = Convert.ToDouble(foundRows2[0]["fyfv"]);

                // The product is ≤ 0 exactly when pos lies between the two deformed x values, ends
                // included, in either end order. Example: ends 0 and 10, pos 10 gives 0, so true.
                double x = (NiFu - pos) * (NjFu - pos);
                return (x <= 0.0);
            }
            return false;
        }

        static string ExtractNumbers(string expr)
        {
            // Keeps only the digits. Example: "E12b3" gives "123".
            return string.Join(null, System.Text.RegularExpressions.Regex.Split(expr, @"[^\d]"));
        }

        private void cboEnveloppe_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Affects only the next export's queries; tables already filled are not refreshed.
            ADACAD.IEnveloppe env = cboEnveloppe.Items[cboEnveloppe.SelectedIndex] as ADACAD.IEnveloppe;
            _enveloppecourante = env.ID;
        }

    }
  }
