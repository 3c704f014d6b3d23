namespace LanteNor.ADAGTower
{
    partial class JalmeTecResultTable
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            this._JalmeTecResultsTable = new LanteNor.Controls.Chiffrier.CDChiffrier();
            this._startingElevationColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._endElevationColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._windLoadColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._windLoadWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._windPressureColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._windVelocityColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._faceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._afFaceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._afEquipmentColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._arFaceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._arEquipmentColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._rsColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._asColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._agColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._ctpColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._crpColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._faceWIceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._afFaceWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._afEquipmentWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._arFaceWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._arEquipmentWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._AiFaceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._AiEquipmentColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._rsWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._asWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._agWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._ctpWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._crpWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._csaWindResultsDecoratorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._JalmeTecResultsTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._csaWindResultsDecoratorBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _JalmeTecResultsTable
            // 
            this._JalmeTecResultsTable.ActionOnColumnLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick.NONE;
            this._JalmeTecResultsTable.ActionOnRowLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick.NONE;
            this._JalmeTecResultsTable.AllowUserToAddRows = false;
            this._JalmeTecResultsTable.AllowUserToResizeRows = false;
            this._JalmeTecResultsTable.AutoGenerateColumns = false;
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle29.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle29.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle29.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle29.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle29.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle29.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._JalmeTecResultsTable.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle29;
            this._JalmeTecResultsTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._JalmeTecResultsTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._startingElevationColumn,
            this._endElevationColumn,
            this._windLoadColumn,
            this._windLoadWIceColumn,
            this._windPressureColumn,
            this._windVelocityColumn,
            this._faceColumn,
            this._afFaceColumn,
            this._afEquipmentColumn,
            this._arFaceColumn,
            this._arEquipmentColumn,
            this._rsColumn,
            this._asColumn,
            this._agColumn,
            this._ctpColumn,
            this._crpColumn,
            this._faceWIceColumn,
            this._afFaceWIceColumn,
            this._afEquipmentWIceColumn,
            this._arFaceWIceColumn,
            this._arEquipmentWIceColumn,
            this._AiFaceColumn,
            this._AiEquipmentColumn,
            this._rsWIceColumn,
            this._asWIceColumn,
            this._agWIceColumn,
            this._ctpWIceColumn,
            this._crpWIceColumn});
            this._JalmeTecResultsTable.DataSource = this._csaWindResultsDecoratorBindingSource;
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle30.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle30.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle30.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle30.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._JalmeTecResultsTable.DefaultCellStyle = dataGridViewCellStyle30;
            this._JalmeTecResultsTable.DisplayLineNumber = true;
            this._JalmeTecResultsTable.DisplayNbOfLines = true;
            this._JalmeTecResultsTable.Location = new System.Drawing.Point(0, 0);
            this._JalmeTecResultsTable.Name = "_JalmeTecResultsTable";
            this._JalmeTecResultsTable.Processing = false;
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle31.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle31.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle31.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle31.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle31.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle31.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._JalmeTecResultsTable.RowHeadersDefaultCellStyle = dataGridViewCellStyle31;
            this._JalmeTecResultsTable.RowTemplate.Height = 24;
            this._JalmeTecResultsTable.Size = new System.Drawing.Size(240, 150);
            this._JalmeTecResultsTable.TabIndex = 0;
            this._JalmeTecResultsTable.UseDoubleBuffering = false;
            // 
            // _startingElevationColumn
            // 
            this._startingElevationColumn.DataPropertyName = "StartingElevation";
            this._startingElevationColumn.DefaultNullRepresentation = null;
            this._startingElevationColumn.GroupeUnites = null;
            this._startingElevationColumn.HeaderText = "";
            this._startingElevationColumn.Name = "_startingElevationColumn";
            this._startingElevationColumn.NullValue = null;
            this._startingElevationColumn.ReadOnly = true;
            this._startingElevationColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._startingElevationColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _endElevationColumn
            // 
            this._endElevationColumn.DataPropertyName = "EndElevation";
            this._endElevationColumn.DefaultNullRepresentation = null;
            this._endElevationColumn.GroupeUnites = null;
            this._endElevationColumn.HeaderText = "";
            this._endElevationColumn.Name = "_endElevationColumn";
            this._endElevationColumn.NullValue = null;
            this._endElevationColumn.ReadOnly = true;
            this._endElevationColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._endElevationColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _windLoadColumn
            // 
            this._windLoadColumn.DataPropertyName = "WindLoad";
            this._windLoadColumn.DefaultNullRepresentation = null;
            this._windLoadColumn.GroupeUnites = null;
            this._windLoadColumn.HeaderText = "";
            this._windLoadColumn.Name = "_windLoadColumn";
            this._windLoadColumn.NullValue = null;
            this._windLoadColumn.ReadOnly = true;
            this._windLoadColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._windLoadColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _windLoadWIceColumn
            // 
            this._windLoadWIceColumn.DataPropertyName = "WindLoadWIce";
            this._windLoadWIceColumn.DefaultNullRepresentation = null;
            this._windLoadWIceColumn.GroupeUnites = null;
            this._windLoadWIceColumn.HeaderText = "";
            this._windLoadWIceColumn.Name = "_windLoadWIceColumn";
            this._windLoadWIceColumn.NullValue = null;
            this._windLoadWIceColumn.ReadOnly = true;
            this._windLoadWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._windLoadWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _windPressureColumn
            // 
            this._windPressureColumn.DataPropertyName = "WindPressure";
            this._windPressureColumn.DefaultNullRepresentation = null;
            this._windPressureColumn.GroupeUnites = null;
            this._windPressureColumn.HeaderText = "";
            this._windPressureColumn.Name = "_windPressureColumn";
            this._windPressureColumn.NullValue = null;
            this._windPressureColumn.ReadOnly = true;
            this._windPressureColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._windPressureColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _windVelocityColumn
            // 
            this._windVelocityColumn.DataPropertyName = "WindVelocity";
            this._windVelocityColumn.DefaultNullRepresentation = null;
            this._windVelocityColumn.GroupeUnites = null;
            this._windVelocityColumn.HeaderText = "";
            this._windVelocityColumn.Name = "_windVelocityColumn";
            this._windVelocityColumn.NullValue = null;
            this._windVelocityColumn.ReadOnly = true;
            this._windVelocityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _faceColumn
            // 
            this._faceColumn.DataPropertyName = "Face";
            this._faceColumn.Name = "_faceColumn";
            this._faceColumn.ReadOnly = true;
            this._faceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // _afFaceColumn
            // 
            this._afFaceColumn.DataPropertyName = "AfFace";
            this._afFaceColumn.DefaultNullRepresentation = null;
            this._afFaceColumn.GroupeUnites = null;
            this._afFaceColumn.HeaderText = "";
            this._afFaceColumn.Name = "_afFaceColumn";
            this._afFaceColumn.NullValue = null;
            this._afFaceColumn.ReadOnly = true;
            this._afFaceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._afFaceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _afEquipmentColumn
            // 
            this._afEquipmentColumn.DataPropertyName = "AfEquipment";
            this._afEquipmentColumn.DefaultNullRepresentation = null;
            this._afEquipmentColumn.GroupeUnites = null;
            this._afEquipmentColumn.HeaderText = "";
            this._afEquipmentColumn.Name = "_afEquipmentColumn";
            this._afEquipmentColumn.NullValue = null;
            this._afEquipmentColumn.ReadOnly = true;
            this._afEquipmentColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._afEquipmentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _arFaceColumn
            // 
            this._arFaceColumn.DataPropertyName = "ArFace";
            this._arFaceColumn.DefaultNullRepresentation = null;
            this._arFaceColumn.GroupeUnites = null;
            this._arFaceColumn.HeaderText = "";
            this._arFaceColumn.Name = "_arFaceColumn";
            this._arFaceColumn.NullValue = null;
            this._arFaceColumn.ReadOnly = true;
            this._arFaceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._arFaceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _arEquipmentColumn
            // 
            this._arEquipmentColumn.DataPropertyName = "ArEquipment";
            this._arEquipmentColumn.DefaultNullRepresentation = null;
            this._arEquipmentColumn.GroupeUnites = null;
            this._arEquipmentColumn.HeaderText = "";
            this._arEquipmentColumn.Name = "_arEquipmentColumn";
            this._arEquipmentColumn.NullValue = null;
            this._arEquipmentColumn.ReadOnly = true;
            this._arEquipmentColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._arEquipmentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _rsColumn
            // 
            this._rsColumn.DataPropertyName = "Rs";
            this._rsColumn.DefaultNullRepresentation = null;
            this._rsColumn.GroupeUnites = null;
            this._rsColumn.HeaderText = "";
            this._rsColumn.Name = "_rsColumn";
            this._rsColumn.NullValue = null;
            this._rsColumn.ReadOnly = true;
            this._rsColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._rsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _asColumn
            // 
            this._asColumn.DataPropertyName = "As";
            this._asColumn.DefaultNullRepresentation = null;
            this._asColumn.GroupeUnites = null;
            this._asColumn.HeaderText = "";
            this._asColumn.Name = "_asColumn";
            this._asColumn.NullValue = null;
            this._asColumn.ReadOnly = true;
            this._asColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _agColumn
            // 
            this._agColumn.DataPropertyName = "Ag";
            this._agColumn.DefaultNullRepresentation = null;
            this._agColumn.GroupeUnites = null;
            this._agColumn.HeaderText = "";
            this._agColumn.Name = "_agColumn";
            this._agColumn.NullValue = null;
            this._agColumn.ReadOnly = true;
            this._agColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _ctpColumn
            // 
            this._ctpColumn.DataPropertyName = "Ctp";
            this._ctpColumn.DefaultNullRepresentation = null;
            this._ctpColumn.GroupeUnites = null;
            this._ctpColumn.HeaderText = "";
            this._ctpColumn.Name = "_ctpColumn";
            this._ctpColumn.NullValue = null;
            this._ctpColumn.ReadOnly = true;
            this._ctpColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._ctpColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _crpColumn
            // 
            this._crpColumn.DataPropertyName = "Crp";
            this._crpColumn.DefaultNullRepresentation = null;
            this._crpColumn.GroupeUnites = null;
            this._crpColumn.HeaderText = "";
            this._crpColumn.Name = "_crpColumn";
            this._crpColumn.NullValue = null;
            this._crpColumn.ReadOnly = true;
            this._crpColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _faceWIceColumn
            //
            this._faceWIceColumn.DataPropertyName = "FaceWIce";
            this._faceWIceColumn.Name = "_faceWIceColumn";
            this._faceWIceColumn.ReadOnly = true;
            // 
            // _afFaceWIceColumn
            // 
            this._afFaceWIceColumn.DataPropertyName = "AfFaceWIce";
            this._afFaceWIceColumn.DefaultNullRepresentation = null;
            this._afFaceWIceColumn.GroupeUnites = null;
            this._afFaceWIceColumn.HeaderText = "";
            this._afFaceWIceColumn.Name = "_afFaceWIceColumn";
            this._afFaceWIceColumn.NullValue = null;
            this._afFaceWIceColumn.ReadOnly = true;
            this._afFaceWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._afFaceWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _afEquipmentWIceColumn
            // 
            this._afEquipmentWIceColumn.DataPropertyName = "AfEquipmentWIce";
            this._afEquipmentWIceColumn.DefaultNullRepresentation = null;
            this._afEquipmentWIceColumn.GroupeUnites = null;
            this._afEquipmentWIceColumn.HeaderText = "";
            this._afEquipmentWIceColumn.Name = "_afEquipmentWIceColumn";
            this._afEquipmentWIceColumn.NullValue = null;
            this._afEquipmentWIceColumn.ReadOnly = true;
            this._afEquipmentWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._afEquipmentWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _arFaceWIceColumn
            // 
            this._arFaceWIceColumn.DataPropertyName = "ArFaceWIce";
            this._arFaceWIceColumn.DefaultNullRepresentation = null;
            this._arFaceWIceColumn.GroupeUnites = null;
            this._arFaceWIceColumn.HeaderText = "";
            this._arFaceWIceColumn.Name = "_arFaceWIceColumn";
            this._arFaceWIceColumn.NullValue = null;
            this._arFaceWIceColumn.ReadOnly = true;
            this._arFaceWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._arFaceWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _arEquipmentWIceColumn
            // 
            this._arEquipmentWIceColumn.DataPropertyName = "ArEquipmentWIce";
            this._arEquipmentWIceColumn.DefaultNullRepresentation = null;
            this._arEquipmentWIceColumn.GroupeUnites = null;
            this._arEquipmentWIceColumn.HeaderText = "";
            this._arEquipmentWIceColumn.Name = "_arEquipmentWIceColumn";
            this._arEquipmentWIceColumn.NullValue = null;
            this._arEquipmentWIceColumn.ReadOnly = true;
            this._arEquipmentWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._arEquipmentWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _AiFaceColumn
            // 
            this._AiFaceColumn.DataPropertyName = "AiFace";
            this._AiFaceColumn.DefaultNullRepresentation = null;
            this._AiFaceColumn.GroupeUnites = null;
            this._AiFaceColumn.HeaderText = "";
            this._AiFaceColumn.Name = "_AiFaceColumn";
            this._AiFaceColumn.NullValue = null;
            this._AiFaceColumn.ReadOnly = true;
            this._AiFaceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._AiFaceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _AiEquipmentColumn
            // 
            this._AiEquipmentColumn.DataPropertyName = "AiEquipment";
            this._AiEquipmentColumn.DefaultNullRepresentation = null;
            this._AiEquipmentColumn.GroupeUnites = null;
            this._AiEquipmentColumn.HeaderText = "";
            this._AiEquipmentColumn.Name = "_AiEquipmentColumn";
            this._AiEquipmentColumn.NullValue = null;
            this._AiEquipmentColumn.ReadOnly = true;
            this._AiEquipmentColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._AiEquipmentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _rsWIceColumn
            // 
            this._rsWIceColumn.DataPropertyName = "RsWIce";
            this._rsWIceColumn.DefaultNullRepresentation = null;
            this._rsWIceColumn.GroupeUnites = null;
            this._rsWIceColumn.HeaderText = "";
            this._rsWIceColumn.Name = "_rsWIceColumn";
            this._rsWIceColumn.NullValue = null;
            this._rsWIceColumn.ReadOnly = true;
            this._rsWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._rsWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _asWIceColumn
            // 
            this._asWIceColumn.DataPropertyName = "AsWIce";
            this._asWIceColumn.DefaultNullRepresentation = null;
            this._asWIceColumn.GroupeUnites = null;
            this._asWIceColumn.HeaderText = "";
            this._asWIceColumn.Name = "_asWIceColumn";
            this._asWIceColumn.NullValue = null;
            this._asWIceColumn.ReadOnly = true;
            this._asWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _agWIceColumn
            // 
            this._agWIceColumn.DataPropertyName = "AgWIce";
            this._agWIceColumn.DefaultNullRepresentation = null;
            this._agWIceColumn.GroupeUnites = null;
            this._agWIceColumn.HeaderText = "";
            this._agWIceColumn.Name = "_agWIceColumn";
            this._agWIceColumn.NullValue = null;
            this._agWIceColumn.ReadOnly = true;
            this._agWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _ctpWIceColumn
            // 
            this._ctpWIceColumn.DataPropertyName = "CtpWIce";
            this._ctpWIceColumn.DefaultNullRepresentation = null;
            this._ctpWIceColumn.GroupeUnites = null;
            this._ctpWIceColumn.HeaderText = "";
            this._ctpWIceColumn.Name = "_ctpWIceColumn";
            this._ctpWIceColumn.NullValue = null;
            this._ctpWIceColumn.ReadOnly = true;
            this._ctpWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._ctpWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _crpWIceColumn
            // 
            this._crpWIceColumn.DataPropertyName = "CrpWIce";
            this._crpWIceColumn.DefaultNullRepresentation = null;
            this._crpWIceColumn.GroupeUnites = null;
            this._crpWIceColumn.HeaderText = "";
            this._crpWIceColumn.Name = "_crpWIceColumn";
            this._crpWIceColumn.NullValue = null;
            this._crpWIceColumn.ReadOnly = true;
            this._crpWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _csaWindResultsDecoratorBindingSource
            // 
            this._csaWindResultsDecoratorBindingSource.DataSource = typeof(WindReportData.WindResultsDecorator);
            // 
            // JalmeTecResultTable
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this._JalmeTecResultsTable);
            this.Name = "JalmeTecResultTable";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this._JalmeTecResultsTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._csaWindResultsDecoratorBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private LanteNor.Controls.Chiffrier.CDChiffrier _JalmeTecResultsTable;
        private System.Windows.Forms.BindingSource _csaWindResultsDecoratorBindingSource;
        private Controls.CDEditBoxUniteColumn _startingElevationColumn;
        private Controls.CDEditBoxUniteColumn _endElevationColumn;
        private Controls.CDEditBoxUniteColumn _windLoadColumn;
        private Controls.CDEditBoxUniteColumn _windLoadWIceColumn;
        private Controls.CDEditBoxUniteColumn _windPressureColumn;
        private Controls.CDEditBoxUniteColumn _windVelocityColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _faceColumn;
        private Controls.CDEditBoxUniteColumn _afFaceColumn;
        private Controls.CDEditBoxUniteColumn _afEquipmentColumn;
        private Controls.CDEditBoxUniteColumn _arFaceColumn;
        private Controls.CDEditBoxUniteColumn _arEquipmentColumn;
        private Controls.CDEditBoxUniteColumn _rsColumn;
        private Controls.CDEditBoxUniteColumn _asColumn;
        private Controls.CDEditBoxUniteColumn _agColumn;
        private Controls.CDEditBoxUniteColumn _ctpColumn;
        private Controls.CDEditBoxUniteColumn _crpColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _faceWIceColumn;
        private Controls.CDEditBoxUniteColumn _afFaceWIceColumn;
        private Controls.CDEditBoxUniteColumn _afEquipmentWIceColumn;
        private Controls.CDEditBoxUniteColumn _arFaceWIceColumn;
        private Controls.CDEditBoxUniteColumn _arEquipmentWIceColumn;
        private Controls.CDEditBoxUniteColumn _AiFaceColumn;
        private Controls.CDEditBoxUniteColumn _AiEquipmentColumn;
        private Controls.CDEditBoxUniteColumn _rsWIceColumn;
        private Controls.CDEditBoxUniteColumn _asWIceColumn;
        private Controls.CDEditBoxUniteColumn _agWIceColumn;
        private Controls.CDEditBoxUniteColumn _ctpWIceColumn;
        private Controls.CDEditBoxUniteColumn _crpWIceColumn;

    }
}
