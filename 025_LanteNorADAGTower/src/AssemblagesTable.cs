/*
 * A user control that lists tower assemblages in a spreadsheet grid bound through a binding
 * source, lets the user edit them, and reports row selection to listeners. The constructor first
 * builds the designer columns, then gives the length columns their unit group and adds a name
 * comparer, the styling and a default-value handler. Callers set the assemblage list through
 * DefAssemblage and the bolt choices through BoulonsDisponibles. When a grid row's selected state
 * changes, the row index is mapped back to its TourAssemblage and raised through
 * AssemblageSelectionChanged.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

using LanteNor.ADAGTower.Modele;
using LanteNor.ADACAD;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.Collections;
using LanteNor.BaseClasses.EnumType;
using LanteNor.Controls;
using LanteNor.Controls.Chiffrier;
using LanteNor.Globalization;
using LanteNor.Units;

namespace LanteNor.ADAGTower {

	internal partial class AssemblagesTable : UserControl, LanteNor.ADAGTower.TowerGenerator.GUI.ITableComponent {
		internal event EventHandler<ObjectSelectionArgs> AssemblageSelectionChanged;

		internal AssemblagesTable() {
			InitializeComponent();

			// InitColumns must run after InitializeComponent, because the unit columns it
			// configures are created there.
			InitColumns();

			_spreadSheet.NonDuplicatableColumn.Add(new DefaultDuplicationRule(assemblageName));

			_spreadSheet.EditingControlShowing += _spreadSheet_EditingControlShowing;

			_spreadSheet.Dock = DockStyle.Fill;

			// The descriptor is looked up by the name column's DataPropertyName ("Name") on
			// TourAssemblage, so the comparer sorts rows by assemblage name in ascending
			// alphanumeric order.
			PropertyDescriptor pdAssemblageName = assemblagesBindingSource.GetItemProperties(null)[assemblageName.DataPropertyName];
			_spreadSheet.AddComparer(new AlphaNumComparer<TourAssemblage>(pdAssemblageName, ListSortDirection.Ascending));

			SpreadsheetStyle.Apply(_spreadSheet);

			_spreadSheet.DefaultValuesNeeded += _spreadSheet_DefaultValuesNeeded;
		}

		/// <summary>
		/// Each new row is prefilled with a numeric name, one above the highest numeric name
		/// already in the list.
		/// </summary>
		private void _spreadSheet_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e) {
			DataGridViewCell c = e.Row.Cells[assemblageName.Index];
			c.Value = NextDefaultRowID();
		}

		/// <summary>
		/// Only names that parse as Int32 are counted. For example, names "1", "7" and "A3" give a
		/// max of 7 and return "8", and a list with no numeric names returns "1".
		/// </summary>
		private string NextDefaultRowID() {
			Int32 buffer;
			Func<string, bool> func = (string x) => {
				return x != null && Int32.TryParse(x, out buffer);
			};

			var ls = DefAssemblage.Select(x => x.Name).Where(func);

			int max = 0;

			if (ls.Count() != 0) {
				max = ls.Max(x => int.Parse(x));
			}

			return (max + 1).ToString();
		}

		/// <summary>
		/// Each TextBox editing control the grid shows gets a 12-character limit.
		/// </summary>
		private void _spreadSheet_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e) {
			// Limit the number of char
			if ((e.Control is TextBox) & _spreadSheet.Columns[0].Index == 0) {
				(e.Control as TextBox).MaxLength = 12;
			}
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		internal void EndEdit() {
			_spreadSheet.EndEdit();
		}

		/// <summary>
		/// The getter returns null while the data source is anything other than a
		/// BindingListWithEvents&lt;TourAssemblage&gt;, such as the type set by the designer.
		/// </summary>
		public BindingListWithEvents<TourAssemblage> DefAssemblage {
			get {
				return assemblagesBindingSource.DataSource as BindingListWithEvents<TourAssemblage>;
			}
			set {
				if (assemblagesBindingSource != null) {
					assemblagesBindingSource.DataSource = value;
				}
			}
		}

		/// <summary>
		/// The combo shows each bolt's Numero and stores the object from its Self property, so the
		/// bound ObjBoulon cell value is the IBoulon itself.
		/// </summary>
		public ICollection<IBoulon> BoulonsDisponibles {
			set {
				ObjBoulon.DataSource = value;
				ObjBoulon.DisplayMember = "Numero";
				ObjBoulon.ValueMember = "Self";
				ObjBoulon.ValueType = typeof(IBoulon);
			}
		}

		/// <summary>
		/// All five dimension columns share the "Width" unit group, shown in millimetres with no
		/// decimal places.
		/// </summary>
		protected void InitColumns() {
			UnitCollection lengthUnit = UnitContainer.Instance.GetUnitGroup("Width");
			UnitCollection angleUnit = UnitContainer.Instance.GetUnitGroup("Angle");
			UnitCollection noneUnit = UnitContainer.Instance.GetUnitGroup("None");

			lengthUnit.SetCurrentUnit("Millimeter");
			lengthUnit.Precision = 0;

			membrureemEditBoxUniteColumn.GroupeUnites = lengthUnit;
			membrurepEditBoxUniteColumn.GroupeUnites = lengthUnit;
			membrureg1EditBoxUniteColumn.GroupeUnites = lengthUnit;
			membrureg2EditBoxUniteColumn.GroupeUnites = lengthUnit;
			plaqueepEditBoxUniteColumn.GroupeUnites = lengthUnit;
		}

		private void SetComboBoxItem(DataGridViewComboBoxColumn combo, ICollection<IEnum> collection) {
			combo.DisplayMember = "Description";
			combo.ValueMember = "Instance";

			foreach (IEnum o in collection) {
				combo.Items.Add(o);
			}
			combo.Sorted = true;
		}

		private void _spreadSheet_CellValidated(object sender, DataGridViewCellEventArgs e) {
			ValidateAutomaticValue();
		}

		private void ValidateAutomaticValue() {
			int iRow = _spreadSheet.CurrentRow.Index;
			int iCell = _spreadSheet.CurrentCell.RowIndex;
			int iCount = _spreadSheet.RowCount;
		}

		private void OnSelectionChanged(TourAssemblage tm, bool selected) {
			if (AssemblageSelectionChanged != null) {
				AssemblageSelectionChanged(this, new ObjectSelectionArgs(tm, selected));
			}
		}

		/// <summary>
		/// Rows with no matching item in the binding source are ignored. Only changes to the
		/// Selected state are forwarded, carrying the row's new selection flag.
		/// </summary>
		private void _spreadSheet_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e) {
			int iRow = e.Row.Index;
			if (iRow < 0 || iRow >= assemblagesBindingSource.Count)
				return;
			TourAssemblage tm = assemblagesBindingSource[iRow] as TourAssemblage;
			if (tm == null)
				return;
			switch (e.StateChanged) {
				case DataGridViewElementStates.Selected:
					OnSelectionChanged(tm, e.Row.Selected);
					break;
				default:
					break;
			}
		}

		private void _spreadSheet_ColumnHeaderMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e) {
			List<DataGridViewColumn> cl = new List<DataGridViewColumn>();

			_spreadSheet.MultiColumnSort(cl);
			cl.Clear();
		}

		/// <summary>
		/// Exposes the underlying grid to code that works through ITableComponent.
		/// </summary>
		public CDChiffrier Chiffrier {
			get {
				return _spreadSheet;
			}
		}
	}
}
