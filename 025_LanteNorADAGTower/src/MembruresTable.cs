/*
 * Shows a list of tower members in an editable grid and keeps each row's cell enabling, tooltips
 * and some derived values in step with that row's profile, design flag, bolt count and usage. The
 * host binds the member list through Membrure and fills the choice columns through
 * SectionDisponibles, MateriauxDisponibles, SetAssemblagesItems and SpecCodesDisponibles. Grid
 * events drive the logic. CellValueChanged refreshes the assembly cells and applies default
 * equations or plate material. CellValidating, and DataBindingComplete on item changes, rerun
 * ValidateAutomaticValue over every row. Row selection changes are raised again to listeners as
 * MembrureSelectionChanged.
 */
using LanteNor.ADACAD;
using LanteNor.ADAGTower.TowerGenerator.CustomTreeViewImageRegistry;
using LanteNor.ADAGTower.TowerGenerator.GUI;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.Collections;
using LanteNor.BaseClasses.EnumType;
using LanteNor.Controls.Chiffrier;
using LanteNor.Controls.Chiffrier.ComboTreeView;
using LanteNor.Units;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using static LanteNor.ADAGTower.Modele.TourMembrure;
namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Acts as the members table component; the host reaches the grid through Chiffrier and the
    /// data through Membrure.
    /// </summary>
    internal class MembruresTable : UserControl, TowerGenerator.GUI.ITableComponent
    {
        Modele.TourMembrure _tm = new Modele.TourMembrure();

        /// <summary>
        /// Raised by OnSelectionChanged with the bound member and its new selected state, only for
        /// Selected row-state changes.
        /// </summary>
        internal event EventHandler<ObjectSelectionArgs> MembrureSelectionChanged;
        internal MembruresTable()
        {
            // The registry is filled before anything else so that the SectionDisponibles setter
            // can hand it to the profile column's tree view. Each image is stored under an index
            // the registry exposes.
            towerImageRegistry = new TowerImageRegistry();

            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_Acier, Properties.Images.materiaux_Acier);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_Bois, Properties.Images.materiaux_Bois);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_Beton, Properties.Images.materiaux_Beton);

            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_Section2L, Properties.Images.famille_2L);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionAASHTO, Properties.Images.famille_AASHTO);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionC, Properties.Images.famille_C);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionFF, Properties.Images.famille_FF);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionHSS, Properties.Images.famille_HSS);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionI, Properties.Images.famille_I);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionL, Properties.Images.famille_L);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionNEBT, Properties.Images.famille_NEBT);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionPERSON, Properties.Images.famille_PERSON);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionPLEIN, Properties.Images.famille_PLEIN);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionT, Properties.Images.famille_T);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionV, Properties.Images.famille_V);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionWRF, Properties.Images.famille_WRF);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionZ, Properties.Images.famille_Z);

            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionI, Properties.Images.famille_I);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionC, Properties.Images.famille_C);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionT, Properties.Images.famille_T);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionZ, Properties.Images.famille_Z);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionWRF, Properties.Images.famille_WRF);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionV, Properties.Images.famille_V);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionL, Properties.Images.famille_L);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_Section2L, Properties.Images.famille_2L);

            // Sub-type images for hollow and solid sections, registered beside the family images.
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionHSS_RE_Type, Properties.Images.type_HSS_RE);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionHSS_CA_Type, Properties.Images.type_HSS_CA);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionHSS_RO_Type, Properties.Images.type_HSS_RO);

            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionPLEIN_RE_Type, Properties.Images.type_PLEIN_RE);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionPLEIN_RO_Type, Properties.Images.type_PLEIN_RO);

            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionPERSON, Properties.Images.famille_PERSON);

            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionFF, Properties.Images.famille_FF);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionL_BETON_Type, Properties.Images.type_L_BETON);

            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionAASHTO, Properties.Images.famille_AASHTO);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionNEBT, Properties.Images.famille_NEBT);           



            // Creates the grid, the binding source and every column; InitColumns and all the setup
            // below reference those objects, so they must come after it.
            InitializeComponent();

            InitColumns();

            // Registers the section, panel and member number columns together as one rule in the
            // grid's NonDuplicatableColumn list.
            _spreadSheet.NonDuplicatableColumn.Add(new MultipleColumnDuplicationRule(new DataGridViewColumn[] { sectionNumberDataGridViewTextBoxColumn, panelNumberDataGridViewTextBoxColumn, membrureNumberDataGridViewTextBoxColumn }));
            _spreadSheet.Dock = DockStyle.Fill;
            _spreadSheet.AllowUserToDeleteRows = false;

            // One ascending alphanumeric comparer per listed column, each keyed by the
            // TourMembrure property that the column's DataPropertyName names.
            // GetItemProperties(null) can describe TourMembrure because the designer set the
            // binding source's DataSource to that type. A name with no matching property yields
            // null from the descriptor collection.
            _spreadSheet.AddComparer(new AlphaNumComparer<Modele.TourMembrure>(MembrureBindingSource.GetItemProperties(null)[sectionNumberDataGridViewTextBoxColumn.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<Modele.TourMembrure>(MembrureBindingSource.GetItemProperties(null)[panelNumberDataGridViewTextBoxColumn.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<Modele.TourMembrure>(MembrureBindingSource.GetItemProperties(null)[membrureNumberDataGridViewTextBoxColumn.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<Modele.TourMembrure>(MembrureBindingSource.GetItemProperties(null)[usageDataGridViewTextBoxColumn.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<Modele.TourMembrure>(MembrureBindingSource.GetItemProperties(null)[profileDataGridViewTextBoxColumn.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<Modele.TourMembrure>(MembrureBindingSource.GetItemProperties(null)[materiauDataGridViewTextBoxColumn.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<Modele.TourMembrure>(MembrureBindingSource.GetItemProperties(null)[ObjSpecAcier.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<Modele.TourMembrure>(MembrureBindingSource.GetItemProperties(null)[MateriauPlaque.DataPropertyName], ListSortDirection.Ascending));

            // Runs after the columns are configured so the shared style applies to the final
            // column set.
            SpreadsheetStyle.Apply(_spreadSheet);

            // ColumnHeaderMouseDoubleClick and RowStateChanged are hooked in InitializeComponent;
            // these four handlers are added here.
            _spreadSheet.CellValueChanged += _spreadSheet_CellValueChanged;

            _spreadSheet.DataBindingComplete += _spreadSheet_DataBindingComplete;
            _spreadSheet.CellValidating += _spreadSheet_CellValidating;
            _spreadSheet.CellFormatting += _spreadSheet_CellFormatting;
        }

        /// <summary>
        /// Only profile cells that hold an ISection are changed, and they show the section's
        /// ToString. Setting FormattingApplied stops the grid from converting the value any
        /// further; other columns keep default formatting.
        /// </summary>
        private void _spreadSheet_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
          if (e.ColumnIndex == profileDataGridViewTextBoxColumn.Index && e.Value is ISection )
          {
            e.Value = (e.Value as ADACAD.ISection).ToString();
            e.FormattingApplied = true;
          }
        }

        /// <summary>
        /// Only ItemChanged notifications rerun the row rules; other change kinds, such as Reset or
        /// ItemAdded, skip them.
        /// </summary>
        private void _spreadSheet_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            if (e.ListChangedType.Equals(ListChangedType.ItemChanged))
            {
                ValidateAutomaticValue();
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// The getter uses an as-cast, so it returns null while the DataSource is still the
        /// designer's type placeholder or any other object. The setter replaces the DataSource,
        /// which rebinds the whole grid.
        /// </summary>
        public LanteNor.BaseClasses.Collections.BindingListWithEvents<Modele.TourMembrure> Membrure
        {
            get
            {
                return this.MembrureBindingSource.DataSource as LanteNor.BaseClasses.Collections.BindingListWithEvents<Modele.TourMembrure>;
            }
            set
            {
                if (this.MembrureBindingSource != null)
                {
                    this.MembrureBindingSource.DataSource = value;
                }
            }
        }

        /// <summary>
        /// Write-only. Each section becomes a tree item that shows its Numero and ArbreNom and is
        /// placed under its family (subLevel) and then under family plus section type (level).
        /// ValueType is ISection, so profile cell values are section objects, which the casts in
        /// ValidateAutomaticValue and the check in CellFormatting rely on. A null collection throws
        /// at the foreach.
        /// </summary>
        public ICollection<ISection> SectionDisponibles
        {
            set 
            {
                this.profileDataGridViewTextBoxColumn.ValueType = typeof(ISection);
                var items = new List<ComboTreeViewColumnItem>();
                foreach (var section in value)
                {
                    var subLevel = new List<int> { (int)section.GetFamille() };

                    var level = new List<int>()
                    {
                        (int)section.GetFamille(),
                        (int)section.GetSectionType()
                    };

                    var column = CustomTreeViewItemFactory.create_ComboTreeViewColumnItem(
                                    section,
                                    section.Numero,
                                    section.ArbreNom,
                                    subLevel,
                                    level);
                    items.Add(column);
                }

                this.profileDataGridViewTextBoxColumn.Items = items;
                // The tree view is built after Items is replaced, so it sees the new list and the
                // registered images.
                this.profileDataGridViewTextBoxColumn.setTreeView(this.towerImageRegistry);
            }
        }

        /// <summary>
        /// Both material columns share the same collection. Each shows an item's Numero and stores
        /// the value of its Self property. ValueType IMateriau matches the cast in
        /// SetDefaultPlateMaterial.
        /// </summary>
        public ICollection<IMateriau> MateriauxDisponibles
        {
            set 
            {
                this.materiauDataGridViewTextBoxColumn.DataSource = value;
                this.materiauDataGridViewTextBoxColumn.DisplayMember = "Numero";
                this.materiauDataGridViewTextBoxColumn.ValueMember = "Self";
                this.materiauDataGridViewTextBoxColumn.ValueType = typeof(IMateriau);


                this.MateriauPlaque.DataSource = value;
                this.MateriauPlaque.DisplayMember = "Numero";
                this.MateriauPlaque.ValueMember = "Self";
                this.MateriauPlaque.ValueType = typeof(IMateriau);
            }
        }
        
        /// <summary>
        /// Sorted is false here, which overrides the designer's true so the combo keeps the order
        /// of the supplied collection.
        /// </summary>
        public ICollection<LanteNor.ADAGTower.Modele.TourAssemblage> SetAssemblagesItems
        {
            set
            {
                this._membrureColumnComboAssemblage.DataSource = value;
                this._membrureColumnComboAssemblage.DisplayMember = "Name";
                this._membrureColumnComboAssemblage.ValueMember = "Self";
                this._membrureColumnComboAssemblage.ValueType = typeof(LanteNor.ADAGTower.Modele.TourAssemblage);
                this._membrureColumnComboAssemblage.Sorted = false;
            }
        }
        /// <summary>
        /// Like the material columns, the cell stores each spec code's Self value. Sorting is off,
        /// so the list stays in the caller's order.
        /// </summary>
        public ICollection<ISpecCode> SpecCodesDisponibles
        {
            set
            {
                this.ObjSpecAcier.DataSource = value;
                this.ObjSpecAcier.DisplayMember = "Numero";
                this.ObjSpecAcier.ValueMember = "Self";
                this.ObjSpecAcier.ValueType = typeof(ISpecCode);
            }
        }
        /// <summary>
        /// Sets up choice lists, units, sort flags and summarized columns. It needs the columns
        /// created by InitializeComponent and runs once from the constructor.
        /// </summary>
        protected void InitColumns()
        {
            // Bolt cells store the Value member; the handlers below unbox or compare it as an int,
            // so only an int 0 counts as no bolts.
            this.nbBoulon.DataSource = TowerGenerator.BoltsNumbers.GetAllowedBoltsNumbers();
            this.nbBoulon.DisplayMember = "DisplayedValue";
            this.nbBoulon.ValueMember = "Value";

            this.sectionNumberDataGridViewTextBoxColumn.ReadOnly = true;
            this.sectionNumberDataGridViewTextBoxColumn.HeaderCell.SortGlyphDirection = SortOrder.Ascending;

            this.panelNumberDataGridViewTextBoxColumn.ReadOnly = true;

            this.ObjSpecAcier.ReadOnly = false;

            // With no placeholder row, each row the validation loops visit carries a bound member.
            _spreadSheet.AllowUserToAddRows = false;

            // The unit settings below change the group objects that GetUnitGroup returns. Every
            // column given the same group shares them, so distance2L, b1 and plaquet all display
            // millimetres with 0 decimals.
            var widthUnit = UnitContainer.Instance.GetUnitGroup("Width");
            var angleUnit =  UnitContainer.Instance.GetUnitGroup("Angle");
            var noneUnit = UnitContainer.Instance.GetUnitGroup("None");

            #region initializes EditBoxUnitColumns
            widthUnit.SetCurrentUnit("Millimeter");
            widthUnit.Precision = 0;
            angleBetaDataGridViewTextBoxColumn.GroupeUnites = angleUnit;
            distance2LDataGridViewTextBoxColumn.GroupeUnites = widthUnit;
            Dimentionb1.GroupeUnites = widthUnit;
            elancementMaxDataGridViewTextBoxColumn.GroupeUnites = noneUnit;
            kxDataGridViewTextBoxColumn.GroupeUnites = noneUnit;
            kyDataGridViewTextBoxColumn.GroupeUnites = noneUnit;
            ktDataGridViewTextBoxColumn.GroupeUnites = noneUnit;
            kzDataGridViewTextBoxColumn.GroupeUnites = noneUnit;
            anexDataGridViewTextBoxColumn.GroupeUnites = noneUnit;
            kmDataGridViewTextBoxColumn.GroupeUnites = noneUnit;
            plaquetEditBoxUniteColumn.GroupeUnites = widthUnit;
            #endregion


            #region initialisation DataGridViewComboBoxColumn
            // Each enum column gets every value of its enum. Description is shown and Instance is
            // stored.
            SetComboBoxItem(usageDataGridViewTextBoxColumn, Modele.TourMembrure.TypeUsage.GetEnumValues());
            SetComboBoxItem(flexionMxDataGridViewTextBoxColumn, Modele.TourMembrure.EnumConditionsLimites.GetEnumValues());
            SetComboBoxItem(flexionMyDataGridViewTextBoxColumn, Modele.TourMembrure.EnumConditionsLimites.GetEnumValues());
            SetComboBoxItem(axialFzDataGridViewTextBoxColumn, Modele.TourMembrure.EnumConditionsLimitesAxial.GetEnumValues());
            SetComboBoxItem(KLxrDataGridViewComboBoxColumn, Modele.TourMembrure.EnumEquationsCourbe.GetEnumValues());
            SetComboBoxItem(KLyrDataGridViewComboBoxColumn, Modele.TourMembrure.EnumEquationsCourbe.GetEnumValues());
            SetComboBoxItem(KLzrDataGridViewComboBoxColumn, Modele.TourMembrure.EnumEquationsCourbe.GetEnumValues());
            SetComboBoxItem(OrientationProfileColumn, Modele.TourMembrure.EnumOrientationProfile.GetEnumValues());

            // Torsion offers only these three conditions instead of the full enum, so it is filled
            // by hand.
            torsionMzDataGridViewTextBoxColumn.DisplayMember = "Description";
            torsionMzDataGridViewTextBoxColumn.ValueMember = "Instance";
            torsionMzDataGridViewTextBoxColumn.Items.Add(Modele.TourMembrure.EnumConditionsLimites.FIX_FIX);
            torsionMzDataGridViewTextBoxColumn.Items.Add(Modele.TourMembrure.EnumConditionsLimites.FIX_ROT);
            torsionMzDataGridViewTextBoxColumn.Items.Add(Modele.TourMembrure.EnumConditionsLimites.ROT_FIX);
            #endregion

            torsionMzDataGridViewTextBoxColumn.Sorted = true;
            usageDataGridViewTextBoxColumn.Sorted = true;

            // These false settings override the designer's Sorted = true, so the material lists
            // keep their supplied order.
            materiauDataGridViewTextBoxColumn.Sorted = false;
            MateriauPlaque.Sorted = false;

            flexionMxDataGridViewTextBoxColumn.Sorted = true;
            flexionMyDataGridViewTextBoxColumn.Sorted = true;
            torsionMzDataGridViewTextBoxColumn.Sorted = true;
            axialFzDataGridViewTextBoxColumn.Sorted = true;
            KLxrDataGridViewComboBoxColumn.Sorted = true;
            KLyrDataGridViewComboBoxColumn.Sorted = true;
            KLzrDataGridViewComboBoxColumn.Sorted = true;
            OrientationProfileColumn.Sorted = true;

            ObjSpecAcier.Sorted = false;

            #region Register summarized columns
            // Columns added to the grid's SummarizedColumn list.
            _spreadSheet.SummarizedColumn.Add(sectionNumberDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(panelNumberDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(membrureNumberDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(usageDataGridViewTextBoxColumn);

            _spreadSheet.SummarizedColumn.Add(profileDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(materiauDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(AileVersInterieurColumn);
            _spreadSheet.SummarizedColumn.Add(distance2LDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(Dimentionb1);
            _spreadSheet.SummarizedColumn.Add(activerCritereDesignDataGridViewCheckBoxColumn);

            _spreadSheet.SummarizedColumn.Add(relaxationContraintesDataGridViewCheckBoxColumn);
            _spreadSheet.SummarizedColumn.Add(nbAttacheRepriseDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(OrientationProfileColumn);
            #endregion

            // Caps typed member numbers at 12 characters.
            this.membrureNumberDataGridViewTextBoxColumn.MaxInputLength = 12;

        }
        /// <summary>
        /// Appends items and does not clear existing ones, so calling it twice on the same column
        /// doubles the entries. Items are IEnum values; Description is shown and Instance is
        /// stored.
        /// </summary>
        private void SetComboBoxItem(DataGridViewComboBoxColumn combo, ICollection<IEnum> collection)
        {
            combo.DisplayMember = "Description";
            combo.ValueMember = "Instance";
            foreach (var item in collection)
            {
                combo.Items.Add(item);
            }
            combo.Sorted = true;
        }
        /// <summary>
        /// Runs on any cell change. It first sweeps every row and passes true to enableCell for the
        /// assembly cell where the bolt count is 0. Across the helpers below true means disabled,
        /// because they pass !isEnable. Only then does it apply per-column defaults for the changed
        /// row.
        /// </summary>
        private void _spreadSheet_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            bool ajout;

            foreach (DataGridViewRow row in _spreadSheet.Rows)
            {
                ajout = _spreadSheet[nbBoulon.Index, row.Index].Value.Equals(0);
                _spreadSheet.enableCell(_membrureColumnComboAssemblage.Index, row.Index, ajout, string.Empty);
            }

            // A new bolt count or profile resets the three curve equations, and a new material may
            // spread to plate materials. Changes to other columns only get the sweep above.
            if (e.ColumnIndex == nbBoulon.Index || e.ColumnIndex == profileDataGridViewTextBoxColumn.Index)
            {
                SetDefaultEquations(e.RowIndex);
            }
            else if (e.ColumnIndex == materiauDataGridViewTextBoxColumn.Index)
            {
                SetDefaultPlateMaterial(e.RowIndex);
            }
        }
        /// <summary>
        /// Fires each time a cell is left. It wipes every tooltip in the grid so that
        /// ValidateAutomaticValue can write a fresh set, which means tooltips only survive if that
        /// method sets them again.
        /// </summary>
        private void _spreadSheet_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            foreach (DataGridViewRow row in _spreadSheet.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.ToolTipText = null;
                }
            }

            ValidateAutomaticValue();
        }
        /// <summary>
        /// Sorts by section number, then panel number, whichever header was double-clicked.
        /// </summary>
        private void _spreadSheet_ColumnHeaderMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            var sortableColumns = new List<DataGridViewColumn>();
            sortableColumns.Add(sectionNumberDataGridViewTextBoxColumn);
            sortableColumns.Add(panelNumberDataGridViewTextBoxColumn);

            _spreadSheet.MultiColumnSort(sortableColumns);
            sortableColumns.Clear();
        }
        /// <summary>
        /// Finds the model member bound to the grid row, not by row index, so it still works when
        /// the grid is sorted.
        /// </summary>
        private void SetDefaultEquations(int rowIndex)
        {
            var membrureNumber = _spreadSheet[membrureNumberDataGridViewTextBoxColumn.Index, rowIndex].Value.ToString();
            var element = _spreadSheet.Rows[rowIndex].DataBoundItem as Modele.TourMembrure;

            if (element != null)
            {
                // The same default equation goes to the x, y and z curve cells. When the finder
                // returns null the existing curve values stay.
                var itemDefaultEquation = EquationFinder.Default.FindDefaultEquation(element);
                if (itemDefaultEquation != null)
                {
                    _spreadSheet[KLxrDataGridViewComboBoxColumn.Index, rowIndex].Value = itemDefaultEquation;
                    _spreadSheet[KLyrDataGridViewComboBoxColumn.Index, rowIndex].Value = itemDefaultEquation;
                    _spreadSheet[KLzrDataGridViewComboBoxColumn.Index, rowIndex].Value = itemDefaultEquation;
                }
            }
        }
        /// <summary>
        /// Applies the row rules top to bottom for every row. Steps run in order, and a later step
        /// can undo an earlier one. For example, a row with a short 2L profile, design criteria on
        /// and 2 bolts disables b1, enables orientation, enables the 2L distance and reprise cells,
        /// enables the steel and assembly ranges and leaves the bolt cell editable. A row with no
        /// profile disables steel, assembly, 2L distance and b1, clears its steel spec and
        /// assembly, and then moves to the next row.
        /// </summary>
        private void ValidateAutomaticValue()
        {
            var warningProfile2LDisable = GUIString.WARNING_PROFILE_2L_DISABLE;
            var warningProfileVDisable = GUIString.WARNING_PROFILE_V_DISABLE;
            var warningBoulon = GUIString.WARNING_BOULONS_BARRE_RONDE;
            var warningOrientationProfil = GUIString.WARNING_PROFILE_INEGALE;
            var warningTC = GUIString.WARNING_TC;

            for (int row = 0; row < _spreadSheet.RowCount; row++)
            {
                // Runs before the profile check, so TC defaults apply even to rows with no
                // profile.
                SetDefaultTC(row, warningTC);

                // A null cell passes the cast and takes the no-profile branch; a non-null value
                // that is not an ISection throws InvalidCastException.
                var rowSection = (ISection)_spreadSheet[profileDataGridViewTextBoxColumn.Index, row].Value;

                if (rowSection == null)
                {
                    var warningProfileIndefini = GUIString.WARNING_PROFILE_UNDEFINED;
                    SetSteelColumnEnable(row, false, warningProfileIndefini);
                    SetAssemblageColumnEnable(row, false, warningProfileIndefini);
                    Set2LColumndistance2LEnable(row, false, warningProfileIndefini);
                    SetColumndistanceb1Enable(row, false, warningProfileVDisable);
                    ResetValues(row);
                    continue;
                }


                {
                    // b1 is editable only for the V family.
                    SetColumndistanceb1Enable(row, rowSection.GetFamille() == Constants.ProfileFamily.TF_SECTION_V, warningProfileVDisable);

                    // Orientation is editable only for Z, unequal L, long 2L and short 2L types.
                    var rowSectionORientationIsSpecific = rowSection.GetSectionType() == Constants.ProfileType.TS_SECTION_Z ||
                                           rowSection.GetSectionType() == Constants.ProfileType.TS_SECTION_L_INEGAL ||
                                           rowSection.GetSectionType() == Constants.ProfileType.TS_SECTION_2L_LONG ||
                                           rowSection.GetSectionType() == Constants.ProfileType.TS_SECTION_2L_COURT;
                    SetOrientationProfile(row, rowSectionORientationIsSpecific, warningOrientationProfil);


                    SetColumndistanceb1Enable(row, rowSection.GetFamille() == Constants.ProfileFamily.TF_SECTION_V, warningProfileVDisable);
                }

                // The 2L distance and reprise cells are editable only for the 2L family.
                var rowSectionIs2L = rowSection.GetFamille() == Constants.ProfileFamily.TF_SECTION_2L;
                Set2LColumndistance2LEnable(row, rowSectionIs2L, warningProfile2LDisable);
                Set2LColumnEnable(row, rowSectionIs2L, warningProfile2LDisable);

                // Reads the checkbox through its text, so "True" or "False" parse and a null cell
                // value throws.
                var rowCritereDesignIsEnabled = bool.Parse(_spreadSheet[activerCritereDesignDataGridViewCheckBoxColumn.Index, row].Value.ToString());
                if (!rowCritereDesignIsEnabled)
                {
                    var warningDesignCriterias = GUIString.WARNING_DESIGN_CRITERIA_DISABLED;
                    SetSteelColumnEnable(row, false, warningDesignCriterias);
                    SetAssemblageColumnEnable(row, false, warningDesignCriterias);
                    ResetValues(row);
                    continue;
                }
                else
                {
                    // Enabling restores the steel and assembly ranges, and SetSteelColumnEnable
                    // disables again any K value whose auto box is checked.
                    SetSteelColumnEnable(row, true, null);
                    SetAssemblageColumnEnable(row, true, null);
                }

                {
                    var cel = _spreadSheet.Rows[row].Cells[nbBoulon.Index];
                    // Unboxes to int, so the bolt cell must hold a boxed int. A zero count
                    // disables the assembly cell and explains why in its tooltip.
                    if ((int)cel.Value == 0)
                    {
                        _spreadSheet.enableCell(_membrureColumnComboAssemblage.Index, row, true, string.Empty);
                        _spreadSheet[_membrureColumnComboAssemblage.Index, row].ToolTipText = GUIString.WARNING_ASSEMBLAGE_DISABLE_BY_NB_BOULON;
                    }
                }
                var sectionIsBarreRonde = rowSection.GetSectionType() == Constants.ProfileType.TS_SECTION_PLEIN_ROND;
                if (sectionIsBarreRonde)
                {
                    // A solid round bar forces the bolt count to 0 and locks the cell. Assigning a
                    // cell value raises CellValueChanged, which reruns that handler for this row.
                    _spreadSheet[nbBoulon.Index, row].Value = 0;
                    SetNombreBoulonEnable(row, false, warningBoulon);
                }

                Set2LColumnEnable(row, rowSectionIs2L, warningProfile2LDisable);
                // Runs last for each row, so guy members end with automatic curve equations
                // whatever was set before.
                ValidateUsage(row);
            }


        }
        /// <summary>
        /// Works on the range of column indexes from ObjSpecAcier to km, which depends on the
        /// AddRange order in InitializeComponent: 17 through 30, fourteen columns including
        /// nbAttacheReprise. Reordering that list changes which cells this touches. A tooltip is
        /// written only when disabling.
        /// </summary>
        private void SetSteelColumnEnable(int rowIndex, bool isEnable, string toolTipMessage)
        {
            int debutRange = _spreadSheet[ObjSpecAcier.Index, rowIndex].ColumnIndex;
            int finRange = _spreadSheet[kmDataGridViewTextBoxColumn.Index, rowIndex].ColumnIndex;

            for (int i = debutRange; i <= finRange; i++)
            {
                _spreadSheet.enableCell(i, rowIndex, !isEnable, string.Empty);
                if (!isEnable)
                {
                    _spreadSheet[i, rowIndex].ToolTipText = toolTipMessage;
                }
            }
            //If we enable all column we need to enable special values
            if (isEnable)
            {
                // Each auto checkbox sits just before its K value column (KxAuto at 19, kx at 20,
                // and so on), so Index + 1 addresses the value. A checked auto box passes true,
                // disabling that K cell with "0.0" as the last argument.
                int indexColumn = _spreadSheet[KxAuto.Index, rowIndex].ColumnIndex;
                var autoIsChecked = bool.Parse(_spreadSheet[KxAuto.Index, rowIndex].Value.ToString());
                _spreadSheet.enableCell(indexColumn + 1, rowIndex, autoIsChecked, "0.0");
                indexColumn = _spreadSheet[KyAuto.Index, rowIndex].ColumnIndex;
                autoIsChecked = bool.Parse(_spreadSheet[KyAuto.Index, rowIndex].Value.ToString());
                _spreadSheet.enableCell(indexColumn + 1, rowIndex, autoIsChecked, "0.0");
                indexColumn = _spreadSheet[KzAuto.Index, rowIndex].ColumnIndex;
                autoIsChecked = bool.Parse(_spreadSheet[KzAuto.Index, rowIndex].Value.ToString());
                _spreadSheet.enableCell(indexColumn + 1, rowIndex, autoIsChecked, "0.0");
                indexColumn = _spreadSheet[KtAuto.Index, rowIndex].ColumnIndex;
                autoIsChecked = bool.Parse(_spreadSheet[KtAuto.Index, rowIndex].Value.ToString());
                _spreadSheet.enableCell(indexColumn + 1, rowIndex, autoIsChecked, "0.0");
            }
        }
        /// <summary>
        /// Covers indexes 31 through 39 from the AddRange order: bolts, assembly, plate material,
        /// plaquet, both TC boxes and the three curve columns.
        /// </summary>
        private void SetAssemblageColumnEnable(int rowIndex, bool isEnable, string toolTipMessage)
        {
            int debutRange = _spreadSheet[nbBoulon.Index, rowIndex].ColumnIndex;
            int finRange = _spreadSheet[KLzrDataGridViewComboBoxColumn.Index, rowIndex].ColumnIndex;
            for (int i = debutRange; i <= finRange; i++)
            {
                _spreadSheet.enableCell(i, rowIndex, !isEnable, string.Empty);
                if (!isEnable)
                {
                    _spreadSheet[i, rowIndex].ToolTipText = toolTipMessage;
                }
            }
        }
        /// <summary>
        /// When disabling it passes "0" as the last argument to enableCell, matching the 0 that
        /// ValidateAutomaticValue writes for round bars.
        /// </summary>
        private void SetNombreBoulonEnable(int rowIndex, bool isEnable, string toolTipMessage)
        {
            _spreadSheet.enableCell(nbBoulon.Index, rowIndex, !isEnable, isEnable ? string.Empty : "0");
            if (!isEnable)
            {
                _spreadSheet[nbBoulon.Index, rowIndex].ToolTipText = toolTipMessage;
            }

        }
        /// <summary>
        /// Does nothing when no handler is attached.
        /// </summary>
        private void OnSelectionChanged(Modele.TourMembrure tm, bool selected) 
        {
            if (MembrureSelectionChanged != null)
            {
                MembrureSelectionChanged(this, new LanteNor.Controls.Chiffrier.ObjectSelectionArgs(tm, selected));
            }
        }
        /// <summary>
        /// Maps the grid row index straight into the binding source list and ignores indexes
        /// outside it, such as -1. Visible changes are ignored; only Selected changes reach
        /// OnSelectionChanged.
        /// </summary>
        private void _spreadSheet_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            var selIndex = e.Row.Index;
            if ((selIndex < 0) || (selIndex >= this.MembrureBindingSource.Count)) return;

            var tm = this.MembrureBindingSource[selIndex] as Modele.TourMembrure;
            if (tm == null) return;

            switch (e.StateChanged)
            {
                case DataGridViewElementStates.Visible:
                    break;
                case DataGridViewElementStates.Selected:
                    OnSelectionChanged(tm, e.Row.Selected);
                    break;
            }
        }
        /// <summary>
        /// Compares the usage cell's text with the Hauban enum name. On a match all three curves
        /// get FORMULE_AUTOMATIQUE; other usages leave them unchanged.
        /// </summary>
        private void ValidateUsage(int rowIndex)
        {
            string present = _spreadSheet[usageDataGridViewTextBoxColumn.Index, rowIndex].Value.ToString();

            if (present == TypeUsage.Hauban.ToString())
            {
                _spreadSheet[KLxrDataGridViewComboBoxColumn.Index, rowIndex].Value = Modele.TourMembrure.EnumEquationsCourbe.FORMULE_AUTOMATIQUE;
                _spreadSheet[KLyrDataGridViewComboBoxColumn.Index, rowIndex].Value = Modele.TourMembrure.EnumEquationsCourbe.FORMULE_AUTOMATIQUE;
                _spreadSheet[KLzrDataGridViewComboBoxColumn.Index, rowIndex].Value = Modele.TourMembrure.EnumEquationsCourbe.FORMULE_AUTOMATIQUE;
            }
        }
        /// <summary>
        /// Acts only for Montant rows. The row's new material becomes the plate material of every
        /// member in the binding source with the same section and panel numbers, the row's own
        /// member included. For example, changing the material of a Montant in section 3, panel 2
        /// sets the plate material of all section 3, panel 2 members. The member is looked up by
        /// row index in the binding source, and the updates go to the model objects, not to grid
        /// cells.
        /// </summary>
        private void SetDefaultPlateMaterial(int rowIndex)
        {
            var present = _spreadSheet[usageDataGridViewTextBoxColumn.Index, rowIndex].Value.ToString();
            var tm = MembrureBindingSource[rowIndex] as Modele.TourMembrure;
            if (present == TypeUsage.Montant.ToString())
            {
                var newMateriau = (IMateriau)_spreadSheet[materiauDataGridViewTextBoxColumn.Index, rowIndex].Value;
                MembrureBindingSource.Cast<Modele.TourMembrure>().
                    Where(x => (x.sectionNumber == tm.sectionNumber && x.panelNumber == tm.panelNumber)).
                    ToList().ForEach(x => x.ObjMateriauPlaque = newMateriau);
            }
        }
        /// <summary>
        /// The tooltip is written whether the cell is enabled or not, so enabled orientation cells
        /// also carry the warning text.
        /// </summary>
        private void SetOrientationProfile(int rowIndex, bool isEnable, string toolTipMessage)
        {
            int colIndex = _spreadSheet[OrientationProfileColumn.Index, rowIndex].ColumnIndex;
            
            _spreadSheet.enableCell(colIndex, rowIndex, !isEnable, string.Empty);

            _spreadSheet[colIndex, rowIndex].ToolTipText = toolTipMessage;
        }
        /// <summary>
        /// As with orientation, the tooltip is set in both states. This cell is also inside the
        /// steel range, so the later call in ValidateAutomaticValue settles its final state.
        /// </summary>
        private void Set2LColumnEnable(int rowIndex, bool isEnable, string toolTipMessage)
        {
            int colIndex = _spreadSheet[nbAttacheRepriseDataGridViewTextBoxColumn.Index, rowIndex].ColumnIndex;
            _spreadSheet.enableCell(colIndex, rowIndex, !isEnable, string.Empty);

            _spreadSheet[colIndex, rowIndex].ToolTipText = toolTipMessage;
        }
        /// <summary>
        /// Writes a tooltip only when disabling; an enabled cell has none because CellValidating
        /// cleared them all beforehand.
        /// </summary>
        private void SetColumndistanceb1Enable(int rowIndex, bool isEnable, string toolTipMessage)
        {
            int colIndex = _spreadSheet[Dimentionb1.Index, rowIndex].ColumnIndex;
            _spreadSheet.enableCell(colIndex, rowIndex, !isEnable, string.Empty);
            if (!isEnable)
            {
                _spreadSheet[colIndex, rowIndex].ToolTipText = toolTipMessage;
            }
        }
        private void Set2LColumndistance2LEnable(int rowIndex, bool isEnable, string toolTipMessage)
        {
            int colIndex = _spreadSheet[distance2LDataGridViewTextBoxColumn.Index, rowIndex].ColumnIndex;
            _spreadSheet.enableCell(colIndex, rowIndex, !isEnable, string.Empty);
            if (!isEnable)
            {
                _spreadSheet[colIndex, rowIndex].ToolTipText = toolTipMessage;
            }
        }

        /// <summary>
        /// Clears the steel spec and assembly cells of a row whose design inputs are unavailable,
        /// writing only when a value is present.
        /// </summary>
        private void ResetValues(int rowIndex)
        {
            var columnSteelSpec = _spreadSheet[ObjSpecAcier.Index, rowIndex].ColumnIndex;
            if (_spreadSheet[columnSteelSpec, rowIndex].Value != null)
            {
                _spreadSheet[columnSteelSpec, rowIndex].Value = null;
            }
            var columnAssembly = _spreadSheet[_membrureColumnComboAssemblage.Index, rowIndex].ColumnIndex;
            if (_spreadSheet[columnAssembly, rowIndex].Value != null)
            {
                _spreadSheet[columnAssembly, rowIndex].Value = null;
            }
        }
        /// <summary>
        /// Only checks the two TC boxes, for diagonal members of a continuous cross-bracing panel,
        /// and never unchecks them. The tooltip on TC_KLyr is set for every row.
        /// </summary>
        private void SetDefaultTC(int rowIndex, string toolTipMessage)
        {
            var membrureNumber = _spreadSheet[membrureNumberDataGridViewTextBoxColumn.Index, rowIndex].Value.ToString();
            var present = _spreadSheet[usageDataGridViewTextBoxColumn.Index, rowIndex].Value.ToString();
            // Uses the member bound to the grid row. Without one, the bracing is not continuous.
            var element = _spreadSheet.Rows[rowIndex].DataBoundItem as Modele.TourMembrure;

            var isContinuous = element != null && element.Panel.typeSection.IsContinuousCrossBracing();
            
            if (present == TypeUsage.Diagonale.ToString())
            {
                if (isContinuous)
                {
                    var colIndexRange = _spreadSheet[TC_KLxr.Index, rowIndex].ColumnIndex;
                    _spreadSheet[colIndexRange, rowIndex].Value = true;
                    colIndexRange = _spreadSheet[TC_KLyr.Index, rowIndex].ColumnIndex;
                    _spreadSheet[colIndexRange, rowIndex].Value = true;
                }
            }
            _spreadSheet[TC_KLyr.Index, rowIndex].ToolTipText = toolTipMessage;
        }
        /// <summary>
        /// Lets the host reach the grid itself, for example its rows and selection.
        /// </summary>
        public CDChiffrier Chiffrier
        {
            get { return this._spreadSheet; }
        }

        private void MembrureBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts with the TourMembrure type as DataSource, so the grid has columns but no rows
        /// until Membrure is assigned.
        /// </summary>
        private System.Windows.Forms.BindingSource MembrureBindingSource;
        /// <summary>
        /// The grid bound to MembrureBindingSource; every lookup in this class goes through its
        /// cell indexer.
        /// </summary>
        private LanteNor.Controls.Chiffrier.CDChiffrier _spreadSheet;
        private System.Windows.Forms.DataGridViewTextBoxColumn sectionNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn panelNumberDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn membrureNumberDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn usageDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.ComboTreeView.CDComboTreeViewColumn profileDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDCustomComboBoxColumn materiauDataGridViewTextBoxColumn;
        private LanteNor.Controls.CDEditBoxUniteColumn angleBetaDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn AileVersInterieurColumn;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn OrientationProfileColumn;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn HLI_HLE;
        private LanteNor.Controls.CDEditBoxUniteColumn distance2LDataGridViewTextBoxColumn;
        private LanteNor.Controls.CDEditBoxUniteColumn Dimentionb1;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn activerCritereDesignDataGridViewCheckBoxColumn;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn flexionMxDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn flexionMyDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn torsionMzDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn axialFzDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDCustomComboBoxColumn ObjSpecAcier;
        private LanteNor.Controls.CDEditBoxUniteColumn elancementMaxDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn KxAuto;
        private LanteNor.Controls.CDEditBoxUniteColumn kxDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn KyAuto;
        private LanteNor.Controls.CDEditBoxUniteColumn kyDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn KtAuto;
        private LanteNor.Controls.CDEditBoxUniteColumn ktDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn KzAuto;
        private LanteNor.Controls.CDEditBoxUniteColumn kzDataGridViewTextBoxColumn;
        private LanteNor.Controls.CDEditBoxUniteColumn anexDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn relaxationContraintesDataGridViewCheckBoxColumn;
        private LanteNor.Controls.CDEditBoxNumberColumn nbAttacheRepriseDataGridViewTextBoxColumn;
        private LanteNor.Controls.CDEditBoxUniteColumn kmDataGridViewTextBoxColumn;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn nbBoulon;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn _membrureColumnComboAssemblage;
        private LanteNor.Controls.Chiffrier.CDCustomComboBoxColumn MateriauPlaque;
        private LanteNor.Controls.CDEditBoxUniteColumn plaquetEditBoxUniteColumn;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn TC_KLxr;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn TC_KLyr;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn KLxrDataGridViewComboBoxColumn;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn KLyrDataGridViewComboBoxColumn;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn KLzrDataGridViewComboBoxColumn;
        /// <summary>
        /// Filled in the constructor and handed to the profile column by the SectionDisponibles
        /// setter.
        /// </summary>
        private TowerImageRegistry towerImageRegistry;

        /// <summary>
        /// The column order in Columns.AddRange sets each column's Index. The range helpers and the
        /// Index + 1 step for the K columns depend on that order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MembruresTable));
            this._spreadSheet = new LanteNor.Controls.Chiffrier.CDChiffrier();
            this.MembrureBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.KLzrDataGridViewComboBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.KLyrDataGridViewComboBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.KLxrDataGridViewComboBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.TC_KLyr = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.TC_KLxr = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.plaquetEditBoxUniteColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.MateriauPlaque = new LanteNor.Controls.Chiffrier.CDCustomComboBoxColumn();
            this._membrureColumnComboAssemblage = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.nbBoulon = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.kmDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.nbAttacheRepriseDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxNumberColumn();
            this.relaxationContraintesDataGridViewCheckBoxColumn = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.anexDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.kzDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.KzAuto = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.ktDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.KtAuto = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.kyDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.KyAuto = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.kxDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.KxAuto = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.elancementMaxDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.ObjSpecAcier = new LanteNor.Controls.Chiffrier.CDCustomComboBoxColumn();
            this.axialFzDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.torsionMzDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.flexionMyDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.flexionMxDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.activerCritereDesignDataGridViewCheckBoxColumn = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.Dimentionb1 = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.distance2LDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.HLI_HLE = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.OrientationProfileColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.AileVersInterieurColumn = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.angleBetaDataGridViewTextBoxColumn = new LanteNor.Controls.CDEditBoxUniteColumn();
            this.materiauDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDCustomComboBoxColumn();
            this.profileDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.ComboTreeView.CDComboTreeViewColumn();
            this.usageDataGridViewTextBoxColumn = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this.membrureNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sectionNumberDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MembrureBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _spreadSheet
            // 
            this._spreadSheet.ActionOnColumnLeftClick = default(LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick);
            this._spreadSheet.ActionOnRowLeftClick = default(LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick);
            this._spreadSheet.AllowUserToAddRows = false;
            this._spreadSheet.AllowUserToDeleteRows = false;
            this._spreadSheet.AllowUserToResizeRows = false;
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
            this._spreadSheet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.sectionNumberDataGridViewTextBoxColumn,
            this.panelNumberDataGridViewTextBoxColumn,
            this.membrureNumberDataGridViewTextBoxColumn,
            this.usageDataGridViewTextBoxColumn,
            this.profileDataGridViewTextBoxColumn,
            this.materiauDataGridViewTextBoxColumn,
            this.angleBetaDataGridViewTextBoxColumn,
            this.AileVersInterieurColumn,
            this.OrientationProfileColumn,
            this.HLI_HLE,
            this.distance2LDataGridViewTextBoxColumn,
            this.Dimentionb1,
            this.activerCritereDesignDataGridViewCheckBoxColumn,
            this.flexionMxDataGridViewTextBoxColumn,
            this.flexionMyDataGridViewTextBoxColumn,
            this.torsionMzDataGridViewTextBoxColumn,
            this.axialFzDataGridViewTextBoxColumn,
            this.ObjSpecAcier,
            this.elancementMaxDataGridViewTextBoxColumn,
            this.KxAuto,
            this.kxDataGridViewTextBoxColumn,
            this.KyAuto,
            this.kyDataGridViewTextBoxColumn,
            this.KtAuto,
            this.ktDataGridViewTextBoxColumn,
            this.KzAuto,
            this.kzDataGridViewTextBoxColumn,
            this.anexDataGridViewTextBoxColumn,
            this.relaxationContraintesDataGridViewCheckBoxColumn,
            this.nbAttacheRepriseDataGridViewTextBoxColumn,
            this.kmDataGridViewTextBoxColumn,
            this.nbBoulon,
            this._membrureColumnComboAssemblage,
            this.MateriauPlaque,
            this.plaquetEditBoxUniteColumn,
            this.TC_KLxr,
            this.TC_KLyr,
            this.KLxrDataGridViewComboBoxColumn,
            this.KLyrDataGridViewComboBoxColumn,
            this.KLzrDataGridViewComboBoxColumn});
            this._spreadSheet.DataSource = this.MembrureBindingSource;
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
            this._spreadSheet.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this._spreadSheet_RowStateChanged);
            // 
            // MembrureBindingSource
            // 
            this.MembrureBindingSource.AllowNew = true;
            this.MembrureBindingSource.DataSource = typeof(LanteNor.ADAGTower.Modele.TourMembrure);
            this.MembrureBindingSource.CurrentChanged += new System.EventHandler(this.MembrureBindingSource_CurrentChanged);
            // 
            // KLzrDataGridViewComboBoxColumn
            // 
            this.KLzrDataGridViewComboBoxColumn.DataPropertyName = "m_nCourbeKz";
            this.KLzrDataGridViewComboBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.KLzrDataGridViewComboBoxColumn, "KLzrDataGridViewComboBoxColumn");
            this.KLzrDataGridViewComboBoxColumn.Name = "KLzrDataGridViewComboBoxColumn";
            this.KLzrDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // KLyrDataGridViewComboBoxColumn
            // 
            this.KLyrDataGridViewComboBoxColumn.DataPropertyName = "m_nCourbeKy";
            this.KLyrDataGridViewComboBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.KLyrDataGridViewComboBoxColumn, "KLyrDataGridViewComboBoxColumn");
            this.KLyrDataGridViewComboBoxColumn.Name = "KLyrDataGridViewComboBoxColumn";
            this.KLyrDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // KLxrDataGridViewComboBoxColumn
            // 
            this.KLxrDataGridViewComboBoxColumn.DataPropertyName = "m_nCourbeKx";
            this.KLxrDataGridViewComboBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.KLxrDataGridViewComboBoxColumn, "KLxrDataGridViewComboBoxColumn");
            this.KLxrDataGridViewComboBoxColumn.Name = "KLxrDataGridViewComboBoxColumn";
            this.KLxrDataGridViewComboBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // TC_KLyr
            // 
            this.TC_KLyr.DataPropertyName = "TC_KLyr";
            resources.ApplyResources(this.TC_KLyr, "TC_KLyr");
            this.TC_KLyr.Name = "TC_KLyr";
            this.TC_KLyr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TC_KLyr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // TC_KLxr
            // 
            this.TC_KLxr.DataPropertyName = "TC_KLxr";
            resources.ApplyResources(this.TC_KLxr, "TC_KLxr");
            this.TC_KLxr.Name = "TC_KLxr";
            this.TC_KLxr.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.TC_KLxr.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // MateriauPlaque
            // 
            this.MateriauPlaque.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.MateriauPlaque.DataPropertyName = "ObjMateriauPlaque";
            this.MateriauPlaque.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.MateriauPlaque, "MateriauPlaque");
            this.MateriauPlaque.Name = "MateriauPlaque";
            this.MateriauPlaque.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.MateriauPlaque.Sorted = true;
            this.MateriauPlaque.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _membrureColumnComboAssemblage
            // 
            this._membrureColumnComboAssemblage.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this._membrureColumnComboAssemblage.DataPropertyName = "ObjAssemblage";
            this._membrureColumnComboAssemblage.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this._membrureColumnComboAssemblage, "_membrureColumnComboAssemblage");
            this._membrureColumnComboAssemblage.Name = "_membrureColumnComboAssemblage";
            this._membrureColumnComboAssemblage.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._membrureColumnComboAssemblage.Sorted = true;
            this._membrureColumnComboAssemblage.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // nbAttacheRepriseDataGridViewTextBoxColumn
            // 
            this.nbAttacheRepriseDataGridViewTextBoxColumn.DataPropertyName = "nbAttacheReprise";
            this.nbAttacheRepriseDataGridViewTextBoxColumn.DefaultNullRepresentation = "";
            resources.ApplyResources(this.nbAttacheRepriseDataGridViewTextBoxColumn, "nbAttacheRepriseDataGridViewTextBoxColumn");
            this.nbAttacheRepriseDataGridViewTextBoxColumn.Name = "nbAttacheRepriseDataGridViewTextBoxColumn";
            this.nbAttacheRepriseDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.nbAttacheRepriseDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // relaxationContraintesDataGridViewCheckBoxColumn
            // 
            this.relaxationContraintesDataGridViewCheckBoxColumn.DataPropertyName = "relaxationContraintes";
            resources.ApplyResources(this.relaxationContraintesDataGridViewCheckBoxColumn, "relaxationContraintesDataGridViewCheckBoxColumn");
            this.relaxationContraintesDataGridViewCheckBoxColumn.Name = "relaxationContraintesDataGridViewCheckBoxColumn";
            this.relaxationContraintesDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.relaxationContraintesDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // KzAuto
            // 
            this.KzAuto.DataPropertyName = "KzAuto";
            resources.ApplyResources(this.KzAuto, "KzAuto");
            this.KzAuto.Name = "KzAuto";
            this.KzAuto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.KzAuto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // KtAuto
            // 
            this.KtAuto.DataPropertyName = "KtAuto";
            resources.ApplyResources(this.KtAuto, "KtAuto");
            this.KtAuto.Name = "KtAuto";
            this.KtAuto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.KtAuto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // KyAuto
            // 
            this.KyAuto.DataPropertyName = "KyAuto";
            resources.ApplyResources(this.KyAuto, "KyAuto");
            this.KyAuto.Name = "KyAuto";
            this.KyAuto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.KyAuto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // KxAuto
            // 
            this.KxAuto.DataPropertyName = "KxAuto";
            resources.ApplyResources(this.KxAuto, "KxAuto");
            this.KxAuto.Name = "KxAuto";
            this.KxAuto.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.KxAuto.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // ObjSpecAcier
            // 
            this.ObjSpecAcier.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.ObjSpecAcier.DataPropertyName = "ObjSpecAcier";
            this.ObjSpecAcier.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.ObjSpecAcier, "ObjSpecAcier");
            this.ObjSpecAcier.Name = "ObjSpecAcier";
            this.ObjSpecAcier.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.ObjSpecAcier.Sorted = true;
            this.ObjSpecAcier.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // torsionMzDataGridViewTextBoxColumn
            // 
            this.torsionMzDataGridViewTextBoxColumn.DataPropertyName = "TorsionMz";
            this.torsionMzDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.torsionMzDataGridViewTextBoxColumn, "torsionMzDataGridViewTextBoxColumn");
            this.torsionMzDataGridViewTextBoxColumn.Name = "torsionMzDataGridViewTextBoxColumn";
            this.torsionMzDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.torsionMzDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // flexionMxDataGridViewTextBoxColumn
            // 
            this.flexionMxDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.flexionMxDataGridViewTextBoxColumn.DataPropertyName = "FlexionMx";
            this.flexionMxDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.flexionMxDataGridViewTextBoxColumn, "flexionMxDataGridViewTextBoxColumn");
            this.flexionMxDataGridViewTextBoxColumn.Name = "flexionMxDataGridViewTextBoxColumn";
            this.flexionMxDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.flexionMxDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // activerCritereDesignDataGridViewCheckBoxColumn
            // 
            this.activerCritereDesignDataGridViewCheckBoxColumn.DataPropertyName = "ActiverCritereDesign";
            resources.ApplyResources(this.activerCritereDesignDataGridViewCheckBoxColumn, "activerCritereDesignDataGridViewCheckBoxColumn");
            this.activerCritereDesignDataGridViewCheckBoxColumn.Name = "activerCritereDesignDataGridViewCheckBoxColumn";
            this.activerCritereDesignDataGridViewCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.activerCritereDesignDataGridViewCheckBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // Dimentionb1
            // 
            this.Dimentionb1.DataPropertyName = "Dimentionb1";
            this.Dimentionb1.DefaultNullRepresentation = null;
            this.Dimentionb1.GroupeUnites = null;
            resources.ApplyResources(this.Dimentionb1, "Dimentionb1");
            this.Dimentionb1.Name = "Dimentionb1";
            this.Dimentionb1.NullValue = null;
            this.Dimentionb1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.Dimentionb1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // HLI_HLE
            // 
            this.HLI_HLE.DataPropertyName = "HLI_HLE";
            resources.ApplyResources(this.HLI_HLE, "HLI_HLE");
            this.HLI_HLE.Name = "HLI_HLE";
            this.HLI_HLE.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // OrientationProfileColumn
            // 
            this.OrientationProfileColumn.DataPropertyName = "m_nOrientationProfile";
            this.OrientationProfileColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.OrientationProfileColumn, "OrientationProfileColumn");
            this.OrientationProfileColumn.Name = "OrientationProfileColumn";
            // 
            // AileVersInterieurColumn
            // 
            this.AileVersInterieurColumn.DataPropertyName = "AileVersInterieur";
            resources.ApplyResources(this.AileVersInterieurColumn, "AileVersInterieurColumn");
            this.AileVersInterieurColumn.Name = "AileVersInterieurColumn";
            this.AileVersInterieurColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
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
            // materiauDataGridViewTextBoxColumn
            // 
            this.materiauDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.materiauDataGridViewTextBoxColumn.DataPropertyName = "IMateriau";
            this.materiauDataGridViewTextBoxColumn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.materiauDataGridViewTextBoxColumn, "materiauDataGridViewTextBoxColumn");
            this.materiauDataGridViewTextBoxColumn.Name = "materiauDataGridViewTextBoxColumn";
            this.materiauDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.materiauDataGridViewTextBoxColumn.Sorted = true;
            this.materiauDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // profileDataGridViewTextBoxColumn
            // 
            this.profileDataGridViewTextBoxColumn.DataPropertyName = "IProfile";
            resources.ApplyResources(this.profileDataGridViewTextBoxColumn, "profileDataGridViewTextBoxColumn");
            this.profileDataGridViewTextBoxColumn.Items = ((System.Collections.Generic.List<LanteNor.Controls.Chiffrier.ComboTreeView.ComboTreeViewColumnItem>)(resources.GetObject("profileDataGridViewTextBoxColumn.Items")));
            this.profileDataGridViewTextBoxColumn.Name = "profileDataGridViewTextBoxColumn";
            this.profileDataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.profileDataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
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
            // membrureNumberDataGridViewTextBoxColumn
            // 
            this.membrureNumberDataGridViewTextBoxColumn.DataPropertyName = "membrureNumber";
            resources.ApplyResources(this.membrureNumberDataGridViewTextBoxColumn, "membrureNumberDataGridViewTextBoxColumn");
            this.membrureNumberDataGridViewTextBoxColumn.Name = "membrureNumberDataGridViewTextBoxColumn";
            this.membrureNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // panelNumberDataGridViewTextBoxColumn
            // 
            this.panelNumberDataGridViewTextBoxColumn.DataPropertyName = "panelNumber";
            resources.ApplyResources(this.panelNumberDataGridViewTextBoxColumn, "panelNumberDataGridViewTextBoxColumn");
            this.panelNumberDataGridViewTextBoxColumn.Name = "panelNumberDataGridViewTextBoxColumn";
            this.panelNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // sectionNumberDataGridViewTextBoxColumn
            // 
            this.sectionNumberDataGridViewTextBoxColumn.DataPropertyName = "sectionNumber";
            resources.ApplyResources(this.sectionNumberDataGridViewTextBoxColumn, "sectionNumberDataGridViewTextBoxColumn");
            this.sectionNumberDataGridViewTextBoxColumn.Name = "sectionNumberDataGridViewTextBoxColumn";
            this.sectionNumberDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // MembruresTable
            // 
            this.Controls.Add(this._spreadSheet);
            this.Name = "MembruresTable";
            resources.ApplyResources(this, "$this");
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MembrureBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
