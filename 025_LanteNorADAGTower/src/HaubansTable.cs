/*
 * Shows a list of TourHauban objects in a CDChiffrier spreadsheet bound through a BindingSource,
 * and lets the user edit each item's name, elevation, section, material, anchorage, pretension,
 * end conditions and K factors. The constructor fills an image registry, builds the designer
 * columns, then configures units and enum choices in InitColumns. The host supplies the choice
 * lists through the ITableComponent setters and the rows through Hauban; the setters can run in
 * any order because each one only configures its own column. New rows get a numeric name one above
 * the largest numeric name already present. Row selection changes are forwarded to subscribers as
 * HaubanSelectionChanged with the bound TourHauban.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

using LanteNor.ADAGTower.Properties;
using LanteNor.ADAGTower.Modele;
using LanteNor.ADACAD;
using LanteNor.ADAGTower.TowerGenerator.GUI;
using LanteNor.ADAGTower.TowerGenerator.CustomTreeViewImageRegistry;

using LanteNor.Units;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.Collections;
using LanteNor.BaseClasses.EnumType;
using LanteNor.Controls;
using LanteNor.Controls.Chiffrier;
using LanteNor.Controls.Chiffrier.ComboTreeView;

namespace LanteNor.ADAGTower
{
    internal class HaubansTable : System.Windows.Forms.UserControl, ITableComponent
    {
        /// <summary>
        /// Raised with the bound TourHauban and its new selected flag, only when a row's state
        /// change is a selection change.
        /// </summary>
        internal event EventHandler<ObjectSelectionArgs> HaubanSelectionChanged;

        internal HaubansTable()
        {

            // The registry must be filled before SectionDisponibles runs, because that setter
            // hands it to the profile column's tree view for the item icons.
            towerImageRegistry = new TowerImageRegistry();
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_Acier, Images.materiaux_Acier);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_Bois, Images.materiaux_Bois);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_Beton, Images.materiaux_Beton);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_Section2L, Images.famille_2L);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionAASHTO, Images.famille_AASHTO);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionC, Images.famille_C);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionFF, Images.famille_FF);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionHSS, Images.famille_HSS);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionI, Images.famille_I);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionL, Images.famille_L);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionNEBT, Images.famille_NEBT);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionPERSON, Images.famille_PERSON);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionPLEIN, Images.famille_PLEIN);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionT, Images.famille_T);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionV, Images.famille_V);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionWRF, Images.famille_WRF);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionZ, Images.famille_Z);

            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionI, Images.famille_I);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionC, Images.famille_C);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionT, Images.famille_T);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionZ, Images.famille_Z);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionWRF, Images.famille_WRF);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionV, Images.famille_V);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionL, Images.famille_L);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_Section2L, Images.famille_2L);

            // These entries register images for individual section types; SectionDisponibles adds
            // the integer value of each section's type next to its family to the item's index
            // list.
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionHSS_RE_Type, Images.type_HSS_RE);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionHSS_CA_Type, Images.type_HSS_CA);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionHSS_RO_Type, Images.type_HSS_RO);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionPLEIN_RE_Type, Images.type_PLEIN_RE);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionPLEIN_RO_Type, Images.type_PLEIN_RO);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionPERSON, Images.famille_PERSON);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionFF, Images.famille_FF);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionL_BETON_Type, Images.type_L_BETON);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionAASHTO, Images.famille_AASHTO);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionNEBT, Images.famille_NEBT);
            // InitializeComponent creates the columns, so it must run before InitColumns and
            // before any column index or DataPropertyName is read below.
            InitializeComponent();
            InitColumns();

            _spreadSheet.RowStateChanged += new DataGridViewRowStateChangedEventHandler(_spreadSheet_RowStateChanged);
            _spreadSheet.Dock = DockStyle.Fill;

            // The binding source's DataSource starts as typeof(TourHauban), so GetItemProperties
            // already returns TourHauban properties before any list is assigned; the name column's
            // property drives alphanumeric sorting.
            PropertyDescriptor keyProperty = haubanBindingSource.GetItemProperties(null)[this.haubanNameDataGridViewTextBoxColumn.DataPropertyName];
            _spreadSheet.AddComparer(
                new AlphaNumComparer<TourHauban>(keyProperty, ListSortDirection.Ascending));

            // A second comparer keyed on the profile column's property ("IProfile"), registered
            // for TourMembrure items.
            _spreadSheet.AddComparer(
                new AlphaNumComparer<TourMembrure>(
                    haubanBindingSource.GetItemProperties(null)[profileDataGridViewComboBoxColumn.DataPropertyName],
                    ListSortDirection.Ascending));


            // The handlers are attached after the style is applied and after the columns are
            // configured, so they only see fully built columns.
            SpreadsheetStyle.Apply(_spreadSheet);
            _spreadSheet.DefaultValuesNeeded += new DataGridViewRowEventHandler(_spreadSheet_DefaultValuesNeeded);
            _spreadSheet.CellFormatting += new DataGridViewCellFormattingEventHandler(_spreadSheet_CellFormatting);
        }

        /// <summary>
        /// Only the profile column is handled. It shows an ISection through its ToString(). Setting
        /// FormattingApplied stops the grid from trying its own conversion of the object. Other
        /// columns and non-ISection values fall through to default formatting.
        /// </summary>
        private void _spreadSheet_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == profileDataGridViewComboBoxColumn.Index)
            {
                if (e.Value is ISection)
                {
                    e.Value = (e.Value as ISection).ToString();
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Fires when the user starts the new row. Only the name cell is pre-filled; every other
        /// cell keeps the TourHauban defaults.
        /// </summary>
        private void _spreadSheet_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            DataGridViewCell c = e.Row.Cells[haubanNameDataGridViewTextBoxColumn.Index];
            c.Value = NextDefaultRowID();
        }

        /// <summary>
        /// Example: names "1", "7", "A3" and null give the numeric set {1, 7}, so the result is
        /// "8". With no numeric name, or an empty list, max stays 0 and the result is "1". Only the
        /// existing bound Hauban list is scanned.
        /// </summary>
        private string NextDefaultRowID()
        {
            int buffer;
            // buffer is only the out target of TryParse. The null check keeps TryParse from seeing
            // null names, and any non-integer text is filtered out rather than throwing.
            Func<string, bool> predicate = x => x != null && int.TryParse(x, out buffer);

            // The query is deferred, so it is enumerated twice, once by Count and once by Max.
            // int.Parse cannot fail inside Max because the filter already accepted each string.
            var numericNames = Hauban
                .Select(x => x.haubanName)
                .Where(predicate);

            int max = 0;

            if (numericNames.Count() != 0)
            {
                max = numericNames.Max(x => int.Parse(x));
            }

            return (max + 1).ToString();
        }

        private void _spreadSheet_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
        }

        /// <summary>
        /// Standard designer disposal: components owns the binding source, and base.Dispose tears
        /// down the child spreadsheet.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Commits the cell currently being edited so its value reaches the bound TourHauban before
        /// the caller reads or saves the list.
        /// </summary>
        internal void EndEdit()
        {
            _spreadSheet.EndEdit();
        }

        #region Init

        private void InitColumns()
        {
            // The unit groups come from the UnitContainer singleton by group name. The percentage
            // group is adjusted: zero decimals, percentage as the current unit, and the None unit
            // removed.
            UnitCollection unitNone = UnitContainer.Instance.GetUnitGroup("None");
            UnitCollection groupeForce = UnitContainer.Instance.GetUnitGroup("Force");
            UnitCollection groupePercen = UnitContainer.Instance.GetUnitGroup("Percentage");
            groupePercen.Precision = 0;
            groupePercen.CurrentUnit = UnitFactory.Percentage;
            groupePercen.Remove(UnitFactory.None);

            // The four K factor columns use the "None" group, so their values are shown and edited
            // without a unit.
            kxDataGridViewTextBoxColumn.GroupeUnites = unitNone;
            kyDataGridViewTextBoxColumn.GroupeUnites = unitNone;
            kzDataGridViewTextBoxColumn.GroupeUnites = unitNone;
            ktDataGridViewTextBoxColumn.GroupeUnites = unitNone;

            // Pretension is shown as a force but cannot be typed in; PretensionPct is the editable
            // form.
            Pretension.ReadOnly = true;
            this.Pretension.GroupeUnites = groupeForce;
            this.PretensionPct.GroupeUnites = groupePercen;

            // Les collections ne vont pas affecté le tri
            ObjSpecAcier.Sorted = false;
            // Sorted is off so these lists keep the order of the collections the host supplies.
            materiauDataGridViewTextBoxColumn.Sorted = false;

            // Each combo is filled with every value of its enum type; the three KL combos share
            // the same equation set.
            SetComboBoxItem(usageDataGridViewTextBoxColumn, LanteNor.ADAGTower.Modele.TourMembrure.TypeUsage.GetEnumValues());
            SetComboBoxItem(flexionMxDataGridViewTextBoxColumn, LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimites.GetEnumValues());
            SetComboBoxItem(flexionMyDataGridViewTextBoxColumn, LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimites.GetEnumValues());
            SetComboBoxItem(axialFzDataGridViewTextBoxColumn, LanteNor.ADAGTower.Modele.TourMembrure.EnumConditionsLimitesAxial.GetEnumValues());
            SetComboBoxItem(KLxrDataGridViewComboBoxColumn, LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.GetEnumValues());
            SetComboBoxItem(KLyrDataGridViewComboBoxColumn, LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.GetEnumValues());
            SetComboBoxItem(KLzrDataGridViewComboBoxColumn, LanteNor.ADAGTower.Modele.TourMembrure.EnumEquationsCourbe.GetEnumValues());

            // Torsion gets only three end conditions, added by hand instead of the full set
            // SetComboBoxItem would add.
            torsionMzDataGridViewTextBoxColumn.DisplayMember = "Description";
            torsionMzDataGridViewTextBoxColumn.ValueMember = "Instance";
            torsionMzDataGridViewTextBoxColumn.Items.Add(TourMembrure.EnumConditionsLimites.FIX_FIX);
            torsionMzDataGridViewTextBoxColumn.Items.Add(TourMembrure.EnumConditionsLimites.FIX_ROT);
            torsionMzDataGridViewTextBoxColumn.Items.Add(TourMembrure.EnumConditionsLimites.ROT_FIX);
            torsionMzDataGridViewTextBoxColumn.Sorted = true;

            //Configure features for a future Range Cloning
            _spreadSheet.CloneNbParDefaut = 2;
            // Column 0 is the name column, the first column added in InitializeComponent. Range
            // cloning appends its suffix there, so cloned rows stay distinguishable by name.
            _spreadSheet.CloneColonneAvecSuffixe = 0;	// colonne de nom du hauban
        }

        /// <summary>
        /// The combo shows each IEnum's Description and stores its Instance as the cell value.
        /// Sorted is set after the items are added, so the list is shown by description.
        /// </summary>
        private void SetComboBoxItem(DataGridViewComboBoxColumn combo, ICollection<IEnum> collection)
        {
            combo.DisplayMember = "Description";
            combo.ValueMember = "Instance";
            foreach (IEnum e in collection)
            {
                combo.Items.Add(e);
            }
            combo.Sorted = true;
        }
        #endregion

        #region ITableComponent
        /// <summary>
        /// The getter returns null until a BindingListWithEvents is assigned, because the
        /// design-time DataSource is a Type. The setter replaces the whole bound list, and the grid
        /// rebinds to it.
        /// </summary>
        public BindingListWithEvents<TourHauban> Hauban
        {
            get
            {
                return this.haubanBindingSource.DataSource as BindingListWithEvents<TourHauban>;
            }
            set
            {
                if (this.haubanBindingSource != null)
                {
                    this.haubanBindingSource.DataSource = value;
                }
            }
        }

        /// <summary>
        /// Shows each material's Numero. ValueMember "Self" with ValueType IMateriau makes the cell
        /// value the material object itself, matching the bound IMateriau property.
        /// </summary>
        public ICollection<IMateriau> MateriauxDisponibles
        {
            set
            {
                materiauDataGridViewTextBoxColumn.DataSource = value;
                materiauDataGridViewTextBoxColumn.DisplayMember = "Numero";
                materiauDataGridViewTextBoxColumn.ValueMember = "Self";
                materiauDataGridViewTextBoxColumn.ValueType = typeof(IMateriau);
            }
        }



        /// <summary>
        /// Builds one tree item per section. The first index list holds only the section's family;
        /// the second holds the family followed by the section type, both as the integer values of
        /// those enums.
        /// </summary>
        public ICollection<ISection> SectionDisponibles
        {
            set
            {
                profileDataGridViewComboBoxColumn.ValueType = typeof(ISection);
                List<ComboTreeViewColumnItem> items = new List<ComboTreeViewColumnItem>();
                foreach (ISection section in value)
                {
                    List<int> selectableIndexesGroup = new List<int>();
                    selectableIndexesGroup.Add((int)section.GetFamille());

                    List<int> selectableIndexes = new List<int>();
                    selectableIndexes.Add((int)section.GetFamille());
                    selectableIndexes.Add((int)section.GetSectionType());

                    items.Add(CustomTreeViewItemFactory.create_ComboTreeViewColumnItem(
                                                    section,
                                                    section.Numero,
                                                    section.ArbreNom,
                                                    selectableIndexesGroup,
                                                    selectableIndexes));

                }
                // The item list is replaced as a whole, and the tree view is rebuilt from it with
                // the registered images afterwards, so setTreeView must follow the assignment.
                this.profileDataGridViewComboBoxColumn.Items = items;

                this.profileDataGridViewComboBoxColumn.setTreeView(towerImageRegistry);
            }
        }

        /// <summary>
        /// Same pattern as materials: shows Numero, and the cell value is the ISpecCode object
        /// through "Self".
        /// </summary>
        public ICollection<ISpecCode> SpecCodesDisponibles
        {
            set
            {
                ObjSpecAcier.DataSource = value;
                ObjSpecAcier.DisplayMember = "Numero";
                ObjSpecAcier.ValueMember = "Self";
                ObjSpecAcier.ValueType = typeof(ISpecCode);
            }
        }


        /// <summary>
        /// Sorted is false here, which overrides the true set in InitializeComponent, so anchorages
        /// keep the supplied order.
        /// </summary>
        public ICollection<TourAncrage> SetAncragesItems
        {
            set
            {
                _haubanColumnComboAncrage.DataSource = value;
                _haubanColumnComboAncrage.DisplayMember = "Name";
                _haubanColumnComboAncrage.ValueMember = "Self";
                _haubanColumnComboAncrage.ValueType = typeof(TourAncrage);
                _haubanColumnComboAncrage.Sorted = false;
            }
        }

        /// <summary>
        /// Shows each elevation's Name and stores the TourElevationHauban object itself. Supplied
        /// order is kept.
        /// </summary>
        public void SetElevations(ICollection<TourElevationHauban> elevations)
        {
            _haubanColumnComboElevation.DataSource = elevations;
            _haubanColumnComboElevation.DisplayMember = "Name";
            _haubanColumnComboElevation.ValueMember = "Self";
            _haubanColumnComboElevation.ValueType = typeof(TourElevationHauban);
            _haubanColumnComboElevation.Sorted = false;
        }
        #endregion



        /// <summary>
        /// Exposes the inner spreadsheet so callers can reach grid features directly.
        /// </summary>
        public CDChiffrier Chiffrier
        {
            get
            {
                return _spreadSheet;
            }
        }


        /// <summary>
        /// For each row, passes each K auto checkbox's value to the spreadsheet's enableCell for
        /// the column right after it. This works only because InitializeComponent places every auto
        /// column immediately before its K value column: KxAutoChk then kx, KyAutoChk then ky, and
        /// so on. The loop stops before the last row, which the grid uses for new entries.
        /// </summary>
        private void ValidateAutomaticValue()
        {
            // Si l'état de auto est changé...
            int index = _spreadSheet.CurrentRow.Index;			//ligne avant changements
            int cellIndex = _spreadSheet.CurrentCell.RowIndex;	//ligne apres changement
            for (int rowCount = _spreadSheet.RowCount, row = 0; row < rowCount - 1; row++)
            {
                int columnIndex = _spreadSheet[KxAutoChk.Index, row].ColumnIndex;
                // The bound value is converted through its string form, so a checkbox holding true
                // yields "True" and parses to true.
                bool enableCell = Boolean.Parse(_spreadSheet[KxAutoChk.Index, row].Value.ToString());
                _spreadSheet.enableCell(columnIndex + 1, row, enableCell, "0.0");

                columnIndex = _spreadSheet[KyAutoChk.Index, row].ColumnIndex;
                enableCell = Boolean.Parse(_spreadSheet[KyAutoChk.Index, row].Value.ToString());
                _spreadSheet.enableCell(columnIndex + 1, row, enableCell, "0.0");

                columnIndex = _spreadSheet[KzAutoChk.Index, row].ColumnIndex;
                enableCell = Boolean.Parse(_spreadSheet[KzAutoChk.Index, row].Value.ToString());
                _spreadSheet.enableCell(columnIndex + 1, row, enableCell, "0.0");

                columnIndex = _spreadSheet[KtAutoChk.Index, row].ColumnIndex;
                enableCell = Boolean.Parse(_spreadSheet[KtAutoChk.Index, row].Value.ToString());
                _spreadSheet.enableCell(columnIndex + 1, row, enableCell, "0.0");
            }
        }

        /// <summary>
        /// Runs the full scan of all rows on every cell validation, not only when an auto column
        /// changes.
        /// </summary>
        private void _spreadSheet_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            ValidateAutomaticValue();
        }

        /// <summary>
        /// A row's state changes for many reasons, for example when it is displayed or frozen. The
        /// index guard skips the new-entry row, whose index equals the binding source count, and
        /// any row with no bound item. Only a change whose flag is exactly Selected raises the
        /// event.
        /// </summary>
        private void _spreadSheet_RowStateChanged_1(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            int rowIndex = e.Row.Index;
            if (rowIndex < 0 || rowIndex >= haubanBindingSource.Count)
                return;

            TourHauban hauban = haubanBindingSource[rowIndex] as TourHauban;
            if (hauban == null)
                return;

            DataGridViewElementStates myEvents = e.StateChanged;
            // Rowstate change for many reason.
            // I have to detect for wich reason.
            // I need to detect Selection change reason
            if (myEvents == DataGridViewElementStates.Selected)
            {
                OnSelectionChanged(hauban, e.Row.Selected);
            }

        }

        /// <summary>
        /// The event is raised only when there are subscribers. The row's current Selected value
        /// tells selection from deselection.
        /// </summary>
        private void OnSelectionChanged(TourHauban hauban, bool selected)
        {
            if (HaubanSelectionChanged != null)
            {
                HaubanSelectionChanged(this, new ObjectSelectionArgs(hauban, selected));
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        private CDChiffrier _spreadSheet;
        private System.Windows.Forms.BindingSource haubanBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn haubanNameDataGridViewTextBoxColumn;
        private CDComboBoxColumn _haubanColumnComboElevation;
        private CDComboBoxColumn usageDataGridViewTextBoxColumn;
        private CDComboTreeViewColumn profileDataGridViewComboBoxColumn;
        private CDComboBoxColumn materiauDataGridViewTextBoxColumn;
        private CDComboBoxColumn _haubanColumnComboAncrage;
        private CDEditBoxUniteColumn PretensionPct;
        private CDEditBoxUniteColumn Pretension;
        private CDComboBoxColumn flexionMxDataGridViewTextBoxColumn;
        private CDComboBoxColumn flexionMyDataGridViewTextBoxColumn;
        private CDComboBoxColumn torsionMzDataGridViewTextBoxColumn;
        private CDComboBoxColumn axialFzDataGridViewTextBoxColumn;
        private CDCheckBoxColumn activerCritereDesign;
        private CDCustomComboBoxColumn ObjSpecAcier;
        private CDCheckBoxColumn KxAutoChk;
        private CDEditBoxUniteColumn kxDataGridViewTextBoxColumn;
        private CDCheckBoxColumn KyAutoChk;
        private CDEditBoxUniteColumn kyDataGridViewTextBoxColumn;
        private CDCheckBoxColumn KzAutoChk;
        private CDEditBoxUniteColumn kzDataGridViewTextBoxColumn;
        private CDCheckBoxColumn KtAutoChk;
        private CDEditBoxUniteColumn ktDataGridViewTextBoxColumn;
        private CDComboBoxColumn KLxrDataGridViewComboBoxColumn;
        private CDComboBoxColumn KLyrDataGridViewComboBoxColumn;
        private CDComboBoxColumn KLzrDataGridViewComboBoxColumn;
        /// <summary>
        /// Registry of section and material images. It is filled in the constructor and given to
        /// the profile column's tree view.
        /// </summary>
        private TowerImageRegistry towerImageRegistry;

        /// <summary>
        /// Designer setup. Column order here matters to code elsewhere: the name column must be
        /// first for cloning, and each K auto column must precede its value column for
        /// ValidateAutomaticValue. AutoGenerateColumns is off, so only these columns appear, each
        /// bound by DataPropertyName to a TourHauban property. AllowNew on the binding source lets
        /// the grid add rows, whose names come from DefaultValuesNeeded.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(HaubansTable));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this._spreadSheet = new CDChiffrier();
            this.haubanBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.haubanNameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._haubanColumnComboElevation = new CDComboBoxColumn();
            this.usageDataGridViewTextBoxColumn = new CDComboBoxColumn();
            this.profileDataGridViewComboBoxColumn = new CDComboTreeViewColumn();
            this.materiauDataGridViewTextBoxColumn = new CDComboBoxColumn();
            this._haubanColumnComboAncrage = new CDComboBoxColumn();
            this.PretensionPct = new CDEditBoxUniteColumn();
            this.Pretension = new CDEditBoxUniteColumn();
            this.flexionMxDataGridViewTextBoxColumn = new CDComboBoxColumn();
            this.flexionMyDataGridViewTextBoxColumn = new CDComboBoxColumn();
            this.torsionMzDataGridViewTextBoxColumn = new CDComboBoxColumn();
            this.axialFzDataGridViewTextBoxColumn = new CDComboBoxColumn();
            this.activerCritereDesign = new CDCheckBoxColumn();
            this.ObjSpecAcier = new CDCustomComboBoxColumn();
            this.KxAutoChk = new CDCheckBoxColumn();
            this.kxDataGridViewTextBoxColumn = new CDEditBoxUniteColumn();
            this.KyAutoChk = new CDCheckBoxColumn();
            this.kyDataGridViewTextBoxColumn = new CDEditBoxUniteColumn();
            this.KzAutoChk = new CDCheckBoxColumn();
            this.kzDataGridViewTextBoxColumn = new CDEditBoxUniteColumn();
            this.KtAutoChk = new CDCheckBoxColumn();
            this.ktDataGridViewTextBoxColumn = new CDEditBoxUniteColumn();
            this.KLxrDataGridViewComboBoxColumn = new CDComboBoxColumn();
            this.KLyrDataGridViewComboBoxColumn = new CDComboBoxColumn();
            this.KLzrDataGridViewComboBoxColumn = new CDComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.haubanBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _spreadSheet
            // 
            this._spreadSheet.AccessibleDescription = null;
            this._spreadSheet.AccessibleName = null;
            this._spreadSheet.ActionOnColumnLeftClick = default(CDChiffrier.ActionOnColumnHeaderLeftClick);
            this._spreadSheet.ActionOnRowLeftClick = default(CDChiffrier.ActionOnRowHeaderLeftClick);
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
            this.haubanNameDataGridViewTextBoxColumn,
            this._haubanColumnComboElevation,
            this.usageDataGridViewTextBoxColumn,
            this.profileDataGridViewComboBoxColumn,
            this.materiauDataGridViewTextBoxColumn,
            this._haubanColumnComboAncrage,
            this.PretensionPct,
            this.Pretension,
            this.flexionMxDataGridViewTextBoxColumn,
            this.flexionMyDataGridViewTextBoxColumn,
            this.torsionMzDataGridViewTextBoxColumn,
            this.axialFzDataGridViewTextBoxColumn,
            this.activerCritereDesign,
            this.ObjSpecAcier,
            this.KxAutoChk,
            this.kxDataGridViewTextBoxColumn,
            this.KyAutoChk,
            this.kyDataGridViewTextBoxColumn,
            this.KzAutoChk,
            this.kzDataGridViewTextBoxColumn,
            this.KtAutoChk,
            this.ktDataGridViewTextBoxColumn,
            this.KLxrDataGridViewComboBoxColumn,
            this.KLyrDataGridViewComboBoxColumn,
            this.KLzrDataGridViewComboBoxColumn});
            this._spreadSheet.DataSource = this.haubanBindingSource;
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
            this._spreadSheet.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this._spreadSheet_CellValidating);
            this._spreadSheet.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this._spreadSheet_RowStateChanged_1);
            // 
            // haubanBindingSource
            // 
            this.haubanBindingSource.AllowNew = true;
            this.haubanBindingSource.DataSource = typeof(LanteNor.ADAGTower.Modele.TourHauban);
            // 
            // haubanNameDataGridViewTextBoxColumn
            // 
            this.haubanNameDataGridViewTextBoxColumn.DataPropertyName = "haubanName";
            resources.ApplyResources(this.haubanNameDataGridViewTextBoxColumn, "haubanNameDataGridViewTextBoxColumn");
            this.haubanNameDataGridViewTextBoxColumn.Name = "haubanNameDataGridViewTextBoxColumn";
            // 
            // _haubanColumnComboElevation
            // 
            this._haubanColumnComboElevation.DataPropertyName = "ObjElevation";
            this._haubanColumnComboElevation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this._haubanColumnComboElevation, "_haubanColumnComboElevation");
            this._haubanColumnComboElevation.Name = "_haubanColumnComboElevation";
            this._haubanColumnComboElevation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._haubanColumnComboElevation.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // _haubanColumnComboAncrage
            // 
            this._haubanColumnComboAncrage.DataPropertyName = "ObjAncrage";
            this._haubanColumnComboAncrage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this._haubanColumnComboAncrage, "_haubanColumnComboAncrage");
            this._haubanColumnComboAncrage.Name = "_haubanColumnComboAncrage";
            this._haubanColumnComboAncrage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._haubanColumnComboAncrage.Sorted = true;
            this._haubanColumnComboAncrage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // PretensionPct
            // 
            this.PretensionPct.DataPropertyName = "PretensionPct";
            this.PretensionPct.DefaultNullRepresentation = null;
            this.PretensionPct.GroupeUnites = null;
            resources.ApplyResources(this.PretensionPct, "PretensionPct");
            this.PretensionPct.Name = "PretensionPct";
            this.PretensionPct.NullValue = null;
            this.PretensionPct.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Pretension
            // 
            this.Pretension.DataPropertyName = "Pretension";
            this.Pretension.DefaultNullRepresentation = null;
            this.Pretension.GroupeUnites = null;
            resources.ApplyResources(this.Pretension, "Pretension");
            this.Pretension.Name = "Pretension";
            this.Pretension.NullValue = null;
            this.Pretension.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // activerCritereDesign
            // 
            this.activerCritereDesign.DataPropertyName = "ActiverCritereDesign";
            resources.ApplyResources(this.activerCritereDesign, "activerCritereDesign");
            this.activerCritereDesign.Name = "activerCritereDesign";
            this.activerCritereDesign.Resizable = System.Windows.Forms.DataGridViewTriState.True;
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
            // KxAutoChk
            // 
            this.KxAutoChk.DataPropertyName = "KxAuto";
            resources.ApplyResources(this.KxAutoChk, "KxAutoChk");
            this.KxAutoChk.Name = "KxAutoChk";
            this.KxAutoChk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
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
            // KyAutoChk
            // 
            this.KyAutoChk.DataPropertyName = "KyAuto";
            resources.ApplyResources(this.KyAutoChk, "KyAutoChk");
            this.KyAutoChk.Name = "KyAutoChk";
            this.KyAutoChk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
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
            // KzAutoChk
            // 
            this.KzAutoChk.DataPropertyName = "KzAuto";
            resources.ApplyResources(this.KzAutoChk, "KzAutoChk");
            this.KzAutoChk.Name = "KzAutoChk";
            this.KzAutoChk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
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
            // KtAutoChk
            // 
            this.KtAutoChk.DataPropertyName = "KtAuto";
            resources.ApplyResources(this.KtAutoChk, "KtAutoChk");
            this.KtAutoChk.Name = "KtAutoChk";
            this.KtAutoChk.Resizable = System.Windows.Forms.DataGridViewTriState.True;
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
            // KLxrDataGridViewComboBoxColumn
            // 
            this.KLxrDataGridViewComboBoxColumn.DataPropertyName = "m_nCourbeKx";
            this.KLxrDataGridViewComboBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.KLxrDataGridViewComboBoxColumn, "KLxrDataGridViewComboBoxColumn");
            this.KLxrDataGridViewComboBoxColumn.Name = "KLxrDataGridViewComboBoxColumn";
            this.KLxrDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.KLxrDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // KLyrDataGridViewComboBoxColumn
            // 
            this.KLyrDataGridViewComboBoxColumn.DataPropertyName = "m_nCourbeKy";
            this.KLyrDataGridViewComboBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.KLyrDataGridViewComboBoxColumn, "KLyrDataGridViewComboBoxColumn");
            this.KLyrDataGridViewComboBoxColumn.Name = "KLyrDataGridViewComboBoxColumn";
            this.KLyrDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.KLyrDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // KLzrDataGridViewComboBoxColumn
            // 
            this.KLzrDataGridViewComboBoxColumn.DataPropertyName = "m_nCourbeKz";
            this.KLzrDataGridViewComboBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.KLzrDataGridViewComboBoxColumn, "KLzrDataGridViewComboBoxColumn");
            this.KLzrDataGridViewComboBoxColumn.Name = "KLzrDataGridViewComboBoxColumn";
            this.KLzrDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.KLzrDataGridViewComboBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // HaubansTable
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this._spreadSheet);
            this.Font = null;
            this.Name = "HaubansTable";
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.haubanBindingSource)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
