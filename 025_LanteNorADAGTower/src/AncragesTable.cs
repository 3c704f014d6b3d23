/*
 * Shows the tower's anchors in a CDChiffrier bound through ancrageBindingSource to the Ancrage
 * list. The constructor sets the unit groups and the coordinate-type choices of the columns, keeps
 * the name column out of row duplication, sorts rows alphanumerically by name, and names new rows.
 * After a row is added or the column at index 1 is validated, every row has two of the four cells
 * right of the coordinate-type column enabled and two disabled. A change of a row's Selected state
 * is raised as AncrageSelectionChanged with the row's TourAncrage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using LanteNor.BaseClasses;
using LanteNor.BaseClasses.Collections;
using LanteNor.BaseClasses.EnumType;
using LanteNor.Units;
using LanteNor.Controls.Chiffrier;
using LanteNor.ADAGTower.Modele;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// UserControl affichant le contenu de la collection des ancrages de la tour.
    /// </summary>
    internal partial class AncragesTable : UserControl, TowerGenerator.GUI.ITableComponent
    {
        #region Événements

        /// <summary>Événement levé lors du changement de sélection d'une rangée.</summary>
        internal event EventHandler<ObjectSelectionArgs> AncrageSelectionChanged;

        #endregion

        #region Constructeur

        /// <summary>
        /// Constructeur par défaut.
        /// </summary>
        internal AncragesTable()
        {
            // InitializeComponent runs first because it creates the grid, the columns and the
            // binding source used below.
            this.InitializeComponent();
            this.InitColumns();
           
            // The name column is given to the grid's non-duplicatable list with the default rule.
            this._spreadSheet.NonDuplicatableColumn.Add(new DefaultDuplicationRule(this._ancrageColumnName));
            this._spreadSheet.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(_spreadSheet_EditingControlShowing);


            this._spreadSheet.Dock = DockStyle.Fill;

            // The property is found by the name column's DataPropertyName among the binding
            // source's item properties. The comparer then sorts TourAncrage rows by it in
            // ascending order.
            PropertyDescriptor descriptor = this.ancrageBindingSource.GetItemProperties(null)[this._ancrageColumnName.DataPropertyName];
            this._spreadSheet.AddComparer(new AlphaNumComparer<TourAncrage>(descriptor, ListSortDirection.Ascending));
            SpreadsheetStyle.Apply(this._spreadSheet);

            this._spreadSheet.DefaultValuesNeeded += new DataGridViewRowEventHandler(_spreadSheet_DefaultValuesNeeded);
        }

        private void _spreadSheet_DefaultValuesNeeded(Object sender, DataGridViewRowEventArgs e)
        {
            DataGridViewCell _nameCell = e.Row.Cells[this._ancrageColumnName.Index];            
            // Each new row starts with the next free numeric name.
            _nameCell.Value = this.NextDefaultRowID();
        }

        /// <summary>
        /// Takes the largest name that parses as an Int32 and adds one. With names "1", "3" and
        /// "A2", only 1 and 3 count, so the result is "4". With no names, or none numeric, it
        /// returns "1". A name too large for Int32 fails TryParse and is ignored. The query is
        /// deferred, so Count and Max each walk the list.
        /// </summary>
        private String NextDefaultRowID()
        {
            int buffer;
            
            IEnumerable<string> ids = from x in this.Ancrage.Select(x => x.Name)
                        where x != null && Int32.TryParse(x, out buffer)
                        select x;

            int maxId = 0;
            if (ids.Count() != 0)
            {
                maxId = ids.Max(x => Int32.Parse(x));
            }
            return (maxId + 1).ToString();
        }

        private void _spreadSheet_EditingControlShowing(Object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // When the editing control is a TextBox, typing is capped at 12 characters.
            if (e.Control is TextBox && this._spreadSheet.Columns[0].Index == 0)
                (e.Control as TextBox).MaxLength = 12;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Libère les ressources utilisées
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components holds what the designer code registered; it is disposed only on an
            // explicit Dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> termine l'édition d'une cellule. </summary>
        internal void EndEdit()
        {
            this._spreadSheet.EndEdit();
        }
        #endregion

        #region Properties

        /// <summary> Collection d'<see cref="TourAncrage">ancrages</see>.
        /// <remarks>Permet d'obtenir ou de modifier la collection d'<see cref="TourAncrage">ancrages</see> à afficher.</remarks>
        /// </summary>
        public BindingListWithEvents<TourAncrage> Ancrage
        {
            // Returns null when the binding source holds anything other than this list type.
            get { return this.ancrageBindingSource.DataSource as BindingListWithEvents<TourAncrage>; }
            set
            {
                if (this.ancrageBindingSource != null)
                    this.ancrageBindingSource.DataSource = value;
            }
        }
        #endregion

        #region Private methods

        private void InitColumns()
        {
            // X, Y, elevation and radius share the Length group; azimuth uses the Angle group.
            UnitCollection group = UnitContainer.Instance.GetUnitGroup("Length");
            this._ancrageColumnCoordonneX.GroupeUnites = group;
            this._ancrageColumnCoordonneY.GroupeUnites = group;
            this._ancrageColumnElevationZ.GroupeUnites = group;
            this._ancrageColumnRayon.GroupeUnites = group;

            UnitCollection groupAngle = UnitContainer.Instance.GetUnitGroup("Angle");
            this._ancrageColumnAzimut.GroupeUnites = groupAngle;

            // Each choice shows the value's Description and stores its Instance.
            this._ancrageColumnCoordonnees.DisplayMember = "Description";
            this._ancrageColumnCoordonnees.ValueMember = "Instance";
            foreach (IEnum value in TourAncrage.EnumCoordonnees.GetEnumValues())
            {
                this._ancrageColumnCoordonnees.Items.Add(value);
            }
        }

        /// <summary>
        /// Rows are read through their coordinate-type cell, compared as text with COORD_POLAIRE's
        /// ToString. The four columns right after that column must be the two Cartesian cells
        /// followed by the two polar cells.
        /// </summary>
        private void ValidateCoordonnee()
        {
            int rowCount = this._spreadSheet.RowCount;

            String vCoord = TourAncrage.EnumCoordonnees.COORD_POLAIRE.ToString();
            for (Int32 i = 0; i < rowCount; ++i)
            {
                int columnIndex = this._ancrageColumnCoordonnees.Index;
                // This equals columnIndex; the offsets below are taken from it.
                int cellColumnIndex = this._spreadSheet[columnIndex, i].ColumnIndex;
                String value = Convert.ToString(this._spreadSheet[columnIndex, i].Value);

                if (String.Compare(value, vCoord) == 0)
                {                                       
                    // Polar row: the first two cells are disabled and the next two enabled, each
                    // with "0.0" passed to enableCell. Other rows get the opposite.
                    this._spreadSheet.enableCell(cellColumnIndex + 1, i, false, "0.0");
                    this._spreadSheet.enableCell(cellColumnIndex + 2, i, false, "0.0");
                    this._spreadSheet.enableCell(cellColumnIndex + 3, i, true, "0.0");
                    this._spreadSheet.enableCell(cellColumnIndex + 4, i, true, "0.0");
                }
                else
                {
                    this._spreadSheet.enableCell(cellColumnIndex + 1, i, true, "0.0");
                    this._spreadSheet.enableCell(cellColumnIndex + 2, i, true, "0.0");
                    this._spreadSheet.enableCell(cellColumnIndex + 3, i, false, "0.0");
                    this._spreadSheet.enableCell(cellColumnIndex + 4, i, false, "0.0");
                }
            }
        }

        private void _spreadSheet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Only column index 1 triggers the refresh, so the coordinate-type column must stay at
            // index 1. The refresh covers every row, not just e.RowIndex.
            if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && e.ColumnIndex == 1)
            {
                ValidateCoordonnee();
            }
        }

        private void _spreadSheet_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // New rows need their cells enabled or disabled too, so all rows are refreshed.
            ValidateCoordonnee();
        }

        private void _spreadSheet_RowStateChanged(Object sender, DataGridViewRowStateChangedEventArgs e)
        {
            int index = e.Row.Index;
            // Grid rows with no item in the binding source, such as an index at or past its count,
            // are skipped.
            if ((index < 0) || (index >= this.ancrageBindingSource.Count)) return;

            TourAncrage ancrage = this.ancrageBindingSource[index] as TourAncrage;
            if (ancrage == null) return;

            DataGridViewElementStates state = e.StateChanged;
            // Only a change of exactly the Selected state is reported; other state changes return
            // here.
            if (state != DataGridViewElementStates.Selected)
                return;

            // e.Row.Selected tells whether the row was selected or deselected.
            this.OnSelectionChanged(ancrage, e.Row.Selected);
        }

        private void OnSelectionChanged(TourAncrage ancrage, Boolean selected)
        {
            // With no subscriber, nothing is raised.
            if (this.AncrageSelectionChanged != null)
            {
                this.AncrageSelectionChanged(this, new ObjectSelectionArgs(ancrage, selected));
            }
        }
        #endregion

        /// <summary>
        /// Chiffrier présent dans le panel.
        /// </summary>
        public CDChiffrier Chiffrier
        {
            // Gives callers the grid itself, for operations this control does not wrap.
            get { return this._spreadSheet; }
        }
    }
}
