/*
 * Gives a CDChiffrier grid one shared style: columns sort only from code, the user cannot reorder
 * them, header clicks select a whole column or row, and drawing is double buffered. A null grid is
 * left untouched.
 */
using System.Windows.Forms;

using LanteNor.Controls.Chiffrier;

namespace LanteNor.ADAComparateur
{
    /// <summary>
    /// The comparator's grid style, the same as the one 025 and 032 apply to their own grids.
    /// </summary>
    internal static class SpreadsheetStyle
    {
        internal static void Apply(CDChiffrier spreadsheet)
        {
            if (spreadsheet == null)
            {
                return;
            }

            // Only the columns present at this call are changed; columns added afterwards keep
            // their own sort mode.
            foreach (DataGridViewColumn column in spreadsheet.Columns)
            {
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
            }

            spreadsheet.AllowUserToOrderColumns = false;
            spreadsheet.ActionOnColumnLeftClick = CDChiffrier.ActionOnColumnHeaderLeftClick.SelectColumn;
            spreadsheet.ActionOnRowLeftClick = CDChiffrier.ActionOnRowHeaderLeftClick.SelectRow;
            spreadsheet.UseDoubleBuffering = true;
        }
    }
}
