/*
 * Shows a spreadsheet of cable (linear equipment) loads: each row is bound to a
 * LinearEquipmentBuilder, and combo columns list equipment definitions, UCS items and enum
 * choices. The owner supplies data through SetDataBinding, SetEquipmentComboItems and SetUcsItems,
 * then listens to two events. Grid selection is reported per builder through
 * BuilderSelectionChanged and, for the single selected row, as its equipment definition through
 * CableSelectionChanged. Cell edits re-evaluate which route and coordinate cells are enabled and
 * refresh the bound builders. The norme chosen at construction only decides the headers of the two
 * face columns.
 */
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.EnumType;
using LanteNor.Controls.Chiffrier;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.Config;
using System.Windows.Forms;
using LanteNor.ADAGTower.LoadGenerator.GUI;
using System;
using System.Collections.Generic;
using System.Linq;
using LanteNor.Controls;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;

using System.ComponentModel;
using System.Drawing;
using LanteNor.Units;
namespace LanteNor.ADAGTower
{
	internal class WFTableCableLoad: UserControl{

		/// <summary>
		/// Raised with true or false as grid rows gain or lose selection, and with false for every
		/// builder when a column header is clicked.
		/// </summary>
		internal event EventHandler<BuilderSelectionArgs> BuilderSelectionChanged;
		/// <summary>
		/// Carries the equipment definition of the single selected row, or null when nothing or
		/// several rows are selected.
		/// </summary>
		internal event Action<ILinearEquipmentDef> CableSelectionChanged;

		/// <summary>
		/// Read by InitColumns, so the constructor must set it before calling that method.
		/// </summary>
		private NORME_enum m_norme;
		private IContainer components;
		private CDChiffrier _spreadSheet;
		private BindingSource _linearEquipmentBuilderBindingSource;
		private BindingSource _LinearEquipmentDefBindingSource;
		private BindingSource _ucsBindingSource;
		private DataGridViewComboBoxColumn dataGridViewComboBoxColumn1;
		private DataGridViewTextBoxColumn _columnItemName;
		private DataGridViewComboBoxColumn _columnEquipmentDefinition;
		private CDEditBoxUniteColumn _columnLocalAxisAngle;
		private DataGridViewComboBoxColumn _columnCoordType;
		private CDEditBoxUniteColumn _columnXGlobal;
		private CDEditBoxUniteColumn _columnYGlobal;
		private DataGridViewComboBoxColumn _columnUcs;
		private CDEditBoxUniteColumn _columnXLocal;
		private CDEditBoxUniteColumn _columnYLocal;
		private CDEditBoxUniteColumn _columnRadius;
		private CDEditBoxUniteColumn _columnAngle;
		private CDEditBoxUniteColumn _columnStartingElevation;
		private CDEditBoxUniteColumn _columnEndElevation;
		private DataGridViewComboBoxColumn _columnRoute;
		private DataGridViewCheckBoxColumn _columnIsOnlyDeadLoad;
		private DataGridViewCheckBoxColumn _columnIsInFace;
		private CDEditBoxUniteColumn _columnMaskedProportion;
		private DataGridViewCheckBoxColumn _columnIsInFaceIce;
		private CDEditBoxUniteColumn _columnMaskedProportionIce;
		private CDEditBoxUniteColumn IceTicknessProportion;

        internal WFTableCableLoad(NORME_enum norme)
			 {
            m_norme = norme;
            InitializeComponent();

			// Must follow InitializeComponent, because it configures columns that method creates.
			this.InitColumns();
			// Les numÃ©ros d'Ã©quipement ne peuvent pas Ãªtre dupliquÃ©s

			_spreadSheet.NonDuplicatableColumn.Add(new DefaultDuplicationRule(_columnItemName));
			_spreadSheet.RowStateChanged += SpreedSheet_RowStateChanged;
			_spreadSheet.CellEndEdit += new DataGridViewCellEventHandler(_spreadSheet_CellEndEdit);
            _spreadSheet.CellContentClick += new DataGridViewCellEventHandler(_spreadSheet_CellContentClick);
            _spreadSheet.DefaultValuesNeeded += new DataGridViewRowEventHandler(_spreadSheet_DefaultValuesNeeded);
			_spreadSheet.Dock = DockStyle.Fill;

            _spreadSheet.SelectionChanged += new EventHandler(_spreadSheet_SelectionChanged);
			_spreadSheet.CellValueChanged += new DataGridViewCellEventHandler(_spreadSheet_CellValueChanged);

			// Looks up the property descriptor for the name column's bound property ("Name") so
			// the grid can sort that column alphanumerically in ascending order.
			var item = _linearEquipmentBuilderBindingSource.GetItemProperties(null)[_columnItemName.DataPropertyName];
			_spreadSheet.AddComparer(new BaseClasses.AlphaNumComparer<LinearEquipmentBuilder>(item, ListSortDirection.Ascending));

			SpreadsheetStyle.Apply(_spreadSheet);
		}

		/// <summary>
		/// Only a change of equipment definition alters what UpdateContextualTab reports, so other
		/// columns are ignored.
		/// </summary>
		private void _spreadSheet_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == _columnEquipmentDefinition.Index)
			{
				UpdateContextualTab();
			}
		}

		private void _spreadSheet_SelectionChanged(object sender, EventArgs e)
		{
			UpdateContextualTab();
		}

		/// <summary>
		/// A selection counts as one row either when exactly one full row is selected or when every
		/// selected cell shares one row index; e.g. cells in rows 2 and 5 give two groups and a
		/// null result. The event is raised even when the result is null, so listeners can clear
		/// their view.
		/// </summary>
		public void UpdateContextualTab()
		{
			ILinearEquipmentDef equip = null;
			if (_spreadSheet.SelectedCells.Count > 0)
			{
				if (_spreadSheet.SelectedRows.Count == 1)
				{
					equip = (ILinearEquipmentDef)(_spreadSheet.SelectedRows[0].Cells[_columnEquipmentDefinition.Index].Value);
				}
				else if (_spreadSheet.SelectedCells.Cast<DataGridViewCell>().GroupBy(x => x.RowIndex).Count() == 1)
				{
					equip = (ILinearEquipmentDef)_spreadSheet[_columnEquipmentDefinition.Index, _spreadSheet.SelectedCells[0].RowIndex].Value;
				}
			}

			if (CableSelectionChanged != null)
			{
			    CableSelectionChanged(equip);
			}
		}


		/// <summary>
		/// Fills the name of the new row the user starts typing in, so new rows get a unique
		/// numeric name without user input.
		/// </summary>
		private void _spreadSheet_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
		{
            DataGridViewCell itemNameCell = e.Row.Cells[this._columnItemName.Index];
			itemNameCell.Value = NextDefaultRowID();
		}

		/// <summary>
		/// Takes the largest name that parses as an int and adds one; non-numeric names are
		/// skipped. Example: names "3", "7" and "A" give "8"; with no numeric names the result is
		/// "1".
		/// </summary>
		private String NextDefaultRowID()
		{
			int buffer;
          return (_spreadSheet.Rows.Cast<DataGridViewRow>()
				.Select(x=> x.Cells[this._columnItemName.Index].Value as string)
				.Where(x=> x != null && int.TryParse(x, out buffer))
				.Count() == 0 ? 0 :
				_spreadSheet.Rows.Cast<DataGridViewRow>()
				.Select(x=> x.Cells[this._columnItemName.Index].Value as string)
				.Where(x=> x != null && int.TryParse(x, out buffer))
				.Max(x=> int.Parse(x))) +1 + "";
		}

		/// <summary>
		/// A checkbox change stays pending until editing ends, so ending the edit here commits the
		/// dead-load value at once and triggers CellEndEdit.
		/// </summary>
		private void _spreadSheet_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex == this._columnIsOnlyDeadLoad.Index)
				_spreadSheet.EndEdit();
		}

		private void _spreadSheet_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Rows at or past the binding source count, such as the new-row placeholder, have no
			// builder and are skipped.
			if(e.RowIndex < 0 || e.RowIndex >= _linearEquipmentBuilderBindingSource.Count)
				return;
			LinearEquipmentBuilder row = _linearEquipmentBuilderBindingSource[e.RowIndex] as LinearEquipmentBuilder;
			if (e.ColumnIndex == this._columnEquipmentDefinition.Index)
			{
                // The route cell's state is set from the negated result of the row builder's
                // isCablePathModifiable after the equipment definition changes.
                _spreadSheet.enableCell(this._columnRoute.Index,e.RowIndex, !row.isCablePathModifiable());
                return;
			}

            if (e.ColumnIndex == this._columnIsOnlyDeadLoad.Index)
            {
                this.Refresh();
            }

		}

		/// <summary>
		/// Each builder is told to refresh before the repaint, so the grid shows values derived
		/// from the latest edits.
		/// </summary>
		public override void Refresh()
		{
			foreach (LinearEquipmentBuilder cableBuilder in _linearEquipmentBuilderBindingSource)
				cableBuilder.ForceRefresh();
			base.Refresh();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// A left or right click on a column header clears selection for every builder by reporting
        /// false for each.
        /// </summary>
        private void WFLoadTable_MouseDown(object sender, MouseEventArgs e)
		{
			DataGridView.HitTestInfo hitTestInfo;
			hitTestInfo = this._spreadSheet.HitTest(e.X, e.Y);
			if (e.Button == MouseButtons.Left || e.Button == MouseButtons.Right)
			{
				if(hitTestInfo.Type == DataGridViewHitTestType.ColumnHeader)
				{
					foreach (LinearEquipmentBuilder builder in _linearEquipmentBuilderBindingSource)
						OnBuilderSelectionChanged(builder, false);
				}
			}
		}



		/// <summary>
		/// Any row with non-empty error text counts as a duplicate; the last row is excluded from
		/// the scan. One warning box is shown however many rows have errors, and true tells the
		/// caller about it.
		/// </summary>
		internal bool FormClosingWithDuplicates()
		{
			bool hasDuplicatesErrors = false;
			int rowCount = this._spreadSheet.RowCount;

			for(int i = 0; i < rowCount - 1; i++)
			{
				if(this._spreadSheet.Rows[i].ErrorText != "")
				{
					hasDuplicatesErrors = true;
				}
			}

			if(hasDuplicatesErrors)
				MessageBox.Show(LoadGenControllerRes.WarningDuplicatedData,
					LoadGenControllerRes.WarningTitle,
					MessageBoxButtons.OK,
					MessageBoxIcon.Warning);

			return hasDuplicatesErrors;
		}

		internal void SetEquipmentComboItems(ICollection<ILinearEquipmentDef> coll)
		{
			// With two or more items, a copy sorted by Type becomes both the combo source and
			// EquipCollection; null, empty or single collections are used as given.
			if(coll != null && coll.Count > 1)
			{
				List<ILinearEquipmentDef> sortedList = coll.ToList();
				sortedList.Sort((x, y) => x.Type.CompareTo(y.Type));
				this._LinearEquipmentDefBindingSource.DataSource = sortedList;
				this.EquipCollection = sortedList;
			}
			else
			{
				this._LinearEquipmentDefBindingSource.DataSource = coll;
				this.EquipCollection = coll;
			}
		}

		/// <summary>
		/// Repeats the header choice InitColumns makes, for when the norme changes after
		/// construction.
		/// </summary>
		internal void SetNorme(NORME_enum Norme)
		{
			if(Norme == NORME_enum.NORME_TOUR_CSA_01)
			{
				this._columnIsInFace.HeaderText = GUIMessageTitle.CLMN_TITLE_DANS_INCLUSION;
				this._columnIsInFaceIce.HeaderText = GUIMessageTitle.CLMN_TITLE_DANS_INCLUSION_GLACE;
			}
			else
			{
				this._columnIsInFace.HeaderText = GUIMessageTitle.CLMN_TITLE_FACE;
				this._columnIsInFaceIce.HeaderText = GUIMessageTitle.CLMN_TITLE_FACE_GLACE; ;
			}
		}

		/// <summary>
		/// Holds the list given to SetEquipmentComboItems; EquipmentValidating checks row values
		/// against it, so it must be set first.
		/// </summary>
		internal ICollection<ILinearEquipmentDef> EquipCollection
		{
			get;
			set;
		}

		internal void SetUcsItems(ICollection<UcsDecorator> items)
		{
			this._ucsBindingSource.DataSource = items;
			// Repaints the grid so UCS cells show the new list.
			this._spreadSheet.Refresh();
		}

		internal void SetDataBinding(ICollection<LinearEquipmentBuilder> coll)
		{
			this._linearEquipmentBuilderBindingSource.DataSource = coll;
		}

		internal void EndEdit()
		{
			this._spreadSheet.EndEdit();
		}

		/// <summary>
		/// Only changes of the Selected state are forwarded; rows with no bound builder are
		/// ignored.
		/// </summary>
		private void SpreedSheet_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			int index = e.Row.Index;
			if(index < 0 || index >= this._linearEquipmentBuilderBindingSource.Count)
				return;
			LinearEquipmentBuilder builderInstance = _linearEquipmentBuilderBindingSource[index] as LinearEquipmentBuilder;
			if(builderInstance == null)
				return;
			if(e.StateChanged == DataGridViewElementStates.Selected)
			{
				OnBuilderSelectionChanged(builderInstance, e.Row.Selected);
			}
		}

		/// <summary>
		/// Clears the equipment definition of each row, except the last, whose value is not in
		/// EquipCollection, e.g. after a new list replaced the old one.
		/// </summary>
		internal void EquipmentValidating()
		{
			int rowCount = this._spreadSheet.RowCount;
			for(int i = 0;i < rowCount - 1;i++)
			{
				if(!this.EquipCollection.Contains(this._spreadSheet[_columnEquipmentDefinition.Index, i].Value as ILinearEquipmentDef))
					this._spreadSheet[_columnEquipmentDefinition.Index,i].Value = null;
			}
		}


		/// <summary>
		/// Initialise les colonnes avec les groupes d'unitÃ©s
		/// </summary>
		private void InitColumns()
		{
			// Length, percentage and angle columns take their unit groups from the shared
			// UnitContainer; the percentage group is set to whole percent with no decimals and the
			// None unit removed before assigning it.
			UnitCollection LengthUnitGroup = UnitContainer.Instance.GetUnitGroup("Length");
			UnitCollection PercentageUnitGroup = UnitContainer.Instance.GetUnitGroup("Percentage");
			PercentageUnitGroup.Precision = 0;
			PercentageUnitGroup.CurrentUnit = UnitFactory.Percentage;
			PercentageUnitGroup.Remove(UnitFactory.None);
			UnitCollection AngleUnitGroup = UnitContainer.Instance.GetUnitGroup("Angle");

			this._columnXGlobal.GroupeUnites = LengthUnitGroup;
			this._columnYGlobal.GroupeUnites = LengthUnitGroup;
			this._columnStartingElevation.GroupeUnites = LengthUnitGroup;
			this._columnEndElevation.GroupeUnites = LengthUnitGroup;
			this._columnMaskedProportion.GroupeUnites = PercentageUnitGroup;
			this._columnMaskedProportionIce.GroupeUnites = PercentageUnitGroup;
			this._columnRadius.GroupeUnites = LengthUnitGroup;
			this._columnXLocal.GroupeUnites = LengthUnitGroup;
			this._columnYLocal.GroupeUnites = LengthUnitGroup;
			this._columnAngle.GroupeUnites = AngleUnitGroup;
			this._columnLocalAxisAngle.GroupeUnites = AngleUnitGroup;
			this.IceTicknessProportion.GroupeUnites = PercentageUnitGroup;

			// Coordinate-type and route combos list IEnum values, show their Description and store
			// their Instance in the builder.
			this._columnCoordType.DisplayMember = "Description";
			this._columnCoordType.ValueMember = "Instance";
			foreach(IEnum en in LinearEquipmentBuilder.CoordinateType.GetEnumValues())
			{
				this._columnCoordType.Items.Add(en);
			}
			this._columnRoute.DisplayMember = "Description";
			this._columnRoute.ValueMember = "Instance";
			foreach(IEnum en in LinearEquipmentBuilder.PathType.GetEnumValues())
			{
				this._columnRoute.Items.Add(en);
			}

			switch(m_norme)
			{
				case NORME_enum.NORME_TOUR_CSA_01:
					this._columnIsInFace.HeaderText = GUIMessageTitle.CLMN_TITLE_DANS_INCLUSION;
					this._columnIsInFaceIce.HeaderText = GUIMessageTitle.CLMN_TITLE_DANS_INCLUSION_GLACE;
					break;
				default:
					this._columnIsInFace.HeaderText = GUIMessageTitle.CLMN_TITLE_FACE;
					this._columnIsInFaceIce.HeaderText = GUIMessageTitle.CLMN_TITLE_FACE_GLACE;
					break;
			}
		}

		private void OnBuilderSelectionChanged(LinearEquipmentBuilder builder, bool selected)
		{
			if(BuilderSelectionChanged != null)
				BuilderSelectionChanged(this, new BuilderSelectionArgs(builder, selected));
		}

		/// <summary>
		/// Runs after any cell validates, so cell enabling follows the coordinate type of every
		/// row.
		/// </summary>
		private void _spreadSheet_CellValidated(object sender, DataGridViewCellEventArgs e)
		{
			this.ValidateAutomaticValue();
		}

		private void ValidateAutomaticValue()
		{
			int currentRow = this._spreadSheet.CurrentRow.Index;
			int rowIndex = this._spreadSheet.CurrentCell.RowIndex;
			int rowCount = this._spreadSheet.RowCount;
			// The cells are found by offset from the coordinate-type column, relying on the column
			// order set in InitializeComponent: +1 X global, +2 Y global, +3 UCS, +4 X local, +5 Y
			// local, +6 radius, +7 angle. With that column at index 3, a "Local" row passes false
			// for columns 6 to 8 and uses the default for 4, 5, 9 and 10.
			for(int i = 0;i < rowCount - 1;i++)
			{
				//************ Handle COORDINATE DISABLING******************

				int coordColIndex = this._spreadSheet[_columnCoordType.Index, i].ColumnIndex;
				string item = this._spreadSheet[_columnCoordType.Index, i].Value.ToString();
				// The text may be French or English, so both spellings map to each case; any other
				// text changes no cell.
				switch(item)
				{
					case "Globale":
					case "Global":

						this._spreadSheet.enableCell(coordColIndex + 1,i, false);//x
						this._spreadSheet.enableCell(coordColIndex + 2,i, false);//y
						this._spreadSheet.enableCell(coordColIndex + 3,i);//Ucs
						this._spreadSheet.enableCell(coordColIndex + 4,i);//x local
						this._spreadSheet.enableCell(coordColIndex + 5,i);//y local
						this._spreadSheet.enableCell(coordColIndex + 6,i);//Radius
						this._spreadSheet.enableCell(coordColIndex + 7,i);//Angle
						break;
					case "Locale":
					case "Local":

						this._spreadSheet.enableCell(coordColIndex + 1,i);
						this._spreadSheet.enableCell(coordColIndex + 2,i);
						this._spreadSheet.enableCell(coordColIndex + 3,i, false);//Ucs
						this._spreadSheet.enableCell(coordColIndex + 4,i, false);//x local
						this._spreadSheet.enableCell(coordColIndex + 5,i, false);//y local
						this._spreadSheet.enableCell(coordColIndex + 6,i);//Radius
						this._spreadSheet.enableCell(coordColIndex + 7,i);//Angle
						break;
					case "Polaire":
					case "Polar":
						this._spreadSheet.enableCell(coordColIndex + 1,i);//x
						this._spreadSheet.enableCell(coordColIndex + 2,i);//y
						this._spreadSheet.enableCell(coordColIndex + 3,i);//Ucs
						this._spreadSheet.enableCell(coordColIndex + 4,i);//x local
						this._spreadSheet.enableCell(coordColIndex + 5,i);//y local
						this._spreadSheet.enableCell(coordColIndex + 6,i, false);//Radius
						this._spreadSheet.enableCell(coordColIndex + 7,i, false);//Angle
						break;
				}
			}
		}

		/// <summary>
		/// Column order in the AddRange below fixes the offsets ValidateAutomaticValue uses.
		/// Binding sources start with a type as data source, giving the columns a schema until real
		/// collections arrive; AutoGenerateColumns is off so only the listed columns appear.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			DataGridViewCellStyle columnHeadersCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
			DataGridViewCellStyle rowHeadersCellStyle = new DataGridViewCellStyle();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(WFTableCableLoad));
			this._spreadSheet = new CDChiffrier();
			this._columnItemName = new DataGridViewTextBoxColumn();
			this._columnEquipmentDefinition = new DataGridViewComboBoxColumn();
			this._LinearEquipmentDefBindingSource = new BindingSource(this.components);
			this._columnLocalAxisAngle = new CDEditBoxUniteColumn();
			this._columnCoordType = new DataGridViewComboBoxColumn();
			this._columnXGlobal = new CDEditBoxUniteColumn();
			this._columnYGlobal = new CDEditBoxUniteColumn();
			this._columnUcs = new DataGridViewComboBoxColumn();
			this._ucsBindingSource = new BindingSource(this.components);
			this._columnXLocal = new CDEditBoxUniteColumn();
			this._columnYLocal = new CDEditBoxUniteColumn();
			this._columnRadius = new CDEditBoxUniteColumn();
			this._columnAngle = new CDEditBoxUniteColumn();
			this._columnStartingElevation = new CDEditBoxUniteColumn();
			this._columnEndElevation = new CDEditBoxUniteColumn();
			this._columnRoute = new DataGridViewComboBoxColumn();
			this._columnIsOnlyDeadLoad = new DataGridViewCheckBoxColumn();
			this._columnIsInFace = new DataGridViewCheckBoxColumn();
			this._columnMaskedProportion = new CDEditBoxUniteColumn();
			this._columnIsInFaceIce = new DataGridViewCheckBoxColumn();
			this._columnMaskedProportionIce = new CDEditBoxUniteColumn();
			this.IceTicknessProportion = new CDEditBoxUniteColumn();
			this._linearEquipmentBuilderBindingSource = new BindingSource(this.components);
			this.dataGridViewComboBoxColumn1 = new DataGridViewComboBoxColumn();
			((ISupportInitialize)(this._spreadSheet)).BeginInit();
			((ISupportInitialize)(this._LinearEquipmentDefBindingSource)).BeginInit();
			((ISupportInitialize)(this._ucsBindingSource)).BeginInit();
			((ISupportInitialize)(this._linearEquipmentBuilderBindingSource)).BeginInit();
			this.SuspendLayout();
			// 
			// _spreadSheet
			// 
			this._spreadSheet.ActionOnColumnLeftClick = default(CDChiffrier.ActionOnColumnHeaderLeftClick);
			this._spreadSheet.ActionOnRowLeftClick = default(CDChiffrier.ActionOnRowHeaderLeftClick);
			this._spreadSheet.AllowUserToResizeRows = false;
			this._spreadSheet.AutoGenerateColumns = false;
			columnHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			columnHeadersCellStyle.BackColor = SystemColors.Control;
			columnHeadersCellStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			columnHeadersCellStyle.ForeColor = SystemColors.WindowText;
			columnHeadersCellStyle.SelectionBackColor = SystemColors.Highlight;
			columnHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
			columnHeadersCellStyle.WrapMode = DataGridViewTriState.True;
			this._spreadSheet.ColumnHeadersDefaultCellStyle = columnHeadersCellStyle;
			this._spreadSheet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this._spreadSheet.Columns.AddRange(new DataGridViewColumn[] {
				this._columnItemName,
				this._columnEquipmentDefinition,
				this._columnLocalAxisAngle,
				this._columnCoordType,
				this._columnXGlobal,
				this._columnYGlobal,
				this._columnUcs,
				this._columnXLocal,
				this._columnYLocal,
				this._columnRadius,
				this._columnAngle,
				this._columnStartingElevation,
				this._columnEndElevation,
				this._columnRoute,
				this._columnIsOnlyDeadLoad,
				this._columnIsInFace,
				this._columnMaskedProportion,
				this._columnIsInFaceIce,
				this._columnMaskedProportionIce,
				this.IceTicknessProportion});
			this._spreadSheet.DataSource = this._linearEquipmentBuilderBindingSource;
			defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			defaultCellStyle.BackColor = SystemColors.Window;
			defaultCellStyle.Font = new Font("Microsoft Sans Serif", 7.8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			defaultCellStyle.ForeColor = SystemColors.ControlText;
			defaultCellStyle.SelectionBackColor = SystemColors.Highlight;
			defaultCellStyle.SelectionForeColor = SystemColors.HighlightText;
			defaultCellStyle.WrapMode = DataGridViewTriState.False;
			this._spreadSheet.DefaultCellStyle = defaultCellStyle;
			this._spreadSheet.DisplayLineNumber = true;
			this._spreadSheet.DisplayNbOfLines = true;
			resources.ApplyResources(this._spreadSheet, "_spreadSheet");
			this._spreadSheet.Name = "_spreadSheet";
			this._spreadSheet.Processing = false;
			rowHeadersCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
			rowHeadersCellStyle.BackColor = SystemColors.Control;
			rowHeadersCellStyle.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			rowHeadersCellStyle.ForeColor = SystemColors.WindowText;
			rowHeadersCellStyle.SelectionBackColor = SystemColors.Highlight;
			rowHeadersCellStyle.SelectionForeColor = SystemColors.HighlightText;
			rowHeadersCellStyle.WrapMode = DataGridViewTriState.True;
			this._spreadSheet.RowHeadersDefaultCellStyle = rowHeadersCellStyle;
			this._spreadSheet.RowTemplate.Height = 24;
			this._spreadSheet.UseDoubleBuffering = false;
			this._spreadSheet.MouseDown += new MouseEventHandler(this.WFLoadTable_MouseDown);
			this._spreadSheet.CellValidated += new DataGridViewCellEventHandler(this._spreadSheet_CellValidated);
			// 
			// _columnItemName
			// 
			this._columnItemName.DataPropertyName = "Name";
			resources.ApplyResources(this._columnItemName, "_columnItemName");
			this._columnItemName.Name = "_columnItemName";
			// 
			// _columnEquipmentDefinition
			// 
			this._columnEquipmentDefinition.DataPropertyName = "EquipmentDef";
			this._columnEquipmentDefinition.DataSource = this._LinearEquipmentDefBindingSource;
			this._columnEquipmentDefinition.DisplayMember = "Type";
			this._columnEquipmentDefinition.FlatStyle = FlatStyle.Flat;
			resources.ApplyResources(this._columnEquipmentDefinition, "_columnEquipmentDefinition");
			this._columnEquipmentDefinition.Name = "_columnEquipmentDefinition";
			this._columnEquipmentDefinition.Resizable = DataGridViewTriState.True;
			this._columnEquipmentDefinition.SortMode = DataGridViewColumnSortMode.Automatic;
			this._columnEquipmentDefinition.ValueMember = "Instance";
			// 
			// _LinearEquipmentDefBindingSource
			// 
			this._LinearEquipmentDefBindingSource.DataSource = typeof(ILinearEquipmentDef);
			// 
			// _columnLocalAxisAngle
			// 
			this._columnLocalAxisAngle.DataPropertyName = "LocalAxisAngle";
			this._columnLocalAxisAngle.DefaultNullRepresentation = null;
			this._columnLocalAxisAngle.GroupeUnites = null;
			resources.ApplyResources(this._columnLocalAxisAngle, "_columnLocalAxisAngle");
			this._columnLocalAxisAngle.Name = "_columnLocalAxisAngle";
			this._columnLocalAxisAngle.NullValue = null;
			this._columnLocalAxisAngle.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _columnCoordType
			// 
			this._columnCoordType.DataPropertyName = "CoordType";
			this._columnCoordType.FlatStyle = FlatStyle.Flat;
			resources.ApplyResources(this._columnCoordType, "_columnCoordType");
			this._columnCoordType.Name = "_columnCoordType";
			this._columnCoordType.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _columnXGlobal
			// 
			this._columnXGlobal.DataPropertyName = "XGlobal";
			this._columnXGlobal.DefaultNullRepresentation = null;
			this._columnXGlobal.GroupeUnites = null;
			resources.ApplyResources(this._columnXGlobal, "_columnXGlobal");
			this._columnXGlobal.Name = "_columnXGlobal";
			this._columnXGlobal.NullValue = null;
			this._columnXGlobal.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _columnYGlobal
			// 
			this._columnYGlobal.DataPropertyName = "YGlobal";
			this._columnYGlobal.DefaultNullRepresentation = null;
			this._columnYGlobal.GroupeUnites = null;
			resources.ApplyResources(this._columnYGlobal, "_columnYGlobal");
			this._columnYGlobal.Name = "_columnYGlobal";
			this._columnYGlobal.NullValue = null;
			this._columnYGlobal.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _columnUcs
			// 
			this._columnUcs.DataPropertyName = "Ucs";
			this._columnUcs.DataSource = this._ucsBindingSource;
			this._columnUcs.DisplayMember = "Name";
			this._columnUcs.FlatStyle = FlatStyle.Flat;
			resources.ApplyResources(this._columnUcs, "_columnUcs");
			this._columnUcs.Name = "_columnUcs";
			this._columnUcs.SortMode = DataGridViewColumnSortMode.Automatic;
			this._columnUcs.ValueMember = "Instance";
			// 
			// _ucsBindingSource
			// 
			this._ucsBindingSource.DataSource = typeof(UcsDecorator);
			// 
			// _columnXLocal
			// 
			this._columnXLocal.DataPropertyName = "XLocal";
			this._columnXLocal.DefaultNullRepresentation = null;
			this._columnXLocal.GroupeUnites = null;
			resources.ApplyResources(this._columnXLocal, "_columnXLocal");
			this._columnXLocal.Name = "_columnXLocal";
			this._columnXLocal.NullValue = null;
			this._columnXLocal.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _columnYLocal
			// 
			this._columnYLocal.DataPropertyName = "YLocal";
			this._columnYLocal.DefaultNullRepresentation = null;
			this._columnYLocal.GroupeUnites = null;
			resources.ApplyResources(this._columnYLocal, "_columnYLocal");
			this._columnYLocal.Name = "_columnYLocal";
			this._columnYLocal.NullValue = null;
			this._columnYLocal.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _columnRadius
			// 
			this._columnRadius.DataPropertyName = "Radius";
			this._columnRadius.DefaultNullRepresentation = null;
			this._columnRadius.GroupeUnites = null;
			resources.ApplyResources(this._columnRadius, "_columnRadius");
			this._columnRadius.Name = "_columnRadius";
			this._columnRadius.NullValue = null;
			this._columnRadius.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _columnAngle
			// 
			this._columnAngle.DataPropertyName = "Angle";
			this._columnAngle.DefaultNullRepresentation = null;
			this._columnAngle.GroupeUnites = null;
			resources.ApplyResources(this._columnAngle, "_columnAngle");
			this._columnAngle.Name = "_columnAngle";
			this._columnAngle.NullValue = null;
			this._columnAngle.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _columnStartingElevation
			// 
			this._columnStartingElevation.DataPropertyName = "StartingElevation";
			this._columnStartingElevation.DefaultNullRepresentation = null;
			this._columnStartingElevation.GroupeUnites = null;
			resources.ApplyResources(this._columnStartingElevation, "_columnStartingElevation");
			this._columnStartingElevation.Name = "_columnStartingElevation";
			this._columnStartingElevation.NullValue = null;
			this._columnStartingElevation.Resizable = DataGridViewTriState.True;
			this._columnStartingElevation.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _columnEndElevation
			// 
			this._columnEndElevation.DataPropertyName = "EndElevation";
			this._columnEndElevation.DefaultNullRepresentation = null;
			this._columnEndElevation.GroupeUnites = null;
			resources.ApplyResources(this._columnEndElevation, "_columnEndElevation");
			this._columnEndElevation.Name = "_columnEndElevation";
			this._columnEndElevation.NullValue = null;
			this._columnEndElevation.Resizable = DataGridViewTriState.True;
			this._columnEndElevation.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _columnRoute
			// 
			this._columnRoute.DataPropertyName = "EquipmentPathType";
			this._columnRoute.FlatStyle = FlatStyle.Flat;
			resources.ApplyResources(this._columnRoute, "_columnRoute");
			this._columnRoute.Name = "_columnRoute";
			this._columnRoute.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _columnIsOnlyDeadLoad
			// 
			this._columnIsOnlyDeadLoad.DataPropertyName = "IsOnlyDeadLoad";
			resources.ApplyResources(this._columnIsOnlyDeadLoad, "_columnIsOnlyDeadLoad");
			this._columnIsOnlyDeadLoad.Name = "_columnIsOnlyDeadLoad";
			this._columnIsOnlyDeadLoad.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _columnIsInFace
			// 
			this._columnIsInFace.DataPropertyName = "IsInFace";
			resources.ApplyResources(this._columnIsInFace, "_columnIsInFace");
			this._columnIsInFace.Name = "_columnIsInFace";
			this._columnIsInFace.Resizable = DataGridViewTriState.True;
			this._columnIsInFace.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _columnMaskedProportion
			// 
			this._columnMaskedProportion.DataPropertyName = "MaskedProportion";
			this._columnMaskedProportion.DefaultNullRepresentation = null;
			this._columnMaskedProportion.GroupeUnites = null;
			resources.ApplyResources(this._columnMaskedProportion, "_columnMaskedProportion");
			this._columnMaskedProportion.Name = "_columnMaskedProportion";
			this._columnMaskedProportion.NullValue = null;
			this._columnMaskedProportion.Resizable = DataGridViewTriState.True;
			this._columnMaskedProportion.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _columnIsInFaceIce
			// 
			this._columnIsInFaceIce.DataPropertyName = "IsInFaceIce";
			resources.ApplyResources(this._columnIsInFaceIce, "_columnIsInFaceIce");
			this._columnIsInFaceIce.Name = "_columnIsInFaceIce";
			this._columnIsInFaceIce.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _columnMaskedProportionIce
			// 
			this._columnMaskedProportionIce.DataPropertyName = "MaskedProportionIce";
			this._columnMaskedProportionIce.DefaultNullRepresentation = null;
			this._columnMaskedProportionIce.GroupeUnites = null;
			resources.ApplyResources(this._columnMaskedProportionIce, "_columnMaskedProportionIce");
			this._columnMaskedProportionIce.Name = "_columnMaskedProportionIce";
			this._columnMaskedProportionIce.NullValue = null;
			this._columnMaskedProportionIce.Resizable = DataGridViewTriState.True;
			this._columnMaskedProportionIce.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// IceTicknessProportion
			// 
			this.IceTicknessProportion.DataPropertyName = "IceTicknessProportion";
			this.IceTicknessProportion.DefaultNullRepresentation = null;
			this.IceTicknessProportion.GroupeUnites = null;
			resources.ApplyResources(this.IceTicknessProportion, "IceTicknessProportion");
			this.IceTicknessProportion.Name = "IceTicknessProportion";
			this.IceTicknessProportion.NullValue = null;
			this.IceTicknessProportion.Resizable = DataGridViewTriState.True;
			this.IceTicknessProportion.SortMode = DataGridViewColumnSortMode.Automatic;
			// 
			// _linearEquipmentBuilderBindingSource
			// 
			this._linearEquipmentBuilderBindingSource.DataSource = typeof(LinearEquipmentBuilder);
			// 
			// dataGridViewComboBoxColumn1
			// 
			this.dataGridViewComboBoxColumn1.Name = "dataGridViewComboBoxColumn1";
			// 
			// WFTableCableLoad
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.Controls.Add(this._spreadSheet);
			this.Name = "WFTableCableLoad";
			((ISupportInitialize)(this._spreadSheet)).EndInit();
			((ISupportInitialize)(this._LinearEquipmentDefBindingSource)).EndInit();
			((ISupportInitialize)(this._ucsBindingSource)).EndInit();
			((ISupportInitialize)(this._linearEquipmentBuilderBindingSource)).EndInit();
			this.ResumeLayout(false);
		}

	}
}
