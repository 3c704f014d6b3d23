namespace LanteNor.ADAGTower
{
    partial class SupportTable
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code. 
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SupportTable));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this._spreadSheet = new LanteNor.Controls.Chiffrier.CDChiffrier();
            this.supportBuilderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.elevationDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.rxDataGridViewCheckBoxColumn = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.ryDataGridViewCheckBoxColumn = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.rzDataGridViewCheckBoxColumn = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.mxDataGridViewCheckBoxColumn = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.myDataGridViewCheckBoxColumn = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.mzDataGridViewCheckBoxColumn = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)this._spreadSheet).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supportBuilderBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _spreadSheet
            // 
            this._spreadSheet.AccessibleDescription = null;
            this._spreadSheet.AccessibleName = null;
            this._spreadSheet.ActionOnColumnLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick.None;
            this._spreadSheet.ActionOnRowLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick.None;
            this._spreadSheet.AllowUserToAddRows = false;
            this._spreadSheet.AllowUserToDeleteRows = false;
            this._spreadSheet.AllowUserToResizeRows = false;
            resources.ApplyResources(this._spreadSheet, "_spreadSheet");
            this._spreadSheet.AutoGenerateColumns = false;
            this._spreadSheet.BackgroundImage = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._spreadSheet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._spreadSheet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._spreadSheet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.elevationDataGridViewTextBoxColumn,
            this.rxDataGridViewCheckBoxColumn,
            this.ryDataGridViewCheckBoxColumn,
            this.rzDataGridViewCheckBoxColumn,
            this.mxDataGridViewCheckBoxColumn,
            this.myDataGridViewCheckBoxColumn,
            this.mzDataGridViewCheckBoxColumn});
            this._spreadSheet.DataSource = this.supportBuilderBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._spreadSheet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._spreadSheet.RowTemplate.Height = 24;
            this._spreadSheet.UseDoubleBuffering = false;
            // 
            // supportBuilderBindingSource
            // 
            this.supportBuilderBindingSource.AllowNew = false;
            this.supportBuilderBindingSource.DataSource = typeof(LanteNor.ADAGTower.Modele.TourSupport);
            // 
            // elevationDataGridViewTextBoxColumn
            // 
            this.elevationDataGridViewTextBoxColumn.DataPropertyName = "Elevation";
            this.elevationDataGridViewTextBoxColumn.DefaultNullRepresentation = null;
            this.elevationDataGridViewTextBoxColumn.GroupeUnites = null;
            resources.ApplyResources(this.elevationDataGridViewTextBoxColumn, "elevationDataGridViewTextBoxColumn");
            this.elevationDataGridViewTextBoxColumn.Name = "elevationDataGridViewTextBoxColumn";
            this.elevationDataGridViewTextBoxColumn.NullValue = null;
            this.elevationDataGridViewTextBoxColumn.ReadOnly = true;
            this.elevationDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // rxDataGridViewCheckBoxColumn
            // 
            this.rxDataGridViewCheckBoxColumn.DataPropertyName = "Rx";
            resources.ApplyResources(this.rxDataGridViewCheckBoxColumn, "rxDataGridViewCheckBoxColumn");
            this.rxDataGridViewCheckBoxColumn.Name = "rxDataGridViewCheckBoxColumn";
            this.rxDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ryDataGridViewCheckBoxColumn
            // 
            this.ryDataGridViewCheckBoxColumn.DataPropertyName = "Ry";
            resources.ApplyResources(this.ryDataGridViewCheckBoxColumn, "ryDataGridViewCheckBoxColumn");
            this.ryDataGridViewCheckBoxColumn.Name = "ryDataGridViewCheckBoxColumn";
            this.ryDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // rzDataGridViewCheckBoxColumn
            // 
            this.rzDataGridViewCheckBoxColumn.DataPropertyName = "Rz";
            resources.ApplyResources(this.rzDataGridViewCheckBoxColumn, "rzDataGridViewCheckBoxColumn");
            this.rzDataGridViewCheckBoxColumn.Name = "rzDataGridViewCheckBoxColumn";
            this.rzDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // mxDataGridViewCheckBoxColumn
            // 
            this.mxDataGridViewCheckBoxColumn.DataPropertyName = "Mx";
            resources.ApplyResources(this.mxDataGridViewCheckBoxColumn, "mxDataGridViewCheckBoxColumn");
            this.mxDataGridViewCheckBoxColumn.Name = "mxDataGridViewCheckBoxColumn";
            this.mxDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // myDataGridViewCheckBoxColumn
            // 
            this.myDataGridViewCheckBoxColumn.DataPropertyName = "My";
            resources.ApplyResources(this.myDataGridViewCheckBoxColumn, "myDataGridViewCheckBoxColumn");
            this.myDataGridViewCheckBoxColumn.Name = "myDataGridViewCheckBoxColumn";
            this.myDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // mzDataGridViewCheckBoxColumn
            // 
            this.mzDataGridViewCheckBoxColumn.DataPropertyName = "Mz";
            resources.ApplyResources(this.mzDataGridViewCheckBoxColumn, "mzDataGridViewCheckBoxColumn");
            this.mzDataGridViewCheckBoxColumn.Name = "mzDataGridViewCheckBoxColumn";
            this.mzDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // SupportTable
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this._spreadSheet);
            this.Font = null;
            this.Name = "SupportTable";
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supportBuilderBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LanteNor.Controls.Chiffrier.CDChiffrier _spreadSheet;
        private System.Windows.Forms.BindingSource supportBuilderBindingSource;
        private LanteNor.Controls.CDEditBoxUniteColumn elevationDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn rxDataGridViewCheckBoxColumn;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn ryDataGridViewCheckBoxColumn;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn rzDataGridViewCheckBoxColumn;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn mxDataGridViewCheckBoxColumn;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn myDataGridViewCheckBoxColumn;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn mzDataGridViewCheckBoxColumn;
    }
}
