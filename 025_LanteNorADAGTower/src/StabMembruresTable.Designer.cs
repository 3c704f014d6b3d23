using LanteNor.BaseClasses;
using LanteNor.BaseClasses.Collections;
using LanteNor.Controls.Chiffrier;
using System.Windows.Forms;
using System.ComponentModel;
using LanteNor.Controls;
using LanteNor.ADAGTower.TowerGenerator.CustomTreeViewImageRegistry;
namespace LanteNor.ADAGTower
{
    partial class StabMembruresTable
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StabMembruresTable));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this._spreadSheet = new LanteNor.Controls.Chiffrier.CDChiffrier();
            this.StabMembrureBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.StabilisateurNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.membrureNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usageDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.profileDataGridViewComboBoxColumn = new LanteNor.Controls.Chiffrier.ComboTreeView.CDComboTreeViewColumn();
            this.materiauDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.angleBetaDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.distance2LDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.activerCritereDesignDataGridViewCheckBoxColumn = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.flexionMxDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.flexionMyDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.torsionMzDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.axialFzDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.ObjSpecAcier = new LanteNor.Controls.Chiffrier.CDCustomComboBoxColumn();
            this.elancementMaxDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.kxAuto = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.kxDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.kyAuto = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.kyDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.ktAuto = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.ktDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.kzAuto = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.kzDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.anexDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.relaxationContraintesDataGridViewCheckBoxColumn = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.nbAttacheRepriseDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxNumberColumn();
            this.kmDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.nbBoulon = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this._membrureStabComboboxAssemblage = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.ObjMateriauPlaque = new LanteNor.Controls.Chiffrier.CDCustomComboBoxColumn();
            this.plaquetEditBoxUniteColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.TC_KLxr = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.TC_KLyr = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.KLxrDataGridViewComboBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.KLyrDataGridViewComboBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.KLzrDataGridViewComboBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StabMembrureBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _spreadSheet
            // 
            this._spreadSheet.AccessibleDescription = null;
            this._spreadSheet.AccessibleName = null;
            this._spreadSheet.ActionOnColumnLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick.NOTHING;
            this._spreadSheet.ActionOnRowLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick.NOTHING;
            this._spreadSheet.AllowUserToDeleteRows = false;
            this._spreadSheet.AllowUserToResizeRows = false;
            resources.ApplyResources(this._spreadSheet, "_spreadSheet");
            this._spreadSheet.AutoGenerateColumns = false;
            this._spreadSheet.BackgroundImage = null;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                                                             ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._spreadSheet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._spreadSheet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._spreadSheet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.StabilisateurNumber,
            this.membrureNumberDataGridViewTextBoxColumn,
            this.usageDataGridViewTextBoxColumn,
            this.profileDataGridViewComboBoxColumn,
            this.materiauDataGridViewTextBoxColumn,
            this.angleBetaDataGridViewTextBoxColumn,
            this.distance2LDataGridViewTextBoxColumn,
            this.activerCritereDesignDataGridViewCheckBoxColumn,
            this.flexionMxDataGridViewTextBoxColumn,
            this.flexionMyDataGridViewTextBoxColumn,
            this.torsionMzDataGridViewTextBoxColumn,
            this.axialFzDataGridViewTextBoxColumn,
            this.ObjSpecAcier,
            this.elancementMaxDataGridViewTextBoxColumn,
            this.kxAuto,
            this.kxDataGridViewTextBoxColumn,
            this.kyAuto,
            this.kyDataGridViewTextBoxColumn,
            this.ktAuto,
            this.ktDataGridViewTextBoxColumn,
            this.kzAuto,
            this.kzDataGridViewTextBoxColumn,
            this.anexDataGridViewTextBoxColumn,
            this.relaxationContraintesDataGridViewCheckBoxColumn,
            this.nbAttacheRepriseDataGridViewTextBoxColumn,
            this.kmDataGridViewTextBoxColumn,
            this.nbBoulon,
            this._membrureStabComboboxAssemblage,
            this.ObjMateriauPlaque,
            this.plaquetEditBoxUniteColumn,
            this.TC_KLxr,
            this.TC_KLyr,
            this.KLxrDataGridViewComboBoxColumn,
            this.KLyrDataGridViewComboBoxColumn,
            this.KLzrDataGridViewComboBoxColumn});
            this._spreadSheet.DataSource = this.StabMembrureBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                                                             ((byte)(0)));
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
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,                                                                                             ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._spreadSheet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._spreadSheet.RowTemplate.Height = 24;
            this._spreadSheet.UseDoubleBuffering = false;
            this._spreadSheet.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this._spreadSheet_CellValidated);
            // 
            // StabMembrureBindingSource
            // 
            this.StabMembrureBindingSource.AllowNew = false;
            this.StabMembrureBindingSource.DataSource = typeof(LanteNor.ADAGTower.Modele.TourMembrure);
            // 
            // StabilisateurNumber
            // 
            this.StabilisateurNumber.DataPropertyName = "StabilisateurNumber";
            resources.ApplyResources(this.StabilisateurNumber, "StabilisateurNumber");
            this.StabilisateurNumber.Name = "StabilisateurNumber";
            // 
            // membrureNumberDataGridViewTextBoxColumn
            // 
            this.membrureNumberDataGridViewTextBoxColumn.DataPropertyName = "membrureNumber";
            resources.ApplyResources(this.membrureNumberDataGridViewTextBoxColumn, "membrureNumberDataGridViewTextBoxColumn");
            this.membrureNumberDataGridViewTextBoxColumn.Name = "membrureNumberDataGridViewTextBoxColumn";
            // 
            // usageDataGridViewTextBoxColumn
            // 
            this.usageDataGridViewTextBoxColumn.DataPropertyName = "Usage";
            this.usageDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.usageDataGridViewTextBoxColumn, "usageDataGridViewTextBoxColumn");
            this.usageDataGridViewTextBoxColumn.Name = "usageDataGridViewTextBoxColumn";
            this.usageDataGridViewTextBoxColumn.ReadOnly = true;
            this.usageDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.usageDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // profileDataGridViewComboBoxColumn
            // 
            this.profileDataGridViewComboBoxColumn.DataPropertyName = "IProfile";
            resources.ApplyResources(this.profileDataGridViewComboBoxColumn, "profileDataGridViewComboBoxColumn");
            this.profileDataGridViewComboBoxColumn.Name = "profileDataGridViewComboBoxColumn";
            this.profileDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.profileDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // materiauDataGridViewTextBoxColumn
            // 
            this.materiauDataGridViewTextBoxColumn.DataPropertyName = "IMateriau";
            this.materiauDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.materiauDataGridViewTextBoxColumn, "materiauDataGridViewTextBoxColumn");
            this.materiauDataGridViewTextBoxColumn.Name = "materiauDataGridViewTextBoxColumn";
            this.materiauDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.materiauDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // angleBetaDataGridViewTextBoxColumn
            // 
            this.angleBetaDataGridViewTextBoxColumn.DataPropertyName = "AngleBeta";
            this.angleBetaDataGridViewTextBoxColumn.DefaultNullRepresentation = null;
            this.angleBetaDataGridViewTextBoxColumn.GroupeUnites = null;
            resources.ApplyResources(this.angleBetaDataGridViewTextBoxColumn, "angleBetaDataGridViewTextBoxColumn");
            this.angleBetaDataGridViewTextBoxColumn.Name = "angleBetaDataGridViewTextBoxColumn";
            this.angleBetaDataGridViewTextBoxColumn.NullValue = null;
            this.angleBetaDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.angleBetaDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // distance2LDataGridViewTextBoxColumn
            // 
            this.distance2LDataGridViewTextBoxColumn.DataPropertyName = "Distance2L";
            this.distance2LDataGridViewTextBoxColumn.DefaultNullRepresentation = null;
            this.distance2LDataGridViewTextBoxColumn.GroupeUnites = null;
            resources.ApplyResources(this.distance2LDataGridViewTextBoxColumn, "distance2LDataGridViewTextBoxColumn");
            this.distance2LDataGridViewTextBoxColumn.Name = "distance2LDataGridViewTextBoxColumn";
            this.distance2LDataGridViewTextBoxColumn.NullValue = null;
            this.distance2LDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.distance2LDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // activerCritereDesignDataGridViewCheckBoxColumn
            // 
            this.activerCritereDesignDataGridViewCheckBoxColumn.DataPropertyName = "ActiverCritereDesign";
            resources.ApplyResources(this.activerCritereDesignDataGridViewCheckBoxColumn, "activerCritereDesignDataGridViewCheckBoxColumn");
            this.activerCritereDesignDataGridViewCheckBoxColumn.Name = "activerCritereDesignDataGridViewCheckBoxColumn";
            this.activerCritereDesignDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.activerCritereDesignDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // flexionMxDataGridViewTextBoxColumn
            // 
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
            // torsionMzDataGridViewTextBoxColumn
            // 
            this.torsionMzDataGridViewTextBoxColumn.DataPropertyName = "TorsionMz";
            this.torsionMzDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.torsionMzDataGridViewTextBoxColumn, "torsionMzDataGridViewTextBoxColumn");
            this.torsionMzDataGridViewTextBoxColumn.Name = "torsionMzDataGridViewTextBoxColumn";
            this.torsionMzDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.torsionMzDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // axialFzDataGridViewTextBoxColumn
            // 
            this.axialFzDataGridViewTextBoxColumn.DataPropertyName = "AxialFz";
            this.axialFzDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.axialFzDataGridViewTextBoxColumn, "axialFzDataGridViewTextBoxColumn");
            this.axialFzDataGridViewTextBoxColumn.Name = "axialFzDataGridViewTextBoxColumn";
            this.axialFzDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.axialFzDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ObjSpecAcier
            // 
            this.ObjSpecAcier.DataPropertyName = "ObjSpecAcier";
            this.ObjSpecAcier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.ObjSpecAcier, "ObjSpecAcier");
            this.ObjSpecAcier.Name = "ObjSpecAcier";
            this.ObjSpecAcier.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ObjSpecAcier.Sorted = true;
            this.ObjSpecAcier.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // elancementMaxDataGridViewTextBoxColumn
            // 
            this.elancementMaxDataGridViewTextBoxColumn.DataPropertyName = "ElancementMax";
            this.elancementMaxDataGridViewTextBoxColumn.DefaultNullRepresentation = null;
            this.elancementMaxDataGridViewTextBoxColumn.GroupeUnites = null;
            resources.ApplyResources(this.elancementMaxDataGridViewTextBoxColumn, "elancementMaxDataGridViewTextBoxColumn");
            this.elancementMaxDataGridViewTextBoxColumn.Name = "elancementMaxDataGridViewTextBoxColumn";
            this.elancementMaxDataGridViewTextBoxColumn.NullValue = null;
            this.elancementMaxDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.elancementMaxDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // kxAuto
            // 
            this.kxAuto.DataPropertyName = "KxAuto";
            resources.ApplyResources(this.kxAuto, "kxAuto");
            this.kxAuto.Name = "kxAuto";
            this.kxAuto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.kxAuto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // kxDataGridViewTextBoxColumn
            // 
            this.kxDataGridViewTextBoxColumn.DataPropertyName = "Kx";
            this.kxDataGridViewTextBoxColumn.DefaultNullRepresentation = null;
            this.kxDataGridViewTextBoxColumn.GroupeUnites = null;
            resources.ApplyResources(this.kxDataGridViewTextBoxColumn, "kxDataGridViewTextBoxColumn");
            this.kxDataGridViewTextBoxColumn.Name = "kxDataGridViewTextBoxColumn";
            this.kxDataGridViewTextBoxColumn.NullValue = null;
            this.kxDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.kxDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // kyAuto
            // 
            this.kyAuto.DataPropertyName = "KyAuto";
            resources.ApplyResources(this.kyAuto, "kyAuto");
            this.kyAuto.Name = "kyAuto";
            this.kyAuto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.kyAuto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // kyDataGridViewTextBoxColumn
            // 
            this.kyDataGridViewTextBoxColumn.DataPropertyName = "Ky";
            this.kyDataGridViewTextBoxColumn.DefaultNullRepresentation = null;
            this.kyDataGridViewTextBoxColumn.GroupeUnites = null;
            resources.ApplyResources(this.kyDataGridViewTextBoxColumn, "kyDataGridViewTextBoxColumn");
            this.kyDataGridViewTextBoxColumn.Name = "kyDataGridViewTextBoxColumn";
            this.kyDataGridViewTextBoxColumn.NullValue = null;
            this.kyDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.kyDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ktAuto
            // 
            this.ktAuto.DataPropertyName = "KtAuto";
            resources.ApplyResources(this.ktAuto, "ktAuto");
            this.ktAuto.Name = "ktAuto";
            this.ktAuto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ktAuto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ktDataGridViewTextBoxColumn
            // 
            this.ktDataGridViewTextBoxColumn.DataPropertyName = "Kt";
            this.ktDataGridViewTextBoxColumn.DefaultNullRepresentation = null;
            this.ktDataGridViewTextBoxColumn.GroupeUnites = null;
            resources.ApplyResources(this.ktDataGridViewTextBoxColumn, "ktDataGridViewTextBoxColumn");
            this.ktDataGridViewTextBoxColumn.Name = "ktDataGridViewTextBoxColumn";
            this.ktDataGridViewTextBoxColumn.NullValue = null;
            this.ktDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ktDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // kzAuto
            // 
            this.kzAuto.DataPropertyName = "KzAuto";
            resources.ApplyResources(this.kzAuto, "kzAuto");
            this.kzAuto.Name = "kzAuto";
            this.kzAuto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.kzAuto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // kzDataGridViewTextBoxColumn
            // 
            this.kzDataGridViewTextBoxColumn.DataPropertyName = "Kz";
            this.kzDataGridViewTextBoxColumn.DefaultNullRepresentation = null;
            this.kzDataGridViewTextBoxColumn.GroupeUnites = null;
            resources.ApplyResources(this.kzDataGridViewTextBoxColumn, "kzDataGridViewTextBoxColumn");
            this.kzDataGridViewTextBoxColumn.Name = "kzDataGridViewTextBoxColumn";
            this.kzDataGridViewTextBoxColumn.NullValue = null;
            this.kzDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.kzDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // anexDataGridViewTextBoxColumn
            // 
            this.anexDataGridViewTextBoxColumn.DataPropertyName = "anex";
            this.anexDataGridViewTextBoxColumn.DefaultNullRepresentation = null;
            this.anexDataGridViewTextBoxColumn.GroupeUnites = null;
            resources.ApplyResources(this.anexDataGridViewTextBoxColumn, "anexDataGridViewTextBoxColumn");
            this.anexDataGridViewTextBoxColumn.Name = "anexDataGridViewTextBoxColumn";
            this.anexDataGridViewTextBoxColumn.NullValue = null;
            this.anexDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.anexDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // relaxationContraintesDataGridViewCheckBoxColumn
            // 
            this.relaxationContraintesDataGridViewCheckBoxColumn.DataPropertyName = "relaxationContraintes";
            resources.ApplyResources(this.relaxationContraintesDataGridViewCheckBoxColumn, "relaxationContraintesDataGridViewCheckBoxColumn");
            this.relaxationContraintesDataGridViewCheckBoxColumn.Name = "relaxationContraintesDataGridViewCheckBoxColumn";
            this.relaxationContraintesDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.relaxationContraintesDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // nbAttacheRepriseDataGridViewTextBoxColumn
            // 
            this.nbAttacheRepriseDataGridViewTextBoxColumn.DataPropertyName = "nbAttacheReprise";
            this.nbAttacheRepriseDataGridViewTextBoxColumn.DefaultNullRepresentation = "";
            resources.ApplyResources(this.nbAttacheRepriseDataGridViewTextBoxColumn, "nbAttacheRepriseDataGridViewTextBoxColumn");
            this.nbAttacheRepriseDataGridViewTextBoxColumn.Name = "nbAttacheRepriseDataGridViewTextBoxColumn";
            this.nbAttacheRepriseDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nbAttacheRepriseDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // kmDataGridViewTextBoxColumn
            // 
            this.kmDataGridViewTextBoxColumn.DataPropertyName = "km";
            this.kmDataGridViewTextBoxColumn.DefaultNullRepresentation = null;
            this.kmDataGridViewTextBoxColumn.GroupeUnites = null;
            resources.ApplyResources(this.kmDataGridViewTextBoxColumn, "kmDataGridViewTextBoxColumn");
            this.kmDataGridViewTextBoxColumn.Name = "kmDataGridViewTextBoxColumn";
            this.kmDataGridViewTextBoxColumn.NullValue = null;
            this.kmDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.kmDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // nbBoulon
            // 
            this.nbBoulon.DataPropertyName = "nbBoulon";
            this.nbBoulon.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.nbBoulon, "nbBoulon");
            this.nbBoulon.Name = "nbBoulon";
            this.nbBoulon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nbBoulon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _membrureStabComboboxAssemblage
            // 
            this._membrureStabComboboxAssemblage.DataPropertyName = "ObjAssemblage";
            this._membrureStabComboboxAssemblage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this._membrureStabComboboxAssemblage, "_membrureStabComboboxAssemblage");
            this._membrureStabComboboxAssemblage.Name = "_membrureStabComboboxAssemblage";
            this._membrureStabComboboxAssemblage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._membrureStabComboboxAssemblage.Sorted = true;
            this._membrureStabComboboxAssemblage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // ObjMateriauPlaque
            // 
            this.ObjMateriauPlaque.DataPropertyName = "ObjMateriauPlaque";
            this.ObjMateriauPlaque.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.ObjMateriauPlaque, "ObjMateriauPlaque");
            this.ObjMateriauPlaque.Name = "ObjMateriauPlaque";
            this.ObjMateriauPlaque.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ObjMateriauPlaque.Sorted = true;
            this.ObjMateriauPlaque.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // plaquetEditBoxUniteColumn
            // 
            this.plaquetEditBoxUniteColumn.DataPropertyName = "plaquet";
            this.plaquetEditBoxUniteColumn.DefaultNullRepresentation = null;
            this.plaquetEditBoxUniteColumn.GroupeUnites = null;
            resources.ApplyResources(this.plaquetEditBoxUniteColumn, "plaquetEditBoxUniteColumn");
            this.plaquetEditBoxUniteColumn.Name = "plaquetEditBoxUniteColumn";
            this.plaquetEditBoxUniteColumn.NullValue = null;
            this.plaquetEditBoxUniteColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // TC_KLxr
            // 
            this.TC_KLxr.DataPropertyName = "TC_KLxr";
            resources.ApplyResources(this.TC_KLxr, "TC_KLxr");
            this.TC_KLxr.Name = "TC_KLxr";
            this.TC_KLxr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TC_KLxr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // TC_KLyr
            // 
            this.TC_KLyr.DataPropertyName = "TC_KLyr";
            resources.ApplyResources(this.TC_KLyr, "TC_KLyr");
            this.TC_KLyr.Name = "TC_KLyr";
            this.TC_KLyr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TC_KLyr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // KLxrDataGridViewComboBoxColumn
            // 
            this.KLxrDataGridViewComboBoxColumn.DataPropertyName = "m_nCourbeKx";
            this.KLxrDataGridViewComboBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.KLxrDataGridViewComboBoxColumn, "KLxrDataGridViewComboBoxColumn");
            this.KLxrDataGridViewComboBoxColumn.Name = "KLxrDataGridViewComboBoxColumn";
            this.KLxrDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // KLyrDataGridViewComboBoxColumn
            // 
            this.KLyrDataGridViewComboBoxColumn.DataPropertyName = "m_nCourbeKy";
            this.KLyrDataGridViewComboBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.KLyrDataGridViewComboBoxColumn, "KLyrDataGridViewComboBoxColumn");
            this.KLyrDataGridViewComboBoxColumn.Name = "KLyrDataGridViewComboBoxColumn";
            this.KLyrDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // KLzrDataGridViewComboBoxColumn
            // 
            this.KLzrDataGridViewComboBoxColumn.DataPropertyName = "m_nCourbeKz";
            this.KLzrDataGridViewComboBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.KLzrDataGridViewComboBoxColumn, "KLzrDataGridViewComboBoxColumn");
            this.KLzrDataGridViewComboBoxColumn.Name = "KLzrDataGridViewComboBoxColumn";
            this.KLzrDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // StabMembruresTable
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this._spreadSheet);
            this.Font = null;
            this.Name = "StabMembruresTable";
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StabMembrureBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private CDChiffrier _spreadSheet;
        private BindingSource StabMembrureBindingSource;
        private DataGridViewTextBoxColumn StabilisateurNumber;
        private DataGridViewTextBoxColumn membrureNumberDataGridViewTextBoxColumn;
        private CDComboBoxColumn usageDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.ComboTreeView.CDComboTreeViewColumn profileDataGridViewComboBoxColumn;
        private CDComboBoxColumn materiauDataGridViewTextBoxColumn;
        private CDEditBoxUniteColumn angleBetaDataGridViewTextBoxColumn;
        private CDEditBoxUniteColumn distance2LDataGridViewTextBoxColumn;
        private CDCheckBoxColumn activerCritereDesignDataGridViewCheckBoxColumn;
        private CDComboBoxColumn flexionMxDataGridViewTextBoxColumn;
        private CDComboBoxColumn flexionMyDataGridViewTextBoxColumn;
        private CDComboBoxColumn torsionMzDataGridViewTextBoxColumn;
        private CDComboBoxColumn axialFzDataGridViewTextBoxColumn;
        private CDCustomComboBoxColumn ObjSpecAcier;
        private CDEditBoxUniteColumn elancementMaxDataGridViewTextBoxColumn;
        private CDCheckBoxColumn kxAuto;
        private CDEditBoxUniteColumn kxDataGridViewTextBoxColumn;
        private CDCheckBoxColumn kyAuto;
        private CDEditBoxUniteColumn kyDataGridViewTextBoxColumn;
        private CDCheckBoxColumn ktAuto;
        private CDEditBoxUniteColumn ktDataGridViewTextBoxColumn;
        private CDCheckBoxColumn kzAuto;
        private CDEditBoxUniteColumn kzDataGridViewTextBoxColumn;
        private CDEditBoxUniteColumn anexDataGridViewTextBoxColumn;
        private CDCheckBoxColumn relaxationContraintesDataGridViewCheckBoxColumn;
        private CDEditBoxNumberColumn nbAttacheRepriseDataGridViewTextBoxColumn;
        private CDEditBoxUniteColumn kmDataGridViewTextBoxColumn;
        private CDComboBoxColumn nbBoulon;
        private CDComboBoxColumn _membrureStabComboboxAssemblage;
        private CDCustomComboBoxColumn ObjMateriauPlaque;
        private CDEditBoxUniteColumn plaquetEditBoxUniteColumn;
        private CDCheckBoxColumn TC_KLxr;
        private CDCheckBoxColumn TC_KLyr;
        private CDComboBoxColumn KLxrDataGridViewComboBoxColumn;
        private CDComboBoxColumn KLyrDataGridViewComboBoxColumn;
        private CDComboBoxColumn KLzrDataGridViewComboBoxColumn;
        private TowerImageRegistry towerImageRegistry;
    }
}
