/*
 * Shows a list of PontMembrure items in an editable grid and keeps its pick lists, cell states and
 * selection events in step with that list. The constructor fills an image registry, runs the
 * designer setup, then adds unit groups, enum choices, sort comparers and event handlers. Callers
 * then supply the bound list through Membrure and the choices through the section, material, stud
 * and slab setters. When the composition column changes, a group of composite-related cells is
 * enabled or disabled on every row. Row selection changes are passed on to subscribers of
 * MembrureSelectionChanged along with the bound item.
 */
#region

using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanteNor.ADAGBridge.BridgeGenerator.Manager;
using LanteNor.ADAGBridge.BridgeGenerator.Modele;
using LanteNor.ADAGBridge.Properties;
using LanteNor.JallaNix;
using LanteNor.ADACAD;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.Collections;
using LanteNor.BaseClasses.EnumType;
using LanteNor.Controls.Chiffrier;
using LanteNor.Controls.Chiffrier.ComboTreeView;
using LanteNor.ADAGPontLance.PontLanceGenerator;
using LanteNor.Units;

#endregion

namespace LanteNor.ADAGBridge.BridgeGenerator.GUI
{
    internal partial class MembruresTable : UserControl, ITableComponent
    {
        /// <summary>
        /// Raised with the PontMembrure behind a row and its new selected state each time that
        /// row's Selected state flips.
        /// </summary>
        internal event EventHandler<ObjectSelectionArgs> MembrureSelectionChanged;

        /// <summary>
        /// Maps image indexes to family and type icons; SectionDisponibles hands it to the profile
        /// column so tree nodes get their icons.
        /// </summary>
        private BridgeImageRegistry bridgeImageRegistry;

        private PontMembrure _tm = new PontMembrure();


        /// <summary>
        /// The registry is filled before InitializeComponent, so it is complete by the time any
        /// caller sets SectionDisponibles.
        /// </summary>
        internal MembruresTable()
        {
            bridgeImageRegistry = new BridgeImageRegistry();
            // register materiaux icons
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_Acier, Images.materiaux_Acier);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_Bois, Images.materiaux_Bois);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_Beton, Images.materiaux_Beton);


            // register all section icon for production
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_Section2L, Images.famille_2L);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionAASHTO, Images.famille_AASHTO);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionC, Images.famille_C);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionFF, Images.famille_FF);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionHSS, Images.famille_HSS);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionI, Images.famille_I);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionL, Images.famille_L);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionNEBT, Images.famille_NEBT);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionPERSON, Images.famille_PERSON);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionPLEIN, Images.famille_PLEIN);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionT, Images.famille_T);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionV, Images.famille_V);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionWRF, Images.famille_WRF);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionZ, Images.famille_Z);

            //Register section and type icons. Used to construct combotreview
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionI, Images.famille_I);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionC, Images.famille_C);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionT, Images.famille_T);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionZ, Images.famille_Z);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionWRF, Images.famille_WRF);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionV, Images.famille_V);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionL, Images.famille_L);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_Section2L, Images.famille_2L);


            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionHSS_RE_Type, Images.type_HSS_RE);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionHSS_CA_Type, Images.type_HSS_CA);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionHSS_RO_Type, Images.type_HSS_RO);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionPLEIN_RE_Type,
                Images.type_PLEIN_RE);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionPLEIN_RO_Type,
                Images.type_PLEIN_RO);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionPERSON, Images.famille_PERSON);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionFF, Images.famille_FF);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionL_BETON_Type, Images.type_L_BETON);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionAASHTO, Images.famille_AASHTO);
            bridgeImageRegistry.RegisterImage(bridgeImageRegistry.imageIndex_SectionNEBT, Images.famille_NEBT);


            // InitializeComponent must come first, because InitColumns and every later step use
            // the columns and binding source it creates.
            InitializeComponent();
            InitColumns();
            _spreadSheet.NonDuplicatableColumn.Add(
                new DefaultDuplicationRule(membrureNumberDataGridViewTextBoxColumn));
            // These settings are made again after the designer code, so the grid fills the control
            // and rows can't be added or deleted from the grid itself.
            _spreadSheet.Dock = DockStyle.Fill;
            _spreadSheet.AllowUserToDeleteRows = false;
            _spreadSheet.AllowUserToAddRows = false;


            // add all comparer for automatic sort
            _spreadSheet.AddComparer(new AlphaNumComparer<PontMembrure>(
                MembrureBindingSource.GetItemProperties(null)[membrureNumberDataGridViewTextBoxColumn.DataPropertyName],
                ListSortDirection.Ascending));

            // Each comparer gets its PropertyDescriptor from the binding source by the column's
            // DataPropertyName. The lookup works before any list is bound because the designer set
            // the source's DataSource to the PontMembrure type.
            _spreadSheet.AddComparer(new AlphaNumComparer<PontMembrure>(
                MembrureBindingSource.GetItemProperties(null)[profileDataGridViewTextBoxColumn.DataPropertyName],
                ListSortDirection.Ascending));

            _spreadSheet.AddComparer(new AlphaNumComparer<PontMembrure>(
                MembrureBindingSource.GetItemProperties(null)[materiauDataGridViewTextBoxColumn.DataPropertyName],
                ListSortDirection.Ascending));

            _spreadSheet.AddComparer(new AlphaNumComparer<PontMembrure>(
                MembrureBindingSource.GetItemProperties(null)[goujonDataGridViewTextBoxColumn.DataPropertyName],
                ListSortDirection.Ascending));

            SpreadsheetStyle.Apply(_spreadSheet);

            // These handlers are added in code, while the header double-click and row-state
            // handlers come from InitializeComponent.
            _spreadSheet.CellValueChanged +=
                _spreadSheet_CellValueChanged;

            _spreadSheet.DataBindingComplete += _spreadSheet_DataBindingComplete;

            _spreadSheet.CellValidating +=
                _spreadSheet_CellValidating;

            _spreadSheet.CellFormatting += _spreadSheet_CellFormatting;

            _spreadSheet.DefaultValuesNeeded += _spreadSheet_DefaultValuesNeeded;
            _spreadSheet.RowStateChanged += _spreadSheet_RowStateChanged;
        }

        /// <summary>
        /// Only the profile column is handled, and only when its value is an ISection. The cell
        /// then shows the object's ToString text, and FormattingApplied tells the grid to leave
        /// that text as it is.
        /// </summary>
        private void _spreadSheet_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == profileDataGridViewTextBoxColumn.Index)
            {
                if (e.Value is ISection)
                {
                    e.Value = (e.Value as IObject).ToString();
                    e.FormattingApplied = true;
                }
            }
        }

        /// <summary>
        /// Runs the row walk again after each rebind, so a newly assigned list gets the same pass
        /// that cell validation triggers.
        /// </summary>
        private void _spreadSheet_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ValidateAutomaticValue();
        }

        /// <summary>
        ///     Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// The getter returns null until a BindingListWithEvents&lt;PontMembrure&gt; is assigned,
        /// since the designer leaves DataSource as the PontMembrure type itself.
        /// </summary>
        public BindingListWithEvents<PontMembrure> Membrure
        {
            get { return MembrureBindingSource.DataSource as BindingListWithEvents<PontMembrure>; }
            set
            {
                if (MembrureBindingSource != null)
                    MembrureBindingSource.DataSource = value;
            }
        }

        public ICollection<ISection> SectionDisponibles
        {
            // Rebuilds the profile column's tree items from the given sections, replacing the
            // items the designer loaded from resources.
            set
            {
                // Set filter profile

                var data = new BindingSource(new BindingListView<ISection>(value, FilterParsers.UsingReflexion),
                    string.Empty);
                // If the current project configuration exists, its predicate is used as the
                // filter; otherwise the "all_Section" filter string is used.
                if (ConfigurationProjetList.getInstance().getConfigurationActuel() != null)
                    data.Filter = ConfigurationProjetList.getInstance().getConfigurationActuel().getPredicate();
                else
                    data.Filter = "all_Section";

                // Cell values are ISection objects, which the CellFormatting handler turns into
                // display text.
                profileDataGridViewTextBoxColumn.ValueType = typeof(ISection);

                var items = new List<ComboTreeViewColumnItem>();
                // Only the sections that pass the filter become tree items.
                foreach (ISection section in data.List)
                {
                    List<int> famillyPath = new List<int>();
                    // The family path holds one level and the type path two. For example, a
                    // section with family 3 and type 5 gets a family path of {3} and a type path
                    // of {3, 5}.
                    famillyPath.Add(Convert.ToInt32(section.GetFamille()));
                    List<int> typePath = new List<int>();
                    typePath.Add(Convert.ToInt32(section.GetFamille()));
                    typePath.Add(Convert.ToInt32(section.GetSectionType()));

                    items.Add(CustomTreeViewItemFactory.create_ComboTreeViewColumnItem(section, section.Numero,
                        section.ArbreNom, famillyPath, typePath));
                }

                // setTreeView is called after Items is set so the tree is built from the new list
                // using the registry's icons.
                profileDataGridViewTextBoxColumn.Items = items;
                // set treeview items
                profileDataGridViewTextBoxColumn.setTreeView(bridgeImageRegistry);
            }
        }

        public ICollection<IMateriau> MateriauxDisponibles
        {
            // The cell value is the IMateriau object itself (ValueMember "Self"), while the list
            // shows each one's Numero.
            set
            {
                materiauDataGridViewTextBoxColumn.DataSource = value;
                materiauDataGridViewTextBoxColumn.DisplayMember = "Numero";
                materiauDataGridViewTextBoxColumn.ValueMember = "Self";
                materiauDataGridViewTextBoxColumn.ValueType = typeof(IMateriau);
            }
        }

        public ICollection<IStud> GoujonsDisponibles
        {
            // Works like the material setter: cells hold IStud objects and display their Numero.
            set
            {
                goujonDataGridViewTextBoxColumn.DataSource = value;
                goujonDataGridViewTextBoxColumn.DisplayMember = "Numero";
                goujonDataGridViewTextBoxColumn.ValueMember = "Self";
                goujonDataGridViewTextBoxColumn.ValueType = typeof(IStud);
            }
        }

        public ICollection<PontSlab> SetDalleCompositeItems
        {
            // Slabs are shown by Name and stored as PontSlab objects. Sorted is turned off so they
            // keep the order of the given collection.
            set
            {
                membrureColumnComboDalleComposite.DataSource = value;
                membrureColumnComboDalleComposite.DisplayMember = "Name";
                membrureColumnComboDalleComposite.ValueMember = "Self";
                membrureColumnComboDalleComposite.ValueType = typeof(PontSlab);
                membrureColumnComboDalleComposite.Sorted = false;
            }
        }

        /// <summary>
        /// Sets up the unit groups, enum choices, sort flags and summarized columns; the
        /// constructor calls it right after InitializeComponent.
        /// </summary>
        protected void InitColumns()
        {
            _spreadSheet.AllowUserToAddRows = false;

            //Sets unit columns
            UnitCollection longueureUnits =
                UnitContainer.Instance.GetUnitGroup("Width");
            UnitCollection poidsVolumiqueUnit =
                UnitContainer.Instance.GetUnitGroup("Width");
            // Percentages show no decimals, use the percentage unit, and lose the None unit so it
            // can't be chosen for fQr.
            UnitCollection percentageUnits = UnitContainer.Instance.GetUnitGroup("Percentage");
            UnitCollection angleUnit = UnitContainer.Instance.GetUnitGroup("Angle");
            percentageUnits.Precision = 0;
            percentageUnits.CurrentUnit = UnitFactory.Percentage;
            percentageUnits.Remove(UnitFactory.None);
            // bEff and bReal share this group, shown in millimetres with no decimals.
            longueureUnits.Precision = 0;
            longueureUnits.SetCurrentUnit("Millimeter");
            angleBetaDataGridViewTextBoxColumn.GroupeUnites = angleUnit;
            bEff.GroupeUnites = longueureUnits;
            bReal.GroupeUnites = longueureUnits;
            fQr.GroupeUnites = percentageUnits;
            // fQr values are limited to the range 0.25 to 1.
            fQr.Constraints.MinimumConstraints.Value = 0.25;
            fQr.Constraints.MaximumConstraints.Value = 1;


            // The three bending columns share one set of limit-condition values; the axial column
            // uses its own set.
            SetComboBoxItem(flexionMxDataGridViewTextBoxColumn,
                PontMembrure.EnumConditionsLimites.GetEnumValues());
            SetComboBoxItem(flexionMyDataGridViewTextBoxColumn,
                PontMembrure.EnumConditionsLimites.GetEnumValues());
            SetComboBoxItem(flexionMzDataGridViewTextBoxColumn,
                PontMembrure.EnumConditionsLimites.GetEnumValues());
            SetComboBoxItem(axialFzDataGridViewTextBoxColumn,
                PontMembrure.EnumConditionsLimitesAxial.GetEnumValues());

            SetComboBoxItem(compositionDataGridViewTextBoxColumn,
                PontMembrure.EnumCompositionMembrure.GetEnumValues());


            // The combo lists filled from data sources keep source order, and the enum combo lists
            // are sorted.
            goujonDataGridViewTextBoxColumn.Sorted = false;
            materiauDataGridViewTextBoxColumn.Sorted = false;
            flexionMxDataGridViewTextBoxColumn.Sorted = true;
            flexionMyDataGridViewTextBoxColumn.Sorted = true;
            flexionMzDataGridViewTextBoxColumn.Sorted = true;
            axialFzDataGridViewTextBoxColumn.Sorted = true;
            compositionDataGridViewTextBoxColumn.Sorted = true;

            _spreadSheet.SummarizedColumn.Add(membrureNumberDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(profileDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(materiauDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(goujonDataGridViewTextBoxColumn);
        }

        /// <summary>
        /// Each enum value is added as an item object that shows its Description and stores its
        /// Instance as the cell value; the list is then sorted.
        /// </summary>
        private void SetComboBoxItem(DataGridViewComboBoxColumn combo, ICollection<IEnum> collection)
        {
            combo.DisplayMember = "Description";
            combo.ValueMember = "Instance";
            foreach (IEnum enumValue in collection)
            {
                combo.Items.Add(enumValue);
            }
            combo.Sorted = true;
        }

        #region Event

        /// <summary>
        /// Only edits in the composition column are handled. Every row is checked again, not just
        /// the edited one.
        /// </summary>
        private void _spreadSheet_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // When mixted section is selected, activate mixted properties and anchor
            if (e.ColumnIndex == compositionDataGridViewTextBoxColumn.Index)
            {
                foreach (DataGridViewRow row in _spreadSheet.Rows)
                {
                    // Ten composite-related cells on the row are enabled only when its composition
                    // equals FRM_STANDARD; any other value disables them.
                    bool enabled = _spreadSheet[compositionDataGridViewTextBoxColumn.Index, row.Index]
                        .Value
                        .Equals(PontMembrure.EnumCompositionMembrure.FRM_STANDARD);
                    _spreadSheet.enableCell(poidsDalle.Index, row.Index, enabled, string.Empty);
                    _spreadSheet.enableCell(proprietesMixtes.Index, row.Index, enabled, string.Empty);
                    _spreadSheet.enableCell(armatureMfNeg.Index, row.Index, enabled, string.Empty);
                    _spreadSheet.enableCell(armatureMfPos.Index, row.Index, enabled, string.Empty);
                    _spreadSheet.enableCell(flambementLateralTorsion.Index, row.Index, enabled, string.Empty);
                    _spreadSheet.enableCell(goujonDataGridViewTextBoxColumn.Index, row.Index, enabled, string.Empty);
                    _spreadSheet.enableCell(bEff.Index, row.Index, enabled, string.Empty);
                    _spreadSheet.enableCell(bReal.Index, row.Index, enabled, string.Empty);
                    _spreadSheet.enableCell(fQr.Index, row.Index, enabled, string.Empty);
                    _spreadSheet.enableCell(nbrGoujonRange.Index, row.Index, enabled, string.Empty);
                }
                return;
            }
        }

        /// <summary>
        /// Clears the tooltip of every cell before running the row walk again, so tooltips set
        /// earlier don't carry over.
        /// </summary>
        private void _spreadSheet_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            //Cleans all warnings
            foreach (DataGridViewRow r in _spreadSheet.Rows)
                foreach (DataGridViewCell c in r.Cells)
                    c.ToolTipText = null;


            ValidateAutomaticValue();
        }

        private void _spreadSheet_ColumnHeaderMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
            _spreadSheet.MultiColumnSort(cols);
            cols.Clear();
        }

        private void SetDefaultEquations(int rowIndex)
        {
            string membrureNumber = _spreadSheet[membrureNumberDataGridViewTextBoxColumn.Index, rowIndex].Value
                .ToString();
            PontMembrure currMemb = Membrure.FirstOrDefault(x => x.membrureNumber.Equals(membrureNumber));
        }

        /// <summary>
        /// Goes through each grid row and passes the ones with a profile on to ValidateUsage.
        /// </summary>
        private void ValidateAutomaticValue()
        {
            string PROFILE_2L_DISABLE = GUIString.WARNING_PROFILE_2L_DISABLE;
            string PROFILE_V_DISABLE = GUIString.WARNING_PROFILE_V_DISABLE;
            string PROFILE_2L_WELD_DIRECT = GUIString.WARNING_BOULONS_BARRE_RONDE;
            string PROFILE_UNEVEN_WELD_CHECK_CONTINUITY = GUIString.WARNING_PROFILE_INEGALE;
            string POIDS_DALLE_DISABLE_HP_MP = GUIString.WARNING_TC;


            // Rows whose profile cell is null are skipped. The direct cast throws if a cell holds
            // a value that is not an ISection.
            for (int rowIndex = 0; rowIndex < _spreadSheet.RowCount; rowIndex++)
            {
                //Sets cell Value
                ISection currSectionSelect =
                    (ISection)_spreadSheet[profileDataGridViewTextBoxColumn.Index, rowIndex].Value;

                //Continue only for valid sections
                if (currSectionSelect == null) continue;

                int currSectionFamily = currSectionSelect.GetFamille();

                ValidateUsage(rowIndex);
            }
        }

        /// <summary>
        /// The null check means nothing is raised when there are no subscribers.
        /// </summary>
        private void OnSelectionChanged(PontMembrure tm, bool selected)
        {
            if (MembrureSelectionChanged != null)
            {
                MembrureSelectionChanged(this, new ObjectSelectionArgs(tm, selected));
            }
        }

        /// <summary>
        /// Maps the grid row to its bound PontMembrure by index and forwards only changes to the
        /// Selected state.
        /// </summary>
        private void _spreadSheet_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            int rowIndex = e.Row.Index;
            // Indexes outside the binding source, such as -1, are ignored, as are items that are
            // not PontMembrure.
            if (rowIndex < 0 || rowIndex >= MembrureBindingSource.Count) return;
            PontMembrure tm = MembrureBindingSource[rowIndex] as PontMembrure;
            if (tm == null) return;
            switch (e.StateChanged)
            {
                case DataGridViewElementStates.Selected:
                    OnSelectionChanged(tm, e.Row.Selected);
                    break;
            }
        }

        private void ValidateUsage(int rowIndex)
        {
            var tm = MembrureBindingSource[rowIndex];
        }


        /// <summary>
        /// Tooltips set here last only until the next cell validation, which clears every tooltip
        /// first.
        /// </summary>
        private void ToolTipsMessages(int rowIndex, int ColumnIndex, string toolTipMessage)
        {
            _spreadSheet[ColumnIndex, rowIndex].ToolTipText = toolTipMessage;
        }

        /// <summary>
        /// The next ID is one more than the largest membrureID in the bound list. For example, IDs
        /// 1, 4 and 2 give 5. With an empty list, Max throws.
        /// </summary>
        private int NextDefaultRowID()
        {
            return Membrure.Max(s => s.membrureID) + 1;
        }

        #endregion


        /// <summary>
        /// A new row's number cell is given the next free ID.
        /// </summary>
        private void _spreadSheet_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            DataGridViewCell idCell = e.Row.Cells[membrureNumberDataGridViewTextBoxColumn.Index];
            idCell.Value = NextDefaultRowID();
        }

        /// <summary>
        /// Gives callers the grid itself.
        /// </summary>
        public CDChiffrier Chiffrier
        {
            get { return _spreadSheet; }
        }
    }
}
