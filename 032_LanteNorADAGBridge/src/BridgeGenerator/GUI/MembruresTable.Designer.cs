namespace LanteNor.ADAGBridge.BridgeGenerator.GUI
{
    partial class MembruresTable
    {
        /// <summary>
        ///     Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.BindingSource MembrureBindingSource;
        private LanteNor.Controls.Chiffrier.CDChiffrier _spreadSheet;
        private LanteNor.Controls.CDEditBoxNumberColumn membrureNumberDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.ComboTreeView.CDComboTreeViewColumn profileDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDCustomComboBoxColumn materiauDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn flexionMxDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn flexionMyDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn flexionMzDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn axialFzDataGridViewTextBoxColumn;
        private LanteNor.Controls.CDEditBoxUniteColumn angleBetaDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn compositionDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn membrureColumnComboDalleComposite;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn goujonDataGridViewTextBoxColumn;
        private LanteNor.Controls.CDEditBoxUniteColumn bEff;
        private LanteNor.Controls.CDEditBoxUniteColumn bReal;
        private LanteNor.Controls.CDEditBoxUniteColumn fQr;
        private System.Windows.Forms.DataGridViewTextBoxColumn nbrGoujonRange;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn poidsDalle;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn proprietesMixtes;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn armatureMfNeg;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn armatureMfPos;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn flambementLateralTorsion;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn cdComboBoxColumn1;

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(MembruresTable));
            System.Windows.Forms.DataGridViewCellStyle columnHeadersStyle =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle =
                new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeadersStyle =
                new System.Windows.Forms.DataGridViewCellStyle();
            this._spreadSheet = new LanteNor.Controls.Chiffrier.CDChiffrier();
            this.cdComboBoxColumn1 = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.MembrureBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.membrureNumberDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxNumberColumn();
            this.profileDataGridViewTextBoxColumn =
                new LanteNor.Controls.Chiffrier.ComboTreeView.CDComboTreeViewColumn();
            this.materiauDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDCustomComboBoxColumn();
            this.flexionMxDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.flexionMyDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.flexionMzDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.axialFzDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.angleBetaDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.compositionDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.membrureColumnComboDalleComposite = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.goujonDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.bEff = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.bReal = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.fQr = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.nbrGoujonRange = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.poidsDalle = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.proprietesMixtes = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.armatureMfNeg = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.armatureMfPos = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.flambementLateralTorsion = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MembrureBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _spreadSheet
            // 
            this._spreadSheet.AccessibleDescription = null;
            this._spreadSheet.AccessibleName = null;
            this._spreadSheet.ActionOnColumnLeftClick =
                default(LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick);
            this._spreadSheet.ActionOnRowLeftClick =
                default(LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick);
            this._spreadSheet.AllowUserToAddRows = false;
            this._spreadSheet.AllowUserToDeleteRows = false;
            this._spreadSheet.AllowUserToResizeRows = false;
            resources.ApplyResources(this._spreadSheet, "_spreadSheet");
            this._spreadSheet.AutoGenerateColumns = false;
            this._spreadSheet.BackgroundImage = null;
            columnHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeadersStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            columnHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._spreadSheet.ColumnHeadersDefaultCellStyle = columnHeadersStyle;
            this._spreadSheet.ColumnHeadersHeightSizeMode =
                System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._spreadSheet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[]
            {
                this.membrureNumberDataGridViewTextBoxColumn,
                this.profileDataGridViewTextBoxColumn,
                this.materiauDataGridViewTextBoxColumn,
                this.flexionMxDataGridViewTextBoxColumn,
                this.flexionMyDataGridViewTextBoxColumn,
                this.flexionMzDataGridViewTextBoxColumn,
                this.axialFzDataGridViewTextBoxColumn,
                this.angleBetaDataGridViewTextBoxColumn,
                this.compositionDataGridViewTextBoxColumn,
                this.membrureColumnComboDalleComposite,
                this.goujonDataGridViewTextBoxColumn,
                this.bEff,
                this.bReal,
                this.fQr,
                this.nbrGoujonRange,
                this.poidsDalle,
                this.proprietesMixtes,
                this.armatureMfNeg,
                this.armatureMfPos,
                this.flambementLateralTorsion
            });
            this._spreadSheet.DataSource = this.MembrureBindingSource;
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._spreadSheet.DefaultCellStyle = defaultCellStyle;
            this._spreadSheet.DisplayLineNumber = true;
            this._spreadSheet.DisplayNbOfLines = true;
            this._spreadSheet.Font = null;
            this._spreadSheet.Name = "_spreadSheet";
            this._spreadSheet.Processing = false;
            rowHeadersStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeadersStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeadersStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F,
                System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            rowHeadersStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeadersStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeadersStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeadersStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._spreadSheet.RowHeadersDefaultCellStyle = rowHeadersStyle;
            this._spreadSheet.RowTemplate.Height = 24;
            this._spreadSheet.UseDoubleBuffering = false;
            this._spreadSheet.ColumnHeaderMouseDoubleClick +=
                new System.Windows.Forms.DataGridViewCellMouseEventHandler(this._spreadSheet_ColumnHeaderMouseDoubleClick_1);
            this._spreadSheet.RowStateChanged +=
                new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this._spreadSheet_RowStateChanged);
            // 
            // cdComboBoxColumn1
            // 
            this.cdComboBoxColumn1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.cdComboBoxColumn1.DataPropertyName = "ObjDalleComposite";
            this.cdComboBoxColumn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.cdComboBoxColumn1, "cdComboBoxColumn1");
            this.cdComboBoxColumn1.Name = "cdComboBoxColumn1";
            this.cdComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cdComboBoxColumn1.Sorted = true;
            this.cdComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // MembrureBindingSource
            // 
            this.MembrureBindingSource.AllowNew = true;
            this.MembrureBindingSource.DataSource =
                typeof(LanteNor.ADAGBridge.BridgeGenerator.Modele.PontMembrure);
            // 
            // membrureNumberDataGridViewTextBoxColumn
            // 
            this.membrureNumberDataGridViewTextBoxColumn.DataPropertyName = "membrureNumber";
            this.membrureNumberDataGridViewTextBoxColumn.DefaultNullRepresentation = null;
            resources.ApplyResources(this.membrureNumberDataGridViewTextBoxColumn,
                "membrureNumberDataGridViewTextBoxColumn");
            this.membrureNumberDataGridViewTextBoxColumn.Name = "membrureNumberDataGridViewTextBoxColumn";
            this.membrureNumberDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.membrureNumberDataGridViewTextBoxColumn.SortMode =
                System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // profileDataGridViewTextBoxColumn
            // 
            this.profileDataGridViewTextBoxColumn.DataPropertyName = "ISection";
            resources.ApplyResources(this.profileDataGridViewTextBoxColumn, "profileDataGridViewTextBoxColumn");
            this.profileDataGridViewTextBoxColumn.Items =
                ((System.Collections.Generic.List<LanteNor.Controls.Chiffrier.ComboTreeView.ComboTreeViewColumnItem>)
                    (resources.GetObject("profileDataGridViewTextBoxColumn.Items")));
            this.profileDataGridViewTextBoxColumn.Name = "profileDataGridViewTextBoxColumn";
            this.profileDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.profileDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // materiauDataGridViewTextBoxColumn
            // 
            this.materiauDataGridViewTextBoxColumn.AutoSizeMode =
                System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.materiauDataGridViewTextBoxColumn.DataPropertyName = "IMateriau";
            this.materiauDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.materiauDataGridViewTextBoxColumn, "materiauDataGridViewTextBoxColumn");
            this.materiauDataGridViewTextBoxColumn.Name = "materiauDataGridViewTextBoxColumn";
            this.materiauDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.materiauDataGridViewTextBoxColumn.Sorted = true;
            this.materiauDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // flexionMxDataGridViewTextBoxColumn
            // 
            this.flexionMxDataGridViewTextBoxColumn.AutoSizeMode =
                System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.flexionMxDataGridViewTextBoxColumn.DataPropertyName = "FlexionMx";
            this.flexionMxDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.flexionMxDataGridViewTextBoxColumn, "flexionMxDataGridViewTextBoxColumn");
            this.flexionMxDataGridViewTextBoxColumn.Name = "flexionMxDataGridViewTextBoxColumn";
            this.flexionMxDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.flexionMxDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // flexionMyDataGridViewTextBoxColumn
            // 
            this.flexionMyDataGridViewTextBoxColumn.DataPropertyName = "FlexionMy";
            this.flexionMyDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.flexionMyDataGridViewTextBoxColumn, "flexionMyDataGridViewTextBoxColumn");
            this.flexionMyDataGridViewTextBoxColumn.Name = "flexionMyDataGridViewTextBoxColumn";
            this.flexionMyDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.flexionMyDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // flexionMzDataGridViewTextBoxColumn
            // 
            this.flexionMzDataGridViewTextBoxColumn.DataPropertyName = "TorsionMz";
            this.flexionMzDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.flexionMzDataGridViewTextBoxColumn, "flexionMzDataGridViewTextBoxColumn");
            this.flexionMzDataGridViewTextBoxColumn.Name = "flexionMzDataGridViewTextBoxColumn";
            this.flexionMzDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.flexionMzDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // axialFzDataGridViewTextBoxColumn
            // 
            this.axialFzDataGridViewTextBoxColumn.DataPropertyName = "AxialFz";
            this.axialFzDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.axialFzDataGridViewTextBoxColumn, "axialFzDataGridViewTextBoxColumn");
            this.axialFzDataGridViewTextBoxColumn.Name = "axialFzDataGridViewTextBoxColumn";
            this.axialFzDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // angleBetaDataGridViewTextBoxColumn
            // 
            this.angleBetaDataGridViewTextBoxColumn.DataPropertyName = "AngleBeta";
            this.angleBetaDataGridViewTextBoxColumn.DefaultNullRepresentation = null;
            this.angleBetaDataGridViewTextBoxColumn.GroupeUnites = null;
            resources.ApplyResources(this.angleBetaDataGridViewTextBoxColumn, "angleBetaDataGridViewTextBoxColumn");
            this.angleBetaDataGridViewTextBoxColumn.Name = "angleBetaDataGridViewTextBoxColumn";
            this.angleBetaDataGridViewTextBoxColumn.NullValue = null;
            this.angleBetaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // compositionDataGridViewTextBoxColumn
            // 
            this.compositionDataGridViewTextBoxColumn.AutoSizeMode =
                System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.compositionDataGridViewTextBoxColumn.DataPropertyName = "FormeMembrure";
            this.compositionDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.compositionDataGridViewTextBoxColumn, "compositionDataGridViewTextBoxColumn");
            this.compositionDataGridViewTextBoxColumn.Name = "compositionDataGridViewTextBoxColumn";
            this.compositionDataGridViewTextBoxColumn.SortMode =
                System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // membrureColumnComboDalleComposite
            // 
            this.membrureColumnComboDalleComposite.AutoSizeMode =
                System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.membrureColumnComboDalleComposite.DataPropertyName = "ObjDalleComposite";
            this.membrureColumnComboDalleComposite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.membrureColumnComboDalleComposite, "membrureColumnComboDalleComposite");
            this.membrureColumnComboDalleComposite.Name = "membrureColumnComboDalleComposite";
            this.membrureColumnComboDalleComposite.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.membrureColumnComboDalleComposite.Sorted = true;
            this.membrureColumnComboDalleComposite.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // goujonDataGridViewTextBoxColumn
            // 
            this.goujonDataGridViewTextBoxColumn.AutoSizeMode =
                System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.goujonDataGridViewTextBoxColumn.DataPropertyName = "IStud";
            resources.ApplyResources(this.goujonDataGridViewTextBoxColumn, "goujonDataGridViewTextBoxColumn");
            this.goujonDataGridViewTextBoxColumn.Name = "goujonDataGridViewTextBoxColumn";
            this.goujonDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.goujonDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // bEff
            // 
            this.bEff.DataPropertyName = "bEff";
            this.bEff.DefaultNullRepresentation = null;
            this.bEff.GroupeUnites = null;
            resources.ApplyResources(this.bEff, "bEff");
            this.bEff.Name = "bEff";
            this.bEff.NullValue = null;
            this.bEff.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.bEff.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // bReal
            // 
            this.bReal.DataPropertyName = "bReal";
            this.bReal.DefaultNullRepresentation = null;
            this.bReal.GroupeUnites = null;
            resources.ApplyResources(this.bReal, "bReal");
            this.bReal.Name = "bReal";
            this.bReal.NullValue = null;
            this.bReal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.bReal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // fQr
            // 
            this.fQr.DataPropertyName = "fQr";
            this.fQr.DefaultNullRepresentation = null;
            this.fQr.GroupeUnites = null;
            resources.ApplyResources(this.fQr, "fQr");
            this.fQr.Name = "fQr";
            this.fQr.NullValue = null;
            this.fQr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.fQr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // nbrGoujonRange
            // 
            this.nbrGoujonRange.DataPropertyName = "nbrGoujonRange";
            resources.ApplyResources(this.nbrGoujonRange, "nbrGoujonRange");
            this.nbrGoujonRange.Name = "nbrGoujonRange";
            // 
            // poidsDalle
            // 
            this.poidsDalle.DataPropertyName = "poidsDalle";
            resources.ApplyResources(this.poidsDalle, "poidsDalle");
            this.poidsDalle.Name = "poidsDalle";
            // 
            // proprietesMixtes
            // 
            this.proprietesMixtes.DataPropertyName = "proprietesMixtes";
            resources.ApplyResources(this.proprietesMixtes, "proprietesMixtes");
            this.proprietesMixtes.Name = "proprietesMixtes";
            // 
            // armatureMfNeg
            // 
            this.armatureMfNeg.DataPropertyName = "armatureMfNeg";
            resources.ApplyResources(this.armatureMfNeg, "armatureMfNeg");
            this.armatureMfNeg.Name = "armatureMfNeg";
            // 
            // armatureMfPos
            // 
            this.armatureMfPos.DataPropertyName = "armatureMfPos";
            resources.ApplyResources(this.armatureMfPos, "armatureMfPos");
            this.armatureMfPos.Name = "armatureMfPos";
            // 
            // flambementLateralTorsion
            // 
            this.flambementLateralTorsion.DataPropertyName = "flambementLateralTorsion";
            resources.ApplyResources(this.flambementLateralTorsion, "flambementLateralTorsion");
            this.flambementLateralTorsion.Name = "flambementLateralTorsion";
            // 
            // MembruresTable
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this._spreadSheet);
            this.Font = null;
            this.Name = "MembruresTable";
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MembrureBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
