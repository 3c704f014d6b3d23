/*
 * Shows microwave antenna loads in an editable grid bound to bsAntenna, which SetDataBinding
 * points at the equipment collection; the antenna-type column draws its choices from
 * bsAntennaType, filled by SetEquipmentComboItems. The constructor builds the controls, then
 * InitColumns adds unit groups and mount-type entries to the columns the designer code created.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using CdChiffrier = LanteNor.Controls.Chiffrier.CDChiffrier;
using CvdChiffrierCmboClmn = LanteNor.Controls.Chiffrier.CDComboBoxColumn;
using CvdTour = LanteNor.Tower.ConceptualModel;
using UnitContainer = LanteNor.Units.UnitContainer;
using TourEquipment = LanteNor.Tower.ConceptualModel.Config.MicrowaveEquipment;
using AntennaType = LanteNor.Tower.ConceptualModel.MicrowaveEquipmentDef;

namespace LanteNor.ADAGTower
{
    public class WFTableMWAntennaLoad : UserControl
    {
        private IContainer components;
        private CdChiffrier _dataGridView;
        private BindingSource bsAntenna;
        private CvdChiffrierCmboClmn cdComboBoxColumn1;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
        private BindingSource bsAntennaType;
        private DataGridViewTextBoxColumn _dgvTextCol_id;
        private DataGridViewTextBoxColumn _dgvTextCol_name;
        private Controls.CDEditBoxUniteColumn _dgvUnitCol_elevation;
        private DataGridViewComboBoxColumn _dgvCombo_objAntennaType;
        private Controls.CDEditBoxUniteColumn _dgvUnitCol_diameterAntenne;
        private Controls.CDEditBoxUniteColumn _dgvUnitCol_azimut;
        private Controls.CDEditBoxUniteColumn _dgvUnitCol_tuyauPositionRayon;
        private Controls.CDEditBoxUniteColumn _dgvUnitCol_tuyauPositionAzimut;
        private CvdChiffrierCmboClmn _dgvCombo_typeMonture;
        private Controls.CDEditBoxUniteColumn _dgvUnitCol_zcg;
        private Controls.CDEditBoxUniteColumn _dgvUnitCol_zcgIce;
        private Controls.CDEditBoxUniteColumn _dgvUnitCol_poids;
        private Controls.CDEditBoxUniteColumn _dgvUnitCol_poidsIce;

        public WFTableMWAntennaLoad()
        {
            InitializeComponent();
            // Must follow InitializeComponent, which creates the columns configured here.
            this.InitColumns();
        }

        /// <summary>
        /// With more than one item a sorted copy is bound and the caller's collection keeps its
        /// order; List.Sort uses the default comparer, so the type must be comparable. Null, empty
        /// or single-item collections are bound as given.
        /// </summary>
        internal void SetEquipmentComboItems(ICollection<AntennaType> coll)
        {
            if (coll != null && coll.Count > 1)
            {
                List<AntennaType> lst = new List<AntennaType>(coll);
                lst.Sort();
                bsAntennaType.DataSource = lst;
            }
            else
                bsAntennaType.DataSource = coll;
        }

        /// <summary>
        /// Elevation, diameter, pipe radius and both centre heights get the Length group, both
        /// weights Force, and both azimuths Angle, replacing the null groups the designer sets.
        /// Mount-type items are added as enum values and displayed by Description.
        /// </summary>
        private void InitColumns()
        {
            LanteNor.Units.UnitCollection gd1 = UnitContainer.Instance.GetUnitGroup("Length");
            LanteNor.Units.UnitCollection gd2 = UnitContainer.Instance.GetUnitGroup("Force");
            LanteNor.Units.UnitCollection gd3 = UnitContainer.Instance.GetUnitGroup("Angle");

            this._dgvUnitCol_elevation.GroupeUnites = gd1;
            this._dgvUnitCol_diameterAntenne.GroupeUnites = gd1;
            this._dgvUnitCol_azimut.GroupeUnites = gd3;
            this._dgvUnitCol_tuyauPositionRayon.GroupeUnites = gd1;
            this._dgvUnitCol_tuyauPositionAzimut.GroupeUnites = gd3;
            this._dgvUnitCol_zcg.GroupeUnites = gd1;
            this._dgvUnitCol_zcgIce.GroupeUnites = gd1;
            this._dgvUnitCol_poids.GroupeUnites = gd2;
            this._dgvUnitCol_poidsIce.GroupeUnites = gd2;

            this._dgvCombo_typeMonture.DisplayMember = "Description";
            this._dgvCombo_typeMonture.ValueMember = "Instance";
            foreach (BaseClasses.EnumType.IEnum tenum in TourEquipment.EnumMontureType.GetEnumValues())
            {
                _dgvCombo_typeMonture.Items.Add(tenum);
            }
        }

        internal void SetDataBinding(ICollection<TourEquipment> coll)
        {
            // The designer lets this binding source add new items, so rows created in the grid go
            // into this collection.
            this.bsAntenna.DataSource = coll;
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WFTableMWAntennaLoad));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bsAntenna = new System.Windows.Forms.BindingSource(this.components);
            this.dataGridViewComboBoxColumn1 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this._dataGridView = new LanteNor.Controls.Chiffrier.CDChiffrier();
            this.bsAntennaType = new System.Windows.Forms.BindingSource(this.components);
            this.cdComboBoxColumn1 = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this._dgvTextCol_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._dgvTextCol_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._dgvUnitCol_elevation = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._dgvCombo_objAntennaType = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this._dgvUnitCol_diameterAntenne = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._dgvUnitCol_azimut = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._dgvUnitCol_tuyauPositionRayon = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._dgvUnitCol_tuyauPositionAzimut = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._dgvCombo_typeMonture = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this._dgvUnitCol_zcg = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._dgvUnitCol_zcgIce = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._dgvUnitCol_poids = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._dgvUnitCol_poidsIce = new LanteNor.Controls.CDEditBoxUniteColumn();
            ((System.ComponentModel.ISupportInitialize)(this.bsAntenna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAntennaType)).BeginInit();
            this.SuspendLayout();
            // 
            // bsAntenna
            // 
            this.bsAntenna.AllowNew = true;
            this.bsAntenna.DataSource = typeof(LanteNor.Tower.ConceptualModel.Config.MicrowaveEquipment);
            // 
            // dataGridViewComboBoxColumn1
            // 
            this.dataGridViewComboBoxColumn1.DataPropertyName = "objAntennaType";
            resources.ApplyResources(this.dataGridViewComboBoxColumn1, "dataGridViewComboBoxColumn1");
            this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
            this.dataGridViewComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _dataGridView
            // 
            this._dataGridView.ActionOnColumnLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick.NONE;
            this._dataGridView.ActionOnRowLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick.NONE;
            this._dataGridView.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._dgvTextCol_id,
            this._dgvTextCol_name,
            this._dgvUnitCol_elevation,
            this._dgvCombo_objAntennaType,
            this._dgvUnitCol_diameterAntenne,
            this._dgvUnitCol_azimut,
            this._dgvUnitCol_tuyauPositionRayon,
            this._dgvUnitCol_tuyauPositionAzimut,
            this._dgvCombo_typeMonture,
            this._dgvUnitCol_zcg,
            this._dgvUnitCol_zcgIce,
            this._dgvUnitCol_poids,
            this._dgvUnitCol_poidsIce});
            this._dataGridView.DataSource = this.bsAntenna;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._dataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this._dataGridView.DisplayLineNumber = true;
            this._dataGridView.DisplayNbOfLines = true;
            resources.ApplyResources(this._dataGridView, "_dataGridView");
            this._dataGridView.Name = "_dataGridView";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._dataGridView.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._dataGridView.UseDoubleBuffering = false;
            // 
            // bsAntennaType
            // 
            this.bsAntennaType.DataSource = typeof(LanteNor.Tower.ConceptualModel.MicrowaveEquipmentDef);
            // 
            // cdComboBoxColumn1
            // 
            this.cdComboBoxColumn1.DataPropertyName = "objAntennaType";
            resources.ApplyResources(this.cdComboBoxColumn1, "cdComboBoxColumn1");
            this.cdComboBoxColumn1.Name = "cdComboBoxColumn1";
            this.cdComboBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.cdComboBoxColumn1.Sorted = true;
            this.cdComboBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _dgvTextCol_id
            // 
            this._dgvTextCol_id.DataPropertyName = "Id";
            resources.ApplyResources(this._dgvTextCol_id, "_dgvTextCol_id");
            this._dgvTextCol_id.Name = "_dgvTextCol_id";
            // 
            // _dgvTextCol_name
            // 
            this._dgvTextCol_name.DataPropertyName = "Name";
            resources.ApplyResources(this._dgvTextCol_name, "_dgvTextCol_name");
            this._dgvTextCol_name.Name = "_dgvTextCol_name";
            // 
            // _dgvUnitCol_elevation
            // 
            this._dgvUnitCol_elevation.DataPropertyName = "Elevation";
            this._dgvUnitCol_elevation.DefaultNullRepresentation = null;
            this._dgvUnitCol_elevation.GroupeUnites = null;
            resources.ApplyResources(this._dgvUnitCol_elevation, "_dgvUnitCol_elevation");
            this._dgvUnitCol_elevation.Name = "_dgvUnitCol_elevation";
            this._dgvUnitCol_elevation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvUnitCol_elevation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _dgvCombo_objAntennaType
            // 
            this._dgvCombo_objAntennaType.DataPropertyName = "objAntennaType";
            this._dgvCombo_objAntennaType.DataSource = this.bsAntennaType;
            this._dgvCombo_objAntennaType.DisplayMember = "Nom";
            this._dgvCombo_objAntennaType.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this._dgvCombo_objAntennaType, "_dgvCombo_objAntennaType");
            this._dgvCombo_objAntennaType.Name = "_dgvCombo_objAntennaType";
            this._dgvCombo_objAntennaType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvCombo_objAntennaType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this._dgvCombo_objAntennaType.ValueMember = "Instance";
            // 
            // _dgvUnitCol_diameterAntenne
            // 
            this._dgvUnitCol_diameterAntenne.DataPropertyName = "DiameterAntenne";
            this._dgvUnitCol_diameterAntenne.DefaultNullRepresentation = null;
            this._dgvUnitCol_diameterAntenne.GroupeUnites = null;
            resources.ApplyResources(this._dgvUnitCol_diameterAntenne, "_dgvUnitCol_diameterAntenne");
            this._dgvUnitCol_diameterAntenne.Name = "_dgvUnitCol_diameterAntenne";
            this._dgvUnitCol_diameterAntenne.ReadOnly = true;
            this._dgvUnitCol_diameterAntenne.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvUnitCol_diameterAntenne.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _dgvUnitCol_azimut
            // 
            this._dgvUnitCol_azimut.DataPropertyName = "Azimut";
            this._dgvUnitCol_azimut.DefaultNullRepresentation = null;
            this._dgvUnitCol_azimut.GroupeUnites = null;
            resources.ApplyResources(this._dgvUnitCol_azimut, "_dgvUnitCol_azimut");
            this._dgvUnitCol_azimut.Name = "_dgvUnitCol_azimut";
            this._dgvUnitCol_azimut.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvUnitCol_azimut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _dgvUnitCol_tuyauPositionRayon
            // 
            this._dgvUnitCol_tuyauPositionRayon.DataPropertyName = "TuyauPositionRayon";
            this._dgvUnitCol_tuyauPositionRayon.DefaultNullRepresentation = null;
            this._dgvUnitCol_tuyauPositionRayon.GroupeUnites = null;
            resources.ApplyResources(this._dgvUnitCol_tuyauPositionRayon, "_dgvUnitCol_tuyauPositionRayon");
            this._dgvUnitCol_tuyauPositionRayon.Name = "_dgvUnitCol_tuyauPositionRayon";
            this._dgvUnitCol_tuyauPositionRayon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvUnitCol_tuyauPositionRayon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _dgvUnitCol_tuyauPositionAzimut
            // 
            this._dgvUnitCol_tuyauPositionAzimut.DataPropertyName = "TuyauPositionAzimut";
            this._dgvUnitCol_tuyauPositionAzimut.DefaultNullRepresentation = null;
            this._dgvUnitCol_tuyauPositionAzimut.GroupeUnites = null;
            resources.ApplyResources(this._dgvUnitCol_tuyauPositionAzimut, "_dgvUnitCol_tuyauPositionAzimut");
            this._dgvUnitCol_tuyauPositionAzimut.Name = "_dgvUnitCol_tuyauPositionAzimut";
            this._dgvUnitCol_tuyauPositionAzimut.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvUnitCol_tuyauPositionAzimut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _dgvCombo_typeMonture
            // 
            this._dgvCombo_typeMonture.DataPropertyName = "TypeMonture";
            this._dgvCombo_typeMonture.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this._dgvCombo_typeMonture, "_dgvCombo_typeMonture");
            this._dgvCombo_typeMonture.Name = "_dgvCombo_typeMonture";
            this._dgvCombo_typeMonture.Sorted = true;
            this._dgvCombo_typeMonture.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _dgvUnitCol_zcg
            // 
            this._dgvUnitCol_zcg.DataPropertyName = "Zcg";
            this._dgvUnitCol_zcg.DefaultNullRepresentation = null;
            this._dgvUnitCol_zcg.GroupeUnites = null;
            resources.ApplyResources(this._dgvUnitCol_zcg, "_dgvUnitCol_zcg");
            this._dgvUnitCol_zcg.Name = "_dgvUnitCol_zcg";
            this._dgvUnitCol_zcg.ReadOnly = true;
            this._dgvUnitCol_zcg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvUnitCol_zcg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _dgvUnitCol_zcgIce
            // 
            this._dgvUnitCol_zcgIce.DataPropertyName = "ZcgIce";
            this._dgvUnitCol_zcgIce.DefaultNullRepresentation = null;
            this._dgvUnitCol_zcgIce.GroupeUnites = null;
            resources.ApplyResources(this._dgvUnitCol_zcgIce, "_dgvUnitCol_zcgIce");
            this._dgvUnitCol_zcgIce.Name = "_dgvUnitCol_zcgIce";
            this._dgvUnitCol_zcgIce.ReadOnly = true;
            this._dgvUnitCol_zcgIce.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvUnitCol_zcgIce.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _dgvUnitCol_poids
            // 
            this._dgvUnitCol_poids.DataPropertyName = "Poids";
            this._dgvUnitCol_poids.DefaultNullRepresentation = null;
            this._dgvUnitCol_poids.GroupeUnites = null;
            resources.ApplyResources(this._dgvUnitCol_poids, "_dgvUnitCol_poids");
            this._dgvUnitCol_poids.Name = "_dgvUnitCol_poids";
            this._dgvUnitCol_poids.ReadOnly = true;
            this._dgvUnitCol_poids.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvUnitCol_poids.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _dgvUnitCol_poidsIce
            // 
            this._dgvUnitCol_poidsIce.DataPropertyName = "PoidsIce";
            this._dgvUnitCol_poidsIce.DefaultNullRepresentation = null;
            this._dgvUnitCol_poidsIce.GroupeUnites = null;
            resources.ApplyResources(this._dgvUnitCol_poidsIce, "_dgvUnitCol_poidsIce");
            this._dgvUnitCol_poidsIce.Name = "_dgvUnitCol_poidsIce";
            this._dgvUnitCol_poidsIce.ReadOnly = true;
            this._dgvUnitCol_poidsIce.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._dgvUnitCol_poidsIce.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // WFTableMWAntennaLoad
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._dataGridView);
            this.Name = "WFTableMWAntennaLoad";
            ((System.ComponentModel.ISupportInitialize)(this.bsAntenna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAntennaType)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
