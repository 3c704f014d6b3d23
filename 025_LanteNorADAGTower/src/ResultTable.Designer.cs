using System.Collections.Generic;
using System.Windows.Forms;
using LanteNor.Units;

namespace LanteNor.ADAGTower {
    public class ResultTable : Form {
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle _resultsTableRowHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle _resultsTableColumnHeadersDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle _resultsTableDefaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ResultTable));
            this._resultsTable = new LanteNor.Controls.Chiffrier.CDChiffrier();
            this._startingElevationColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._endElevationColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._windLoadColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._windLoadWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._windPressureColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._windVelocityColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._faceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._afFaceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._cdfColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._arFaceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._cdrColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._rsColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._asColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._agColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._afEquipmentColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.AfEchelon = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._cdfaColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._arEquipmentColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.ArEchelon = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._cdraColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._faceWIceColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._afFaceWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._cdfWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._arFaceWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._AiFaceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._cdrWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._rsWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._asWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._agWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._afEquipmentWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.AfEchelonWIce = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._cdfaWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._arEquipmentWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.ArEchelonWIce = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._AiEquipmentColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.AiEchelon = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._cdraWIceColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._csaWindResultsDecoratorBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._resultsTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._csaWindResultsDecoratorBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _resultsTable
            // 
            this._resultsTable.ActionOnColumnLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick.DoNothing;
            this._resultsTable.ActionOnRowLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick.DoNothing;
            this._resultsTable.AllowUserToAddRows = false;
            this._resultsTable.AllowUserToResizeRows = false;
            this._resultsTable.AutoGenerateColumns = false;
            _resultsTableRowHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            _resultsTableRowHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            _resultsTableRowHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _resultsTableRowHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            _resultsTableRowHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            _resultsTableRowHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            _resultsTableRowHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._resultsTable.ColumnHeadersDefaultCellStyle = _resultsTableRowHeadersDefaultCellStyle;
            this._resultsTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._resultsTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._startingElevationColumn,
            this._endElevationColumn,
            this._windLoadColumn,
            this._windLoadWIceColumn,
            this._windPressureColumn,
            this._windVelocityColumn,
            this._faceColumn,
            this._afFaceColumn,
            this._cdfColumn,
            this._arFaceColumn,
            this._cdrColumn,
            this._rsColumn,
            this._asColumn,
            this._agColumn,
            this._afEquipmentColumn,
            this.AfEchelon,
            this._cdfaColumn,
            this._arEquipmentColumn,
            this.ArEchelon,
            this._cdraColumn,
            this._faceWIceColumn,
            this._afFaceWIceColumn,
            this._cdfWIceColumn,
            this._arFaceWIceColumn,
            this._AiFaceColumn,
            this._cdrWIceColumn,
            this._rsWIceColumn,
            this._asWIceColumn,
            this._agWIceColumn,
            this._afEquipmentWIceColumn,
            this.AfEchelonWIce,
            this._cdfaWIceColumn,
            this._arEquipmentWIceColumn,
            this.ArEchelonWIce,
            this._AiEquipmentColumn,
            this.AiEchelon,
            this._cdraWIceColumn});
            this._resultsTable.DataSource = this._csaWindResultsDecoratorBindingSource;
            _resultsTableDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            _resultsTableDefaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            _resultsTableDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _resultsTableDefaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            _resultsTableDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            _resultsTableDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            _resultsTableDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._resultsTable.DefaultCellStyle = _resultsTableDefaultCellStyle;
            this._resultsTable.DisplayLineNumber = true;
            this._resultsTable.DisplayNbOfLines = true;
            resources.ApplyResources(this._resultsTable, "_resultsTable");
            this._resultsTable.Name = "_resultsTable";
            this._resultsTable.Processing = false;
            _resultsTableColumnHeadersDefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            _resultsTableColumnHeadersDefaultCellStyle.BackColor = System.Drawing.SystemColors.Control;
            _resultsTableColumnHeadersDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _resultsTableColumnHeadersDefaultCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            _resultsTableColumnHeadersDefaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            _resultsTableColumnHeadersDefaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            _resultsTableColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._resultsTable.RowHeadersDefaultCellStyle = _resultsTableColumnHeadersDefaultCellStyle;
            this._resultsTable.RowTemplate.Height = 24;
            this._resultsTable.UseDoubleBuffering = false;
            // 
            // _startingElevationColumn
            // 
            this._startingElevationColumn.DataPropertyName = "StartingElevation";
            this._startingElevationColumn.DefaultNullRepresentation = ((string)(null));
            this._startingElevationColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._startingElevationColumn, "_startingElevationColumn");
            this._startingElevationColumn.Name = "_startingElevationColumn";
            this._startingElevationColumn.NullValue = null;
            this._startingElevationColumn.ReadOnly = true;
            this._startingElevationColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._startingElevationColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _endElevationColumn
            // 
            this._endElevationColumn.DataPropertyName = "EndElevation";
            this._endElevationColumn.DefaultNullRepresentation = ((string)(null));
            this._endElevationColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._endElevationColumn, "_endElevationColumn");
            this._endElevationColumn.Name = "_endElevationColumn";
            this._endElevationColumn.NullValue = null;
            this._endElevationColumn.ReadOnly = true;
            this._endElevationColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._endElevationColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _windLoadColumn
            // 
            this._windLoadColumn.DataPropertyName = "WindLoad";
            this._windLoadColumn.DefaultNullRepresentation = ((string)(null));
            this._windLoadColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._windLoadColumn, "_windLoadColumn");
            this._windLoadColumn.Name = "_windLoadColumn";
            this._windLoadColumn.NullValue = null;
            this._windLoadColumn.ReadOnly = true;
            this._windLoadColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._windLoadColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _windLoadWIceColumn
            // 
            this._windLoadWIceColumn.DataPropertyName = "WindLoadWIce";
            this._windLoadWIceColumn.DefaultNullRepresentation = ((string)(null));
            this._windLoadWIceColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._windLoadWIceColumn, "_windLoadWIceColumn");
            this._windLoadWIceColumn.Name = "_windLoadWIceColumn";
            this._windLoadWIceColumn.NullValue = null;
            this._windLoadWIceColumn.ReadOnly = true;
            this._windLoadWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._windLoadWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _windPressureColumn
            // 
            this._windPressureColumn.DataPropertyName = "WindPressure";
            this._windPressureColumn.DefaultNullRepresentation = ((string)(null));
            this._windPressureColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._windPressureColumn, "_windPressureColumn");
            this._windPressureColumn.Name = "_windPressureColumn";
            this._windPressureColumn.NullValue = null;
            this._windPressureColumn.ReadOnly = true;
            this._windPressureColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._windPressureColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _windVelocityColumn
            // 
            this._windVelocityColumn.DataPropertyName = "WindVelocity";
            this._windVelocityColumn.DefaultNullRepresentation = ((string)(null));
            this._windVelocityColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._windVelocityColumn, "_windVelocityColumn");
            this._windVelocityColumn.Name = "_windVelocityColumn";
            this._windVelocityColumn.NullValue = null;
            this._windVelocityColumn.ReadOnly = true;
            this._windVelocityColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _faceColumn
            // 
            this._faceColumn.DataPropertyName = "Face";
            resources.ApplyResources(this._faceColumn, "_faceColumn");
            this._faceColumn.Name = "_faceColumn";
            this._faceColumn.ReadOnly = true;
            this._faceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // _afFaceColumn
            // 
            this._afFaceColumn.DataPropertyName = "AfFace";
            this._afFaceColumn.DefaultNullRepresentation = ((string)(null));
            this._afFaceColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._afFaceColumn, "_afFaceColumn");
            this._afFaceColumn.Name = "_afFaceColumn";
            this._afFaceColumn.NullValue = null;
            this._afFaceColumn.ReadOnly = true;
            this._afFaceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._afFaceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _cdfColumn
            // 
            this._cdfColumn.DataPropertyName = "Cdf";
            this._cdfColumn.DefaultNullRepresentation = ((string)(null));
            this._cdfColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._cdfColumn, "_cdfColumn");
            this._cdfColumn.Name = "_cdfColumn";
            this._cdfColumn.NullValue = null;
            this._cdfColumn.ReadOnly = true;
            this._cdfColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._cdfColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _arFaceColumn
            // 
            this._arFaceColumn.DataPropertyName = "ArFace";
            this._arFaceColumn.DefaultNullRepresentation = ((string)(null));
            this._arFaceColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._arFaceColumn, "_arFaceColumn");
            this._arFaceColumn.Name = "_arFaceColumn";
            this._arFaceColumn.NullValue = null;
            this._arFaceColumn.ReadOnly = true;
            this._arFaceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._arFaceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _cdrColumn
            // 
            this._cdrColumn.DataPropertyName = "Cdr";
            this._cdrColumn.DefaultNullRepresentation = ((string)(null));
            this._cdrColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._cdrColumn, "_cdrColumn");
            this._cdrColumn.Name = "_cdrColumn";
            this._cdrColumn.NullValue = null;
            this._cdrColumn.ReadOnly = true;
            this._cdrColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._cdrColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _rsColumn
            // 
            this._rsColumn.DataPropertyName = "Rs";
            this._rsColumn.DefaultNullRepresentation = ((string)(null));
            this._rsColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._rsColumn, "_rsColumn");
            this._rsColumn.Name = "_rsColumn";
            this._rsColumn.NullValue = null;
            this._rsColumn.ReadOnly = true;
            this._rsColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._rsColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _asColumn
            // 
            this._asColumn.DataPropertyName = "As";
            this._asColumn.DefaultNullRepresentation = ((string)(null));
            this._asColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._asColumn, "_asColumn");
            this._asColumn.Name = "_asColumn";
            this._asColumn.NullValue = null;
            this._asColumn.ReadOnly = true;
            this._asColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _agColumn
            // 
            this._agColumn.DataPropertyName = "Ag";
            this._agColumn.DefaultNullRepresentation = ((string)(null));
            this._agColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._agColumn, "_agColumn");
            this._agColumn.Name = "_agColumn";
            this._agColumn.NullValue = null;
            this._agColumn.ReadOnly = true;
            this._agColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _afEquipmentColumn
            // 
            this._afEquipmentColumn.DataPropertyName = "AfEquipment";
            this._afEquipmentColumn.DefaultNullRepresentation = ((string)(null));
            this._afEquipmentColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._afEquipmentColumn, "_afEquipmentColumn");
            this._afEquipmentColumn.Name = "_afEquipmentColumn";
            this._afEquipmentColumn.NullValue = null;
            this._afEquipmentColumn.ReadOnly = true;
            this._afEquipmentColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._afEquipmentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // AfEchelon
            // 
            this.AfEchelon.DataPropertyName = "AfEchelon";
            this.AfEchelon.DefaultNullRepresentation = ((string)(null));
            this.AfEchelon.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this.AfEchelon, "AfEchelon");
            this.AfEchelon.Name = "AfEchelon";
            this.AfEchelon.NullValue = null;
            this.AfEchelon.ReadOnly = true;
            this.AfEchelon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AfEchelon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _cdfaColumn
            // 
            this._cdfaColumn.DataPropertyName = "Cdfa";
            this._cdfaColumn.DefaultNullRepresentation = ((string)(null));
            this._cdfaColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._cdfaColumn, "_cdfaColumn");
            this._cdfaColumn.Name = "_cdfaColumn";
            this._cdfaColumn.NullValue = null;
            this._cdfaColumn.ReadOnly = true;
            this._cdfaColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _arEquipmentColumn
            // 
            this._arEquipmentColumn.DataPropertyName = "ArEquipment";
            this._arEquipmentColumn.DefaultNullRepresentation = ((string)(null));
            this._arEquipmentColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._arEquipmentColumn, "_arEquipmentColumn");
            this._arEquipmentColumn.Name = "_arEquipmentColumn";
            this._arEquipmentColumn.NullValue = null;
            this._arEquipmentColumn.ReadOnly = true;
            this._arEquipmentColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._arEquipmentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ArEchelon
            // 
            this.ArEchelon.DataPropertyName = "ArEchelon";
            this.ArEchelon.DefaultNullRepresentation = ((string)(null));
            this.ArEchelon.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this.ArEchelon, "ArEchelon");
            this.ArEchelon.Name = "ArEchelon";
            this.ArEchelon.NullValue = null;
            this.ArEchelon.ReadOnly = true;
            this.ArEchelon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ArEchelon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _cdraColumn
            // 
            this._cdraColumn.DataPropertyName = "Cdra";
            this._cdraColumn.DefaultNullRepresentation = ((string)(null));
            this._cdraColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._cdraColumn, "_cdraColumn");
            this._cdraColumn.Name = "_cdraColumn";
            this._cdraColumn.NullValue = null;
            this._cdraColumn.ReadOnly = true;
            this._cdraColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _faceWIceColumn
            // 
            this._faceWIceColumn.DataPropertyName = "FaceWIce";
            resources.ApplyResources(this._faceWIceColumn, "_faceWIceColumn");
            this._faceWIceColumn.Name = "_faceWIceColumn";
            this._faceWIceColumn.ReadOnly = true;
            // 
            // _afFaceWIceColumn
            // 
            this._afFaceWIceColumn.DataPropertyName = "AfFaceWIce";
            this._afFaceWIceColumn.DefaultNullRepresentation = ((string)(null));
            this._afFaceWIceColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._afFaceWIceColumn, "_afFaceWIceColumn");
            this._afFaceWIceColumn.Name = "_afFaceWIceColumn";
            this._afFaceWIceColumn.NullValue = null;
            this._afFaceWIceColumn.ReadOnly = true;
            this._afFaceWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._afFaceWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _cdfWIceColumn
            // 
            this._cdfWIceColumn.DataPropertyName = "CdfWIce";
            this._cdfWIceColumn.DefaultNullRepresentation = ((string)(null));
            this._cdfWIceColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._cdfWIceColumn, "_cdfWIceColumn");
            this._cdfWIceColumn.Name = "_cdfWIceColumn";
            this._cdfWIceColumn.NullValue = null;
            this._cdfWIceColumn.ReadOnly = true;
            this._cdfWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._cdfWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _arFaceWIceColumn
            // 
            this._arFaceWIceColumn.DataPropertyName = "ArFaceWIce";
            this._arFaceWIceColumn.DefaultNullRepresentation = ((string)(null));
            this._arFaceWIceColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._arFaceWIceColumn, "_arFaceWIceColumn");
            this._arFaceWIceColumn.Name = "_arFaceWIceColumn";
            this._arFaceWIceColumn.NullValue = null;
            this._arFaceWIceColumn.ReadOnly = true;
            this._arFaceWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._arFaceWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _AiFaceColumn
            // 
            this._AiFaceColumn.DataPropertyName = "AiFace";
            this._AiFaceColumn.DefaultNullRepresentation = ((string)(null));
            this._AiFaceColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._AiFaceColumn, "_AiFaceColumn");
            this._AiFaceColumn.Name = "_AiFaceColumn";
            this._AiFaceColumn.NullValue = null;
            this._AiFaceColumn.ReadOnly = true;
            this._AiFaceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._AiFaceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _cdrWIceColumn
            // 
            this._cdrWIceColumn.DataPropertyName = "CdrWIce";
            this._cdrWIceColumn.DefaultNullRepresentation = ((string)(null));
            this._cdrWIceColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._cdrWIceColumn, "_cdrWIceColumn");
            this._cdrWIceColumn.Name = "_cdrWIceColumn";
            this._cdrWIceColumn.NullValue = null;
            this._cdrWIceColumn.ReadOnly = true;
            this._cdrWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._cdrWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _rsWIceColumn
            // 
            this._rsWIceColumn.DataPropertyName = "RsWIce";
            this._rsWIceColumn.DefaultNullRepresentation = ((string)(null));
            this._rsWIceColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._rsWIceColumn, "_rsWIceColumn");
            this._rsWIceColumn.Name = "_rsWIceColumn";
            this._rsWIceColumn.NullValue = null;
            this._rsWIceColumn.ReadOnly = true;
            this._rsWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._rsWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _asWIceColumn
            // 
            this._asWIceColumn.DataPropertyName = "AsWIce";
            this._asWIceColumn.DefaultNullRepresentation = ((string)(null));
            this._asWIceColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._asWIceColumn, "_asWIceColumn");
            this._asWIceColumn.Name = "_asWIceColumn";
            this._asWIceColumn.NullValue = null;
            this._asWIceColumn.ReadOnly = true;
            this._asWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _agWIceColumn
            // 
            this._agWIceColumn.DataPropertyName = "AgWIce";
            this._agWIceColumn.DefaultNullRepresentation = ((string)(null));
            this._agWIceColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._agWIceColumn, "_agWIceColumn");
            this._agWIceColumn.Name = "_agWIceColumn";
            this._agWIceColumn.NullValue = null;
            this._agWIceColumn.ReadOnly = true;
            this._agWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _afEquipmentWIceColumn
            // 
            this._afEquipmentWIceColumn.DataPropertyName = "AfEquipmentWIce";
            this._afEquipmentWIceColumn.DefaultNullRepresentation = ((string)(null));
            this._afEquipmentWIceColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._afEquipmentWIceColumn, "_afEquipmentWIceColumn");
            this._afEquipmentWIceColumn.Name = "_afEquipmentWIceColumn";
            this._afEquipmentWIceColumn.NullValue = null;
            this._afEquipmentWIceColumn.ReadOnly = true;
            this._afEquipmentWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._afEquipmentWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // AfEchelonWIce
            // 
            this.AfEchelonWIce.DataPropertyName = "AfEchelonWIce";
            this.AfEchelonWIce.DefaultNullRepresentation = ((string)(null));
            this.AfEchelonWIce.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this.AfEchelonWIce, "AfEchelonWIce");
            this.AfEchelonWIce.Name = "AfEchelonWIce";
            this.AfEchelonWIce.NullValue = null;
            this.AfEchelonWIce.ReadOnly = true;
            this.AfEchelonWIce.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AfEchelonWIce.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _cdfaWIceColumn
            // 
            this._cdfaWIceColumn.DataPropertyName = "CdfaWIce";
            this._cdfaWIceColumn.DefaultNullRepresentation = ((string)(null));
            this._cdfaWIceColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._cdfaWIceColumn, "_cdfaWIceColumn");
            this._cdfaWIceColumn.Name = "_cdfaWIceColumn";
            this._cdfaWIceColumn.NullValue = null;
            this._cdfaWIceColumn.ReadOnly = true;
            this._cdfaWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._cdfaWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _arEquipmentWIceColumn
            // 
            this._arEquipmentWIceColumn.DataPropertyName = "ArEquipmentWIce";
            this._arEquipmentWIceColumn.DefaultNullRepresentation = ((string)(null));
            this._arEquipmentWIceColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._arEquipmentWIceColumn, "_arEquipmentWIceColumn");
            this._arEquipmentWIceColumn.Name = "_arEquipmentWIceColumn";
            this._arEquipmentWIceColumn.NullValue = null;
            this._arEquipmentWIceColumn.ReadOnly = true;
            this._arEquipmentWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._arEquipmentWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ArEchelonWIce
            // 
            this.ArEchelonWIce.DataPropertyName = "ArEchelonWIce";
            this.ArEchelonWIce.DefaultNullRepresentation = ((string)(null));
            this.ArEchelonWIce.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this.ArEchelonWIce, "ArEchelonWIce");
            this.ArEchelonWIce.Name = "ArEchelonWIce";
            this.ArEchelonWIce.NullValue = null;
            this.ArEchelonWIce.ReadOnly = true;
            this.ArEchelonWIce.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ArEchelonWIce.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _AiEquipmentColumn
            // 
            this._AiEquipmentColumn.DataPropertyName = "AiEquipment";
            this._AiEquipmentColumn.DefaultNullRepresentation = ((string)(null));
            this._AiEquipmentColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._AiEquipmentColumn, "_AiEquipmentColumn");
            this._AiEquipmentColumn.Name = "_AiEquipmentColumn";
            this._AiEquipmentColumn.NullValue = null;
            this._AiEquipmentColumn.ReadOnly = true;
            this._AiEquipmentColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._AiEquipmentColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // AiEchelon
            // 
            this.AiEchelon.DataPropertyName = "AiEchelon";
            this.AiEchelon.DefaultNullRepresentation = ((string)(null));
            this.AiEchelon.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this.AiEchelon, "AiEchelon");
            this.AiEchelon.Name = "AiEchelon";
            this.AiEchelon.NullValue = null;
            this.AiEchelon.ReadOnly = true;
            this.AiEchelon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.AiEchelon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _cdraWIceColumn
            // 
            this._cdraWIceColumn.DataPropertyName = "CdraWIce";
            this._cdraWIceColumn.DefaultNullRepresentation = ((string)(null));
            this._cdraWIceColumn.GroupeUnites = ((Units.UnitCollection)(null));
            resources.ApplyResources(this._cdraWIceColumn, "_cdraWIceColumn");
            this._cdraWIceColumn.Name = "_cdraWIceColumn";
            this._cdraWIceColumn.NullValue = null;
            this._cdraWIceColumn.ReadOnly = true;
            this._cdraWIceColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._cdraWIceColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _csaWindResultsDecoratorBindingSource
            // 
            this._csaWindResultsDecoratorBindingSource.DataSource = typeof(WindReportData.WindResultsDecorator);
            // 
            // ResultTable
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._resultsTable);
            this.Name = "ResultTable";
            this.ShowIcon = false;
            ((System.ComponentModel.ISupportInitialize)(this._resultsTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._csaWindResultsDecoratorBindingSource)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Initialise une nouvelle instance de la forme en spécifiant les résultats des calculs de Vent.
        /// </summary>
        /// 
        /// <remarks>
        /// Cette initialisation correspond à la création d'une base de données dynamiques à partir de
        /// la liste d'entrée.
        /// </remarks>
        /// 
        /// <param name="items">
        /// Résultats servant à l'initialisation du nouveau résultats.
        /// </param>
        internal ResultTable (ICollection<WindReportData.WindResultsDecorator> items) {
            this.InitializeComponent();

            //initializing columns
            this.InitColumns();

            this._csaWindResultsDecoratorBindingSource.DataSource = items;
        }

        private void InitColumns() {
            var group = UnitContainer.Instance.GetUnitGroup("Area");
            group.Precision = 3;
            var noUnite = UnitContainer.Instance.GetUnitGroup("None");
            var longu = UnitContainer.Instance.GetUnitGroup("Length");
            var force = UnitContainer.Instance.GetUnitGroup("Force");
            var pression = UnitContainer.Instance.GetUnitGroup("Pressure");

            // Hauteur et elevation standards
            this._startingElevationColumn.GroupeUnites = longu;
            this._endElevationColumn.GroupeUnites = longu;
            this._windLoadColumn.GroupeUnites = force;
            this._windLoadWIceColumn.GroupeUnites = force;
            this._windPressureColumn.GroupeUnites = pression;
            this._windVelocityColumn.GroupeUnites = pression;
            // Unitée de surface commune
            this._afEquipmentColumn.GroupeUnites = group;
            this._afEquipmentWIceColumn.GroupeUnites = group;
            this._afFaceColumn.GroupeUnites = group;
            this._afFaceWIceColumn.GroupeUnites = group;
            this._AiEquipmentColumn.GroupeUnites = group;
            this._AiFaceColumn.GroupeUnites = group;
            this._arEquipmentColumn.GroupeUnites = group;
            this._arEquipmentWIceColumn.GroupeUnites = group;
            this._arFaceColumn.GroupeUnites = group;
            this._arFaceWIceColumn.GroupeUnites = group;
            // Unitée sans factrs
            this._cdfColumn.GroupeUnites = noUnite;
            this._cdfWIceColumn.GroupeUnites = noUnite;
            this._cdrColumn.GroupeUnites = noUnite;
            this._cdrWIceColumn.GroupeUnites = noUnite;
            this._rsColumn.GroupeUnites = noUnite;
            this._rsWIceColumn.GroupeUnites = noUnite;
            // Unitée de base
            this._asColumn.GroupeUnites = group;
            this._agColumn.GroupeUnites = group;
            this._asWIceColumn.GroupeUnites = group;
            this._agWIceColumn.GroupeUnites = group;
            // Unitées des eschelons
            this.AfEchelon.GroupeUnites = group;
            this.ArEchelon.GroupeUnites = group;
            this.AfEchelonWIce.GroupeUnites = group;
            this.ArEchelonWIce.GroupeUnites = group;
            this.AiEchelon.GroupeUnites = group;

            this._resultsTable.Dock = DockStyle.Fill;
           

        }

        

        #region Variable membres

        /// <summary>
        /// Collection de composants
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Colonne des noms des éléments
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn _faceColumn;
        /// <summary>
        /// Colonne des surfaces afs des éléments
        /// </summary>
        private Controls.CDEditBoxUniteColumn _afFaceColumn;
        /// <summary>
        /// Colonne des facteurs cdf des éléments
        /// </summary>
        private Controls.CDEditBoxUniteColumn _cdfColumn;
        /// <summary>
        /// Colonne des surfaces ars des éléments
        /// </summary>
        private Controls.CDEditBoxUniteColumn _arFaceColumn;
        /// <summary>
        /// Colonne des facteurs cdr des éléments
        /// </summary>
        private Controls.CDEditBoxUniteColumn _cdrColumn;
        /// <summary>
        /// Colonne des résultat rs des éléments
        /// </summary>
        private Controls.CDEditBoxUniteColumn _rsColumn;
        /// <summary>
        /// Colonne des résultats as des éléments
        /// </summary>
        private Controls.CDEditBoxUniteColumn _asColumn;
        /// <summary>
        /// Colonne des résultat ag des éléments
        /// </summary>
        private Controls.CDEditBoxUniteColumn _agColumn;
        /// <summary>
        /// Colonne des résultat af equipment des éléments
        /// </summary>
        private Controls.CDEditBoxUniteColumn _afEquipmentColumn;
        /// <summary>
        /// Colonne des surfaces af echelons des éléments
        /// </summary>
        private Controls.CDEditBoxUniteColumn AfEchelon;
        /// <summary>
        /// Colonne des facteurs cdfa des éléments
        /// </summary>
        private Controls.CDEditBoxUniteColumn _cdfaColumn;
        /// <summary>
        /// Colonne des résultats ar equipment des éléments
        /// </summary>
        private Controls.CDEditBoxUniteColumn _arEquipmentColumn;
        /// <summary>
        /// Colonne des résulatats ar echelons des éléments
        /// </summary>
        private Controls.CDEditBoxUniteColumn ArEchelon;
        /// <summary>
        /// Colonne des facteurs cdra des éléments
        /// </summary>
        private Controls.CDEditBoxUniteColumn _cdraColumn;
        /// <summary>
        /// Colonne des noms des éléments sujet aux poids de glace
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn _faceWIceColumn;
        /// <summary>
        /// Colonne des surfaces afs des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn _afFaceWIceColumn;
        /// <summary>
        /// Colonne des facteurs cdfs des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn _cdfWIceColumn;
        /// <summary>
        /// Colonne des surfaces ars des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn _arFaceWIceColumn;
        /// <summary>
        /// Colonne des surfaces ai des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn _AiFaceColumn;
        /// <summary>
        /// Colonne des facteurs cdr des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn _cdrWIceColumn;
        /// <summary>
        /// Colonne des résultats rs des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn _rsWIceColumn;
        /// <summary>
        /// Colonne des résultats as des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn _asWIceColumn;
        /// <summary>
        /// Colonne des résultats ag des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn _agWIceColumn;
        /// <summary>
        /// Colonne des résultats af equipment des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn _afEquipmentWIceColumn;
        /// <summary>
        /// Colonne des surfaces af echelons des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn AfEchelonWIce;
        /// <summary>
        /// Colonne des facteurs cdfa des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn _cdfaWIceColumn;
        /// <summary>
        /// Colonne des résultats ar equipment des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn _arEquipmentWIceColumn;
        /// <summary>
        /// Colonne des résultats ar echelons des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn ArEchelonWIce;
        /// <summary>
        /// Colonne des surfaces ai equipment des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn _AiEquipmentColumn;
        /// <summary>
        /// Colonne des surfaces ai echelon des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn AiEchelon;
        /// <summary>
        /// Colonne des facteur cdra des éléments sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn _cdraWIceColumn;
        /// <summary>
        /// Tableau des résultats des calculs de vent
        /// </summary>
        private Controls.Chiffrier.CDChiffrier _resultsTable;
        /// <summary>
        /// Consignateur des résultats des calculs de vent
        /// </summary>
        private System.Windows.Forms.BindingSource _csaWindResultsDecoratorBindingSource;
        /// <summary>
        /// Colonne de l'élévation de départ
        /// </summary>
        private Controls.CDEditBoxUniteColumn _startingElevationColumn;
        /// <summary>
        /// Colonne de l'élévation de fini
        /// </summary>
        private Controls.CDEditBoxUniteColumn _endElevationColumn;
        /// <summary>
        /// Colonne de charge de vent
        /// </summary>
        private Controls.CDEditBoxUniteColumn _windLoadColumn;
        /// <summary>
        /// Colonne de la charge de vent sujet aux poids de glace
        /// </summary>
        private Controls.CDEditBoxUniteColumn _windLoadWIceColumn;
        /// <summary>
        /// Colonne de pression de vent
        /// </summary>
        private Controls.CDEditBoxUniteColumn _windPressureColumn;
        /// <summary>
        /// Colonne de vitesse de vent
        /// </summary>
        private Controls.CDEditBoxUniteColumn _windVelocityColumn;

        #endregion

    }
}
