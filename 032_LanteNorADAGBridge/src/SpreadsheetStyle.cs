/*
 * Sets fixed behavior on a CDChiffrier grid; a null grid is ignored. Columns sort only from code,
 * users cannot reorder columns, header clicks select a whole column or row, and double buffering
 * is turned on.
 */
using LanteNor.Controls.Chiffrier;
using System.Windows.Forms;

namespace LanteNor.ADAGBridge
{
    static class SpreadsheetStyle
    {
        internal static void Apply(CDChiffrier spreadsheet)
        {
            if (spreadsheet == null) return;

            foreach (DataGridViewColumn col in spreadsheet.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.Programmatic;
            }
            spreadsheet.AllowUserToOrderColumns = false;
            spreadsheet.ActionOnColumnLeftClick = CDChiffrier.ActionOnColumnHeaderLeftClick.SelectColumn;
            spreadsheet.ActionOnRowLeftClick = CDChiffrier.ActionOnRowHeaderLeftClick.SelectRow;
            spreadsheet.UseDoubleBuffering = true;
        }
    }
}
