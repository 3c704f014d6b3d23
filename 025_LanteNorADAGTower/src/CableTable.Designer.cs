using System;
using System.Collections.Generic;
using System.Windows.Forms;
using LanteNor.Controls.Chiffrier;
using LanteNor.Controls;
using LanteNor.Tower.ConceptualModel.Config;
using LanteNor.ADAGTower.Properties;
using System.ComponentModel;
using System.Drawing;
using LanteNor.Tower.ConceptualModel;

namespace LanteNor.ADAGTower
{
    partial class CableTable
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

        #region Code généré par le Concepteur Windows Form

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CableTable));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this._btnOK = new System.Windows.Forms.Button();
            this._errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this._cableTypeBuilderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._spreadsheet = new LanteNor.Controls.Chiffrier.CDChiffrier();
            this._columnModel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._columnEquipementType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this._columnASquare = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._columnBSquare = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._columnDiameter = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._columnAElliptic = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._columnBElliptic = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._columnADASection = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this._columnSpacing = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._columnWidth = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._columnLinearWeight = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._cableTypeBuilderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._spreadsheet)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this._btnOK);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // _btnOK
            // 
            resources.ApplyResources(this._btnOK, "_btnOK");
            this._btnOK.Name = "_btnOK";
            this._btnOK.UseVisualStyleBackColor = true;
            this._btnOK.Click += new System.EventHandler(this.OnBtnOKClicked);
            // 
            // _errorProvider
            // 
            this._errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this._errorProvider.ContainerControl = this;
            this._errorProvider.DataSource = this._cableTypeBuilderBindingSource;
            // 
            // _cableTypeBuilderBindingSource
            // 
            this._cableTypeBuilderBindingSource.DataSource = typeof(LanteNor.Tower.ConceptualModel.Config.CableTypeBuilder);
            // 
            // _spreadsheet
            // 
            this._spreadsheet.ActionOnColumnLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick.None;
            this._spreadsheet.ActionOnRowLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick.None;
            this._spreadsheet.AllowUserToResizeRows = false;
            this._spreadsheet.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._spreadsheet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._spreadsheet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._spreadsheet.Columns.AddRange(new DataGridViewColumn[] {
            this._columnModel,
            this._columnEquipementType,
            this._columnASquare,
            this._columnBSquare,
            this._columnDiameter,
            this._columnAElliptic,
            this._columnBElliptic,
            this._columnADASection,
            this._columnSpacing,
            this._columnWidth,
            this._columnLinearWeight});
            this._spreadsheet.DataSource = this._cableTypeBuilderBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._spreadsheet.DefaultCellStyle = dataGridViewCellStyle2;
            this._spreadsheet.DisplayLineNumber = true;
            this._spreadsheet.DisplayNbOfLines = true;
            resources.ApplyResources(this._spreadsheet, "_spreadsheet");
            this._spreadsheet.Name = "_spreadsheet";
            this._spreadsheet.Processing = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._spreadsheet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._spreadsheet.RowTemplate.Height = 24;
            this._spreadsheet.UseDoubleBuffering = false;
            this._spreadsheet.CellValidated += new DataGridViewCellEventHandler(this._spreadsheet_CellValidated);
            // 
            // _columnModel
            // 
            this._columnModel.DataPropertyName = "Model";
            resources.ApplyResources(this._columnModel, "_columnModel");
            this._columnModel.Name = "_columnModel";
            this._columnModel.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // _columnEquipementType
            // 
            this._columnEquipementType.DataPropertyName = "cableType";
            this._columnEquipementType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this._columnEquipementType, "_columnEquipementType");
            this._columnEquipementType.Name = "_columnEquipementType";
            this._columnEquipementType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnEquipementType.Sorted = true;
            this._columnEquipementType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnASquare
            // 
            this._columnASquare.DataPropertyName = "aSquare";
            this._columnASquare.DefaultNullRepresentation = null;
            this._columnASquare.GroupeUnites = null;
            resources.ApplyResources(this._columnASquare, "_columnASquare");
            this._columnASquare.Name = "_columnASquare";
            this._columnASquare.NullValue = null;
            this._columnASquare.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnASquare.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnBSquare
            // 
            this._columnBSquare.DataPropertyName = "bSquare";
            this._columnBSquare.DefaultNullRepresentation = null;
            this._columnBSquare.GroupeUnites = null;
            resources.ApplyResources(this._columnBSquare, "_columnBSquare");
            this._columnBSquare.Name = "_columnBSquare";
            this._columnBSquare.NullValue = null;
            this._columnBSquare.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnBSquare.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnDiameter
            // 
            this._columnDiameter.DataPropertyName = "diameter";
            this._columnDiameter.DefaultNullRepresentation = null;
            this._columnDiameter.GroupeUnites = null;
            resources.ApplyResources(this._columnDiameter, "_columnDiameter");
            this._columnDiameter.Name = "_columnDiameter";
            this._columnDiameter.NullValue = null;
            this._columnDiameter.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnDiameter.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnAElliptic
            // 
            this._columnAElliptic.DataPropertyName = "aElliptic";
            this._columnAElliptic.DefaultNullRepresentation = null;
            this._columnAElliptic.GroupeUnites = null;
            resources.ApplyResources(this._columnAElliptic, "_columnAElliptic");
            this._columnAElliptic.Name = "_columnAElliptic";
            this._columnAElliptic.NullValue = null;
            this._columnAElliptic.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnAElliptic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnBElliptic
            // 
            this._columnBElliptic.DataPropertyName = "bElliptic";
            this._columnBElliptic.DefaultNullRepresentation = null;
            this._columnBElliptic.GroupeUnites = null;
            resources.ApplyResources(this._columnBElliptic, "_columnBElliptic");
            this._columnBElliptic.Name = "_columnBElliptic";
            this._columnBElliptic.NullValue = null;
            this._columnBElliptic.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnBElliptic.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnADASection
            // 
            this._columnADASection.DataPropertyName = "adaSection";
            this._columnADASection.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this._columnADASection, "_columnADASection");
            this._columnADASection.Name = "_columnADASection";
            this._columnADASection.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnADASection.Sorted = true;
            this._columnADASection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnSpacing
            // 
            this._columnSpacing.DataPropertyName = "spacing";
            this._columnSpacing.DefaultNullRepresentation = null;
            this._columnSpacing.GroupeUnites = null;
            resources.ApplyResources(this._columnSpacing, "_columnSpacing");
            this._columnSpacing.Name = "_columnSpacing";
            this._columnSpacing.NullValue = null;
            this._columnSpacing.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnSpacing.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnWidth
            // 
            this._columnWidth.DataPropertyName = "width";
            this._columnWidth.DefaultNullRepresentation = null;
            this._columnWidth.GroupeUnites = null;
            resources.ApplyResources(this._columnWidth, "_columnWidth");
            this._columnWidth.Name = "_columnWidth";
            this._columnWidth.NullValue = null;
            this._columnWidth.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnWidth.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnLinearWeight
            // 
            this._columnLinearWeight.DataPropertyName = "LinearWeight";
            this._columnLinearWeight.DefaultNullRepresentation = null;
            this._columnLinearWeight.GroupeUnites = null;
            resources.ApplyResources(this._columnLinearWeight, "_columnLinearWeight");
            this._columnLinearWeight.Name = "_columnLinearWeight";
            this._columnLinearWeight.NullValue = null;
            this._columnLinearWeight.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnLinearWeight.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // CableTable
            // 
            this.AcceptButton = this._btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._spreadsheet);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MinimizeBox = false;
            this.Name = "CableTable";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.Onload);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._cableTypeBuilderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._spreadsheet)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private LanteNor.Controls.Chiffrier.CDChiffrier _spreadsheet;
        private System.Windows.Forms.BindingSource _cableTypeBuilderBindingSource;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.ErrorProvider _errorProvider;
        private System.Windows.Forms.DataGridViewTextBoxColumn _columnModel;
        private System.Windows.Forms.DataGridViewComboBoxColumn _columnEquipementType;
        private LanteNor.Controls.CDEditBoxUniteColumn _columnASquare;
        private LanteNor.Controls.CDEditBoxUniteColumn _columnBSquare;
        private LanteNor.Controls.CDEditBoxUniteColumn _columnDiameter;
        private LanteNor.Controls.CDEditBoxUniteColumn _columnAElliptic;
        private LanteNor.Controls.CDEditBoxUniteColumn _columnBElliptic;
        private System.Windows.Forms.DataGridViewComboBoxColumn _columnADASection;
        private LanteNor.Controls.CDEditBoxUniteColumn _columnSpacing;
        private LanteNor.Controls.CDEditBoxUniteColumn _columnWidth;
        private LanteNor.Controls.CDEditBoxUniteColumn _columnLinearWeight;
    }
}
