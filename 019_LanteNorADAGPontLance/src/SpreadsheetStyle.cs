using LanteNor.Controls.Chiffrier;
using System.Windows.Forms;
namespace LanteNor.ADAGPontLance
{
    /// <summary>
    /// Provides styles for <see cref="T:LanteNor.Controls.Chiffrier.CDChiffrier"/> UI elements.
    /// </summary>
    static class SpreadsheetStyle
    {
        /// <summary>
        /// Applies the style to the specified generic table.
        /// </summary>
        /// <param name="spreadsheet">The generic table.</param>
        internal static void Apply(CDChiffrier spreadsheet)
        {
            // A null table is ignored, so callers need not check before styling.
            if (spreadsheet == null) return;
            foreach (DataGridViewColumn column in spreadsheet.Columns)
            {
                // Programmatic sort mode keeps the header glyph available but stops a header click
                // from reordering rows, so the header click can be used for selection instead.
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
            }
            spreadsheet.AllowUserToOrderColumns = false;
            // Header clicks select whole columns or rows by dragging, which only works because
            // column reordering and automatic sorting are turned off above.
            spreadsheet.ActionOnColumnLeftClick = CDChiffrier.ActionOnColumnHeaderLeftClick.ClickAndDrag;
            spreadsheet.ActionOnRowLeftClick = CDChiffrier.ActionOnRowHeaderLeftClick.ClickAndDrag;
            spreadsheet.UseDoubleBuffering = true;
        }
    }
}
