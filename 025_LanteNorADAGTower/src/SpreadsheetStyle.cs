/*
 * Gives CDChiffrier grids a common behaviour: sorting only under program control, a fixed column
 * order, header clicks that select a column or a row, and double buffering. It also hooks two
 * handlers. The first writes a choice in a list cell to the cell as soon as it is made. The second
 * cancels a failed commit of a list cell in an existing row.
 */
using System.ComponentModel;
using System.Windows.Forms;

using LanteNor.Controls.Chiffrier;

namespace LanteNor.ADAGTower
{
    internal static class SpreadsheetStyle
    {
        /// <summary>
        /// Only the columns present at call time get the sort mode, and each call adds both
        /// handlers again. Call it once per grid, after its columns exist. A null grid is ignored.
        /// </summary>
        internal static void Apply(CDChiffrier spreadsheet)
        {
            if (spreadsheet == null)
            {
                return;
            }

            foreach (DataGridViewColumn column in spreadsheet.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
            }

            spreadsheet.AllowUserToOrderColumns = false;
            spreadsheet.ActionOnColumnLeftClick = CDChiffrier.ActionOnColumnHeaderLeftClick.SelectColumn;
            spreadsheet.ActionOnRowLeftClick = CDChiffrier.ActionOnRowHeaderLeftClick.SelectRow;
            spreadsheet.UseDoubleBuffering = true;

            // Under Mono a list cell commits only the text it shows, which the grid cannot turn back
            // into the item of its list (ValueMember): the item chosen goes to the cell at once, and
            // the commit of its text, already applied, is dropped.
            spreadsheet.EditingControlShowing += OnEditingControlShowing;
            spreadsheet.DataError += OnListCellCommitError;
        }

        private static void OnEditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox combo = e.Control as ComboBox;
            if (combo == null)
                return;
            // Removing the handler before adding it keeps a single subscription when the grid
            // shows the same editing control again for a later edit.
            combo.SelectionChangeCommitted -= OnListItemChosen;
            combo.SelectionChangeCommitted += OnListItemChosen;
        }

        /// <summary>
        /// Looks up the property named by the cell's ValueMember on the chosen item and stores that
        /// property's value in the cell. For example, with ValueMember "Id" and an item whose Id is
        /// 7, the cell gets 7. Nothing happens without a list editing control, a selected item, a
        /// ValueMember or a matching property.
        /// </summary>
        private static void OnListItemChosen(object sender, System.EventArgs e)
        {
            DataGridViewComboBoxEditingControl combo = sender as DataGridViewComboBoxEditingControl;
            DataGridViewComboBoxCell cell = combo == null ? null : combo.EditingControlDataGridView.CurrentCell as DataGridViewComboBoxCell;
            object item = combo == null ? null : combo.SelectedItem;
            if (cell == null || item == null || string.IsNullOrEmpty(cell.ValueMember))
                return;
            PropertyDescriptor valueMember = TypeDescriptor.GetProperties(item)[cell.ValueMember];
            if (valueMember != null)
                cell.Value = valueMember.GetValue(item);
        }

        private static void OnListCellCommitError(object sender, DataGridViewDataErrorEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            // Other data errors, and commits on the new row, are left untouched.
            if ((e.Context & DataGridViewDataErrorContexts.Commit) != 0 && grid.CurrentCell is DataGridViewComboBoxCell
                && grid.CurrentRow != null && !grid.CurrentRow.IsNewRow)
                grid.CancelEdit();
        }
    }
}
