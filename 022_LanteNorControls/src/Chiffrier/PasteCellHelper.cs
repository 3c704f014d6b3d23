using System;
using System.Collections.Generic;
using System.Linq;
using System.Media;
using System.Windows.Forms;

namespace LanteNor.Controls.Chiffrier
{
    /// <summary>
    /// Cette classe aide à traiter les différentes stratégies
    /// de paste d'éléments dans un CDChiffrier.
    ///
    /// Règles du paste dans un chiffrier (lignesAColler = contenuDuPressePapiers)
    /// Où yy = correspond à sélectionnée
    ///     xx = correspond à sélection vide
    ///
    ///             xx             <- sélectionné  =>  xx xx xx
    ///         xx  xx  xx            lignes à       xx xx xx
    ///             xx                  coller      xx xx xx
    ///
    ///         xx  xx  xx        <- sélectionnée  =>  xx xx xx
    ///             xx                nb(lignes à      xx xx xx
    ///                                 coller) < 3
    ///
    ///             xx
    ///         xx  xx  xx        <- sélectionnée  =>  xx xx xx
    ///         xx  xx  xx            nb(lignes à      xx xx xx
    ///             xx                  coller) = 3
    ///
    ///             xx
    ///             xx            <- sélectionnée  =>  xx yy yy
    ///             xx                nb(lignes à      yy xx xx
    ///             yy                  coller) > 3
    /// </summary>
    class PasteCellHelper
    {
        /// <summary>
        /// Signature shared by the three paste strategies so PasteOneColumn can pick one and call
        /// it once; columnIndex and rowIndex are passed through but none of the strategies reads
        /// them.
        /// </summary>
        private delegate void PasteStrategy(
            IEnumerable < string > linesToPaste,
            CDChiffrier dataGrid,
            IEnumerable < DataGridViewCell > selectedCells,
            int columnIndex,
            int rowIndex);

        /// <summary>
        /// Returns false as soon as any line has a tab, so "1\t2" gives two cells and fails, while
        /// an empty array returns true.
        /// </summary>
        public static bool HasOnlyOneColumnToPaste(string[] linesToPaste)
        {
            //Est-ce un seul bloc de cellules?
            foreach (string line in linesToPaste)
            {
                var cellNumber = line.Split('\t');
                if (cellNumber.Length > 1)
                {
                    return false;
                }
            }
            return true;
        }

        public static void PasteOneColumn(
            string[] linesToPaste,
            CDChiffrier dataGrid,
            int columnIndex,
            int rowIndex)
        {
            // Empty lines are dropped before counting, so the trailing line after the last newline
            // of a clipboard text is not pasted; "\r" is removed to cope with CRLF line ends split
            // on "\n".
            var cleanLinesToPaste = linesToPaste.Where(x => x != string.Empty)
                .Select(x => x.Replace("\r", string.Empty)).ToList();
            var lineToPasteCount = cleanLinesToPaste.Count();

            // Nothing left after cleaning, for example a clipboard of only newlines: beep and
            // leave the grid untouched.
            if (lineToPasteCount == 0)
            {
                SystemSounds.Beep.Play();
                return;
            }

            // Ordered by row so the strategies fill cells top to bottom whatever order the
            // selection was made in.
            var selectedCells = dataGrid.SelectedCells.Cast<DataGridViewCell>()
                .OrderBy(x => x.RowIndex)
                .ToList();
            var cellSelectedCount = selectedCells.Count();

            PasteStrategy strategy;
            // One value is copied into every selected cell; several values with one selected cell
            // run downward from it; otherwise the selection is filled, repeating the values.
            if (lineToPasteCount == 1)
            {
                strategy = PasteOneCell;
            }
            else if (cellSelectedCount == 1)
            {
                strategy = PasteManyCellsToOneCell;
            }
            else
            {
                strategy = PasteManyCellsToManyCells;
            }

            strategy(cleanLinesToPaste, dataGrid, selectedCells, columnIndex, rowIndex);
        }

        private static void PasteOneCell(
            IEnumerable < string > linesToPaste,
            CDChiffrier dataGrid,
            IEnumerable < DataGridViewCell > selectedCells,
            int columnIndex,
            int rowIndex)
        {
            var textToPaste = linesToPaste.First();
            dataGrid.BeginEdit(false);
            //Écrire dans chaque cellule sélectionnée
            foreach (var cellule in selectedCells)
            {
                if (!cellule.ReadOnly)
                {
                    dataGrid.InsertInDataGridCell(
                        cellule.ColumnIndex,
                        cellule.RowIndex,
                        textToPaste);
                }
            }
            dataGrid.EndEdit();
        }

        private static void PasteManyCellsToOneCell(
            IEnumerable < string > linesToPaste,
            CDChiffrier dataGrid,
            IEnumerable < DataGridViewCell > selectedCells,
            int columnIndex,
            int rowIndex)
        {
            // Single() throws unless exactly one cell is selected, which the caller guarantees for
            // this strategy.
            var x = selectedCells.Single();
            //Coller les cellules après celle sélectionnée
            int selectedRow = x.RowIndex;

            dataGrid.BeginEdit(false);
            // The selection is rebuilt to show the cells that received values.
            dataGrid.ClearSelection();
            //Écrire dans chaque cellule à coller
            for (int i = 0; i < linesToPaste.Count() && selectedRow + i < dataGrid.RowCount; i++)
            {
                // Lines beyond the last row of the grid are not pasted.
                var cellule = dataGrid[x.ColumnIndex, selectedRow + i];
                cellule.Selected = true;
                if (!cellule.ReadOnly)
                {
                    dataGrid.InsertInDataGridCell(
                        cellule.ColumnIndex,
                        cellule.RowIndex,
                        linesToPaste.ElementAt(i));
                }
            }
            dataGrid.EndEdit();
        }

        private static void PasteManyCellsToManyCells(
            IEnumerable < string > linesToPaste,
            CDChiffrier dataGrid,
            IEnumerable < DataGridViewCell > selectedCells,
            int columnIndex,
            int rowIndex)
        {
            // Used as the modulo below so values repeat when the selection is taller than the
            // clipboard: 3 values over 7 rows give v0 v1 v2 v0 v1 v2 v0.
            var occurences = linesToPaste.Count();
            //Ici on assume que les lignes sélectionnées sont adjacentes aux autres
            var groupedCells = selectedCells.GroupBy(x => x.ColumnIndex);
            dataGrid.BeginEdit(false);
            foreach (var group in groupedCells)
            {
                // Each column restarts at the first value; position i is the rank within the
                // column, not the row number, so gaps in the selection are closed up.
                for (int i = 0; i < group.Count(); i++)
                {
                    var cell = group.ElementAt(i);
                    if (!cell.ReadOnly)
                    {
                        dataGrid.InsertInDataGridCell(
                            cell.ColumnIndex,
                            cell.RowIndex,
                            linesToPaste.ElementAt(i % occurences));
                    }
                }
            }
            dataGrid.EndEdit();
        }
    }
}
