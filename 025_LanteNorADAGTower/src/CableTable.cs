/*
 * Shows a dialog where cable types are edited as rows of a grid bound to CableTypeBuilder objects,
 * with the section list for the section combo column passed in through a static field before the
 * form is built. SetDataSouce supplies the rows; when binding completes, the dirty flag is cleared
 * and the rows tied to the caller's initially selected equipment are selected. Later cell edits
 * and row additions or removals set IsDirty again. Each validated cell re-runs a pass that, from
 * every row's cable type, calls enableCell on the dimension columns. OK closes with
 * DialogResult.OK only when no cell carries error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LanteNor.ADACAD;
using System.Collections;
using LanteNor.Units;
using LanteNor.Globalization;
using System.Diagnostics;
using LanteNor.Controls;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.EnumType;
using System.ComponentModel;
using LanteNor.Controls.Chiffrier;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.Config;
using LanteNor.ADAGTower.Properties;
using System.Xml.Schema;
using System.Resources;

namespace LanteNor.ADAGTower
{
    public partial class CableTable : Form
    {
        /// <summary>
        /// Set by any cell change, row addition or row removal, and reset to false each time data
        /// binding completes.
        /// </summary>
        public bool IsDirty { get; set; }

        /// <summary>
        /// Equipment definition whose rows get selected and scrolled into view after binding; null
        /// skips that step.
        /// </summary>
        public ILinearEquipmentDef IntialSelectedItem { get; set; }

        public CableTable(IList<ISection> listeSection, ILinearEquipmentDef selectedEquipement)
        {
            // Assigned to a static field shared by every CableTypeBuilder, before InitColumns
            // reads it to fill the section combo column.
            CableTypeBuilder._adaSectionListe = listeSection;
            this.InitializeComponent();
            this.InitColumns();
            // Stops the grid's row duplication from copying the Model value.
            this._spreadsheet.NonDuplicatableColumn.Add(new DefaultDuplicationRule(_columnModel));

            this.SetUnits();

            PropertyDescriptor modelePropriete = this._cableTypeBuilderBindingSource.GetItemProperties(null)[this._columnModel.DataPropertyName];
            // Sorting uses an alphanumeric comparer on the Model property, ascending.
            this._spreadsheet.AddComparer(new AlphaNumComparer<CableTypeBuilder>(modelePropriete, ListSortDirection.Ascending));

            this._spreadsheet.Dock = DockStyle.Fill;

            SpreadsheetStyle.Apply(this._spreadsheet);

            // These handlers also fire while binding fills the grid, which is why
            // OnDataBindingComplete resets IsDirty afterwards.
            this._spreadsheet.CellValueChanged += this.SetDirty;
            this._spreadsheet.RowsAdded += this.SetDirty;
            this._spreadsheet.RowsRemoved += this.SetDirty;
            this._spreadsheet.DataBindingComplete += this.OnDataBindingComplete;

            this.IntialSelectedItem = selectedEquipement;

        }



        /// <summary>
        /// Runs after the grid binds, so rows added by the binding itself do not leave the form
        /// marked dirty.
        /// </summary>
        private void OnDataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            this.IsDirty = false;

            if (this.IntialSelectedItem != null)
            {
                this._spreadsheet.ClearSelection();
                // Selects every bound row whose builder's equipDef equals the initial item by the
                // == operator; rows with no bound item are skipped.
                this._spreadsheet.Rows.Cast<DataGridViewRow>().Where(x => x.DataBoundItem != null && ((CableTypeBuilder)x.DataBoundItem).equipDef == this.IntialSelectedItem).ToList().ForEach(x => x.Selected = true);

                if (this._spreadsheet.SelectedRows.Count > 0)
                {
                    // Scrolls so the first row in SelectedRows becomes the top visible row.
                    this._spreadsheet.FirstDisplayedScrollingRowIndex = this._spreadsheet.SelectedRows.Cast<DataGridViewRow>().First().Index;
                }
            }
        }



        private void SetDirty(object sender, EventArgs e)
        {
            this.IsDirty = true;
        }

        /// <summary>
        /// Assigns the unit group for each measured column from settings: every length column uses
        /// the SmallLengthUnit setting, and linear weight uses the "LinearWeight" group.
        /// </summary>
        private void SetUnits()
        {
            try
            {

                this._columnASquare.GroupeUnites = UnitContainer.Instance.GetUnitGroup(Settings.Default.SmallLengthUnit);
                this._columnBSquare.GroupeUnites = UnitContainer.Instance.GetUnitGroup(Settings.Default.SmallLengthUnit);
                this._columnDiameter.GroupeUnites = UnitContainer.Instance.GetUnitGroup(Settings.Default.SmallLengthUnit);
                this._columnAElliptic.GroupeUnites = UnitContainer.Instance.GetUnitGroup(Settings.Default.SmallLengthUnit);
                this._columnBElliptic.GroupeUnites = UnitContainer.Instance.GetUnitGroup(Settings.Default.SmallLengthUnit);
                this._columnSpacing.GroupeUnites = UnitContainer.Instance.GetUnitGroup(Settings.Default.SmallLengthUnit);
                this._columnWidth.GroupeUnites = UnitContainer.Instance.GetUnitGroup(Settings.Default.SmallLengthUnit);
                this._columnLinearWeight.GroupeUnites = UnitContainer.Instance.GetUnitGroup("LinearWeight");

            }
            catch (Exception ex)
            {
                // The error is only traced; any column not yet reached keeps the null unit group
                // set by the designer.
                Trace.TraceError(ex.ToString());
            }
        }

        private void InitColumns()
        {
            // The combo shows each enum value's Description and stores its Instance as the cell
            // value.
            this._columnEquipementType.DisplayMember = "Description";
            this._columnEquipementType.ValueMember = "Instance";
            this._columnEquipementType.Items.AddRange(CableTypeBuilder.CableType.GetEnumValues().ToArray());

            // The section combo lists the Numero of each section passed to the constructor.
            this._columnADASection.Items.AddRange(CableTypeBuilder._adaSectionListe.Select(x => x.Numero).ToArray());
        }

        /// <summary>
        /// Replacing the binding source's data rebinds the grid, which leads to
        /// OnDataBindingComplete.
        /// </summary>
        internal void SetDataSouce(ICollection<CableTypeBuilder> collection)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }
            this._cableTypeBuilderBindingSource.DataSource = collection;
        }

        private void OnBtnOKClicked(object sender, EventArgs e)
        {
            bool checkError = false;

            // Scans every cell of every row; the first non-empty ErrorText found ends both loops.
            foreach (DataGridViewRow row in this._spreadsheet.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    if (!string.IsNullOrEmpty(cell.ErrorText))
                    {
                        checkError = true;
                        break;
                    }

                }
                if (checkError)
                {
                    break;
                }
            }

            if (checkError)
            {
                // The dialog stays open with its result unchanged, so the user can correct the
                // flagged cells.
                MessageBox.Show(Strings.ChiffrierContainErrorMessage, Strings.ErrorMessageHeader
                    , MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            this.DialogResult = DialogResult.OK;
            this.Close();
        }


        #region LargeurAutomatique

        private void Onload(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Every validated cell triggers a pass over all rows, not only the edited one.
        /// </summary>
        private void _spreadsheet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            ValidateAutomaticValue();

        }

        /// <summary>
        /// For each row but the last, matches the cable type cell's text to an enum value's
        /// ToString and switches on that value's number to call enableCell with true or false for
        /// the eight columns after the type column.
        /// </summary>
        private void ValidateAutomaticValue()
        {
            int lgn = this._spreadsheet.CurrentRow.Index;
            int col = this._spreadsheet.CurrentCell.RowIndex;

            int nl = this._spreadsheet.RowCount;
            for (int i = 0; i < nl - 1; i++)
            {
                // istr is the type column's index; with the designer's column order, istr+1 to
                // istr+8 are aSquare, bSquare, diameter, aElliptic, bElliptic, adaSection, spacing
                // and width, and LinearWeight is never passed to enableCell.
                int istr = _spreadsheet[this._columnEquipementType.Index, i].ColumnIndex;
                string item = _spreadsheet[_columnEquipementType.Index, i].Value.ToString();
                int lastN = 0;
                foreach (IEnum typeChaine in CableTypeBuilder.CableType.GetEnumValues())
                {
                    if (string.Compare(typeChaine.ToString(), item) == 0)
                    {
                        lastN = typeChaine.Value;
                        switch (lastN)
                        {
                            // Value 1 passes false for aSquare and bSquare, true for the rest.
                            case 1:

                                this._spreadsheet.enableCell(istr + 1, i, false);
                                this._spreadsheet.enableCell(istr + 2, i, false);
                                this._spreadsheet.enableCell(istr + 3, i, true);
                                this._spreadsheet.enableCell(istr + 4, i, true);
                                this._spreadsheet.enableCell(istr + 5, i, true);
                                this._spreadsheet.enableCell(istr + 6, i, true);
                                this._spreadsheet.enableCell(istr + 7, i, true);
                                this._spreadsheet.enableCell(istr + 8, i, true);


                                break;
                            // Value 2 passes false only for diameter.
                            case 2:
                                this._spreadsheet.enableCell(istr + 1, i, true);
                                this._spreadsheet.enableCell(istr + 2, i, true);
                                this._spreadsheet.enableCell(istr + 3, i, false);
                                this._spreadsheet.enableCell(istr + 4, i, true);
                                this._spreadsheet.enableCell(istr + 5, i, true);
                                this._spreadsheet.enableCell(istr + 6, i, true);
                                this._spreadsheet.enableCell(istr + 7, i, true);
                                this._spreadsheet.enableCell(istr + 8, i, true);

                                break;
                            // Value 3 passes false for aElliptic and bElliptic.
                            case 3:
                                this._spreadsheet.enableCell(istr + 1, i, true);
                                this._spreadsheet.enableCell(istr + 2, i, true);
                                this._spreadsheet.enableCell(istr + 3, i, true);
                                this._spreadsheet.enableCell(istr + 4, i, false);
                                this._spreadsheet.enableCell(istr + 5, i, false);
                                this._spreadsheet.enableCell(istr + 6, i, true);
                                this._spreadsheet.enableCell(istr + 7, i, true);
                                this._spreadsheet.enableCell(istr + 8, i, true);


                                break;
                            // Value 4 passes false only for the section column.
                            case 4:
                                this._spreadsheet.enableCell(istr + 1, i, true);
                                this._spreadsheet.enableCell(istr + 2, i, true);
                                this._spreadsheet.enableCell(istr + 3, i, true);
                                this._spreadsheet.enableCell(istr + 4, i, true);
                                this._spreadsheet.enableCell(istr + 5, i, true);
                                this._spreadsheet.enableCell(istr + 6, i, false);
                                this._spreadsheet.enableCell(istr + 7, i, true);
                                this._spreadsheet.enableCell(istr + 8, i, true);

                                break;
                            // Value 5 passes false for section, spacing and width.
                            case 5:

                                this._spreadsheet.enableCell(istr + 1, i, true);
                                this._spreadsheet.enableCell(istr + 2, i, true);
                                this._spreadsheet.enableCell(istr + 3, i, true);
                                this._spreadsheet.enableCell(istr + 3, i, true);
                                this._spreadsheet.enableCell(istr + 4, i, true);
                                this._spreadsheet.enableCell(istr + 5, i, true);
                                this._spreadsheet.enableCell(istr + 6, i, false);
                                this._spreadsheet.enableCell(istr + 7, i, false);
                                this._spreadsheet.enableCell(istr + 8, i, false);


                                break;
                            // Any other value leaves the row's cells as they were.
                            default:

                                break;
                        }
                    }
                }
            }

        }


        #endregion



    }
}
