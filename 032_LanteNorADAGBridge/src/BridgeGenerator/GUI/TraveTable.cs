/*
 * Shows and edits a bridge's spans as rows of a spreadsheet grid, bound through a BindingSource to
 * a list of PontTrave objects. Each row holds a span number, a length, start and end pads, start
 * and end joint types, and start and end gaps. After a removal, the first span's start and the
 * last span's end are reset to a CONTINU joint with a zero gap, and every later span's start
 * joint, gap and pad are copied from the previous span's end. Add, remove and value-change events
 * then re-lock the derived cells, and selection changes are forwarded through
 * TraveSelectionChanged. InitializeComponent must run first in the constructor, since everything
 * after it uses the columns and binding source it creates.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LanteNor.BaseClasses;
using LanteNor.Controls;
using LanteNor.Controls.Chiffrier;
using LanteNor.BaseClasses.Collections;
using LanteNor.ADAGBridge.BridgeGenerator.Modele;
using LanteNor.BaseClasses.EnumType;

namespace LanteNor.ADAGBridge.BridgeGenerator.GUI
{
    /// <summary>
    /// User control that wraps one CDChiffrier grid and exposes it through
    /// ITableComponent.Chiffrier, with the span list reachable through the Trave property.
    /// </summary>
    public class TraveTable : UserControl, ITableComponent
    {
        private IContainer components;
        /// <summary>
        /// Sits between the grid and the span list; the validation routines use the same number as
        /// a grid row index and as an index into this source.
        /// </summary>
        private BindingSource TraveBindingSource;
        private CDChiffrier _spreadSheet;
        private CDEditBoxNumberColumn traveNumberDataGridViewTextBoxColumn;
        private CDEditBoxUniteColumn longueurCDEditBoxUniteColumn;
        private CDCustomComboBoxColumn neopreneDepart;
        private CDCustomComboBoxColumn neopreneFin;
        private CDCustomComboBoxColumn typeJoinDepartCDCustomComboBoxColumn;
        private CDCustomComboBoxColumn typeJoinFinCDCustomComboBoxColumn;
        private CDEditBoxUniteColumn ecartDepartCDEditBoxUniteColumn;
        private CDEditBoxUniteColumn ecartFinCDEditBoxUniteColumn;

        private PontTrave _pt = new PontTrave();
        /// <summary>
        /// Raised with the span and its new selected flag whenever a bound row's Selected state
        /// changes.
        /// </summary>
        internal event EventHandler<ObjectSelectionArgs> TraveSelectionChanged;

        /// <summary>
        /// Columns exist only after InitializeComponent, so InitColumns, the duplication rule and
        /// the comparers must follow it.
        /// </summary>
        internal TraveTable()
        {
            this.InitializeComponent();

            //Initialise les colonnes de combobox
            InitColumns();

            //Les numéros de travée doivent être unique
            this._spreadSheet.NonDuplicatableColumn.Add(new DefaultDuplicationRule(traveNumberDataGridViewTextBoxColumn));

            this._spreadSheet.Dock = DockStyle.Fill;
            this._spreadSheet.AllowUserToDeleteRows = true;

            // GetItemProperties works before any list is assigned because the designer sets the
            // source's DataSource to typeof(PontTrave), giving its property descriptors; each
            // comparer sorts on the property named by a column's DataPropertyName.
            this._spreadSheet.AddComparer(new AlphaNumComparer<PontTrave>(TraveBindingSource.GetItemProperties(null)[traveNumberDataGridViewTextBoxColumn.DataPropertyName], ListSortDirection.Ascending));
            this._spreadSheet.AddComparer(new AlphaNumComparer<PontTrave>(TraveBindingSource.GetItemProperties(null)[longueurCDEditBoxUniteColumn.DataPropertyName], ListSortDirection.Ascending));
            this._spreadSheet.AddComparer(new AlphaNumComparer<PontTrave>(TraveBindingSource.GetItemProperties(null)[typeJoinDepartCDCustomComboBoxColumn.DataPropertyName], ListSortDirection.Ascending));
            this._spreadSheet.AddComparer(new AlphaNumComparer<PontTrave>(TraveBindingSource.GetItemProperties(null)[typeJoinFinCDCustomComboBoxColumn.DataPropertyName], ListSortDirection.Ascending));
            this._spreadSheet.AddComparer(new AlphaNumComparer<PontTrave>(TraveBindingSource.GetItemProperties(null)[neopreneFin.DataPropertyName], ListSortDirection.Ascending));
            this._spreadSheet.AddComparer(new AlphaNumComparer<PontTrave>(TraveBindingSource.GetItemProperties(null)[neopreneDepart.DataPropertyName], ListSortDirection.Ascending));
            this._spreadSheet.AddComparer(new AlphaNumComparer<PontTrave>(TraveBindingSource.GetItemProperties(null)[ecartDepartCDEditBoxUniteColumn.DataPropertyName], ListSortDirection.Ascending));
            this._spreadSheet.AddComparer(new AlphaNumComparer<PontTrave>(TraveBindingSource.GetItemProperties(null)[ecartFinCDEditBoxUniteColumn.DataPropertyName], ListSortDirection.Ascending));

            //Ajout des evenements au chiffres.
            this._spreadSheet.DefaultValuesNeeded += new DataGridViewRowEventHandler(this._spreadSheet_DefaultValuesNeeded);
            // Binding completion and every cell validation both end in ValidateAutomaticValue.
            this._spreadSheet.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this._spreadSheet_DataBindingComplete);
            this._spreadSheet.CellValidating += new DataGridViewCellValidatingEventHandler(this._spreadSheet_CellValidating);
            this._spreadSheet.RowsAdded += new DataGridViewRowsAddedEventHandler(this._spreadSheet_RowAdded);
            this._spreadSheet.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this._spreadSheet_RowRemoved);
            this._spreadSheet.CellValueChanged += new DataGridViewCellEventHandler(this._spreadSheet_CellValueChanged);
            this._spreadSheet.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this._spreadSheet_RowStateChanged);

            // Styling is applied last, after all columns and handlers are in place.
            SpreadsheetStyle.Apply(this._spreadSheet);

        }

        /// <summary>
        /// The Count guard matters because the after-delete steps write to row 0 and row Count-1,
        /// which would be -1 on an empty list.
        /// </summary>
        private void _spreadSheet_RowRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            if(TraveBindingSource.Count >= 1 && e.RowIndex >= 0)
            {
                // Boundary values are reset before the chain is re-copied, so with one remaining
                // span both its start and its end become CONTINU with a zero gap.
                validateTypeJointDepart_AfterDelete();
                validateTypeJointFin_AfterDelete();
                validateNeopreneFin_AfterDelete();
                // Locks are reapplied to every grid row, because removing a row shifts which row
                // is first and last.
                foreach (DataGridViewRow dgvr in Chiffrier.Rows)
                {
                    validateTypeJointDepart(dgvr.Index);
                    validateTypeJointFin(dgvr.Index);
                    validateNeopreneDepart(dgvr.Index);
                }
            }
        }

        /// <summary>
        /// Only a real row index triggers the pad copy; the read-only flags are refreshed for every
        /// row either way.
        /// </summary>
        private void _spreadSheet_RowAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if(e.RowIndex >= 0)
                validateNeopreneDepart_AfterAdd();
            
            foreach (DataGridViewRow dgvr in Chiffrier.Rows)
            {
                validateTypeJointDepart(dgvr.Index);
                validateTypeJointFin(dgvr.Index);
                validateNeopreneDepart(dgvr.Index);
            }            
        }

        /// <summary>
        /// Gère la valeur par défaut de la première colonne.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _spreadSheet_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            // Fires when the user starts the empty new-row line; only the span number is
            // prefilled.
            DataGridViewCell firstCell = e.Row.Cells[traveNumberDataGridViewTextBoxColumn.Index];
            firstCell.Value = this.NextDefaultRowID();
        }

        private void _spreadSheet_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e) 
        {
            ValidateAutomaticValue();
        }

        /// <summary>
        /// Clears every cell's tooltip across the whole grid before revalidation, so messages from
        /// an earlier pass don't stay on cells that are now valid.
        /// </summary>
        private void _spreadSheet_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            foreach (DataGridViewRow row in this._spreadSheet.Rows)
            {
                foreach (DataGridViewCell cell in row.Cells)
                {
                    cell.ToolTipText = null;
                }
            }
            this.ValidateAutomaticValue();
        }

        /// <summary>
        /// The next number is one above the highest existing one, so gaps are not refilled: spans
        /// 1, 2 and 5 give 6.
        /// </summary>
        private int NextDefaultRowID()
        {
            return Trave.Max(t => t.traveNumber) + 1;
        }

        /// <summary>
        /// Appelle l'initialisation des colonnes à combo.
        /// </summary>
        protected void InitColumns()
        {
            //Permet de toujours avoir une ligne vide sous la dernière
            _spreadSheet.AllowUserToAddRows = true;

            // Met à jour les tolerances
            var unitWidth = Units.UnitContainer.Instance.GetUnitGroup("Width");
            // Lengths are shown in metres and gaps in millimetres, both with zero decimals; the
            // unit groups are configured here and attached to the three unit columns.
            var unitLenght = Units.UnitContainer.Instance.GetUnitGroup("Length");

            unitWidth.Precision = 0;
            unitLenght.Precision = 0;

            ecartDepartCDEditBoxUniteColumn.GroupeUnites = unitWidth;
            ecartFinCDEditBoxUniteColumn.GroupeUnites = unitWidth;
            this.longueurCDEditBoxUniteColumn.GroupeUnites = unitLenght;

            unitLenght.SetCurrentUnit("Meter");
            unitWidth.SetCurrentUnit("Millimeter");
            
            // Both joint columns share one list of values, and both pad columns share another.
            SetComboBoxItem(this.typeJoinDepartCDCustomComboBoxColumn, PontTrave.EnumTypeDeJoint.GetEnumValues());
            SetComboBoxItem(this.typeJoinFinCDCustomComboBoxColumn, PontTrave.EnumTypeDeJoint.GetEnumValues());
            SetComboBoxItem(this.neopreneDepart, PontTrave.EnumNeoprene.GetEnumValues());
            SetComboBoxItem(this.neopreneFin, PontTrave.EnumNeoprene.GetEnumValues());

            typeJoinDepartCDCustomComboBoxColumn.Sorted = true;
            typeJoinFinCDCustomComboBoxColumn.Sorted = true;
            neopreneDepart.Sorted = true;
            neopreneFin.Sorted = true;


            //Calcul des totaux
            this._spreadSheet.SummarizedColumn.Add(longueurCDEditBoxUniteColumn);
            this._spreadSheet.SummarizedColumn.Add(typeJoinDepartCDCustomComboBoxColumn);
            this._spreadSheet.SummarizedColumn.Add(typeJoinFinCDCustomComboBoxColumn);
            this._spreadSheet.SummarizedColumn.Add(neopreneDepart);
            this._spreadSheet.SummarizedColumn.Add(neopreneFin);
            this._spreadSheet.SummarizedColumn.Add(ecartDepartCDEditBoxUniteColumn);
            this._spreadSheet.SummarizedColumn.Add(ecartFinCDEditBoxUniteColumn);
        }

        /// <summary>
        /// Initie les colonnes de type combobox.
        /// </summary>
        /// <param name="combo"></param>
        /// <param name="collection"></param>
        private void SetComboBoxItem(DataGridViewComboBoxColumn combo, ICollection<IEnum> collection)
        {
            // Each cell shows an item's Description and stores its Instance, so the bound
            // PontTrave properties receive Instance values.
            combo.DisplayMember = "Description";
            combo.ValueMember = "Instance";
            foreach (IEnum item in collection)
            {
                combo.Items.Add(item);
            }
            combo.Sorted = true;
        }

        /// <summary>
        /// Définir les patternes de connectique par défaut sur la travée
        /// </summary>
        /// <param name="rowIndex"></param>
        private void SetDefaultEquations(int rowIndex)
        {            
            string traveNumber =  _spreadSheet[traveNumberDataGridViewTextBoxColumn.Index,rowIndex].Value.ToString();

            PontTrave pt = Trave.FirstOrDefault(x => x.traveNumber.Equals(traveNumber));
        }

#region "Accesseurs/Mutateurs"

        /// <summary>
        /// Returns null while the source holds no BindingListWithEvents&lt;PontTrave&gt;, for
        /// instance before a list is assigned, when the DataSource is still the PontTrave type.
        /// </summary>
        public BindingListWithEvents<PontTrave> Trave 
        {
            get { return TraveBindingSource.DataSource as BindingListWithEvents<PontTrave>; }
			set 
			{ 
				if(TraveBindingSource != null)
                    TraveBindingSource.DataSource = value;
			}

        }        

#endregion

        private void ValidateAutomaticValue()
        {
            for (int i = 0; i < TraveBindingSource.Count; i++)
            {
                ValidateUsage(i);
            }
        }

#region "Binding"
        private void validateNeopreneDepart_AfterAdd()
        {
            // A new row takes its start pad from the end pad of the row above it. With fewer than
            // two rows above the empty new-row line there is no neighbour, so nothing is copied.
            if (Chiffrier.Rows.Count >= 3)
                Chiffrier[neopreneDepart.Index, Chiffrier.Rows.Count - 2].Value =
                Chiffrier[neopreneFin.Index, Chiffrier.Rows.Count - 3].Value;
        }

        private void validateTypeJointDepart_AfterDelete()
        {
            // The first span has no neighbour before it, so its start is forced to a CONTINU joint
            // with zero gap.
            Chiffrier[ecartDepartCDEditBoxUniteColumn.Index, 0].Value = 0;
            Chiffrier[typeJoinDepartCDCustomComboBoxColumn.Index, 0].Value = PontTrave.EnumTypeDeJoint.CONTINU;
        }

        private void validateTypeJointFin_AfterDelete()
        {
            // Uses the binding count rather than the grid row count, so the trailing new-row line
            // is skipped and the last real span is targeted.
            Chiffrier[ecartFinCDEditBoxUniteColumn.Index, TraveBindingSource.Count - 1].Value = 0;
            Chiffrier[typeJoinFinCDCustomComboBoxColumn.Index, TraveBindingSource.Count - 1].Value =
                PontTrave.EnumTypeDeJoint.CONTINU;

            int size = TraveBindingSource.Count;
            if (size >= 2)
            {
                // Runs forward from the first span, so each start copies an end that is already
                // final; for three spans, span 1 takes span 0's end and span 2 takes span 1's end.
                for (int index = 0; index < size - 1; index++)
                {
                    ((PontTrave)TraveBindingSource[index + 1]).typeJoinDepart =
                        ((PontTrave)TraveBindingSource[index]).typeJoinFin;
                    ((PontTrave)TraveBindingSource[index + 1]).ecartDepart =
                        ((PontTrave)TraveBindingSource[index]).ecartFin;
                }
            }
        }

        private void validateNeopreneFin_AfterDelete()
        {
            int size = TraveBindingSource.Count;
            if (size >= 2)
            {
                // Same forward copy as for joints: each span's start pad becomes the previous
                // span's end pad, and the first span keeps its own.
                for (int index = 0; index < size - 1; index++)
                {
                    ((PontTrave)TraveBindingSource[index + 1]).neopreneDepart =
                        ((PontTrave)TraveBindingSource[index]).neopreneFin;
                }
            }
        }

        private void validateTypeJointDepart(int rowIndex)
        {
            // Start joint and start gap are always derived, from the fixed first-span values or
            // the previous span's end, so they are locked on every row.
            Chiffrier[typeJoinDepartCDCustomComboBoxColumn.Index, rowIndex].ReadOnly = true;
            Chiffrier[ecartDepartCDEditBoxUniteColumn.Index, rowIndex].ReadOnly = true;
        }

        private void validateTypeJointFin(int rowIndex)
        {
            // The last span's end is forced to CONTINU with zero gap after deletions, so both
            // cells are locked; on other rows the joint stays editable and the gap opens only when
            // the joint is not CONTINU.
            if (rowIndex == TraveBindingSource.Count - 1)
            {
                Chiffrier[typeJoinFinCDCustomComboBoxColumn.Index, rowIndex].ReadOnly = true;
                Chiffrier[ecartFinCDEditBoxUniteColumn.Index, rowIndex].ReadOnly = true;
            }
            else if (Chiffrier[typeJoinFinCDCustomComboBoxColumn.Index, rowIndex].Value == PontTrave.EnumTypeDeJoint.CONTINU)
            {
                Chiffrier[typeJoinFinCDCustomComboBoxColumn.Index, rowIndex].ReadOnly = false;
                Chiffrier[ecartFinCDEditBoxUniteColumn.Index, rowIndex].ReadOnly = true;
            }
            else
            {
                Chiffrier[typeJoinFinCDCustomComboBoxColumn.Index, rowIndex].ReadOnly = false;
                Chiffrier[ecartFinCDEditBoxUniteColumn.Index, rowIndex].ReadOnly = false;
            }
        }

        private void validateNeopreneDepart(int rowIndex)
        {
            // Only the first span chooses its start pad; later ones copy the previous end pad.
            if (rowIndex == 0)
            {
                Chiffrier[neopreneDepart.Index, rowIndex].ReadOnly = false;
            }
            else
            {
                Chiffrier[neopreneDepart.Index, rowIndex].ReadOnly = true;
            }
        }

        private void ValidateUsage(int rowIndex)
        {
            PontTrave pt = TraveBindingSource[rowIndex] as PontTrave;         
        }

        private void OnSelectionChanged(PontTrave tr, bool selected)
        {
            if (TraveSelectionChanged != null)
                TraveSelectionChanged(this, new ObjectSelectionArgs(tr, selected));
        }

        private void _spreadSheet_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex >= 0 && e.RowIndex >= 0)
            {
                if (Chiffrier.Rows.Count > 0)
                {
                    // Changing either joint re-runs the locks for that row, so switching an end
                    // joint away from CONTINU unlocks its gap at once.
                    if (e.ColumnIndex == typeJoinDepartCDCustomComboBoxColumn.Index ||
                        e.ColumnIndex == typeJoinFinCDCustomComboBoxColumn.Index)
                    {
                        validateTypeJointDepart(e.RowIndex);
                        validateTypeJointFin(e.RowIndex);
                    }

                    if (e.ColumnIndex == longueurCDEditBoxUniteColumn.Index)
                    {
                        // The cast assumes the cell holds a boxed double; lengths of 1000 or more,
                        // or of zero or less, are replaced by 0.001. That assignment raises this
                        // event again, but 0.001 lies within range, so the second pass changes
                        // nothing.
                        if ((double)Chiffrier[e.ColumnIndex, e.RowIndex].Value >= 1000 ||
                            (double)Chiffrier[e.ColumnIndex, e.RowIndex].Value <= 0)
                            Chiffrier[e.ColumnIndex, e.RowIndex].Value = 0.001;
                    }
                }
            }
        }

        private void _spreadSheet_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            int i = e.Row.Index;
            // Skips rows with no bound item, such as the trailing new-row line, whose index equals
            // the binding count.
            if(i < 0 || i >= TraveBindingSource.Count)
                return;
            PontTrave typeMat = TraveBindingSource[i] as PontTrave;
            if(typeMat == null)
                return;

            // Only the Selected flag is forwarded; e.Row.Selected tells listeners whether the span
            // was selected or deselected.
            switch (e.StateChanged)
            {
                case DataGridViewElementStates.Selected:
                    OnSelectionChanged(typeMat, e.Row.Selected);
                    break;
                default:
                    break;
            }
        }

        private void ToolTipsMessages(int rowIndex, int ColumnIndex, String toolTipMessage)
        {
            this._spreadSheet[ColumnIndex, rowIndex].ToolTipText = toolTipMessage;
        }
        #endregion

        #region ITableComponent Members

        /// <summary>
        /// The same grid object that the handlers also reach through _spreadSheet.
        /// </summary>
        public CDChiffrier Chiffrier
        {
            get { return this._spreadSheet; }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column order in AddRange sets each column's Index, which every handler uses;
        /// AutoGenerateColumns is false, so only these eight columns appear, each mapped by
        /// DataPropertyName to a PontTrave property.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(TraveTable));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            this._spreadSheet = new CDChiffrier();
            this.TraveBindingSource = new BindingSource(this.components);
            this.traveNumberDataGridViewTextBoxColumn = new CDEditBoxNumberColumn();
            this.longueurCDEditBoxUniteColumn = new CDEditBoxUniteColumn();
            this.neopreneDepart = new CDCustomComboBoxColumn();
            this.neopreneFin = new CDCustomComboBoxColumn();
            this.typeJoinDepartCDCustomComboBoxColumn = new CDCustomComboBoxColumn();
            this.typeJoinFinCDCustomComboBoxColumn = new CDCustomComboBoxColumn();
            this.ecartDepartCDEditBoxUniteColumn = new CDEditBoxUniteColumn();
            this.ecartFinCDEditBoxUniteColumn = new CDEditBoxUniteColumn();
            ((ISupportInitialize)(this._spreadSheet)).BeginInit();
            ((ISupportInitialize)(this.TraveBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _spreadSheet
            // 
            this._spreadSheet.AccessibleDescription = null;
            this._spreadSheet.AccessibleName = null;
            this._spreadSheet.ActionOnColumnLeftClick = default(CDChiffrier.ActionOnColumnHeaderLeftClick);
            this._spreadSheet.ActionOnRowLeftClick = default(CDChiffrier.ActionOnRowHeaderLeftClick);
            this._spreadSheet.AllowUserToOrderColumns = true;
            this._spreadSheet.AllowUserToResizeRows = false;
            resources.ApplyResources(this._spreadSheet, "_spreadSheet");
            this._spreadSheet.AutoGenerateColumns = false;
            this._spreadSheet.BackgroundImage = null;
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle1.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this._spreadSheet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._spreadSheet.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._spreadSheet.Columns.AddRange(new DataGridViewColumn[] {
            this.traveNumberDataGridViewTextBoxColumn,
            this.longueurCDEditBoxUniteColumn,
            this.neopreneDepart,
            this.neopreneFin,
            this.typeJoinDepartCDCustomComboBoxColumn,
            this.typeJoinFinCDCustomComboBoxColumn,
            this.ecartDepartCDEditBoxUniteColumn,
            this.ecartFinCDEditBoxUniteColumn});
            this._spreadSheet.DataSource = this.TraveBindingSource;
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = SystemColors.Window;
            dataGridViewCellStyle2.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle2.ForeColor = SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.False;
            this._spreadSheet.DefaultCellStyle = dataGridViewCellStyle2;
            this._spreadSheet.DisplayLineNumber = true;
            this._spreadSheet.DisplayNbOfLines = true;
            this._spreadSheet.Font = null;
            this._spreadSheet.Name = "_spreadSheet";
            this._spreadSheet.Processing = false;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = SystemColors.Control;
            dataGridViewCellStyle3.Font = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dataGridViewCellStyle3.ForeColor = SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = DataGridViewTriState.True;
            this._spreadSheet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._spreadSheet.RowTemplate.Height = 24;
            this._spreadSheet.ShowCellToolTips = false;
            this._spreadSheet.UseDoubleBuffering = false;
            // 
            // TraveBindingSource
            // 
            this.TraveBindingSource.DataSource = typeof(PontTrave);
            // 
            // traveNumberDataGridViewTextBoxColumn
            // 
            this.traveNumberDataGridViewTextBoxColumn.DataPropertyName = "traveNumber";
            this.traveNumberDataGridViewTextBoxColumn.DefaultNullRepresentation = null;
            resources.ApplyResources(this.traveNumberDataGridViewTextBoxColumn, "traveNumberDataGridViewTextBoxColumn");
            this.traveNumberDataGridViewTextBoxColumn.Name = "traveNumberDataGridViewTextBoxColumn";
            this.traveNumberDataGridViewTextBoxColumn.Resizable = DataGridViewTriState.True;
            this.traveNumberDataGridViewTextBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // longueurCDEditBoxUniteColumn
            // 
            this.longueurCDEditBoxUniteColumn.DataPropertyName = "longueur";
            this.longueurCDEditBoxUniteColumn.DefaultNullRepresentation = null;
            this.longueurCDEditBoxUniteColumn.GroupeUnites = null;
            resources.ApplyResources(this.longueurCDEditBoxUniteColumn, "longueurCDEditBoxUniteColumn");
            this.longueurCDEditBoxUniteColumn.Name = "longueurCDEditBoxUniteColumn";
            this.longueurCDEditBoxUniteColumn.NullValue = null;
            this.longueurCDEditBoxUniteColumn.Resizable = DataGridViewTriState.True;
            this.longueurCDEditBoxUniteColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // neopreneDepart
            // 
            this.neopreneDepart.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.neopreneDepart.DataPropertyName = "neopreneDepart";
            this.neopreneDepart.FlatStyle = FlatStyle.Flat;
            resources.ApplyResources(this.neopreneDepart, "neopreneDepart");
            this.neopreneDepart.Name = "neopreneDepart";
            this.neopreneDepart.Sorted = true;
            this.neopreneDepart.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // neopreneFin
            // 
            this.neopreneFin.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.neopreneFin.DataPropertyName = "neopreneFin";
            this.neopreneFin.FlatStyle = FlatStyle.Flat;
            resources.ApplyResources(this.neopreneFin, "neopreneFin");
            this.neopreneFin.Name = "neopreneFin";
            this.neopreneFin.Sorted = true;
            this.neopreneFin.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // typeJoinDepartCDCustomComboBoxColumn
            // 
            this.typeJoinDepartCDCustomComboBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.typeJoinDepartCDCustomComboBoxColumn.DataPropertyName = "typeJoinDepart";
            this.typeJoinDepartCDCustomComboBoxColumn.FlatStyle = FlatStyle.Flat;
            resources.ApplyResources(this.typeJoinDepartCDCustomComboBoxColumn, "typeJoinDepartCDCustomComboBoxColumn");
            this.typeJoinDepartCDCustomComboBoxColumn.Name = "typeJoinDepartCDCustomComboBoxColumn";
            this.typeJoinDepartCDCustomComboBoxColumn.Resizable = DataGridViewTriState.True;
            this.typeJoinDepartCDCustomComboBoxColumn.Sorted = true;
            this.typeJoinDepartCDCustomComboBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // typeJoinFinCDCustomComboBoxColumn
            // 
            this.typeJoinFinCDCustomComboBoxColumn.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
            this.typeJoinFinCDCustomComboBoxColumn.DataPropertyName = "typeJoinFin";
            this.typeJoinFinCDCustomComboBoxColumn.FlatStyle = FlatStyle.Flat;
            resources.ApplyResources(this.typeJoinFinCDCustomComboBoxColumn, "typeJoinFinCDCustomComboBoxColumn");
            this.typeJoinFinCDCustomComboBoxColumn.Name = "typeJoinFinCDCustomComboBoxColumn";
            this.typeJoinFinCDCustomComboBoxColumn.Resizable = DataGridViewTriState.True;
            this.typeJoinFinCDCustomComboBoxColumn.Sorted = true;
            this.typeJoinFinCDCustomComboBoxColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // ecartDepartCDEditBoxUniteColumn
            // 
            this.ecartDepartCDEditBoxUniteColumn.DataPropertyName = "ecartDepart";
            this.ecartDepartCDEditBoxUniteColumn.DefaultNullRepresentation = null;
            this.ecartDepartCDEditBoxUniteColumn.GroupeUnites = null;
            resources.ApplyResources(this.ecartDepartCDEditBoxUniteColumn, "ecartDepartCDEditBoxUniteColumn");
            this.ecartDepartCDEditBoxUniteColumn.Name = "ecartDepartCDEditBoxUniteColumn";
            this.ecartDepartCDEditBoxUniteColumn.NullValue = null;
            this.ecartDepartCDEditBoxUniteColumn.Resizable = DataGridViewTriState.True;
            this.ecartDepartCDEditBoxUniteColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // ecartFinCDEditBoxUniteColumn
            // 
            this.ecartFinCDEditBoxUniteColumn.DataPropertyName = "ecartFin";
            this.ecartFinCDEditBoxUniteColumn.DefaultNullRepresentation = null;
            this.ecartFinCDEditBoxUniteColumn.GroupeUnites = null;
            resources.ApplyResources(this.ecartFinCDEditBoxUniteColumn, "ecartFinCDEditBoxUniteColumn");
            this.ecartFinCDEditBoxUniteColumn.Name = "ecartFinCDEditBoxUniteColumn";
            this.ecartFinCDEditBoxUniteColumn.NullValue = null;
            this.ecartFinCDEditBoxUniteColumn.Resizable = DataGridViewTriState.True;
            this.ecartFinCDEditBoxUniteColumn.SortMode = DataGridViewColumnSortMode.Automatic;
            // 
            // TraveTable
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this._spreadSheet);
            this.Font = null;
            this.Name = "TraveTable";
            ((ISupportInitialize)(this._spreadSheet)).EndInit();
            ((ISupportInitialize)(this.TraveBindingSource)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
