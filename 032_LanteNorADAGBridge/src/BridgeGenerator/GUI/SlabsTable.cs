/*
 * Edits a list of PontSlab objects in a CDChiffrier grid bound through SlabBindingSource. The
 * constructor builds the designer controls, then InitColumns sets units, combo contents and
 * summarized columns, then registers sort comparers and event handlers. Callers fill the combo
 * columns through the set-only collection properties and assign the rows through Slab. Each
 * rebinding or cell validation reruns ValidateAutomaticValue. New rows get an integer name from
 * NextDefaultRowID, and selection changes on bound rows are passed on through
 * SlabSelectionChanged.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.EnumType;
using LanteNor.Units;
using LanteNor.ADACAD;
using LanteNor.Controls.Chiffrier;
using LanteNor.BaseClasses.Collections;
using System.Collections.Generic;
using LanteNor.Controls;
using LanteNor.Globalization;
using System.Linq;
using LanteNor.ADAGBridge.BridgeGenerator.Modele;

namespace LanteNor.ADAGBridge.BridgeGenerator.GUI
{
    internal partial class SlabsTable : UserControl, ITableComponent
    {
        private PontSlab _tm = new PontSlab();

        #region Constructeur
        /// <summary>
        /// Besides the designer setup, the slab name column is marked as one whose value must not
        /// repeat when rows are duplicated, and users may add rows but not delete them.
        /// </summary>
        internal SlabsTable()
        {
            InitializeComponent();
            // Must come after InitializeComponent, because the column fields it configures are
            // null until the designer code has created them.
            InitColumns();

            //Colonnes dont la valeur ne doit pas se répéter dans les langettes
            _spreadSheet.NonDuplicatableColumn.
                Add(new DefaultDuplicationRule(slabNumberDataGridViewTextBoxColumn));

            this.Dock = DockStyle.Fill;
            _spreadSheet.AllowUserToDeleteRows = false;
            // GetItemProperties(null) returns the descriptors of the list's item type, which is
            // PontSlab because the designer set DataSource to typeof(PontSlab); tmDP is the
            // descriptor of the "Name" property shown in the slab number column.
            PropertyDescriptorCollection tsDP = SlabBindingSource.GetItemProperties(null);
            PropertyDescriptor tmDP = tsDP[slabNumberDataGridViewTextBoxColumn.DataPropertyName];

            // Each comparer pairs one column's property descriptor, found by that column's
            // DataPropertyName, with an ascending direction; if a name matched no property, the
            // collection indexer would return null.
            _spreadSheet.AddComparer(new LanteNor.BaseClasses.AlphaNumComparer<PontMembrure>(
                SlabBindingSource.GetItemProperties(null)[this.deckDataGridViewTextBoxColumn.DataPropertyName]
                    , ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new LanteNor.BaseClasses.AlphaNumComparer<PontMembrure>(
                SlabBindingSource.GetItemProperties(null)[this.rnBarDataGridViewTextBoxColumn.DataPropertyName]
                    , ListSortDirection.Ascending));

            _spreadSheet.AddComparer(new LanteNor.BaseClasses.AlphaNumComparer<PontSlab>(tmDP, ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new LanteNor.BaseClasses.AlphaNumComparer<PontSlab>(
                SlabBindingSource.GetItemProperties(null)[this.materiauDataGridViewTextBoxColumn.DataPropertyName]
                    , ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new LanteNor.BaseClasses.AlphaNumComparer<PontSlab>(
                SlabBindingSource.GetItemProperties(null)[this.materiauBarDataGridViewTextBoxColumn.DataPropertyName]
                    , ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new LanteNor.BaseClasses.AlphaNumComparer<PontMembrure>(
                SlabBindingSource.GetItemProperties(null)[this.rnBarBot_CDCustomComboBoxColumn.DataPropertyName],
                ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new LanteNor.BaseClasses.AlphaNumComparer<PontSlab>(
                SlabBindingSource.GetItemProperties(null)[this.fd_cdEditBoxUniteColumn.DataPropertyName],
                ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new LanteNor.BaseClasses.AlphaNumComparer<PontSlab>(
                SlabBindingSource.GetItemProperties(null)[this.fdp_cdEditBoxUniteColumn.DataPropertyName],
                ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new LanteNor.BaseClasses.AlphaNumComparer<PontSlab>(
                SlabBindingSource.GetItemProperties(null)[this.ftc_cdEditBoxUniteColumn.DataPropertyName],
                ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new LanteNor.BaseClasses.AlphaNumComparer<PontSlab>(
                SlabBindingSource.GetItemProperties(null)[this.fSBarPBot_cdEditBoxUniteColumn.DataPropertyName],
                ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new LanteNor.BaseClasses.AlphaNumComparer<PontSlab>(
                SlabBindingSource.GetItemProperties(null)[this.fSBarPTop_cdEditBoxUniteColumn.DataPropertyName],
                ListSortDirection.Ascending));

            //=========================
            //Application du style spreadsheet
            //===============
            SpreadsheetStyle.Apply(_spreadSheet);
            // DataBindingComplete and CellValidating both lead to ValidateAutomaticValue, and
            // DefaultValuesNeeded fills the name of each new row.
            this._spreadSheet.DefaultValuesNeeded += new System.Windows.Forms.DataGridViewRowEventHandler(this._spreadSheet_DefaultValuesNeeded);
            this._spreadSheet.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this._spreadSheet_CellValueChanged);
            this._spreadSheet.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this._spreadSheet_DataBindingComplete);
            this._spreadSheet.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this._spreadSheet_CellValidating);
            this._spreadSheet.CellFormatting += new DataGridViewCellFormattingEventHandler(_spreadSheet_CellFormatting);
        }

        //event handler pour le défaultValuesNeeded
        void _spreadSheet_DefaultValuesNeeded(object sender,System.Windows.Forms.DataGridViewRowEventArgs e)
        {
            // The cell is found by the column's Index rather than a fixed position, so reordering
            // the designer's column list does not break this handler.
            System.Windows.Forms.DataGridViewCell RName = e.Row.Cells[this.slabNumberDataGridViewTextBoxColumn.Index];
            RName.Value = NextDefaultRowID();
        }

        //Détermine le prochain row_id par défaut
        private string NextDefaultRowID()
        {
            int buffer;
            // Only names that are non-null and parse as an int count; names such as "A2", or
            // numbers beyond the int range, are ignored.
            Func<string, bool> filter = x => x != null && (int.TryParse(x, out buffer));

            //prendre tous les nom de membrures qui sont des entier
            IEnumerable<string> rn = Slab.Select(x => x.Name).Where(filter);
            int maxUsedRowId = 0;
            // Max throws on an empty sequence, so this guard keeps 0 when there are no integer
            // names and the result is "1".
            if(rn.Count() != 0 )
                //La plus haute ID = le plus grand entier + 1
                maxUsedRowId = rn.Max(x => int.Parse(x));

            // Example: names "1", "3" and "A2" give a maximum of 3 and return "4"; a lone "-5"
            // returns "-4"; "2147483647" wraps in unchecked arithmetic to "-2147483648".
            return (maxUsedRowId + 1).ToString();
        }

        private void _spreadSheet_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {

        }

        /// <summary>
        /// Runs after every rebinding, including the one that follows an assignment to Slab.
        /// </summary>
        void _spreadSheet_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ValidateAutomaticValue();
        }
        /// <summary>
        /// components owns SlabBindingSource, so disposing it releases the binding before the base
        /// control is disposed.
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

        public BindingListWithEvents<PontSlab> Slab
        {
            // The "as" cast returns null while DataSource is still the designer's typeof(PontSlab)
            // or any list of another type.
            get { return this.SlabBindingSource.DataSource as BindingListWithEvents<PontSlab>; }
            set
            {
                // Replacing DataSource rebinds the grid, which raises DataBindingComplete and so
                // revalidates every row.
                if (this.SlabBindingSource != null)
                    this.SlabBindingSource.DataSource = value;
            }
        }

        #region Initialisation des collections

        /// <summary>
        /// ValueMember "Self" makes each cell hold the material object itself, matching the
        /// IMateriau type of IMateriauCon, while "Numero" is the text shown; a cell value missing
        /// from the list raises the grid's DataError event.
        /// </summary>
        public ICollection<IMateriau> MateriauxConDisponibles
        {
            set
            {
                this.materiauDataGridViewTextBoxColumn.DataSource = value;
                this.materiauDataGridViewTextBoxColumn.DisplayMember = "Numero";
                this.materiauDataGridViewTextBoxColumn.ValueMember = "Self";
                this.materiauDataGridViewTextBoxColumn.ValueType = typeof(IMateriau);
            }
        }

        /// <summary>
        /// Same binding pattern as the concrete material list, for the IMateriauBar column.
        /// </summary>
        public ICollection<IMateriau> MateriauxBarDisponibles
        {
            set
            {
                this.materiauBarDataGridViewTextBoxColumn.DataSource = value;
                this.materiauBarDataGridViewTextBoxColumn.DisplayMember = "Numero";
                this.materiauBarDataGridViewTextBoxColumn.ValueMember = "Self";
                this.materiauBarDataGridViewTextBoxColumn.ValueType = typeof(IMateriau);
            }
        }

        /// <summary>
        /// Same pattern for the deck column, whose cells hold I_ImportedObject values.
        /// </summary>
        public ICollection<I_ImportedObject> TablierMetaliqueDisponibles
        {
            set
            {
                this.deckDataGridViewTextBoxColumn.DataSource = value;
                this.deckDataGridViewTextBoxColumn.DisplayMember = "Numero";
                this.deckDataGridViewTextBoxColumn.ValueMember = "Self";
                this.deckDataGridViewTextBoxColumn.ValueType = typeof(I_ImportedObject);
            }
        }

        /// <summary>
        /// Same pattern for the IRnBarTop column.
        /// </summary>
        public ICollection<I_ImportedObject> BarresArmatureHautDisponibles
        {
            set
            {
                this.rnBarDataGridViewTextBoxColumn.DataSource = value;
                this.rnBarDataGridViewTextBoxColumn.DisplayMember = "Numero";
                this.rnBarDataGridViewTextBoxColumn.ValueMember = "Self";
                this.rnBarDataGridViewTextBoxColumn.ValueType = typeof(I_ImportedObject);
            }
        }

        /// <summary>
        /// Same pattern for the IRnBarBot column.
        /// </summary>
        public ICollection<I_ImportedObject> BarresArmatureBasDisponibles
        {
            set
            {
                this.rnBarBot_CDCustomComboBoxColumn.DataSource = value;
                this.rnBarBot_CDCustomComboBoxColumn.DisplayMember = "Numero";
                this.rnBarBot_CDCustomComboBoxColumn.ValueMember = "Self";
                this.rnBarBot_CDCustomComboBoxColumn.ValueType = typeof(I_ImportedObject);
            }
        }
        #endregion

        #region Methodes redefinie de TableComposant

        /// <summary>
        /// Called once from the constructor; the five combo columns are left unsorted so they keep
        /// the order of the collections assigned later.
        /// </summary>
        protected void InitColumns()
        {
            _spreadSheet.AllowUserToAddRows = true; //Désactiver les lignes vides si on ne veut pas d'ajout manuel

            //Initialisation des unités des colonnes
            UnitCollection Summary = UnitContainer.Instance.GetUnitGroup("Width");
            UnitCollection Default = UnitContainer.Instance.GetUnitGroup("Width");

            // The one Summary object is given to all five dimension columns, so its precision, set
            // before the assignments, and its current unit, set after them, apply to every one of
            // those columns.
            Summary.Precision = 0;

            this.ftc_cdEditBoxUniteColumn.GroupeUnites = Summary;
            this.fSBarPTop_cdEditBoxUniteColumn.GroupeUnites = Summary;
            this.fSBarPBot_cdEditBoxUniteColumn.GroupeUnites = Summary;
            this.fd_cdEditBoxUniteColumn.GroupeUnites = Summary;
            this.fdp_cdEditBoxUniteColumn.GroupeUnites = Summary;

            Summary.SetCurrentUnit("Millimeter");

            // Fills the rib direction combo from the enum values of
            // PontSlab.EnumDirectionNervures.
            SetComboBoxItem(this.DirectionNervures_CDComboBoxColumn, PontSlab.EnumDirectionNervures.GetEnumValues());


            //Désactiver le comportement du sort des datagridViewComboBox pour appliquer
            //le tri présent dans la collection

            ((DataGridViewComboBoxColumn)this.materiauDataGridViewTextBoxColumn).Sorted = false;
            ((DataGridViewComboBoxColumn)this.materiauBarDataGridViewTextBoxColumn).Sorted = false;
            ((DataGridViewComboBoxColumn)this.deckDataGridViewTextBoxColumn).Sorted = false;
            ((DataGridViewComboBoxColumn)this.rnBarDataGridViewTextBoxColumn).Sorted = false;
            ((DataGridViewComboBoxColumn)this.rnBarBot_CDCustomComboBoxColumn).Sorted = false;

            ((DataGridViewComboBoxColumn)this.DirectionNervures_CDComboBoxColumn).Sorted = true;

            //================================
            //Colonnes à résumer
            //========================
            _spreadSheet.SummarizedColumn.Add(rnBarDataGridViewTextBoxColumn);
            // Six columns are summarized: both bar columns, the deck, the slab name and both
            // materials.
            _spreadSheet.SummarizedColumn.Add(rnBarBot_CDCustomComboBoxColumn);
            _spreadSheet.SummarizedColumn.Add(deckDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(slabNumberDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(materiauDataGridViewTextBoxColumn);
            _spreadSheet.SummarizedColumn.Add(materiauBarDataGridViewTextBoxColumn);

        }
        /// <summary>
        /// Items are added one by one instead of through DataSource; ValueMember "Instance" makes
        /// the cell store each IEnum's Instance, and sorting orders the items by their Description
        /// text.
        /// </summary>
        private void SetComboBoxItem(DataGridViewComboBoxColumn combo, ICollection<IEnum> collection)
        {
            combo.DisplayMember = "Description";
            combo.ValueMember = "Instance";
            foreach (IEnum i in collection)
            {
                combo.Items.Add(i);
            }
            combo.Sorted = true;

        }

        #endregion
        #region Events handlers
        //Validation
        private void _spreadSheet_CellValueChanged(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Every tooltip in every row is cleared before validation runs again, so messages are
        /// rebuilt from scratch; the cost grows with rows times columns, and e.Cancel is never set,
        /// so the edit is always accepted.
        /// </summary>
        private void _spreadSheet_CellValidating(object sender, System.Windows.Forms.DataGridViewCellValidatingEventArgs e)
        {
            //Enlève tous les messages d'erreurs
            foreach (DataGridViewRow row in _spreadSheet.Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    cell.ToolTipText = null;
            ValidateAutomaticValue();
        }

        private void _spreadSheet_ColumnHeaderMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            List<DataGridViewColumn> columnNeedSecondOrder = new List<DataGridViewColumn>();
            // MultiColumnSort receives a new, empty list on each double click of a column header.
            _spreadSheet.MultiColumnSort(columnNeedSecondOrder);
            columnNeedSecondOrder.Clear();
        }
        #endregion

        //Appliquer les équations par défaut
        private void SetDefaultEquations(int rowIndex)
        {
            // Requires the row's name cell to hold a value, since ToolTipsMessages-style lookups
            // use Value.ToString(), and FirstOrDefault needs every Name in Slab to be non-null.
            string slabNumber = _spreadSheet[this.slabNumberDataGridViewTextBoxColumn.Index, rowIndex].Value.ToString();
            PontSlab membrure = Slab.FirstOrDefault(x => x.Name.Equals(slabNumber));
        }

        #region Méthodes de validation
        private void ValidateAutomaticValue()
        {
            var hasWarnings = GUIString.WARNING_PROFILE_2L_DISABLE;
            hasWarnings = GUIString.WARNING_PROFILE_V_DISABLE;
            hasWarnings = GUIString.WARNING_BOULONS_BARRE_RONDE;
            hasWarnings = GUIString.WARNING_PROFILE_INEGALE;
            hasWarnings = GUIString.WARNING_TC;

            // Validates each bound item in index order, using the binding source count rather than
            // the grid's row count.
            for (int slabIndex = 0; slabIndex < SlabBindingSource.Count; slabIndex++)
                ValidateUsage(slabIndex);
        }

        /// <summary>
        /// Raises the event only when there are subscribers, passing the slab and its new selected
        /// flag.
        /// </summary>
        private void OnSelectionChanged(PontSlab tm, bool selected)
        {
            if (SlabSelectionChanged != null)
                SlabSelectionChanged(this, new ObjectSelectionArgs(tm, selected));
        }

        internal event EventHandler<ObjectSelectionArgs> SlabSelectionChanged;

        private void _spreadSheet_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            int index = e.Row.Index;
            // Shared rows report Index -1, and the new-row placeholder can sit at Count, so both
            // are filtered out before the binding source is indexed.
            if (index < 0 || index >= SlabBindingSource.Count) return;
            PontSlab tm = SlabBindingSource[index] as PontSlab;
            if (tm == null) return;

            DataGridViewElementStates state = e.StateChanged;
            // Only changes to the Selected state go further; both selection and deselection are
            // reported through e.Row.Selected.
            if (state != DataGridViewElementStates.Selected) return;

            OnSelectionChanged(tm, e.Row.Selected);
        }

        //Valider l'utilisation d'une ligne spécifique
        private void ValidateUsage(int rowIndex)
        {
            PontSlab membrure = SlabBindingSource[rowIndex] as PontSlab;

        }

        // Ajout d'un messaga a l'utilisateur au dessus d'un element specifique.
        private void ToolTipsMessages(int rowIndex, int ColumnIndex, string toolTipMessage)
        {
            // The grid indexer takes the column first and the row second, the reverse of this
            // method's parameter order.
            _spreadSheet[ColumnIndex, rowIndex].ToolTipText = toolTipMessage;
        }
        #endregion

        /// <summary>
        /// Exposes the grid itself, so callers can reach its sorting, summary and style features
        /// directly.
        /// </summary>
        public CDChiffrier Chiffrier
        {
            get { return _spreadSheet; }
        }

        private void SlabBindingSource_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void _spreadSheet_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
    }
}
