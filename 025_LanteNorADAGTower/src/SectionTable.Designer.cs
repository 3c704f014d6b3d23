namespace LanteNor.ADAGTower
{
    partial class SectionTable
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SectionTable));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this._spreadSheet = new LanteNor.Controls.Chiffrier.CDChiffrier();
            this.sectionNumber = new LanteNor.Controls.CDEditBoxNumberColumn();
            this.description = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.height = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.elevation = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.bottomWidth = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.bottomCut = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.topWidth = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.topCut = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.panelCount = new LanteNor.Controls.CDEditBoxNumberColumn();
            this.quinconce = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.quinconceFirstPanelTypeColumn = new LanteNor.Controls.Chiffrier.ComboImage.CDComboImageColumn();
            this.sectionBuilderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionBuilderBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _spreadSheet
            // 
            this._spreadSheet.AccessibleDescription = null;
            this._spreadSheet.AccessibleName = null;
            this._spreadSheet.ActionOnColumnLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick.None;
            this._spreadSheet.ActionOnRowLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick.None;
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
            this.sectionNumber,
            this.description,
            this.height,
            this.elevation,
            this.bottomWidth,
            this.bottomCut,
            this.topWidth,
            this.topCut,
            this.panelCount,
            this.quinconce,
            this.quinconceFirstPanelTypeColumn});
            this._spreadSheet.DataSource = this.sectionBuilderBindingSource;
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
            this._spreadSheet.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this._spreadSheet_UserAddedRow);
            this._spreadSheet.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this._spreadSheet_RowsAdded);
            // 
            // sectionNumber
            // 
            this.sectionNumber.DataPropertyName = "sectionNumber";
            this.sectionNumber.DefaultNullRepresentation = null;
            resources.ApplyResources(this.sectionNumber, "sectionNumber");
            this.sectionNumber.Name = "sectionNumber";
            this.sectionNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.sectionNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // description
            // 
            this.description.DataPropertyName = "description";
            resources.ApplyResources(this.description, "description");
            this.description.Name = "description";
            // 
            // height
            // 
            this.height.DataPropertyName = "height";
            this.height.DefaultNullRepresentation = null;
            this.height.GroupeUnites = null;
            resources.ApplyResources(this.height, "height");
            this.height.Name = "height";
            this.height.NullValue = null;
            this.height.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.height.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // elevation
            // 
            this.elevation.DataPropertyName = "elevation";
            this.elevation.DefaultNullRepresentation = null;
            this.elevation.GroupeUnites = null;
            resources.ApplyResources(this.elevation, "elevation");
            this.elevation.Name = "elevation";
            this.elevation.NullValue = null;
            this.elevation.ReadOnly = true;
            this.elevation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.elevation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // bottomWidth
            // 
            this.bottomWidth.DataPropertyName = "bottomWidth";
            this.bottomWidth.DefaultNullRepresentation = null;
            this.bottomWidth.GroupeUnites = null;
            resources.ApplyResources(this.bottomWidth, "bottomWidth");
            this.bottomWidth.Name = "bottomWidth";
            this.bottomWidth.NullValue = null;
            this.bottomWidth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.bottomWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // bottomCut
            // 
            this.bottomCut.DataPropertyName = "bottomCut";
            resources.ApplyResources(this.bottomCut, "bottomCut");
            this.bottomCut.Name = "bottomCut";
            this.bottomCut.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.bottomCut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // topWidth
            // 
            this.topWidth.DataPropertyName = "topWidth";
            this.topWidth.DefaultNullRepresentation = null;
            this.topWidth.GroupeUnites = null;
            resources.ApplyResources(this.topWidth, "topWidth");
            this.topWidth.Name = "topWidth";
            this.topWidth.NullValue = null;
            this.topWidth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.topWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // topCut
            // 
            this.topCut.DataPropertyName = "topCut";
            resources.ApplyResources(this.topCut, "topCut");
            this.topCut.Name = "topCut";
            this.topCut.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.topCut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // panelCount
            // 
            this.panelCount.DataPropertyName = "panelCount";
            this.panelCount.DefaultNullRepresentation = null;
            resources.ApplyResources(this.panelCount, "panelCount");
            this.panelCount.Name = "panelCount";
            this.panelCount.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.panelCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // quinconce
            // 
            this.quinconce.DataPropertyName = "quinconce";
            resources.ApplyResources(this.quinconce, "quinconce");
            this.quinconce.Name = "quinconce";
            this.quinconce.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // quinconceFirstPanelTypeColumn
            // 
            this.quinconceFirstPanelTypeColumn.DataPropertyName = "QuinconceFirstPanelType";
            resources.ApplyResources(this.quinconceFirstPanelTypeColumn, "quinconceFirstPanelTypeColumn");
            this.quinconceFirstPanelTypeColumn.Name = "quinconceFirstPanelTypeColumn";
            this.quinconceFirstPanelTypeColumn.ValueParser = null;
            // 
            // sectionBuilderBindingSource
            // 
            this.sectionBuilderBindingSource.DataSource = typeof(LanteNor.ADAGTower.Modele.TourSection);
            // 
            // SectionTable
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this._spreadSheet);
            this.Font = null;
            this.Name = "SectionTable";
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sectionBuilderBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.Chiffrier.CDChiffrier _spreadSheet;
        private System.Windows.Forms.BindingSource sectionBuilderBindingSource;
        private LanteNor.Controls.CDEditBoxNumberColumn sectionNumber;
        private System.Windows.Forms.DataGridViewTextBoxColumn description;
        private LanteNor.Controls.CDEditBoxUniteColumn height;
        private LanteNor.Controls.CDEditBoxUniteColumn elevation;
        private LanteNor.Controls.CDEditBoxUniteColumn bottomWidth;
        private Controls.Chiffrier.CDCheckBoxColumn bottomCut;
        private LanteNor.Controls.CDEditBoxUniteColumn topWidth;
        private Controls.Chiffrier.CDCheckBoxColumn topCut;
        private LanteNor.Controls.CDEditBoxNumberColumn panelCount;
        private Controls.Chiffrier.CDCheckBoxColumn quinconce;
        private Controls.Chiffrier.ComboImage.CDComboImageColumn quinconceFirstPanelTypeColumn;


       
    }
   
}
