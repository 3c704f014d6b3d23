using LanteNor.Controls.Chiffrier;

namespace LanteNor.ADAGBridge.BridgeGenerator.GUI
{
    partial class SlabsTable
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource SlabBindingSource;
        private CDChiffrier _spreadSheet;
        private System.Windows.Forms.DataGridViewTextBoxColumn slabNumberDataGridViewTextBoxColumn;
        private CDCustomComboBoxColumn materiauDataGridViewTextBoxColumn;
        private CDCustomComboBoxColumn deckDataGridViewTextBoxColumn;
        private CDComboBoxColumn DirectionNervures_CDComboBoxColumn;
        private LanteNor.Controls.CDEditBoxUniteColumn ftc_cdEditBoxUniteColumn;
        private CDCustomComboBoxColumn rnBarDataGridViewTextBoxColumn;
        private LanteNor.Controls.CDEditBoxUniteColumn fSBarPTop_cdEditBoxUniteColumn;
        private LanteNor.Controls.CDEditBoxUniteColumn fd_cdEditBoxUniteColumn;
        private CDCustomComboBoxColumn rnBarBot_CDCustomComboBoxColumn;
        private LanteNor.Controls.CDEditBoxUniteColumn fSBarPBot_cdEditBoxUniteColumn;
        private LanteNor.Controls.CDEditBoxUniteColumn fdp_cdEditBoxUniteColumn;
        private CDCustomComboBoxColumn materiauBarDataGridViewTextBoxColumn;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SlabsTable));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this._spreadSheet = new LanteNor.Controls.Chiffrier.CDChiffrier();
            this.SlabBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.slabNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.materiauDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDCustomComboBoxColumn();
            this.deckDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDCustomComboBoxColumn();
            this.DirectionNervures_CDComboBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.ftc_cdEditBoxUniteColumn = new Controls.CDEditBoxUniteColumn();
            this.rnBarDataGridViewTextBoxColumn = new CDCustomComboBoxColumn();
            this.fSBarPTop_cdEditBoxUniteColumn = new Controls.CDEditBoxUniteColumn();
            this.fd_cdEditBoxUniteColumn = new Controls.CDEditBoxUniteColumn();
            this.rnBarBot_CDCustomComboBoxColumn = new CDCustomComboBoxColumn();
            this.fSBarPBot_cdEditBoxUniteColumn = new Controls.CDEditBoxUniteColumn();
            this.fdp_cdEditBoxUniteColumn = new Controls.CDEditBoxUniteColumn();
            this.materiauBarDataGridViewTextBoxColumn = new CDCustomComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(SlabBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _spreadSheet
            // 
            this._spreadSheet.AccessibleDescription = null;
            this._spreadSheet.AccessibleName = null;
            this._spreadSheet.ActionOnColumnLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick.DoNothing;
            this._spreadSheet.ActionOnRowLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick.DoNothing;
            this._spreadSheet.AllowUserToResizeRows = false;
            resources.ApplyResources(this._spreadSheet, "_spreadSheet");
            this._spreadSheet.AutoGenerateColumns = false;
            this._spreadSheet.BackgroundImage = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._spreadSheet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._spreadSheet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._spreadSheet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.slabNumberDataGridViewTextBoxColumn,
            this.materiauDataGridViewTextBoxColumn,
            this.deckDataGridViewTextBoxColumn,
            this.DirectionNervures_CDComboBoxColumn,
            this.ftc_cdEditBoxUniteColumn,
            this.rnBarDataGridViewTextBoxColumn,
            this.fSBarPTop_cdEditBoxUniteColumn,
            this.fd_cdEditBoxUniteColumn,
            this.rnBarBot_CDCustomComboBoxColumn,
            this.fSBarPBot_cdEditBoxUniteColumn,
            this.fdp_cdEditBoxUniteColumn,
            this.materiauBarDataGridViewTextBoxColumn});
            this._spreadSheet.DataSource = this.SlabBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._spreadSheet.DefaultCellStyle = dataGridViewCellStyle2;
            this._spreadSheet.DisplayLineNumber = true;
            this._spreadSheet.DisplayNbOfLines = true;
            this._spreadSheet.Font = null;
            this._spreadSheet.Name = "_spreadSheet";
            this._spreadSheet.Processing = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._spreadSheet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._spreadSheet.RowTemplate.Height = 24;
            this._spreadSheet.UseDoubleBuffering = false;
            this._spreadSheet.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this._spreadSheet_ColumnHeaderMouseDoubleClick_1);
            this._spreadSheet.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this._spreadSheet_RowStateChanged);
            this._spreadSheet.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this._spreadSheet_CellContentClick);
            
            // 
            // SlabBindingSource
            // 
            this.SlabBindingSource.AllowNew = true;
            this.SlabBindingSource.DataSource = typeof(LanteNor.ADAGBridge.BridgeGenerator.Modele.PontSlab);
            // 
            // slabNumberDataGridViewTextBoxColumn
            // 
            this.slabNumberDataGridViewTextBoxColumn.DataPropertyName = "Name";
            resources.ApplyResources(this.slabNumberDataGridViewTextBoxColumn, "slabNumberDataGridViewTextBoxColumn");
            this.slabNumberDataGridViewTextBoxColumn.Name = "slabNumberDataGridViewTextBoxColumn";
            this.slabNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.slabNumberDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // materiauDataGridViewTextBoxColumn
            // 
            this.materiauDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.materiauDataGridViewTextBoxColumn.DataPropertyName = "IMateriauCon";
            this.materiauDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.materiauDataGridViewTextBoxColumn, "materiauDataGridViewTextBoxColumn");
            this.materiauDataGridViewTextBoxColumn.Name = "materiauDataGridViewTextBoxColumn";
            this.materiauDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.materiauDataGridViewTextBoxColumn.Sorted = true;
            this.materiauDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // deckDataGridViewTextBoxColumn
            // 
            this.deckDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.deckDataGridViewTextBoxColumn.DataPropertyName = "IDeck";
            this.deckDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.deckDataGridViewTextBoxColumn, "deckDataGridViewTextBoxColumn");
            this.deckDataGridViewTextBoxColumn.Name = "deckDataGridViewTextBoxColumn";
            this.deckDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.deckDataGridViewTextBoxColumn.Sorted = true;
            this.deckDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // DirectionNervures_CDComboBoxColumn
            // 
            this.DirectionNervures_CDComboBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.DirectionNervures_CDComboBoxColumn.DataPropertyName = "DirectionNervures";
            this.DirectionNervures_CDComboBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.DirectionNervures_CDComboBoxColumn, "DirectionNervures_CDComboBoxColumn");
            this.DirectionNervures_CDComboBoxColumn.Name = "DirectionNervures_CDComboBoxColumn";
            // 
            // ftc_cdEditBoxUniteColumn
            // 
            this.ftc_cdEditBoxUniteColumn.DataPropertyName = "Ftc";
            this.ftc_cdEditBoxUniteColumn.DefaultNullRepresentation = null;
            this.ftc_cdEditBoxUniteColumn.GroupeUnites = null;
            resources.ApplyResources(this.ftc_cdEditBoxUniteColumn, "ftc_cdEditBoxUniteColumn");
            this.ftc_cdEditBoxUniteColumn.Name = "ftc_cdEditBoxUniteColumn";
            this.ftc_cdEditBoxUniteColumn.NullValue = null;
            this.ftc_cdEditBoxUniteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // rnBarDataGridViewTextBoxColumn
            // 
            this.rnBarDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.rnBarDataGridViewTextBoxColumn.DataPropertyName = "IRnBarTop";
            this.rnBarDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.rnBarDataGridViewTextBoxColumn, "rnBarDataGridViewTextBoxColumn");
            this.rnBarDataGridViewTextBoxColumn.Name = "rnBarDataGridViewTextBoxColumn";
            this.rnBarDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.rnBarDataGridViewTextBoxColumn.Sorted = true;
            this.rnBarDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // fSBarPTop_cdEditBoxUniteColumn
            // 
            this.fSBarPTop_cdEditBoxUniteColumn.DataPropertyName = "FSBarPTop";
            this.fSBarPTop_cdEditBoxUniteColumn.DefaultNullRepresentation = null;
            this.fSBarPTop_cdEditBoxUniteColumn.GroupeUnites = null;
            resources.ApplyResources(this.fSBarPTop_cdEditBoxUniteColumn, "fSBarPTop_cdEditBoxUniteColumn");
            this.fSBarPTop_cdEditBoxUniteColumn.Name = "fSBarPTop_cdEditBoxUniteColumn";
            this.fSBarPTop_cdEditBoxUniteColumn.NullValue = null;
            this.fSBarPTop_cdEditBoxUniteColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fSBarPTop_cdEditBoxUniteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // fd_cdEditBoxUniteColumn
            // 
            this.fd_cdEditBoxUniteColumn.DataPropertyName = "Fd";
            this.fd_cdEditBoxUniteColumn.DefaultNullRepresentation = null;
            this.fd_cdEditBoxUniteColumn.GroupeUnites = null;
            resources.ApplyResources(this.fd_cdEditBoxUniteColumn, "fd_cdEditBoxUniteColumn");
            this.fd_cdEditBoxUniteColumn.Name = "fd_cdEditBoxUniteColumn";
            this.fd_cdEditBoxUniteColumn.NullValue = null;
            this.fd_cdEditBoxUniteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // rnBarBot_CDCustomComboBoxColumn
            // 
            this.rnBarBot_CDCustomComboBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.rnBarBot_CDCustomComboBoxColumn.DataPropertyName = "IRnBarBot";
            this.rnBarBot_CDCustomComboBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.rnBarBot_CDCustomComboBoxColumn, "rnBarBot_CDCustomComboBoxColumn");
            this.rnBarBot_CDCustomComboBoxColumn.Name = "rnBarBot_CDCustomComboBoxColumn";
            this.rnBarBot_CDCustomComboBoxColumn.Sorted = true;
            this.rnBarBot_CDCustomComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // fSBarPBot_cdEditBoxUniteColumn
            // 
            this.fSBarPBot_cdEditBoxUniteColumn.DataPropertyName = "FSBarPBot";
            this.fSBarPBot_cdEditBoxUniteColumn.DefaultNullRepresentation = null;
            this.fSBarPBot_cdEditBoxUniteColumn.GroupeUnites = null;
            resources.ApplyResources(this.fSBarPBot_cdEditBoxUniteColumn, "fSBarPBot_cdEditBoxUniteColumn");
            this.fSBarPBot_cdEditBoxUniteColumn.Name = "fSBarPBot_cdEditBoxUniteColumn";
            this.fSBarPBot_cdEditBoxUniteColumn.NullValue = null;
            this.fSBarPBot_cdEditBoxUniteColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fSBarPBot_cdEditBoxUniteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // fdp_cdEditBoxUniteColumn
            // 
            this.fdp_cdEditBoxUniteColumn.DataPropertyName = "Fdp";
            this.fdp_cdEditBoxUniteColumn.DefaultNullRepresentation = null;
            this.fdp_cdEditBoxUniteColumn.GroupeUnites = null;
            resources.ApplyResources(this.fdp_cdEditBoxUniteColumn, "fdp_cdEditBoxUniteColumn");
            this.fdp_cdEditBoxUniteColumn.Name = "fdp_cdEditBoxUniteColumn";
            this.fdp_cdEditBoxUniteColumn.NullValue = null;
            this.fdp_cdEditBoxUniteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // materiauBarDataGridViewTextBoxColumn
            // 
            this.materiauBarDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.materiauBarDataGridViewTextBoxColumn.DataPropertyName = "IMateriauBar";
            this.materiauBarDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.materiauBarDataGridViewTextBoxColumn, "materiauBarDataGridViewTextBoxColumn");
            this.materiauBarDataGridViewTextBoxColumn.Name = "materiauBarDataGridViewTextBoxColumn";
            this.materiauBarDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.materiauBarDataGridViewTextBoxColumn.Sorted = true;
            this.materiauBarDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // SlabsTable
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this._spreadSheet);
            this.Font = null;
            this.Name = "SlabsTable";
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(SlabBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
