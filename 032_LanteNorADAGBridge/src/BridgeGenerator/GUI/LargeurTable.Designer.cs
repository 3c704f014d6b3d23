namespace LanteNor.ADAGBridge.BridgeGenerator.GUI
{
    partial class LargeurTable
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LargeurTable));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this._spreadSheet = new LanteNor.Controls.Chiffrier.CDChiffrier();
            this.LargeurBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.largeurNumberDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxNumberColumn();
            this.longueurCDEditBoxUniteColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeurBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _spreadSheet
            // 
            this._spreadSheet.AccessibleDescription = null;
            this._spreadSheet.AccessibleName = null;
            this._spreadSheet.AllowUserToOrderColumns = true;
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
            this.largeurNumberDataGridViewTextBoxColumn,
            this.longueurCDEditBoxUniteColumn});
            this._spreadSheet.DataSource = this.LargeurBindingSource;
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
            // 
            // LargeurBindingSource
            // 
            this.LargeurBindingSource.DataSource = typeof(LanteNor.ADAGBridge.BridgeGenerator.Modele.PontLargeur);
            // 
            // largeurNumberDataGridViewTextBoxColumn
            // 
            this.largeurNumberDataGridViewTextBoxColumn.DataPropertyName = "largeurNumber";
            this.largeurNumberDataGridViewTextBoxColumn.DefaultNullRepresentation = null;
            resources.ApplyResources(this.largeurNumberDataGridViewTextBoxColumn, "largeurNumberDataGridViewTextBoxColumn");
            this.largeurNumberDataGridViewTextBoxColumn.Name = "largeurNumberDataGridViewTextBoxColumn";
            this.largeurNumberDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.largeurNumberDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // longueurCDEditBoxUniteColumn
            // 
            this.longueurCDEditBoxUniteColumn.DataPropertyName = "largeur";
            this.longueurCDEditBoxUniteColumn.DefaultNullRepresentation = null;
            this.longueurCDEditBoxUniteColumn.GroupeUnites = null;
            resources.ApplyResources(this.longueurCDEditBoxUniteColumn, "longueurCDEditBoxUniteColumn");
            this.longueurCDEditBoxUniteColumn.Name = "longueurCDEditBoxUniteColumn";
            this.longueurCDEditBoxUniteColumn.NullValue = null;
            this.longueurCDEditBoxUniteColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.longueurCDEditBoxUniteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // LargeurTable
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this._spreadSheet);
            this.Font = null;
            this.Name = "LargeurTable";
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LargeurBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource LargeurBindingSource;
        private LanteNor.Controls.Chiffrier.CDChiffrier _spreadSheet;
        private LanteNor.Controls.CDEditBoxNumberColumn largeurNumberDataGridViewTextBoxColumn;
        private LanteNor.Controls.CDEditBoxUniteColumn longueurCDEditBoxUniteColumn;
    }
}
