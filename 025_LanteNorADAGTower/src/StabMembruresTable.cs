/*
 * Shows the stabilizer torsion members in a spreadsheet grid bound through a BindingSource, and
 * keeps each row's editable cells in step with its profile and flags. Callers fill the lookup
 * lists through the write-only properties (sections, materials, spec codes, assemblages) and
 * assign StabMembrure as the bound list. The constructor builds the image registry, runs the
 * designer setup, then InitColumns, the sort comparers and the event hooks. After data binding
 * completes and after each cell validation, ValidateAutomaticValue walks every row and turns
 * column ranges on or off through the grid's enableCell, which relies on the designer's column
 * order. Changing the profile or bolt count rewrites the three curve columns with a default
 * equation, and row selection changes are raised again as StabMembrureSelectionChange.
 */
using LanteNor.ADACAD;
using LanteNor.JallaNix;
using LanteNor.ADAGTower.Modele;
using LanteNor.ADAGTower.Properties;
using LanteNor.ADAGTower.TowerGenerator;
using LanteNor.ADAGTower.TowerGenerator.GUI;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.Collections;
using LanteNor.Controls;
using LanteNor.Controls.Chiffrier;
using LanteNor.Units;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanteNor.ADAGTower.TowerGenerator.CustomTreeViewImageRegistry;
using LanteNor.Controls.Chiffrier.ComboTreeView;
namespace LanteNor.ADAGTower
{
    partial class StabMembruresTable : UserControl, ITableComponent
    {
        /// <summary>
        /// Prend ou donne les membrures de la tour dans la structure en format tableau
        /// </summary>
        public BindingListWithEvents<TourStabilisateurTorsionMembrure> StabMembrure
        {
            get
            {
                // The designer sets DataSource to typeof(TourMembrure), so this 'as' cast returns
                // null until a BindingListWithEvents has been assigned; SetDefaultEquations
                // dereferences this value and needs the list to be set first.
                return StabMembrureBindingSource.DataSource as BindingListWithEvents<TourStabilisateurTorsionMembrure>;
            }
            set
            {
                // Guards against assignment before InitializeComponent has created the binding
                // source; in that case the value is silently dropped.
                if (StabMembrureBindingSource != null)
                    StabMembrureBindingSource.DataSource = value;
            }
        }

        public System.Collections.Generic.ICollection<LanteNor.ADACAD.ISection> SectionDisponibles
        {
            set
            {
                // Wraps the incoming sections in a filterable list view so the filter below can
                // drop entries before they reach the combo tree.
                BindingSource bs = new BindingSource(new BindingListView<ISection>(value, FilterParsers.UsingReflexion), "");
                // The filter string holds three tokens joined by '|' and is read by the
                // reflection-based parser passed above; only the sections left in bs.List become
                // tree items.
                bs.Filter = "NO_SECTION_WITH_FAMILY_I|NO_SECTION_WITH_FAMILY_T|NO_SECTION_WITH_FAMILY_V";

                // The cell value is an ISection object, which matches the IProfile property the
                // column is bound to.
                this.profileDataGridViewComboBoxColumn.ValueType = typeof(LanteNor.ADACAD.ISection);

                var treeViewItenms = new List<ComboTreeViewColumnItem>();

                foreach (ISection section in bs.List)
                {

                    // First-level tree key: the section's family, so every section of one family
                    // falls under one node.
                    var treekeys_1 = new List<int> { (int)section.GetFamille()
                                                        };


                    // Second-level key: family plus section type, so two sections of the same
                    // family but different types land under different child nodes.
                    var treekeys_2 = new List<int> { (int)section.GetFamille(),
                                                          (int)section.GetSectionType()
                                                         };


                    treeViewItenms.Add(
                    CustomTreeViewItemFactory.create_ComboTreeViewColumnItem(section, section.Numero, section.ArbreNom, treekeys_1, treekeys_2));

                }
                // Replaces the whole item list on each assignment; entries from an earlier call
                // are not kept.
                profileDataGridViewComboBoxColumn.Items =
                    (
                        treeViewItenms
                       );
                // Builds the tree with the images registered in the constructor, so sections show
                // their family or type icon.
                profileDataGridViewComboBoxColumn.setTreeView(towerImageRegistry);
            }
        }


        public System.Collections.Generic.ICollection<IMateriau> MateriauxDisponibles
        {
            set
            {
                // The same collection feeds both material columns; ValueMember "Self" makes each
                // cell hold whatever an item's Self property returns, and ValueType IMateriau
                // matches that.
                materiauDataGridViewTextBoxColumn.DataSource = value;
                materiauDataGridViewTextBoxColumn.DisplayMember = "Numero";
                materiauDataGridViewTextBoxColumn.ValueMember = "Self";
                materiauDataGridViewTextBoxColumn.ValueType = typeof(IMateriau);
                ObjMateriauPlaque.DataSource = value;
                ObjMateriauPlaque.DisplayMember = "Numero";
                ObjMateriauPlaque.ValueMember = "Self";
                ObjMateriauPlaque.ValueType = typeof(IMateriau);
            }
        }


        /// <summary>
        /// Setter pour mettre un SpecCode dans le combobox
        /// </summary>
        public System.Collections.Generic.ICollection<ISpecCode> SpecCodesDisponibles
        {
            set
            {
                // The display shows each spec's Numero while the cell stores the object given by
                // Self, in line with the ISpecCode ValueType.
                ObjSpecAcier.DataSource = value;
                ObjSpecAcier.DisplayMember = "Numero";
                ObjSpecAcier.ValueMember = "Self";
                ObjSpecAcier.ValueType = typeof(ISpecCode);
            }
        }

        /// <summary>
        /// Setter pour mettre un Assemblage dans le comboBox
        /// </summary>
        public System.Collections.Generic.ICollection<TourAssemblage> SetAssemblagesItems
        {
            set
            {
                _membrureStabComboboxAssemblage.DataSource = value;
                _membrureStabComboboxAssemblage.DisplayMember = "Name";
                _membrureStabComboboxAssemblage.ValueMember = "Self";
                _membrureStabComboboxAssemblage.ValueType = typeof(TourAssemblage);
                // Overrides the designer's Sorted = true, so assemblages are listed in the order
                // of the given collection.
                _membrureStabComboboxAssemblage.Sorted = false;
            }
        }

        /// <summary>
        /// Called once by the constructor after InitializeComponent, because every column
        /// referenced here must already exist.
        /// </summary>
        protected void InitColumns()
        {
            // Bolt counts come from BoltsNumbers; the cell stores Value while the list shows
            // DisplayedValue, and a stored 0 is reformatted in _spreadSheet_CellFormatting.
            nbBoulon.DataSource = BoltsNumbers.GetAllowedBoltsNumbers();
            nbBoulon.DisplayMember = "DisplayedValue";
            nbBoulon.ValueMember = "Value";
            StabilisateurNumber.ReadOnly = true;
            ObjSpecAcier.ReadOnly = false;
            _spreadSheet.AllowUserToAddRows = false;
            // The three unit groups come from the shared UnitContainer; the Width group object is
            // set to millimetres with zero decimals and then feeds both distance2L and plaquet.
            UnitCollection unitCollectionWidth = UnitContainer.Instance.GetUnitGroup("Width");
            UnitCollection unitCollectionAngle = UnitContainer.Instance.GetUnitGroup("Angle");
            UnitCollection unitCollectionNone = UnitContainer.Instance.GetUnitGroup("None");
            unitCollectionWidth.SetCurrentUnit("Millimeter");
            unitCollectionWidth.Precision = 0;
            angleBetaDataGridViewTextBoxColumn.GroupeUnites = unitCollectionAngle;
            distance2LDataGridViewTextBoxColumn.GroupeUnites = unitCollectionWidth;
            elancementMaxDataGridViewTextBoxColumn.GroupeUnites = unitCollectionNone;
            kxDataGridViewTextBoxColumn.GroupeUnites = unitCollectionNone;
            kyDataGridViewTextBoxColumn.GroupeUnites = unitCollectionNone;
            ktDataGridViewTextBoxColumn.GroupeUnites = unitCollectionNone;
            kzDataGridViewTextBoxColumn.GroupeUnites = unitCollectionNone;
            anexDataGridViewTextBoxColumn.GroupeUnites = unitCollectionNone;
            kmDataGridViewTextBoxColumn.GroupeUnites = unitCollectionNone;
            plaquetEditBoxUniteColumn.GroupeUnites = unitCollectionWidth;

            // Each enum-backed combo shows Description and stores Instance; Mx and My share the
            // full limit-condition list.
            SetComboBoxItem(usageDataGridViewTextBoxColumn, TourMembrure.TypeUsage.GetEnumValues());
            SetComboBoxItem(flexionMxDataGridViewTextBoxColumn, TourMembrure.EnumConditionsLimites.GetEnumValues());
            SetComboBoxItem(flexionMyDataGridViewTextBoxColumn, TourMembrure.EnumConditionsLimites.GetEnumValues());
            SetComboBoxItem(axialFzDataGridViewTextBoxColumn, TourMembrure.EnumConditionsLimitesAxial.GetEnumValues());
            SetComboBoxItem(KLxrDataGridViewComboBoxColumn, TourMembrure.EnumEquationsCourbe.GetEnumValues());
            SetComboBoxItem(KLyrDataGridViewComboBoxColumn, TourMembrure.EnumEquationsCourbe.GetEnumValues());
            SetComboBoxItem(KLzrDataGridViewComboBoxColumn, TourMembrure.EnumEquationsCourbe.GetEnumValues());

            // Torsion gets just three limit conditions added by hand, not the full list used for
            // Mx and My.
            torsionMzDataGridViewTextBoxColumn.DisplayMember = "Description";
            torsionMzDataGridViewTextBoxColumn.ValueMember = "Instance";
            torsionMzDataGridViewTextBoxColumn.Items.Add(TourMembrure.EnumConditionsLimites.FIX_FIX);
            torsionMzDataGridViewTextBoxColumn.Items.Add(TourMembrure.EnumConditionsLimites.FIX_ROT);
            torsionMzDataGridViewTextBoxColumn.Items.Add(TourMembrure.EnumConditionsLimites.ROT_FIX);

            // Sorting is fixed after all lists are filled: enum lists are sorted, while the object
            // lists (material, plate material, spec code) keep their source order.
            torsionMzDataGridViewTextBoxColumn.Sorted = true;

            usageDataGridViewTextBoxColumn.Sorted = true;
            materiauDataGridViewTextBoxColumn.Sorted = false;
            ObjMateriauPlaque.Sorted = false;
            flexionMxDataGridViewTextBoxColumn.Sorted = true;
            flexionMyDataGridViewTextBoxColumn.Sorted = true;
            torsionMzDataGridViewTextBoxColumn.Sorted = true;
            axialFzDataGridViewTextBoxColumn.Sorted = true;
            KLxrDataGridViewComboBoxColumn.Sorted = true;
            KLyrDataGridViewComboBoxColumn.Sorted = true;
            KLzrDataGridViewComboBoxColumn.Sorted = true;
            ObjSpecAcier.Sorted = false;

            // Registers nine identifying and key-setting columns with the grid's SummarizedColumn
            // collection.
            _spreadSheet.SummarizedColumn.Add(StabilisateurNumber);
            _spreadSheet.SummarizedColumn.Add(membrureNumberDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(usageDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(profileDataGridViewComboBoxColumn);
            _spreadSheet.SummarizedColumn.Add(materiauDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(distance2LDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(activerCritereDesignDataGridViewCheckBoxColumn);
            _spreadSheet.SummarizedColumn.Add(relaxationContraintesDataGridViewCheckBoxColumn);
            _spreadSheet.SummarizedColumn.Add(nbAttacheRepriseDataGridViewTextBoxColumn);
        }

        /// <summary>
        /// Shared filler for enum combos: display Description, store Instance, add every value of
        /// the collection, then sort.
        /// </summary>
        private void SetComboBoxItem(DataGridViewComboBoxColumn combo, ICollection<LanteNor.BaseClasses.EnumType.IEnum> collection)
        {
            combo.DisplayMember = "Description";
            combo.ValueMember = "Instance";

            foreach (LanteNor.BaseClasses.EnumType.IEnum enumvalue in collection)
            {
                combo.Items.Add(enumvalue);
            }
            combo.Sorted = true;
        }


        /// <summary>
        /// Clears the tooltips of every cell in every row, then rebuilds enable states and tooltips
        /// row by row through ValidateAutomaticValue.
        /// </summary>
        private void _spreadSheet_CellValidated(object sender, DataGridViewCellEventArgs e)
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
        /// Only a bolt-count or profile edit resets the curve equations; the writes in
        /// SetDefaultEquations land in the KL columns, so they do not trigger this method again.
        /// </summary>
        private void _spreadSheet_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == nbBoulon.Index || e.ColumnIndex == profileDataGridViewComboBoxColumn.Index)
                SetDefaultEquations(e.RowIndex);
        }

        /// <summary>
        /// Runs the full row check once binding finishes, so enable states match a freshly assigned
        /// list before any edit.
        /// </summary>
        private void _spreadSheet_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ValidateAutomaticValue();
        }

        /// <summary>
        /// Looks up the bound membrure by the text in the membrure-number cell and, if the finder
        /// returns an equation, writes that one value into all three KL curve columns.
        /// </summary>
        private void SetDefaultEquations(int rowIndex)
        {
            // Needs a non-null membrure-number cell value; ToString is called on it directly.
            string membrureNumber = _spreadSheet[membrureNumberDataGridViewTextBoxColumn.Index, rowIndex].Value.ToString();
            // With duplicate membrure numbers, FirstOrDefault takes the first match in list order;
            // no match leaves the row unchanged.
            TourStabilisateurTorsionMembrure matchingMembrure = StabMembrure.FirstOrDefault(x => x.membrureNumber.Equals(membrureNumber));
            if (matchingMembrure != null)
            {
                TourMembrure.EnumEquationsCourbe eq = EquationFinder.Default.FindDefaultEquation(matchingMembrure);
                if (eq != null)
                {
                    _spreadSheet[KLxrDataGridViewComboBoxColumn.Index, rowIndex].Value = eq;
                    _spreadSheet[KLyrDataGridViewComboBoxColumn.Index, rowIndex].Value = eq;
                    _spreadSheet[KLzrDataGridViewComboBoxColumn.Index, rowIndex].Value = eq;
                }
            }
        }

        /// <summary>
        /// Passing false tells the binding source that only item values changed, not the property
        /// schema, so the grid refreshes its rows without rebuilding columns.
        /// </summary>
        private void CollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            StabMembrureBindingSource.ResetBindings(false);
        }

        /// <summary>
        /// Maps a grid row back to its bound object and forwards only selection changes.
        /// </summary>
        void _spreadSheet_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            int rowIndex = e.Row.Index;

            // Row indexes outside the binding source (for example -1, or any index at or past
            // Count) are ignored, so the indexer below never goes out of range.
            if (rowIndex < 0 || (rowIndex >= StabMembrureBindingSource.Count)) return;

            TourStabilisateurTorsionMembrure data = StabMembrureBindingSource[rowIndex] as TourStabilisateurTorsionMembrure;

            if (data == null) return;

            DataGridViewElementStates flag = e.StateChanged;
            // Each event reports one changed state flag; states other than Selected fall through
            // and do nothing.
            switch (flag)
            {
                case DataGridViewElementStates.Selected:
                    OnSelectionChanged(data, e.Row.Selected);
                    break;
            }
        }


        #region Dispose pattern
        /// <summary>
        /// Disposes the designer container (which owns the binding source) before the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion


        #region Methods

        /// <summary>
        /// Per-row rules, applied in order: no profile disables steel, assemblage and distance2L
        /// and clears spec and assemblage; otherwise the 2L columns follow the profile family;
        /// design off disables steel and assemblage and clears them; design on enables both, then
        /// applies the bolt-count and solid-round rules.
        /// </summary>
        private void ValidateAutomaticValue()
        {

            String profileIncompatible2L = GUIString.WARNING_PROFILE_2L_DISABLE;
            String profileIncompatibleV = GUIString.WARNING_PROFILE_V_DISABLE;

            for (int i = 0; i < _spreadSheet.RowCount; i++)
            {

                // Clears this row's tooltips so that only the messages set below remain.
                _spreadSheet.Rows[i].Cells.Cast<DataGridViewCell>().ToList().ForEach(x => x.ToolTipText = null);

                // The profile cell holds the ISection chosen in the tree combo; an empty cell
                // gives null here.
                ISection section = (ISection)_spreadSheet[profileDataGridViewComboBoxColumn.Index, i].Value;
                if (section == null)
                {
                    String tooltip = GUIString.WARNING_PROFILE_UNDEFINED;
                    SetSteelColumnEnable(i, false, "", tooltip);
                    SetAssemblageColumnEnable(i, false, "", tooltip);

                    // A row without a profile cannot be 2L, so distance2L gets the 2L warning as
                    // well.
                    Set2LColumndistance2LEnable(i, false, "", profileIncompatible2L);

                    ResetValues(i);
                    continue;
                }

                // Example: a 2L-family profile gives is2L = true, which enables distance2L and
                // nbAttacheReprise; any other family disables both with the 2L warning.
                bool is2L = (section.GetFamille() == Constants.ProfileFamily.TF_SECTION_2L);
                Set2LColumndistance2LEnable(i, is2L, "", profileIncompatible2L);

                Set2LColumnEnable(i, is2L, "", profileIncompatible2L);

                // The design checkbox value must be non-null and parse as "True" or "False", or
                // bool.Parse throws.
                bool design = bool.Parse((_spreadSheet[activerCritereDesignDataGridViewCheckBoxColumn.Index, i].Value.ToString()));
                if (!design)
                {
                    String tooltip = GUIString.WARNING_DESIGN_CRITERIA_DISABLED;
                    SetSteelColumnEnable(i, false, "", tooltip);
                    SetAssemblageColumnEnable(i, false, "", tooltip);

                    ResetValues(i);

                    continue;
                }

                // Enabling the steel range also switches each K value cell by its Auto checkbox
                // (see SetSteelColumnEnable).
                SetSteelColumnEnable(i, true, "", null);
                SetAssemblageColumnEnable(i, true, "", null);

                DataGridViewCell nbbouloncell = _spreadSheet.Rows[i].Cells[nbBoulon.Index];
                // The bolt cell must hold a boxed int. For 0 bolts, the assemblage cell gets true
                // as its third argument, the same as the helpers pass when isEnable is false, and
                // a bolt-count tooltip.
                if ((int)nbbouloncell.Value == 0)
                {
                    _spreadSheet.enableCell(_membrureStabComboboxAssemblage.Index, i, true, "");
                    _spreadSheet[_membrureStabComboboxAssemblage.Index, i].ToolTipText = GUIString.WARNING_ASSEMBLAGE_DISABLE_BY_NB_BOULON;
                }
                // A solid round section forces the bolt count to 0 and locks that cell with its
                // own warning; the assemblage check above has already used the earlier bolt value
                // for this pass.
                bool solide = (section.GetSectionType() == Constants.ProfileType.TS_SECTION_PLEIN_ROND);
                if (solide)
                {
                    _spreadSheet[nbBoulon.Index, i].Value = 0;
                    SetNombreBoulonEnable(i, false, GUIString.WARNING_BOULONS_BARRE_RONDE);
                }

                // Applied again because the steel range set above spans columns 12 to 25 and so
                // includes nbAttacheReprise (column 24), which would otherwise keep the steel
                // state rather than the 2L state.
                Set2LColumnEnable(i, is2L, "", profileIncompatible2L);

                ValidateUsage(i);
            }
        }

        /// <summary>
        /// The third enableCell argument is the inverse of isEnable; a locked cell gets "0" as its
        /// value text, and an unlocked one gets an empty string.
        /// </summary>
        private void SetNombreBoulonEnable(int rowIndex, bool isEnable, String toolTipMessage)
        {
            _spreadSheet.enableCell(nbBoulon.Index, rowIndex, !isEnable, isEnable ? String.Empty : "0");

            if (!isEnable)
            {
                _spreadSheet[nbBoulon.Index, rowIndex].ToolTipText = toolTipMessage;
            }
        }


        /// <summary>
        /// Works on the contiguous columns from ObjSpecAcier through km in designer order (indexes
        /// 12 to 25, fourteen columns), so adding or moving a column there changes what this method
        /// toggles.
        /// </summary>
        private void SetSteelColumnEnable(int rowIndex, bool isEnable, String cellValue, String toolTipMessage)
        {
            // The cell's ColumnIndex equals the column's Index, so strow and endrow are simply the
            // two column positions.
            int strow = _spreadSheet[ObjSpecAcier.Index, rowIndex].ColumnIndex;
            int endrow = _spreadSheet[kmDataGridViewTextBoxColumn.Index, rowIndex].ColumnIndex;

            for (int i = strow; i <= endrow; ++i)
            {
                DataGridViewColumn column = _spreadSheet.Columns[i];
                _spreadSheet.enableCell(i, rowIndex, !isEnable, cellValue);
                _spreadSheet[i, rowIndex].ToolTipText = toolTipMessage;
            }
            if (isEnable)
            {
                // Each K value column sits right after its Auto checkbox (kx after kxAuto and so
                // on), hence column + 1. For example, a checked kyAuto passes true as the third
                // argument, the same value as the disabled case, with "0.0" as the value text.
                int column = _spreadSheet[kxAuto.Index, rowIndex].ColumnIndex;
                Boolean isAuto = bool.Parse(_spreadSheet[kxAuto.Index, rowIndex].Value.ToString());
                _spreadSheet.enableCell(column + 1, rowIndex, isAuto, "0.0");
                column = _spreadSheet[kyAuto.Index, rowIndex].ColumnIndex;
                isAuto = bool.Parse(_spreadSheet[kyAuto.Index, rowIndex].Value.ToString());
                _spreadSheet.enableCell(column + 1, rowIndex, isAuto, "0.0");
                column = _spreadSheet[kzAuto.Index, rowIndex].ColumnIndex;
                isAuto = bool.Parse(_spreadSheet[kzAuto.Index, rowIndex].Value.ToString());
                _spreadSheet.enableCell(column + 1, rowIndex, isAuto, "0.0");
                column = _spreadSheet[ktAuto.Index, rowIndex].ColumnIndex;
                isAuto = bool.Parse(_spreadSheet[ktAuto.Index, rowIndex].Value.ToString());
                _spreadSheet.enableCell(column + 1, rowIndex, isAuto, "0.0");

            }
        }

        /// <summary>
        /// Works on the columns from nbBoulon through KLzr (indexes 26 to 34, nine columns),
        /// covering bolts, assemblage, plate material, plate thickness, the two TC checkboxes and
        /// the three curve columns.
        /// </summary>
        private void SetAssemblageColumnEnable(int rowIndex, bool isEnable, String cellValue, String toolTipMessage)
        {
            int strow = _spreadSheet[nbBoulon.Index, rowIndex].ColumnIndex;
            int endrow = _spreadSheet[KLzrDataGridViewComboBoxColumn.Index, rowIndex].ColumnIndex;

            for (int i = strow; i <= endrow; ++i)
            {
                DataGridViewColumn column = _spreadSheet.Columns[i];
                _spreadSheet.enableCell(i, rowIndex, !isEnable, cellValue);
                _spreadSheet[i, rowIndex].ToolTipText = toolTipMessage;
            }
        }

        private void ValidateUsage(int i)
        {

        }

        /// <summary>
        /// Raises StabMembrureSelectionChange only when there is a subscriber, passing the bound
        /// object and its new selection state.
        /// </summary>
        private void OnSelectionChanged(TourStabilisateurTorsionMembrure tstm, bool selected)
        {
            if (StabMembrureSelectionChange != null)
            {
                StabMembrureSelectionChange(this, new ObjectSelectionArgs(tstm, selected));
            }
        }

        /// <summary>
        /// Toggles only the nbAttacheReprise cell of the row and sets its tooltip; a null message
        /// clears it.
        /// </summary>
        private void Set2LColumnEnable(int rowIndex, bool isEnable, String cellValue, String toolTipMessage)
        {

            int colIndex = _spreadSheet[nbAttacheRepriseDataGridViewTextBoxColumn.Index, rowIndex].ColumnIndex;

            _spreadSheet.enableCell(colIndex, rowIndex, !isEnable, cellValue);

            _spreadSheet[colIndex, rowIndex].ToolTipText = toolTipMessage;

        }

        /// <summary>
        /// Same as Set2LColumnEnable but for the distance2L cell.
        /// </summary>
        private void Set2LColumndistance2LEnable(int rowIndex, bool isEnable, String cellValue, String toolTipMessage)
        {
            int colIndex = _spreadSheet[distance2LDataGridViewTextBoxColumn.Index, rowIndex].ColumnIndex;
            _spreadSheet.enableCell(colIndex, rowIndex, !isEnable, cellValue);
            _spreadSheet[colIndex, rowIndex].ToolTipText = toolTipMessage;
        }

        /// <summary>
        /// Clears only the steel spec and assemblage choices; all other values in the row are left
        /// as they are.
        /// </summary>
        private void ResetValues(int rowIndex)
        {
            int columnIndex = _spreadSheet[ObjSpecAcier.Index, rowIndex].ColumnIndex;
            _spreadSheet[columnIndex, rowIndex].Value = null;
            int columnAssemblageIdex = _spreadSheet[_membrureStabComboboxAssemblage.Index, rowIndex].ColumnIndex;
            _spreadSheet[columnAssemblageIdex, rowIndex].Value = null;
        }

        #region Properties

        /// <summary>
        /// Exposes the grid itself to callers of this control.
        /// </summary>
        public CDChiffrier Chiffrier
        {
            get { return _spreadSheet; }
        }

        #endregion

        #endregion

        #region Constructors

        internal StabMembruresTable()

        {
            // The registry is filled before any section list arrives, because the
            // SectionDisponibles setter hands it to setTreeView.
            towerImageRegistry = new TowerImageRegistry();
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_Acier, LanteNor.ADAGTower.Properties.Images.materiaux_Acier);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_Bois, LanteNor.ADAGTower.Properties.Images.materiaux_Bois);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_Beton, LanteNor.ADAGTower.Properties.Images.materiaux_Beton);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_Section2L, LanteNor.ADAGTower.Properties.Images.famille_2L);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionAASHTO, LanteNor.ADAGTower.Properties.Images.famille_AASHTO);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionC, LanteNor.ADAGTower.Properties.Images.famille_C);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionFF, LanteNor.ADAGTower.Properties.Images.famille_FF);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionHSS, LanteNor.ADAGTower.Properties.Images.famille_HSS);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionI, LanteNor.ADAGTower.Properties.Images.famille_I);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionL, LanteNor.ADAGTower.Properties.Images.famille_L);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionNEBT, LanteNor.ADAGTower.Properties.Images.famille_NEBT);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionPERSON, LanteNor.ADAGTower.Properties.Images.famille_PERSON);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionPLEIN, LanteNor.ADAGTower.Properties.Images.famille_PLEIN);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionT, LanteNor.ADAGTower.Properties.Images.famille_T);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionV, LanteNor.ADAGTower.Properties.Images.famille_V);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionWRF, LanteNor.ADAGTower.Properties.Images.famille_WRF);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionZ, LanteNor.ADAGTower.Properties.Images.famille_Z);

            // A second pass of registrations, which also adds the per-type images for HSS, solid
            // and concrete L sections.
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionI, LanteNor.ADAGTower.Properties.Images.famille_I);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionC, LanteNor.ADAGTower.Properties.Images.famille_C);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionT, LanteNor.ADAGTower.Properties.Images.famille_T);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionZ, LanteNor.ADAGTower.Properties.Images.famille_Z);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionWRF, LanteNor.ADAGTower.Properties.Images.famille_WRF);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionV, LanteNor.ADAGTower.Properties.Images.famille_V);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionL, LanteNor.ADAGTower.Properties.Images.famille_L);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_Section2L, LanteNor.ADAGTower.Properties.Images.famille_2L);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionHSS_RE_Type, LanteNor.ADAGTower.Properties.Images.type_HSS_RE);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionHSS_CA_Type, LanteNor.ADAGTower.Properties.Images.type_HSS_CA);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionHSS_RO_Type, LanteNor.ADAGTower.Properties.Images.type_HSS_RO);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionPLEIN_RE_Type, LanteNor.ADAGTower.Properties.Images.type_PLEIN_RE);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionPLEIN_RO_Type, LanteNor.ADAGTower.Properties.Images.type_PLEIN_RO);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionPERSON, LanteNor.ADAGTower.Properties.Images.famille_PERSON);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionFF, LanteNor.ADAGTower.Properties.Images.famille_FF);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionL_BETON_Type, LanteNor.ADAGTower.Properties.Images.type_L_BETON);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionAASHTO, LanteNor.ADAGTower.Properties.Images.famille_AASHTO);
            towerImageRegistry.RegisterImage(towerImageRegistry.imageIndex_SectionNEBT, LanteNor.ADAGTower.Properties.Images.famille_NEBT);



            // InitColumns must follow InitializeComponent, since it configures the columns that
            // the designer code creates.
            InitializeComponent();
            InitColumns();


            this._spreadSheet.RowStateChanged += new DataGridViewRowStateChangedEventHandler(_spreadSheet_RowStateChanged);

            _spreadSheet.Dock = DockStyle.Fill;

            // The binding source's item type comes from the designer (TourMembrure), so properties
            // are looked up by each column's DataPropertyName in that type; a name the type does
            // not have gives a null descriptor.
            PropertyDescriptor propdp = StabMembrureBindingSource.GetItemProperties(null)[StabilisateurNumber.DataPropertyName];
            // Comparers give alphanumeric ascending order for the key columns: stabilizer,
            // membrure number, usage, profile, materials, spec code and plate material.
            _spreadSheet.AddComparer(new AlphaNumComparer<TourMembrure>(propdp, ListSortDirection.Ascending));

            _spreadSheet.AddComparer(new AlphaNumComparer<TourMembrure>(StabMembrureBindingSource.GetItemProperties(null)[StabilisateurNumber.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<TourMembrure>(StabMembrureBindingSource.GetItemProperties(null)[membrureNumberDataGridViewTextBoxColumn.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<TourMembrure>(StabMembrureBindingSource.GetItemProperties(null)[usageDataGridViewTextBoxColumn.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<TourMembrure>(StabMembrureBindingSource.GetItemProperties(null)[profileDataGridViewComboBoxColumn.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<TourMembrure>(StabMembrureBindingSource.GetItemProperties(null)[materiauDataGridViewTextBoxColumn.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<TourMembrure>(StabMembrureBindingSource.GetItemProperties(null)[ObjSpecAcier.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<TourMembrure>(StabMembrureBindingSource.GetItemProperties(null)[ObjMateriauPlaque.DataPropertyName], ListSortDirection.Ascending));

            SpreadsheetStyle.Apply(_spreadSheet);

            // These handlers are attached after setup; CellValidated was already attached inside
            // InitializeComponent.
            this._spreadSheet.CellValueChanged += new DataGridViewCellEventHandler(_spreadSheet_CellValueChanged);
            this._spreadSheet.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(_spreadSheet_DataBindingComplete);
            this._spreadSheet.CellFormatting += new DataGridViewCellFormattingEventHandler(_spreadSheet_CellFormatting);
        }

        /// <summary>
        /// Display-only formatting; the stored cell values stay unchanged.
        /// </summary>
        void _spreadSheet_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == profileDataGridViewComboBoxColumn.Index && e.Value is ISection)
            {
                // Shows the section's ToString text in place of the object itself.
                e.Value = (e.Value as ISection).ToString();
                e.FormattingApplied = true;
            }
            // A bolt count of 0 shows as "0" followed by the welded-member note in parentheses,
            // while the cell still holds the integer 0.
            if (e.ColumnIndex == nbBoulon.Index && e.Value is int && e.Value.Equals(0))
            {
                e.Value = String.Format("0 ({0})",GUIString.WELDED_MEMBER_INDICATION);
                e.FormattingApplied = true;
            }

        }

        #endregion

        #region Events

        /// <summary>
        /// Raised from OnSelectionChanged each time a bound row gains or loses selection.
        /// </summary>
        internal event EventHandler<ObjectSelectionArgs> StabMembrureSelectionChange;

        #endregion

    }

}
