namespace LanteNor.ADAGTower
{
    partial class UcsTable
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcsTable));
            this.ucsDecoratorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._spreadSheet = new LanteNor.Controls.Chiffrier.CDChiffrier();
            this._columnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._columnXOrigin = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._columnYOrigin = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._columnAngleInPlane = new LanteNor.Controls.CDEditBoxUniteColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ucsDecoratorBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).BeginInit();
            this.SuspendLayout();
            // 
            // ucsDecoratorBindingSource
            // 
            this.ucsDecoratorBindingSource.DataSource = typeof(LanteNor.Tower.ConceptualModel.Config.UcsDecorator);
            // 
            // _spreadSheet
            // 
            this._spreadSheet.AutoGenerateColumns = false;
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
            this._columnName,
            this._columnXOrigin,
            this._columnYOrigin,
            this._columnAngleInPlane});
            this._spreadSheet.DataSource = this.ucsDecoratorBindingSource;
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
            resources.ApplyResources(this._spreadSheet, "_spreadSheet");
            this._spreadSheet.Name = "_spreadSheet";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._spreadSheet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._spreadSheet.RowTemplate.Height = 24;
            // 
            // _columnName
            // 
            this._columnName.DataPropertyName = "Name";
            resources.ApplyResources(this._columnName, "_columnName");
            this._columnName.Name = "_columnName";
            // 
            // _columnXOrigin
            // 
            this._columnXOrigin.DataPropertyName = "XOrigin";
            this._columnXOrigin.DefaultNullRepresentation = null;
            this._columnXOrigin.GroupeUnites = null;
            resources.ApplyResources(this._columnXOrigin, "_columnXOrigin");
            this._columnXOrigin.Name = "_columnXOrigin";
            this._columnXOrigin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnXOrigin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnYOrigin
            // 
            this._columnYOrigin.DataPropertyName = "YOrigin";
            this._columnYOrigin.DefaultNullRepresentation = null;
            this._columnYOrigin.GroupeUnites = null;
            resources.ApplyResources(this._columnYOrigin, "_columnYOrigin");
            this._columnYOrigin.Name = "_columnYOrigin";
            this._columnYOrigin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnYOrigin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnAngleInPlane
            // 
            this._columnAngleInPlane.DataPropertyName = "AngleInPlane";
            this._columnAngleInPlane.DefaultNullRepresentation = null;
            this._columnAngleInPlane.GroupeUnites = null;
            resources.ApplyResources(this._columnAngleInPlane, "_columnAngleInPlane");
            this._columnAngleInPlane.Name = "_columnAngleInPlane";
            this._columnAngleInPlane.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnAngleInPlane.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // UcsTable
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._spreadSheet);
            this.MinimizeBox = false;
            this.Name = "UcsTable";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.UcsTable_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ucsDecoratorBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).EndInit();
            this.ResumeLayout(false);

        }

        private LanteNor.Controls.Chiffrier.CDChiffrier _spreadSheet;
        private System.Windows.Forms.BindingSource ucsDecoratorBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn _columnName;
        private LanteNor.Controls.CDEditBoxUniteColumn _columnXOrigin;
        private LanteNor.Controls.CDEditBoxUniteColumn _columnYOrigin;
        private LanteNor.Controls.CDEditBoxUniteColumn _columnAngleInPlane;
    }
}
