namespace LanteNor.ShapeConverter
{
    partial class DatabaseSectionForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DatabaseSectionForm));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.nID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nIDDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.csNumeroDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.wDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.kDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.k1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sectionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.vDBaseDataSet = new LanteNor.ShapeConverter.VDBaseDataSet();
            this.cmdLoad = new System.Windows.Forms.Button();
            this.cmdCancel = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.dataSetProp = new LanteNor.ShapeConverter.VDBaseDataSet();
            this.propBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vDBaseDataSet)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetProp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AccessibleDescription = null;
            this.dataGridView1.AccessibleName = null;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.BackgroundImage = null;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nID,
            this.nIDDataGridViewTextBoxColumn,
            this.csNumeroDataGridViewTextBoxColumn,
            this.dDataGridViewTextBoxColumn,
            this.bDataGridViewTextBoxColumn,
            this.tDataGridViewTextBoxColumn,
            this.wDataGridViewTextBoxColumn,
            this.kDataGridViewTextBoxColumn,
            this.k1DataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.sectionBindingSource;
            this.dataGridView1.Font = null;
            this.dataGridView1.Name = "dataGridView1";
            // 
            // nID
            // 
            this.nID.DataPropertyName = "nID";
            resources.ApplyResources(this.nID, "nID");
            this.nID.Name = "nID";
            // 
            // nIDDataGridViewTextBoxColumn
            // 
            this.nIDDataGridViewTextBoxColumn.DataPropertyName = "nID";
            resources.ApplyResources(this.nIDDataGridViewTextBoxColumn, "nIDDataGridViewTextBoxColumn");
            this.nIDDataGridViewTextBoxColumn.Name = "nIDDataGridViewTextBoxColumn";
            // 
            // csNumeroDataGridViewTextBoxColumn
            // 
            this.csNumeroDataGridViewTextBoxColumn.DataPropertyName = "csNumero";
            resources.ApplyResources(this.csNumeroDataGridViewTextBoxColumn, "csNumeroDataGridViewTextBoxColumn");
            this.csNumeroDataGridViewTextBoxColumn.Name = "csNumeroDataGridViewTextBoxColumn";
            // 
            // dDataGridViewTextBoxColumn
            // 
            this.dDataGridViewTextBoxColumn.DataPropertyName = "d";
            resources.ApplyResources(this.dDataGridViewTextBoxColumn, "dDataGridViewTextBoxColumn");
            this.dDataGridViewTextBoxColumn.Name = "dDataGridViewTextBoxColumn";
            // 
            // bDataGridViewTextBoxColumn
            // 
            this.bDataGridViewTextBoxColumn.DataPropertyName = "b";
            resources.ApplyResources(this.bDataGridViewTextBoxColumn, "bDataGridViewTextBoxColumn");
            this.bDataGridViewTextBoxColumn.Name = "bDataGridViewTextBoxColumn";
            // 
            // tDataGridViewTextBoxColumn
            // 
            this.tDataGridViewTextBoxColumn.DataPropertyName = "t";
            resources.ApplyResources(this.tDataGridViewTextBoxColumn, "tDataGridViewTextBoxColumn");
            this.tDataGridViewTextBoxColumn.Name = "tDataGridViewTextBoxColumn";
            // 
            // wDataGridViewTextBoxColumn
            // 
            this.wDataGridViewTextBoxColumn.DataPropertyName = "w";
            resources.ApplyResources(this.wDataGridViewTextBoxColumn, "wDataGridViewTextBoxColumn");
            this.wDataGridViewTextBoxColumn.Name = "wDataGridViewTextBoxColumn";
            // 
            // kDataGridViewTextBoxColumn
            // 
            this.kDataGridViewTextBoxColumn.DataPropertyName = "k";
            resources.ApplyResources(this.kDataGridViewTextBoxColumn, "kDataGridViewTextBoxColumn");
            this.kDataGridViewTextBoxColumn.Name = "kDataGridViewTextBoxColumn";
            // 
            // k1DataGridViewTextBoxColumn
            // 
            this.k1DataGridViewTextBoxColumn.DataPropertyName = "k1";
            resources.ApplyResources(this.k1DataGridViewTextBoxColumn, "k1DataGridViewTextBoxColumn");
            this.k1DataGridViewTextBoxColumn.Name = "k1DataGridViewTextBoxColumn";
            // 
            // sectionBindingSource
            // 
            this.sectionBindingSource.DataMember = "SECTION_W";
            this.sectionBindingSource.DataSource = this.vDBaseDataSet;
            // 
            // vDBaseDataSet
            // 
            this.vDBaseDataSet.DataSetName = "VDBaseDataSet";
            this.vDBaseDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // cmdLoad
            // 
            this.cmdLoad.AccessibleDescription = null;
            this.cmdLoad.AccessibleName = null;
            resources.ApplyResources(this.cmdLoad, "cmdLoad");
            this.cmdLoad.BackgroundImage = null;
            this.cmdLoad.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.cmdLoad.Font = null;
            this.cmdLoad.Name = "cmdLoad";
            this.cmdLoad.UseVisualStyleBackColor = true;
            this.cmdLoad.Click += new System.EventHandler(this.cmdLoad_Click);
            // 
            // cmdCancel
            // 
            this.cmdCancel.AccessibleDescription = null;
            this.cmdCancel.AccessibleName = null;
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
            this.cmdCancel.BackgroundImage = null;
            this.cmdCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cmdCancel.Font = null;
            this.cmdCancel.Name = "cmdCancel";
            this.cmdCancel.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.button1);
            this.panel1.Controls.Add(this.comboBox1);
            this.panel1.Controls.Add(this.cmdLoad);
            this.panel1.Controls.Add(this.cmdCancel);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // button1
            // 
            this.button1.AccessibleDescription = null;
            this.button1.AccessibleName = null;
            resources.ApplyResources(this.button1, "button1");
            this.button1.BackgroundImage = null;
            this.button1.Font = null;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // comboBox1
            // 
            this.comboBox1.AccessibleDescription = null;
            this.comboBox1.AccessibleName = null;
            resources.ApplyResources(this.comboBox1, "comboBox1");
            this.comboBox1.BackgroundImage = null;
            this.comboBox1.Font = null;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // dataSetProp
            // 
            this.dataSetProp.DataSetName = "VDBaseDataSet";
            this.dataSetProp.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // propBindingSource
            // 
            this.propBindingSource.DataMember = "SECTION_W";
            this.propBindingSource.DataSource = this.dataSetProp;
            // 
            // DatabaseSectionForm
            // 
            this.AcceptButton = this.cmdLoad;
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.CancelButton = this.cmdCancel;
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.panel1);
            this.Font = null;
            this.Icon = null;
            this.Name = "DatabaseSectionForm";
            this.Load += new System.EventHandler(this.DatabaseSectionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vDBaseDataSet)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataSetProp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button cmdLoad;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.BindingSource sectionBindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBox1;
        private VDBaseDataSet vDBaseDataSet;
        private VDBaseDataSet dataSetProp;
        private System.Windows.Forms.BindingSource propBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn nID;
        private System.Windows.Forms.DataGridViewTextBoxColumn nIDDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn csNumeroDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn bDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn tDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn wDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn kDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn k1DataGridViewTextBoxColumn;
        private System.Windows.Forms.Button button1;
    }
}
