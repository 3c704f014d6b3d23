/*
 * Shows a list of PontLargeur items in a CDChiffrier grid with two columns: a number and a width
 * in length units. The constructor wires grid events. A new row gets an ID one above the largest
 * numeric Name, and each row added after the first copies the width of the row above. Selection
 * changes on bound rows are raised as TraveSelectionChanged. Callers supply the data through
 * Largeur, which swaps the binding source's DataSource.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LanteNor.Units;
using LanteNor.Controls;
using LanteNor.Controls.Chiffrier;
using LanteNor.BaseClasses.EnumType;
using LanteNor.ADACAD;
using LanteNor.ADAGBridge.BridgeGenerator.Modele;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.Collections;

namespace LanteNor.ADAGBridge.BridgeGenerator.GUI
{
    public partial class LargeurTable : UserControl, ITableComponent
    {
        PontTrave _pt = new PontTrave();

        /// <summary>
        /// InitializeComponent must run first, because InitColumns and the comparers below use the
        /// columns and binding source it creates.
        /// </summary>
        internal LargeurTable()
        {
            InitializeComponent();
            InitColumns();

            // Defines duplication rules
            _spreadSheet.NonDuplicatableColumn.Add(new LanteNor.Controls.Chiffrier.DefaultDuplicationRule(largeurNumberDataGridViewTextBoxColumn));

            _spreadSheet.Dock = DockStyle.Fill;
            _spreadSheet.AllowUserToDeleteRows = true;
            // Each comparer finds its PontLargeur property by the column's DataPropertyName, so
            // that name must match a property of PontLargeur.
            _spreadSheet.AddComparer(new AlphaNumComparer<PontLargeur>(LargeurBindingSource.GetItemProperties(null)[largeurNumberDataGridViewTextBoxColumn.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<PontLargeur>(LargeurBindingSource.GetItemProperties(null)[longueurCDEditBoxUniteColumn.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.DefaultValuesNeeded += _spreadSheet_DefaultValuesNeeded;
            _spreadSheet.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(_spreadSheet_DataBindingComplete);
            _spreadSheet.CellValidating += new DataGridViewCellValidatingEventHandler(_spreadSheet_CellValidating);
            _spreadSheet.CellValueChanged += new DataGridViewCellEventHandler(_spreadSheet_CellValueChanged);
            _spreadSheet.RowsAdded += new DataGridViewRowsAddedEventHandler(_spreadSheet_RowAdded);
            _spreadSheet.RowStateChanged += new DataGridViewRowStateChangedEventHandler(_spreadSheet_RowStateChanged);

            SpreadsheetStyle.Apply(_spreadSheet);
        }

        /// <summary>
        /// Fills the number cell of the grid's new row, e.g. existing Names "1", "3" and "A" give
        /// "4".
        /// </summary>
        void _spreadSheet_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            DataGridViewCell cell = e.Row.Cells[largeurNumberDataGridViewTextBoxColumn.Index];
            cell.Value = NextDefaultRowID();
        }

        //lorsqu'on detecte une ajout de ligne on va copier la valeur de largeur dans la ligne précédente
        void _spreadSheet_RowAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Row 0 has no row above it to copy from; adding row 3 takes the width of row 2.
            if ((e.RowIndex >= 1))
            {
                if ((Chiffrier.Rows.Count >= 2))
                {
                    
                    Chiffrier[longueurCDEditBoxUniteColumn.Index, e.RowIndex].Value = Chiffrier[longueurCDEditBoxUniteColumn.Index, e.RowIndex - 1].Value;

                }
            }
        }

        #region DGV functions

        /// <summary>
        /// Null and non-integer Names are skipped. Names {"2", "7", "B2", null} give a maximum of 7
        /// and return "8". With no numeric Name, maxId stays 0 and the result is "1".
        /// </summary>
        string NextDefaultRowID()
        {
            int buffer;
            Func<string, bool> pred = x => (x != null) && int.TryParse(x, out buffer);
            IEnumerable<string> ids = Largeur.Select(x => x.Name).Where(pred);
            int maxId = 0;
            if (ids.Count() != 0)
                maxId = ids.Max(x => int.Parse(x));

            return (maxId + 1).ToString();
        }

        /// <summary>
        /// Runs the validation pass again each time the grid finishes rebinding to the list.
        /// </summary>
        void _spreadSheet_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            ValidateAutomaticValue();
        }

        /// <summary>
        /// Every cell's tooltip is cleared before revalidating, so tooltips from an earlier pass
        /// don't linger. This walks all cells on each validation.
        /// </summary>
        void _spreadSheet_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            foreach (DataGridViewRow row in _spreadSheet.Rows)
                foreach (DataGridViewCell cell in row.Cells)
                    cell.ToolTipText = null;

            ValidateAutomaticValue();
        }

        /// <summary>
        /// The length column shows whole numbers in meters: precision 0 and current unit "Meter"
        /// are set on the unit group the column uses.
        /// </summary>
        protected void InitColumns()
        {
            // Required to make "new line" row on bottom
            _spreadSheet.AllowUserToAddRows = true;

            UnitCollection lengthUnits = UnitContainer.Instance.GetUnitGroup("Length");
            lengthUnits.Precision = 0;
            longueurCDEditBoxUniteColumn.GroupeUnites = lengthUnits;
            lengthUnits.SetCurrentUnit("Meter");
            _spreadSheet.SummarizedColumn.Add(longueurCDEditBoxUniteColumn);

        }


        /// <summary>
        /// Each IEnum item shows its Description and stores its Instance. Sorted is set after the
        /// items are added, so they are ordered by displayed text.
        /// </summary>
        void SetComboBoxItem(DataGridViewComboBoxColumn combo, ICollection<IEnum> collection)
        {
            combo.DisplayMember = "Description";
            combo.ValueMember = "Instance";

            foreach (IEnum e in collection)
                combo.Items.Add(e);

            combo.Sorted = true;
        }

        #endregion

        #region PontWrapperPtr functions

        void SetDefaultEquations(int rowIndex)
        {
            var cell = _spreadSheet[largeurNumberDataGridViewTextBoxColumn.Index, rowIndex];
            string builder = cell.Value.ToString();
            var pontbuilder = Largeur.FirstOrDefault(x => x.Name.Equals(builder));
        }

        /// <summary>
        /// Binding list got from spreadsheet.
        /// </summary>
        public BindingListWithEvents<PontLargeur> Largeur
        {
            // Returns null while DataSource is not such a list, as right after
            // InitializeComponent, which sets it to the PontLargeur type.
            get { return LargeurBindingSource.DataSource as BindingListWithEvents<PontLargeur>; }
            set
            {
                if (LargeurBindingSource != null)
                    LargeurBindingSource.DataSource = value;
            }
        }

        #endregion

        #region Equations

        /// <summary>
        /// RowCount includes the empty new-row line at the bottom, so it can exceed the item count
        /// by one. Bounding by both keeps the index inside the binding source.
        /// </summary>
        void ValidateAutomaticValue()
        {
            for (int i = 0; i < _spreadSheet.RowCount && i < LargeurBindingSource.Count; i++)
            {
                ValidateUsage(i);
            }
        }

        void ValidateUsage(int rowIndex)
        {
            object o = LargeurBindingSource[rowIndex];
        }

        #endregion
        /// <summary>
        /// Carries the PontLargeur whose row changed and its new selected flag.
        /// </summary>
        internal event EventHandler<ObjectSelectionArgs> TraveSelectionChanged;

        void OnSelectionChanged(PontLargeur tr, bool selected)
        {
            if (TraveSelectionChanged != null)
                TraveSelectionChanged(this, new ObjectSelectionArgs(tr, selected));
        }

        void _spreadSheet_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// The index guard skips the new-row line (index equal to Count) and rows with index -1.
        /// Only Selected changes are forwarded, e.g. row 2 becoming selected raises the event with
        /// item 2 and true.
        /// </summary>
        void _spreadSheet_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            int rowIndex = e.Row.Index;

            if (rowIndex < 0 || rowIndex >= LargeurBindingSource.Count)
                return;

            PontLargeur pt = LargeurBindingSource[rowIndex] as PontLargeur;

            if (pt == null)
                return;

            var s = e.StateChanged;
            {
                if (s == DataGridViewElementStates.Selected)
                    OnSelectionChanged(pt, e.Row.Selected);
            }
        }

        /// <summary>
        /// The tooltip stays until the next CellValidating clears all tooltips.
        /// </summary>
        void ToolTipsMessages(int rowIndex, int ColumnIndex, string toolTipMessage)
        {
            _spreadSheet[ColumnIndex, rowIndex].ToolTipText = toolTipMessage;
        }

        public CDChiffrier Chiffrier
        {
            get { return _spreadSheet; }
        }
    }

}
