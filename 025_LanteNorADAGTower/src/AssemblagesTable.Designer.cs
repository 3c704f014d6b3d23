using LanteNor.ADACAD;
using LanteNor.ADAGTower.Modele;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.Collections;
using LanteNor.Controls;
using LanteNor.Controls.Chiffrier;
using LanteNor.Globalization;

namespace LanteNor.ADAGTower {
	partial class AssemblagesTable {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssemblagesTable));
			this.assemblagesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this._spreadSheet = new LanteNor.Controls.Chiffrier.CDChiffrier();
			this.assemblageName = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ObjBoulon = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
			this.nbreLigneLongitudinale = new LanteNor.Controls.CDEditBoxNumberColumn();
			this.membrureg2EditBoxUniteColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.membrurepEditBoxUniteColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.membrureemEditBoxUniteColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.membrureg1EditBoxUniteColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.plaqueepEditBoxUniteColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.FiletsInterceptes = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.assemblagesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).BeginInit();
			this.SuspendLayout();
			// 
			// assemblagesBindingSource
			// 
			this.assemblagesBindingSource.AllowNew = true;
			this.assemblagesBindingSource.DataSource = typeof(LanteNor.ADAGTower.Modele.TourAssemblage);
			// 
			// _spreadSheet
			// 
			this._spreadSheet.ActionOnColumnLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick.Select;
			this._spreadSheet.ActionOnRowLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick.Select;
			this._spreadSheet.AutoGenerateColumns = false;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this._spreadSheet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this._spreadSheet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this._spreadSheet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {this.assemblageName,
        this.ObjBoulon,
        this.nbreLigneLongitudinale,
        this.membrureg2EditBoxUniteColumn,
        this.membrurepEditBoxUniteColumn,
        this.membrureemEditBoxUniteColumn,
        this.membrureg1EditBoxUniteColumn,
        this.plaqueepEditBoxUniteColumn,
        this.FiletsInterceptes});
			this._spreadSheet.DataSource = this.assemblagesBindingSource;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this._spreadSheet.DefaultCellStyle = dataGridViewCellStyle2;
			this._spreadSheet.DisplayLineNumber = true;
			this._spreadSheet.DisplayNbOfLines = true;
			resources.ApplyResources(this._spreadSheet, "_spreadSheet");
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
			this._spreadSheet.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this._spreadSheet_ColumnHeaderMouseDoubleClick_1);
			this._spreadSheet.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this._spreadSheet_CellValidated);
			this._spreadSheet.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this._spreadSheet_RowStateChanged);
			// 
			// assemblageName
			// 
			this.assemblageName.DataPropertyName = "Name";
			resources.ApplyResources(this.assemblageName, "assemblageName");
			this.assemblageName.Name = "assemblageName";
			// 
			// ObjBoulon
			// 
			this.ObjBoulon.DataPropertyName = "ObjBoulon";
			this.ObjBoulon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			resources.ApplyResources(this.ObjBoulon, "ObjBoulon");
			this.ObjBoulon.Name = "ObjBoulon";
			this.ObjBoulon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ObjBoulon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// nbreLigneLongitudinale
			// 
			this.nbreLigneLongitudinale.DataPropertyName = "NbLigneLongitudinale";
			this.nbreLigneLongitudinale.DefaultNullRepresentation = "";
			resources.ApplyResources(this.nbreLigneLongitudinale, "nbreLigneLongitudinale");
			this.nbreLigneLongitudinale.Name = "nbreLigneLongitudinale";
			this.nbreLigneLongitudinale.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.nbreLigneLongitudinale.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// membrureg2EditBoxUniteColumn
			// 
			this.membrureg2EditBoxUniteColumn.DataPropertyName = "Membrureg2";
			this.membrureg2EditBoxUniteColumn.DefaultNullRepresentation = null;
			this.membrureg2EditBoxUniteColumn.GroupeUnites = null;
			resources.ApplyResources(this.membrureg2EditBoxUniteColumn, "membrureg2EditBoxUniteColumn");
			this.membrureg2EditBoxUniteColumn.Name = "membrureg2EditBoxUniteColumn";
			this.membrureg2EditBoxUniteColumn.NullValue = null;
			this.membrureg2EditBoxUniteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// membrurepEditBoxUniteColumn
			// 
			this.membrurepEditBoxUniteColumn.DataPropertyName = "Membrurep";
			this.membrurepEditBoxUniteColumn.DefaultNullRepresentation = null;
			this.membrurepEditBoxUniteColumn.GroupeUnites = null;
			resources.ApplyResources(this.membrurepEditBoxUniteColumn, "membrurepEditBoxUniteColumn");
			this.membrurepEditBoxUniteColumn.Name = "membrurepEditBoxUniteColumn";
			this.membrurepEditBoxUniteColumn.NullValue = null;
			this.membrurepEditBoxUniteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// membrureemEditBoxUniteColumn
			// 
			this.membrureemEditBoxUniteColumn.DataPropertyName = "Membrureem";
			this.membrureemEditBoxUniteColumn.DefaultNullRepresentation = null;
			this.membrureemEditBoxUniteColumn.GroupeUnites = null;
			resources.ApplyResources(this.membrureemEditBoxUniteColumn, "membrureemEditBoxUniteColumn");
			this.membrureemEditBoxUniteColumn.Name = "membrureemEditBoxUniteColumn";
			this.membrureemEditBoxUniteColumn.NullValue = null;
			this.membrureemEditBoxUniteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// membrureg1EditBoxUniteColumn
			// 
			this.membrureg1EditBoxUniteColumn.DataPropertyName = "Membrureg1";
			this.membrureg1EditBoxUniteColumn.DefaultNullRepresentation = null;
			this.membrureg1EditBoxUniteColumn.GroupeUnites = null;
			resources.ApplyResources(this.membrureg1EditBoxUniteColumn, "membrureg1EditBoxUniteColumn");
			this.membrureg1EditBoxUniteColumn.Name = "membrureg1EditBoxUniteColumn";
			this.membrureg1EditBoxUniteColumn.NullValue = null;
			this.membrureg1EditBoxUniteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// plaqueepEditBoxUniteColumn
			// 
			this.plaqueepEditBoxUniteColumn.DataPropertyName = "Plaqueep";
			this.plaqueepEditBoxUniteColumn.DefaultNullRepresentation = null;
			this.plaqueepEditBoxUniteColumn.GroupeUnites = null;
			resources.ApplyResources(this.plaqueepEditBoxUniteColumn, "plaqueepEditBoxUniteColumn");
			this.plaqueepEditBoxUniteColumn.Name = "plaqueepEditBoxUniteColumn";
			this.plaqueepEditBoxUniteColumn.NullValue = null;
			this.plaqueepEditBoxUniteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// FiletsInterceptes
			// 
			this.FiletsInterceptes.DataPropertyName = "FiletsInterceptes";
			resources.ApplyResources(this.FiletsInterceptes, "FiletsInterceptes");
			this.FiletsInterceptes.Name = "FiletsInterceptes";
			this.FiletsInterceptes.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// AssemblagesTable
			// 
			this.Controls.Add(this._spreadSheet);
			this.Name = "AssemblagesTable";
			resources.ApplyResources(this, "$this");
			((System.ComponentModel.ISupportInitialize)(this.assemblagesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		private System.Windows.Forms.BindingSource assemblagesBindingSource;
		private CDChiffrier _spreadSheet;
		private System.Windows.Forms.DataGridViewTextBoxColumn assemblageName;
		private LanteNor.Controls.Chiffrier.CDComboBoxColumn ObjBoulon;
		private CDEditBoxNumberColumn nbreLigneLongitudinale;
		private CDEditBoxUniteColumn membrureg2EditBoxUniteColumn;
		private CDEditBoxUniteColumn membrurepEditBoxUniteColumn;
		private CDEditBoxUniteColumn membrureemEditBoxUniteColumn;
		private CDEditBoxUniteColumn membrureg1EditBoxUniteColumn;
		private CDEditBoxUniteColumn plaqueepEditBoxUniteColumn;
		private CDCheckBoxColumn FiletsInterceptes;

	}
}
