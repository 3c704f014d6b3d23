/*
 * Extends the grid into a spreadsheet-like control bound through a BindingSource. A right-click
 * context menu is rebuilt per click by SetCellMenu, SetRowMenu or SetColumnMenu, whose items drive
 * clipboard copy and paste, bulk value replacement, row insert, clone and delete, column hide,
 * show and summarize, find and sorting. CDChiffrier_MouseDown records the column under the pointer
 * in m_oColonneActiveSurClick before the header and menu handlers run, and sorting, finding and
 * hiding read it. Bulk edits raise the Processing flag, which fires ProcessingChanged, and row or
 * cell changes re-run the duplication rules, which write row ErrorText. Paste, insert, clone and
 * menu setup cast DataSource to BindingSource, so they need one bound.
 */
#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

using LanteNor.Units;
using Logging = System.Diagnostics.Trace;
using Cursor = System.Windows.Forms.Cursor;
using LanteNor.Controls.PropertyGrid;
using System.Runtime.CompilerServices;


#endregion

namespace LanteNor.Controls.Chiffrier {
    [DesignTimeVisible(true), Browsable(true)]
    [Docking(DockingBehavior.Ask)]
    [ToolboxBitmap(typeof(DataGridView))]
    public partial class CDChiffrier : DataGridView {

        #region membres prives

        public static Boolean DEBUG_DATA_ERROR = true;
        /// <summary>
        /// Backs this class's AllowUserToAddRows. The grid's own property is set only by
        /// UpdateAddNewControl, from this flag and _addNewMethod together.
        /// </summary>
        private bool _canAddRows = true;
        /// <summary>
        /// When true, CDChiffrier_RowPostPaint draws the 1-based row number in each row header.
        /// </summary>
        private bool m_bAffNoLignes = true;
        /// <summary>
        /// When true, CDChiffrier_Paint draws Rows.Count in the top-left header cell, but only
        /// while the grid has at least one row.
        /// </summary>
        private bool m_bAffNbLignes = true;
        /// <summary>
        /// _isSummarized and _isUnfolded are set as a pair by SummarizedGrid; hiding or showing
        /// columns by hand sets both to false.
        /// </summary>
        private bool _isSummarized = default(Boolean);
        /// <summary>
        /// Proposed count in the clone input box; tsmClone_Click raises anything below 1 to 1
        /// before showing it.
        /// </summary>
        private int m_nCloneNbParDefaut;
        /// <summary>
        /// Upper bound applied with Math.Min to the clone count the user types; Int32.MaxValue
        /// leaves the count uncapped.
        /// </summary>
        private int m_nCloneNbMax = Int32.MaxValue;
        /// <summary>
        /// Index into a row's Cells of the column that gets a "-n" suffix when rows are cloned. The
        /// default -1 never equals a cell index, so no suffix is added.
        /// </summary>
        private int m_nCloneColonneAvecSuffixe = -1;

        /// <summary>
        /// Unit column whose menus are currently attached to tsmChangeUnits and tsmChangePrecision.
        /// UnsetMenus is called on it before another column attaches, so only one column holds
        /// those items at a time.
        /// </summary>
        private CDEditBoxUniteColumn _column = null;
        /// <summary>
        /// Backs Processing; changed only through the property so ProcessingChanged fires.
        /// </summary>
        private bool _processing = false;

        /// <summary>
        /// Exists only while rows may be added in BUTTON mode; UpdateAddNewControl disposes and
        /// recreates it.
        /// </summary>
        private NewRowButtonControl _addNewRowControl;

        /// <summary>
        /// Rules re-checked by ValidateDuplicationRules after rows are added or removed and after
        /// edits in a column a rule concerns.
        /// </summary>
        private List<DuplicationRule> _duplicatedColumn = new List<DuplicationRule>();

        /// <summary>
        /// Columns left visible by SummarizedGrid(true). SetColumnMenu also reads it to enable the
        /// summarize and unfold items.
        /// </summary>
        private List<DataGridViewColumn> _summarizedColumn = new List<DataGridViewColumn>();

        /// <summary>
        /// True while every column is visible after SummarizedGrid(false); hide and show reset it.
        /// </summary>
        private bool _isUnfolded = true;

        /// <summary>
        /// Comparers handed as the second argument to ApplySortWithComparer when the list behind
        /// the BindingSource has that method; filled by AddComparer in call order.
        /// </summary>
        private List<IComparer> _comparerList = new List<IComparer>();

        #endregion

        #region enum

        /// <summary>
        /// Chooses how rows are added: BUTTON turns off the grid's new row and attaches a
        /// NewRowButtonControl, NEW_ROW uses the grid's own new row. UpdateAddNewControl applies
        /// the choice.
        /// </summary>
        public enum AddNewMethods
        {
            BUTTON,
            NEW_ROW
        }

        /// <summary>
        /// The other names are those the tools use for the same two actions.
        /// </summary>
        public enum ActionOnRowHeaderLeftClick
        {
            /// <summary>
            /// none leaves a row header left click to the grid; selectValues makes
            /// OnRowHeaderMouseClick switch SelectionMode to RowHeaderSelect. The aliases share
            /// these values, so a test against selectValues also matches Select or SelectRow.
            /// </summary>
            none,
            selectValues,
            None = none, NONE = none, NOTHING = none, DoNothing = none, NoAction = none,
            Select = selectValues, SelectRow = selectValues, RowSelect = selectValues, ClickAndDrag = selectValues, CHANGE_SELECTED_ROW = selectValues
        }
        /// <summary>
        /// none leaves the click to the grid, which sorts a column whose SortMode is Automatic
        /// (hence Sort and CHANGE_COLUMN_SORT).
        /// </summary>
        public enum ActionOnColumnHeaderLeftClick
        {
            /// <summary>
            /// selectValues makes OnColumnHeaderMouseClick switch SelectionMode to
            /// ColumnHeaderSelect on a left click; aliases compare equal to their base value.
            /// </summary>
            none,
            selectValues,
            None = none, NONE = none, NOTHING = none, DoNothing = none, NoAction = none, Sort = none, CHANGE_COLUMN_SORT = none,
            Select = selectValues, SelectColumn = selectValues, ClickAndDrag = selectValues
        }


        /// <summary>
        /// eReplaceAll is passed as the old value to ReplaceValue as a marker meaning every
        /// selected cell is overwritten without comparing contents.
        /// </summary>
        private enum Replace : byte
        {
            eReplaceAll
        }

        #endregion


        #region Constructeur

        /// <summary>
        /// InitializeComponent must run first: it creates the context menu and the cell style
        /// objects whose alignment the next lines change.
        /// </summary>
        public CDChiffrier()
        {
            InitializeComponent();

            // Rows keep RowTemplate.Height; the header numbers drawn in RowPostPaint are sized to
            // the row height.
            this.AllowUserToResizeRows = false;
            this.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            // Columns come from the designer or the caller only; binding a list adds no columns
            // for its properties.
            this.AutoGenerateColumns = false;
            // Both header click actions start at none, so header clicks select nothing special
            // until a caller changes them.
            this.ActionOnColumnLeftClick = ActionOnColumnHeaderLeftClick.none;
            this.ActionOnRowLeftClick = ActionOnRowHeaderLeftClick.none;
            
            // Setup events handler
            this.CellFormatting += new DataGridViewCellFormattingEventHandler(CDChiffrier_CellFormatting);
            // Every editing control gets an empty menu, so right-clicking inside an edited cell
            // shows neither the text box menu nor the grid's.
            this.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(CDChiffrier_EditingControlShowing);
            // With the defaults (_canAddRows true, BUTTON) this turns off the grid's new row and
            // attaches the add button.
            this.UpdateAddNewControl();
        }

        #endregion

        #region publics membres

        /// <summary>
        /// The enabled argument is written straight into ReadOnly, so true makes the cell read-only
        /// and grey; left out, it is true. The cellValue argument is not used.
        /// </summary>
        public void enableCell(int iCol, int iRow, bool enabled = true, String cellValue = null)
        {
            // The indexer throws ArgumentOutOfRangeException for a column or row outside the grid.
            DataGridViewCell enableCell = this[iCol, iRow];

            if (!Convert.IsDBNull(enableCell)) {
                enableCell.ReadOnly = enabled;

                // Grey text marks the locked cell; its selected text takes the column's normal
                // colour so it stays readable on the highlight.
                if (enableCell.ReadOnly) {
                    enableCell.Style.ForeColor = Color.DarkGray;
                    enableCell.Style.SelectionForeColor = enableCell.OwningColumn.DefaultCellStyle.ForeColor;
                }
                else {
                    // Restores the column's colours, undoing the grey set by an earlier call.
                    enableCell.Style.ForeColor = enableCell.OwningColumn.DefaultCellStyle.ForeColor;
                    enableCell.Style.SelectionForeColor = enableCell.OwningColumn.DefaultCellStyle.SelectionForeColor;
                }
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether the user is allowed to add rows through the UI.
        /// </summary>
        public bool AllowUserToAddRows
        {
            // Hides the grid's property of the same name: reading returns the stored flag, not
            // base.AllowUserToAddRows, which is false in BUTTON mode.
            get { return _canAddRows; }
            set
            {
                // Returning on an unchanged value keeps the add button from being disposed and
                // rebuilt.
                if (_canAddRows == value)
                    return;

                _canAddRows = value;
                this.UpdateAddNewControl();
            }
        }

        private AddNewMethods _addNewMethod = AddNewMethods.BUTTON;

        [DefaultValue(AddNewMethods.BUTTON), Browsable(true)]
        public AddNewMethods AddNewMethod
        {
            // Changing the method rebuilds the add-row setup through UpdateAddNewControl.
            get { return _addNewMethod; }
            set
            {
                if (_addNewMethod == value)
                    return;

                _addNewMethod = value;
                this.UpdateAddNewControl();
            }
        }

        /// <summary>
        /// Raised to true around paste, insert, clone and delete so subscribers can react to bulk
        /// changes as one operation.
        /// </summary>
        [Browsable(false)]
        public bool Processing
        {
            get
            {
                return _processing;
            }
            set
            {
                // ProcessingChanged fires only on a real change: setting true twice raises it
                // once.
                if (value != _processing)
                {
                    _processing = value;
                    if (this.ProcessingChanged != null)
                        this.ProcessingChanged(_processing);
                }
            }
        }

    

        /// <summary>
        /// Receives the new value of Processing.
        /// </summary>
        public delegate void ProcessingEventHandler(bool processing);

        /// <summary>
        /// Event raised when this.Processing changes value
        /// </summary>
        public event ProcessingEventHandler ProcessingChanged;

        #endregion

        /// <summary>
        /// Set if the line numbers are displayed in the row headers.
        /// </summary>
        [Browsable(true), Description("Set if the line numbers are displayed in the row headers.")]
        public bool DisplayLineNumber
        {
            // Only stores the flag; the change shows at the next repaint of the row headers.
            set
            {
                m_bAffNoLignes = value;
            }
            get
            {
                return m_bAffNoLignes;
            }
        }

        /// <summary>
        /// Set if the total number of line is display in the TopLeftHeaderCell.
        /// </summary>
        [Browsable(true), Description("Set if the total number of line is display in the TopLeftHeaderCell.")]
        public bool DisplayNbOfLines
        {
            // Only stores the flag; the count appears at the next Paint.
            set
            {
                m_bAffNbLignes = value;
            }
            get
            {
                return m_bAffNbLignes;
            }
        }
        
        /// <summary>
        /// Liste des colonnes qui ne peuvent pas être dupliquer
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<DuplicationRule> NonDuplicatableColumn
        {
            // Rules are read on every add, remove and relevant edit; the setter swaps the whole
            // list.
            get
            {
                return _duplicatedColumn;
            }
            set
            {
                _duplicatedColumn = value;
            }
        }

        /// <summary>
        /// Liste des colonnes qui peuvent être résumé en 1
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public List<DataGridViewColumn> SummarizedColumn
        {
            // Hidden from designer serialization, so it must be filled in code;
            // SummarizedGrid(true) throws while it is empty.
            get
            {
                return _summarizedColumn;
            }
            set
            {
                _summarizedColumn = value;
            }
        }

        /// <summary>
        /// valeur par défaut du nb de ligne à cloner
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CloneNbParDefaut
        {
            // Shown in the clone dialog as the starting count, with 1 as the floor.
            get
            {
                return m_nCloneNbParDefaut;
            }
            set
            {
                m_nCloneNbParDefaut = value;
            }
        }

        /// <summary>
        /// valeur par défaut du nb MAX de ligne à cloner
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CloneNbMax
        {
            // Caps the count entered in the clone dialog.
            get
            {
                return m_nCloneNbMax;
            }
            set
            {
                m_nCloneNbMax = value;
            }
        }

        /// <summary>
        /// colonne à incrementer lors d'un clonage de ligne
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public int CloneColonneAvecSuffixe
        {
            // Compared with the cell index in the clone loop, so it is a position in Cells, not a
            // column name.
            get
            {
                return m_nCloneColonneAvecSuffixe;
            }
            set
            {
                m_nCloneColonneAvecSuffixe = value;
            }
        }

        ///<summary>
        /// action à effectuer lors d'un left click dans le columnHeader: seulement selection ou rien?
        /// dans le mode selectValues, le changement de mode de sélection n'est pas supporter par le DGV natif.
        /// il est donc nécessaire que l'ensemble du DGV soit selecté avant de clicker sur le columnHeader (pour avoir un effet visuel)
        ///</summary>

        public ActionOnColumnHeaderLeftClick ActionOnColumnLeftClick { get; set; }

        ///<summary>
        /// action à effectuer lors d'un left click dans le rowHeader: seulement selection ou rien?
        /// dans le mode selectValues, le changement de mode de sélection n'est pas supporter par le DGV natif.
        /// il est donc nécessaire que l'ensemble du DGV soit selecté avant de clicker sur le rowHeader (pour avoir un effet visuel)
        ///</summary>
        public ActionOnRowHeaderLeftClick ActionOnRowLeftClick { get; set; }

        /// <summary>
        /// implémente le double buffering pour les cases du tableau
        /// NOTE: j'ai fait cette propriété public car je désiré avoir des informations dessus, mais je ne 
        /// suis pas sur que c'est une bonne idée.
        /// </summary>
        /// 
        [Browsable(true), Description(" Gets or sets a value indicating whether this control should redraw its surface using a secondary buffer to reduce or prevent flicker.")]
        public bool UseDoubleBuffering
        {
            // Exposes the protected DoubleBuffered of Control.
            get
            {
                return this.DoubleBuffered;
            }
            set
            {
                this.DoubleBuffered = value;
            }
        }

        #region MouseEvents

        /// <summary>
        /// inactive les menus dans l'editing control du DGV
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CDChiffrier_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // A fresh empty strip is built each time an editor shows; an item-less strip displays
            // nothing on right-click.
            e.Control.ContextMenuStrip = new ContextMenuStrip();
        }
        /// <summary>
        /// change la couleur des cellules locked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CDChiffrier_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Header cells arrive with index -1, and the indexer below needs real cell
            // coordinates.
            if (e.ColumnIndex < 0 || e.RowIndex < 0)
                return;
            DataGridViewCell cell = this[e.ColumnIndex, e.RowIndex];

            // Runs on every formatting pass, so a change to ReadOnly shows the next time the cell
            // is painted.
            if (cell.ReadOnly)
            {
                cell.Style.BackColor = Color.WhiteSmoke;
                cell.Style.SelectionBackColor = Color.DarkGray;
            }
            else
            {
                // Copies the column's colours back so a cell that became writable loses the grey.
                cell.Style.BackColor = cell.OwningColumn.DefaultCellStyle.BackColor;
                cell.Style.SelectionBackColor = cell.OwningColumn.DefaultCellStyle.SelectionBackColor;
            }
        }

        #region piges KeyDown
        
        /// <summary>
        /// must override OnKeyDown instead of ProcessDialogKey because
        /// the virtual ProcessDialogKey does not apply for the editing control
        /// </summary>
        /// <param name="e"></param>
        /// 

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Branch order decides what each key does. Ctrl+C, Ctrl+X, Ctrl+Delete and
            // Shift+Delete all copy the selection without headers here, so of the delete branches
            // below only plain Delete reaches them. Handled keys skip base.OnKeyDown, so the
            // grid's default handling does not run for them.
            if (e.Control && e.KeyCode == Keys.C ||
                e.Control && e.KeyCode == Keys.X ||
                e.Control && e.KeyCode == Keys.Delete ||
                e.Shift && e.KeyCode == Keys.Delete)
            {
                this.CopyToClipBoard(false);
            }
            else if (this.SelectedRows.Count == 0 && (e.Control && e.KeyCode == Keys.X ||
                e.Control && e.KeyCode == Keys.Delete ||
                e.Shift && e.KeyCode == Keys.Delete ||
                !e.Alt && e.KeyCode == Keys.Delete))
            {
                // No whole row selected: clear values cell by cell, skipping read-only cells,
                // combo box cells and the new row.
                List<DataGridViewCell> cells = new List<DataGridViewCell>();

                foreach (DataGridViewCell cell in this.SelectedCells)
                {
                    bool isCellDeleteable = (
                         !cell.ReadOnly &&
                         !(cell is DataGridViewComboBoxCell) &&
                         !cell.OwningRow.IsNewRow);

                    if (isCellDeleteable)
                    {
                        cells.Add(cell);
                    }
                }

                // Values are set to null, then the selection is dropped.
                this.DeletedContenantOfEachCell(cells);
                this.ClearSelection();
            }
            else if (e.Control && e.KeyCode == Keys.V ||
              e.Control && e.KeyCode == Keys.Insert ||
              e.Shift && e.KeyCode == Keys.Insert)
            {
                // Paste needs DataSource to be a BindingSource; another type makes this cast
                // throw.
                BindingSource bs = (BindingSource)DataSource;
                this.PasteInBoundDataGridView(bs);

            } else if ((this.SelectedRows.Count > 0) && this._canAddRows && (e.Control && e.KeyCode == Keys.X ||
                e.Control && e.KeyCode == Keys.Delete ||
                e.KeyCode == Keys.Delete ||
                e.Shift && e.KeyCode == Keys.Delete))
            {
                // Whole rows selected and adding allowed: Delete removes them. The same flag
                // governs adding and deleting, and this branch needs SelectedRows.Count above 0
                // where the cell branch needs 0.
                this.DeleteRows();
                this.ClearSelection();

            } else {
                // All other keys keep the grid's normal behaviour.
                base.OnKeyDown(e);
            }
        }
        private void DeleteRows()
        {
            // Subscribers see one Processing true and one false around the whole deletion.
            Processing = true;
            if (this.SelectedRows.Count > 0)
            {
                foreach (DataGridViewRow r in this.SelectedRows)
                {
                    if (!r.IsNewRow)
                    {
                        // hack to prevent DataGridViewRowCollection.DataGridView_UserDeletingRow from throwing an ArgumentOutOfRange
                        // exception because row.Index == rows.Count
                        DataGridViewRowCancelEventArgs deleting = new DataGridViewRowCancelEventArgs(r);
                        // Calls the base handler, not the override of OnUserDeletingRow below,
                        // which would remove the row itself and cancel; UserDeletingRow
                        // subscribers can still cancel each row.
                        base.OnUserDeletingRow(deleting);
                        if (!deleting.Cancel)
                            this.Rows.Remove(r);
                    }
                }
            }
            else
            {
                // Without full rows the selected cells are only emptied, with the same filter as
                // OnKeyDown.
                List<DataGridViewCell> cells = new List<DataGridViewCell>();
                foreach (DataGridViewCell cell in this.SelectedCells)
                {
                    bool isCellDeleteable = (
                        !cell.ReadOnly &&
                        !(cell is DataGridViewComboBoxCell) &&
                        !cell.OwningRow.IsNewRow);

                    if (isCellDeleteable)
                    {
                        cells.Add(cell);
                    }
                }

                this.DeletedContenantOfEachCell(cells);
            }
            Processing = false;
        }
        #endregion
        /// <summary>
        /// Toggles the sort of the column last hit by MouseDown, which runs before this handler: an
        /// ascending glyph gives a descending sort, any other glyph (None or Descending) gives
        /// ascending.
        /// </summary>
        private void CDChiffrier_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SortOrder sortOrder = SortOrder.Ascending;
                if (m_oColonneActiveSurClick.HeaderCell.SortGlyphDirection == SortOrder.Ascending)
                {
                    sortOrder = SortOrder.Descending;
                }
                Sort(sortOrder);
            }
        }
        /// <summary>
        /// Fills the IDefaultValue columns of an existing row through the override of
        /// OnDefaultValuesNeeded; rowIndex must be a valid row.
        /// </summary>
        public void RequestDefaultValue(int rowIndex)
        {
            OnDefaultValuesNeeded(new DataGridViewRowEventArgs(Rows[rowIndex]));
        }
        protected override void OnColumnHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // Switching SelectionMode here lets a later left click on the header select the
            // column; the existing summary explains the prior selection needed for a visible
            // effect.
            if (this.ActionOnColumnLeftClick == ActionOnColumnHeaderLeftClick.selectValues)
            {
                if (e.Button == MouseButtons.Left && SelectionMode != DataGridViewSelectionMode.ColumnHeaderSelect)
                {
                    SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
                }
            }

            if (e.Button == MouseButtons.Right)
            {
                // A right-click on a column header switches the grid to column selection when no
                // column sorts automatically, so SelectedColumns reflects the clicked column.
                if (SelectionMode != DataGridViewSelectionMode.ColumnHeaderSelect && CanSelectFromColumnHeader())
                {
                    SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
                }
                // ColumnIndex -1 is the top-left header: commit any edit and go straight to the
                // menu.
                if (e.ColumnIndex <= -1)
                {
                    EndEdit();
                }
                else if (e.ColumnIndex >= 0)
                {
                    // Like a spreadsheet, right-clicking an unselected column selects only it and
                    // moves the current cell to its first row, or to none when the grid has no
                    // rows. Right-clicking a column already selected keeps the whole multi-column
                    // selection for the menu.
                    DataGridViewColumn currentColumn = Columns[e.ColumnIndex];
                    bool currentColumnSelected = false;
                    foreach (DataGridViewColumn c in this.SelectedColumns)
                    {
                        if (currentColumn == c)
                        {
                            currentColumnSelected = true;
                            break;
                        }
                    }
                    if (!currentColumnSelected)
                    {
                        foreach (DataGridViewColumn c in this.SelectedColumns)
                        {
                            c.Selected = false;
                        }
                        currentColumn.Selected = true;
                        if (RowCount == 0)
                        {
                            CurrentCell = null;
                        }
                        else
                        {
                            CurrentCell = this[currentColumn.Index, 0];
                        }
                    }
                    {
                        // Deselects any selected cell whose column is not selected, so the
                        // selection holds only whole selected columns when the menu opens.
                        bool isSelected = false;
                        foreach (DataGridViewCell cell in this.SelectedCells)
                        {
                            isSelected = false;
                            foreach (DataGridViewColumn column in this.SelectedColumns)
                            {
                                if (cell.OwningColumn == column)
                                {
                                    isSelected = true;
                                    break;
                                }
                            }
                            if (!isSelected)
                            {
                                cell.Selected = false;
                            }
                        }
                    }

                }
                {
                    // e.X and e.Y are relative to the header cell, so adding the cell's display
                    // rectangle gives grid coordinates. SetColumnMenu must run first so item
                    // visibility matches the selection.
                    Rectangle r = GetCellDisplayRectangle(e.ColumnIndex, -1, true); SetColumnMenu(); ChiffrierContextMenuStrip.Show(this, new Point(r.X + e.X, r.Y + e.Y));
                }
            }
            // The base call still raises ColumnHeaderMouseClick, and for the left button lets the
            // grid sort Automatic columns.
            base.OnColumnHeaderMouseClick(e);
        }
        protected override void OnRowHeaderMouseClick(DataGridViewCellMouseEventArgs e)
        {
            // Mirrors the column case for row headers: a left click switches to RowHeaderSelect
            // when selectValues is set.
            if (this.ActionOnRowLeftClick == ActionOnRowHeaderLeftClick.selectValues)
            {
                if (e.Button == MouseButtons.Left && SelectionMode != DataGridViewSelectionMode.RowHeaderSelect)
                {
                    SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
                }
            }
            if (e.Button == MouseButtons.Right)
            {
                DataGridViewRow r = null;
                // The top-left header commits any edit; the menu is still shown below.
                if (e.RowIndex <= -1)
                {
                    EndEdit();
                }
                else if (e.RowIndex >= 0)
                {
                    // Rows[e.RowIndex] includes the grid's new row in NEW_ROW mode.
                    r = Rows[e.RowIndex];

                    // Empêche la sélection de ligne quand on a cliqué sur 
                    // une des lignes sélectionnées.
                    bool isRowSelected = false;
                    foreach (DataGridViewRow row in this.SelectedRows)
                    {
                        if (r == row)
                        {
                            isRowSelected = true;
                            break;
                        }
                    }
                    if (!isRowSelected)
                    {
                        foreach (DataGridViewRow row in this.SelectedRows)
                        {
                            row.Selected = false;
                        }
                        r.Selected = true;
                    }
                    {
                        // Drops selected cells outside the selected rows, so menu actions work on
                        // whole rows only.
                        bool isSelected = false;
                        foreach (DataGridViewCell cell in this.SelectedCells)
                        {
                            isSelected = false;
                            foreach (DataGridViewRow row in this.SelectedRows)
                            {
                                if (cell.OwningRow == row)
                                {
                                    isSelected = true;
                                    break;
                                }
                            }
                            if (!isSelected)
                            {
                                cell.Selected = false;
                            }
                        }
                    }
                }
                {
                    // The row header's display rectangle plus the click offset places the menu at
                    // the pointer; SetRowMenu sets item visibility first.
                    Rectangle rect = GetCellDisplayRectangle(-1, e.RowIndex, true); SetRowMenu(); ChiffrierContextMenuStrip.Show(this, new Point(rect.X + e.X, rect.Y + e.Y));
                }
            }
            // Base runs after the menu so RowHeaderMouseClick subscribers still get the event.
            base.OnRowHeaderMouseClick(e);
        }
        protected override void OnRowsRemoved(DataGridViewRowsRemovedEventArgs e)
        {
            // Base first, so the removed rows are gone before the rules count duplicates.
            base.OnRowsRemoved(e);
            ValidateDuplicationRules();
        }
        protected override void OnRowsAdded(DataGridViewRowsAddedEventArgs e)
        {
            // Rules run after the base so the new rows take part in the check.
            base.OnRowsAdded(e);
            ValidateDuplicationRules();
        }

        /// <summary>
        /// Clears the rows' error texts when duplication rules are set, then checks every rule again.
        /// </summary>
        private void ValidateDuplicationRules()
        {
            // Error texts are cleared first so a duplicate that was fixed loses its mark: if rows
            // 2 and 5 held the same name and row 5 changed, clearing removes both texts and no
            // rule writes them back.
            if (_duplicatedColumn != null && _duplicatedColumn.Count > 0)
            {
                for (int i = 0; i < this.RowCount; i++)
                    this.Rows[i].ErrorText = "";
            }
            // Each rule writes its own errors; a row marked by two rules keeps the last message
            // written.
            foreach (DuplicationRule rule in NonDuplicatableColumn)
            {
                ValidateDuplicationRule(rule);
            }
        }


        #region Gestion des menus contextuels

        // colonne sur laquelle on a cliqué

        private DataGridViewColumn m_oColonneActiveSurClick = null;

        /// <summary>
        /// Writes one value to every selected cell of a single writable column.
        /// </summary>
        private void tsmModify_Click(object sender, EventArgs e)
        {
            // if no cells are selected, return
            if (SelectedCells.Count == 0)
                return;

            // Index of the first selected cell, used for the column check and the editor type.
            int iFirstCellColIndex = SelectedCells[0].ColumnIndex;

            // Ensure if cells are selected in the same column
            if (!SelectionFromSameColumn(SelectedCells))
            {
                MessageBox.Show("You must select cells from the same column to use this function!");
                return;
            }

            DataGridViewColumn col = Columns[iFirstCellColIndex];
            // The check is on the column; a writable column can still hold cells locked one by one
            // with enableCell.
            if (col.ReadOnly)
            {
                MessageBox.Show("The data are read only!", "Invalid operation");
                return;
            }
            // The factory picks an editor matching the column; the dialog hosts it and the value
            // is read back from the wrapper after OK.
            IControlWrapper control = EditionControlFactory.Get(col);
            ChiffrierSingleInputDlg dlgInput = new ChiffrierSingleInputDlg(control.Control);

            if (dlgInput.ShowDialog() == DialogResult.OK)
            {
                // eReplaceAll makes ReplaceValue overwrite every selected cell regardless of its
                // current value.
                ReplaceValue(Replace.eReplaceAll, control.Value, this.SelectedCells);
            }
        }

        /// <summary>
        /// Replaces an old value with a new one in the selected cells of one column.
        /// </summary>
        private void tsmReplace_Click(object sender, EventArgs e)
        {
            if (this.SelectedCells.Count == 0)
                return;

            // Stays null when no old value is chosen, which ReplaceValue treats as overwrite
            // everything.
            object oldCellValue = null;
            int iFirstCellColIndex = SelectedCells[0].ColumnIndex;

            // s'assure que les cellules sélectionnées sont dans la même colonne
            if (!SelectionFromSameColumn(SelectedCells))
            {
                MessageBox.Show("You must select cell from the same column to use this function!");
                return;
            }

            DataGridViewColumn col = Columns[iFirstCellColIndex];
            if (col.ReadOnly)
            {
                MessageBox.Show("The data are read only!", "Invalid operation");
                return;
            }

            // récupère les contrôles d'édition
            IControlWrapper oldControl = EditionControlFactory.Get(col);
            // Two separate editors so the dialog can show the old and new values side by side;
            // CurrentCell lets it start from the current cell.
            IControlWrapper newControl = EditionControlFactory.Get(col);

            ChiffrierReplaceInputDlg dlgInput = new ChiffrierReplaceInputDlg(oldControl, newControl, CurrentCell);

            if (dlgInput.ShowDialog() == DialogResult.OK)
            {
                // An empty combo box text means no old value was picked, so oldCellValue stays
                // null and every selected cell gets the new value.
                if (oldControl.Control is ComboBox)
                {
                    if (!String.IsNullOrEmpty(oldControl.Control.Text))
                        oldCellValue = oldControl.Value;
                }
                else
                    oldCellValue = oldControl.Value;

                // An empty new combo box text replaces nothing; other editors always supply a
                // value.
                if (newControl.Control is ComboBox)
                {
                    if (!String.IsNullOrEmpty(newControl.Control.Text))
                        ReplaceValue(oldCellValue, newControl.Value, SelectedCells);
                }
                else
                    ReplaceValue(oldCellValue, newControl.Value, SelectedCells);
            }
        }
        /// <summary>
        /// Same text as Ctrl+C: selected cells tab-separated, rows separated by CRLF.
        /// </summary>
        private void tsmCopy_Click(object sender, EventArgs e)
        {
            CopyToClipBoard(false);
        }

        /// <summary>
        /// Adds a first line with the selected columns' header texts.
        /// </summary>
        private void tsmCopyWithHeaders_Click(object sender, EventArgs e)
        {
            CopyToClipBoard(true);
        }

        private void tsmPaste_Click(object sender, EventArgs e)
        {
            // Processing wraps the paste so subscribers treat it as one change.
            Processing = true;
            BindingSource bs = (BindingSource)DataSource;
            this.PasteInBoundDataGridView(bs);
            Processing = false;
        }
        /// <summary>
        /// Inserts a blank item into the bound list just above the row of the first selected cell.
        /// </summary>
        private void tsmInsert_Click(object sender, EventArgs e)
        {
            // Layout and binding are suspended so the grid does not redraw while the list is
            // reshuffled.
            SuspendLayout();
            BindingSource bs = (BindingSource)DataSource;
            // s'assurer que les modifications en cours sont prises en compte
            bs.SuspendBinding();
            // Needs at least one selected cell; the row header right-click selects the row before
            // the menu opens.
            DataGridViewRow row = SelectedCells[0].OwningRow;
            // si c'est la lign en cour d'ajout, ne rien faire
            if (row.IsNewRow)
            {
                // Suspensions are undone before the early return on the new row, since nothing is
                // inserted there.
                bs.ResumeBinding();
                ResumeLayout(false);
                return;
            }
            // autre option: utilisé la premiere colonne visible
            var firstColumn = Columns.Cast<DataGridViewColumn>().FirstOrDefault(x => x.Visible == true);
            Processing = true;
            // With an empty list AddNew appends the only item and the current cell goes to row 0.
            if (bs.Count == 0)
            {
                bs.AddNew();
                if (firstColumn != null)
                    SetCurrentCellAddressCore(firstColumn.Index, 0, true, false, true);
            }
            else
            {
                // Scroll offsets are saved here and restored after the insert so the view does not
                // jump.
                int i = FirstDisplayedScrollingRowIndex;
                int j = FirstDisplayedScrollingColumnIndex;

                // AddNew appends an item of the list's type; removing it and inserting at
                // row.Index moves it in place, so with row.Index 3 the new item becomes row 3 and
                // the old row 3 becomes row 4.
                object newDataRow = bs.AddNew();
                bs.Remove(newDataRow);
                bs.Insert(row.Index, newDataRow);

                if (firstColumn != null)
                    SetCurrentCellAddressCore(firstColumn.Index, row.Index, true, false, true);

                FirstDisplayedScrollingRowIndex = i;
                FirstDisplayedScrollingColumnIndex = j;
            }
            // Binding resumes before the selection is cleared so the cleared selection applies to
            // the rebuilt rows.
            bs.ResumeBinding();
            ResumeLayout(false);
            ClearSelection();
            Processing = false;
        }

        /// <summary>
        /// Asks how many copies to make and inserts them right below the source row, copying every
        /// cell value.
        /// </summary>
        private void tsmClone_Click(object sender, EventArgs e)
        {
            try
            {
                // The catch below resumes binding and layout if anything throws, and finally
                // always resets Processing.
                SuspendLayout();
                BindingSource bs = (BindingSource)DataSource;
                // s'assurer que les modifications en cours sont prises en compte
                bs.SuspendBinding();

                if (bs.Count > 0)
                {
                    int i = FirstDisplayedScrollingRowIndex;
                    int j = FirstDisplayedScrollingColumnIndex;
                    // The proposed count is the larger of 1 and CloneNbParDefaut: a default of 0
                    // shows 1, a default of 5 shows 5.
                    int nb = 1;

                    if (this.CloneNbParDefaut > nb)
                        nb = this.CloneNbParDefaut;

                    InputBox InBox = new InputBox(SpreadSheetRes.STR_CLONE, SpreadSheetRes.STR_CLONE_MSG, Convert.ToString(nb));
                    InBox.StartPosition = FormStartPosition.CenterParent;
                    if (InBox.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            // Text that is not an integer shows ERR_FORMAT and clones nothing;
                            // cancelling also sets nb to 0, and a negative number makes the loop
                            // run zero times.
                            nb = Convert.ToInt32(InBox.StringValue);
                        }
                        catch
                        {
                            MessageBox.Show(SpreadSheetRes.ERR_FORMAT);
                            nb = 0;
                        }
                    }
                    else
                        nb = 0;
                    InBox.Close();
                    InBox.Dispose();
                    // Caps the count: typing 50 with CloneNbMax 10 makes 10 copies.
                    nb = Math.Min(nb, this.CloneNbMax);

                    // Source of the copied values; SelectedRows[0] needs a fully selected row,
                    // which the row header menu provides.
                    DataGridViewRow row = SelectedRows[0];

                    Processing = true;

                    // On utilise la première cellule sélectionnée pour getter l'index
                    //de ligne à cloner (le currentRow change lors du changement de focus
                    //pour la fenetre d'input box
                    int Ligne_Original = this.SelectedCells[0].RowIndex;

                    // Copy k goes to Ligne_Original + k + 1, so copies follow the original in
                    // order; each is made by AddNew, Remove and Insert, as in tsmInsert_Click.
                    for (int k = 0; k < nb; k++)
                    {
                        object newDataRow = bs.AddNew();
                        bs.Remove(newDataRow);
                        bs.Insert(Ligne_Original + k + 1, newDataRow);
                        DataGridViewRow rowClone = Rows[Ligne_Original + k + 1];

                        // Values are copied by cell index, hidden columns included.
                        for (int jj = 0; jj < row.Cells.Count; jj++)
                        {
                            rowClone.Cells[jj].Value = row.Cells[jj].Value;

                            // Copy k gets "-(k+2)" added to the value just copied from the
                            // original; the original gets "-1" after the loop. Cloning "P" twice
                            // gives "P-1", "P-2", "P-3" from top to bottom.
                            if (jj == this.CloneColonneAvecSuffixe)
                            {
                                // A null value in the suffix column throws here. The catch around
                                // the method logs the error, and finally still resets
                                // Processing.
                                string val = rowClone.Cells[this.CloneColonneAvecSuffixe].Value.ToString() + "-" + (k + 2).ToString();
                                rowClone.Cells[this.CloneColonneAvecSuffixe].Value = val;
                            }
                        }
                    }
                    // No suffix is added to the original when no copy was made.
                    if (this.CloneColonneAvecSuffixe >= 0 && nb > 0)
                    {
                        string val = row.Cells[this.CloneColonneAvecSuffixe].Value.ToString() + "-" + (1).ToString();
                        row.Cells[this.CloneColonneAvecSuffixe].Value = val;
                    }
                    // The current cell returns to column 0 of the original row.
                    SetCurrentCellAddressCore(0, Ligne_Original, true, false, true);

                    // Restores the scroll offsets saved before the copies were inserted.
                    FirstDisplayedScrollingRowIndex = i;
                    FirstDisplayedScrollingColumnIndex = j;
                }
                bs.ResumeBinding();
                ResumeLayout(false);

                ClearSelection();
            }
            catch (Exception ex)
            {
                WriteExceptionInfo(ex);
                // A soft cast here because the failure may come from DataSource itself; binding
                // and layout are resumed so the grid keeps updating.
                BindingSource bs = DataSource as BindingSource;
                if (bs != null)
                    bs.ResumeBinding();
                ResumeLayout(false);
            }
            finally { Processing = false; }
        }

        private void tsmDelete_Click(object sender, EventArgs e)
        {
            // Same path as the Delete key with rows selected.
            this.DeleteRows();
        }

        private void tsmUnfold_Click(object sender, EventArgs e)
        {
            // Shows every column and sets _isUnfolded.
            this.SummarizedGrid(false);
        }

        private void tsmSummarize_Click(object sender, EventArgs e)
        {
            // Keeps only SummarizedColumn visible; SummarizedGrid throws when that list is empty.
            this.SummarizedGrid(true);
        }

        /// <summary>
        /// Hiding by hand matches neither the summarized nor the unfolded state, so both flags go
        /// false.
        /// </summary>
        private void tsmHide_Click(object sender, EventArgs e)
        {
            _isUnfolded = false;
            _isSummarized = false;

            // Hides all selected columns, or only the column last hit by MouseDown when none is
            // selected.
            if (SelectedColumns.Count > 0)
            {
                foreach (DataGridViewColumn col in SelectedColumns)
                    col.Visible = false;
            }
            else
                m_oColonneActiveSurClick.Visible = false;
        }

        private void tsmShow_Click(object sender, EventArgs e)
        {
            // Collects every hidden column for the dialog to offer.
            List<DataGridViewColumn> hiddenColumn = new List<DataGridViewColumn>();

            foreach (DataGridViewColumn col in this.Columns)
            {
                if (!col.Visible)
                    hiddenColumn.Add(col);
            }

            ChiffrierColumnSelectionDlg dlg = new ChiffrierColumnSelectionDlg(hiddenColumn);
            // Only an OK result resets the flags and shows the columns the dialog returns in
            // Selection.
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                _isUnfolded = false;
                _isSummarized = false;
                foreach (DataGridViewColumn col in dlg.Selection)
                    col.Visible = true;
            }
        }

        private void tsmFind_Click(object sender, EventArgs e)
        {
            // The search dialog opens modeless on the column last hit by MouseDown, starting from
            // the current cell when there is one.
            ChiffrierRechercheDlg dlg = null;

            if (this.CurrentCell == null)
                dlg = new ChiffrierRechercheDlg(this.m_oColonneActiveSurClick);
            else
                dlg = new ChiffrierRechercheDlg(this.m_oColonneActiveSurClick, this.CurrentCell);
            dlg.Show();
        }

        private void tsmSort_Click(object sender, EventArgs e)
        {
            // The sort dialog opens modeless and receives the grid itself.
            ChiffrierTriDlg dlg = new ChiffrierTriDlg(this);
            dlg.Show();
        }


        private void tsmSortAsc_Click(object sender, EventArgs e)
        {
            // Sorts the column last hit by MouseDown, ascending.
            Sort(SortOrder.Ascending);
        }

        private void tsmSortDesc_Click(object sender, EventArgs e)
        {
            Sort(SortOrder.Descending);
        }

        /// <summary>
        /// Runs before the header click overrides and before any menu item, so
        /// m_oColonneActiveSurClick is the column under the pointer when they read it. A click in
        /// the row header column (-1) only commits the edit and keeps the previous column.
        /// </summary>
        private void CDChiffrier_MouseDown(object sender, MouseEventArgs e)
        {
            try
            {
                DataGridView.HitTestInfo ht = HitTest(e.X, e.Y);

                if (ht.ColumnIndex <= -1)
                    EndEdit();
                if (ht.ColumnIndex >= 0)
                    m_oColonneActiveSurClick = Columns[ht.ColumnIndex];

                // si L'utilisateur a clické dans la grille avec le bouton de droite
                if (e.Button == MouseButtons.Right)
                {
                    // s'il y a une cellule selectionnée
                    if (ht.Type == DataGridViewHitTestType.Cell)
                    {
                        DataGridViewCell clickedCell = this[ht.ColumnIndex, ht.RowIndex];
                        bool clickedCellSelected = false; ;
                        foreach (DataGridViewCell cell in this.SelectedCells)
                        {
                            if (clickedCell == cell)
                            {
                                clickedCellSelected = true;
                                break;
                            }
                        }
                        if (!clickedCellSelected)
                        {
                            foreach (DataGridViewCell cell in this.SelectedCells)
                            {
                                cell.Selected = false;
                            }
                            clickedCell.Selected = true;

                        }

                        SetCellMenu();
                        // Assigning ContextMenuStrip lets the control show the menu for this
                        // click; outside cells it is set to null, and header clicks show the strip
                        // themselves.
                        ContextMenuStrip = ChiffrierContextMenuStrip;
                    }
                    else
                        ContextMenuStrip = null;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// DEBUG
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CDChiffrier_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Logs the failing cell and exception through Trace; handling DataError keeps the grid
            // from showing its default error dialog.
            Logging.TraceError("Column: " + e.ColumnIndex + ", Row: " + e.RowIndex + Environment.NewLine + e.Exception.ToString());
        }

        /// <summary>
        /// Draws e.RowIndex + 1 centred in a rectangle as wide as the row headers and as tall as
        /// the row, so row index 0 shows "1".
        /// </summary>
        private void CDChiffrier_RowPostPaint(object sender, DataGridViewRowPostPaintEventArgs e)
        {
            if (m_bAffNoLignes == true)
            {
                //Definition du numero de lignes (ifin correspond a la plage visible)
                Rectangle iSrcRect = new Rectangle(
                        e.RowBounds.X,
                        e.RowBounds.Y,
                        RowHeadersWidth,
                        this.Rows[e.RowIndex].Height);

                //Montage du decssin de lignes
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                SolidBrush brush = new SolidBrush(RowHeadersDefaultCellStyle.ForeColor);

                //Dessin de numerero de lignes
                e.Graphics.DrawString((e.RowIndex + 1).ToString(CultureInfo.CurrentUICulture),
                                        this.DefaultCellStyle.Font,
                                        brush, iSrcRect, format);
            }
        }

        /// <summary>
        /// The top-left header is RowHeadersWidth by ColumnHeadersHeight; the count is drawn only
        /// when that area is being repainted, the flag is set and there are rows.
        /// </summary>
        private void CDChiffrier_Paint(object sender, PaintEventArgs e)
        {
            //decalages horizontaux et verticaux
            Rectangle iSrcRect = new Rectangle(0, 0, this.RowHeadersWidth, this.ColumnHeadersHeight);
            // Rows.Count includes the grid's new row in NEW_ROW mode, so 10 data rows plus the new
            // row show 11.
            if (m_bAffNbLignes == true && iSrcRect.IntersectsWith(e.ClipRectangle) && this.Rows.Count != 0)
            {
                //coordonnees affichage au millieu de la case
                Point Coord = new Point(4, (iSrcRect.Height + this.DefaultCellStyle.Font.Height) / 2);

                // fond de l'entete des lignes
                // formattage du texte
                SolidBrush brush = new SolidBrush(RowHeadersDefaultCellStyle.ForeColor);
                StringFormat format = new StringFormat();
                format.Alignment = StringAlignment.Center;
                format.LineAlignment = StringAlignment.Center;
                // tracage du texte
                e.Graphics.DrawString("" + this.Rows.Count.ToString(CultureInfo.CurrentUICulture),
                    this.DefaultCellStyle.Font,
                    brush, iSrcRect, format);
            }
        }

        /// <summary>
        /// get the DuplicationErrors from the DuplicationRule
        /// and assigns their ErrorText to the appropriated row
        /// </summary>
        /// <param name="rule"></param>
        private void ValidateDuplicationRule(DuplicationRule rule)
        {
            // Marks both rows of each duplicate the rule reports with its message; exceptions are
            // swallowed, leaving rows as they were.
            try
            {
                // With no rows there is nothing to check.
                if (this.RowCount <= 0)
                    return;


                // verifie que la runtime property existe
                if (_duplicatedColumn == null)
                    return;
                // Nothing is checked while the rule list is empty.
                if (_duplicatedColumn.Count < 1)
                    return;

                // Copies the rule's results into a list before writing any ErrorText.
                List<DuplicationError> errors = new List<DuplicationError>(rule.GetDuplicatedRow());
                if (errors.Count > 0)
                    foreach (DuplicationError error in errors)
                    {
                        error.FirstRow.ErrorText = error.Message;
                        error.SecondRow.ErrorText = error.Message;
                    }
            }
            catch (Exception)
            {
                // tragic error
            }
        }

        /// <summary>
        /// excute ValidateDuplicationRule pour la colonne modifié si la colonne en question
        /// fait partie de l'attribut NonDuplicatableColumn
        /// </summary>
        /// <param name="e"></param>
        protected override void OnCellEndEdit(DataGridViewCellEventArgs e)
        {
            // Columns[e.ColumnIndex] is the column just edited; rules are tested against it with
            // Concerns.
            DataGridViewColumn column = Columns[e.ColumnIndex];

            // When a rule concerns the edited column, every rule is checked again after the
            // edit. Adding or removing rows checks every rule.
            if (NonDuplicatableColumn.Any(x => x.Concerns(column)))
            {
                ValidateDuplicationRules();
            }
            // Base runs last, so CellEndEdit subscribers already see the updated error texts.
            base.OnCellEndEdit(e);            
        }
        
        /// <summary>
        /// annule la fermeture du parent s'il reste des erreurs de duplication.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ParentClosing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Any row with non-empty ErrorText cancels the close; the loop covers rows 0 to
            // RowCount - 2, so the last row is not examined.
            bool hasError = false;
            for (int i = 0, total = RowCount; i < total - 1; i++)
            {
                if (Rows[i].ErrorText != "")
                {
                    hasError = true;
                    e.Cancel = true;
                }
            }
            // One warning is shown however many rows carry errors.
            if (hasError)
                MessageBox.Show("No name duplicates are allowed.", "Warning!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }
        #endregion
        #endregion

        #region methodes supporting les menus contextuels

        /// <summary>
        /// Three cases: a null old value overwrites every cell, the eReplaceAll marker overwrites
        /// every cell, any other value overwrites only cells whose Value.ToString() equals
        /// oldValue.ToString(). Cells holding null are skipped in the last case. Comparing strings
        /// lets an int 5 match a cell holding the string "5".
        /// </summary>
        private void ReplaceValue(object oldValue, object newValue, DataGridViewSelectedCellCollection selectedCells)
        {
            foreach (DataGridViewCell cell in selectedCells)
            {
                if (oldValue == null)
                {
                    cell.Value = newValue;
                }
                else if (oldValue.Equals(Replace.eReplaceAll) || cell.Value != null)
                {
                    if (oldValue.Equals(Replace.eReplaceAll) || cell.Value.ToString().Equals(oldValue.ToString()))
                    {
                        cell.Value = newValue;
                    }
                }
            }
        }

        // méthode qui assure que les cellules soient bien de la même colonne
        private bool SelectionFromSameColumn(DataGridViewSelectedCellCollection selectedCells)
        {
            // selectedCells[0] needs a non-empty collection; both callers return earlier on an
            // empty selection.
            int colIndex = selectedCells[0].ColumnIndex;

            foreach (DataGridViewCell cell in selectedCells)
            {

                if (cell.ColumnIndex != colIndex)
                    return false;
            }

            return true;
        }

        // méthode qui copie les données du chiffrier dans le presse-papier
        private void CopyToClipBoard(bool includeColumnHeader)
        {
                // Builds a rectangle of text: the rows with any selected cell, in row order, times
                // the visible columns with any selected cell, in column index order. Unselected
                // cells inside the rectangle give empty fields, so selecting B1 and C3 copies
                // "b\t" then "\tc", joined by CRLF.
                try
                {
                    if (this.SelectedCells.Count == 0)
                    {
                        // With nothing selected the clipboard is emptied rather than left with
                        // older contents.
                        Clipboard.Clear();
                        return;
                    }

                    // stocker les rows que nous avons à copier dans le clipboard
                    List<DataGridViewRow> rowSelected = new List<DataGridViewRow>();

                    // stocker les colonnes que nous avons à copier dans le clipboard
                    List<DataGridViewColumn> columnSelected = new List<DataGridViewColumn>();

                    // update grid informations
                    foreach (DataGridViewRow row in this.Rows)
                    {
                        foreach (DataGridViewCell cell in row.Cells)
                        {
                            if (cell.Selected)
                            {
                                rowSelected.Add(row);
                                break;
                            }
                        }
                    }
                    // Columns come in Columns index order, which can differ from the order shown
                    // when columns have been moved.
                    foreach (DataGridViewColumn column in this.Columns)
                    {
                        if (column.Visible)
                        {
                            int colIndex = column.Index;
                            int rowCount = this.RowCount;

                            // parcours les cellules de colonne
                            for (int jj = 0; jj < rowCount; jj++)
                            {
                                DataGridViewCell cell = this[colIndex, jj];
                                if (cell.Selected)
                                {
                                    columnSelected.Add(column);
                                    break;
                                }
                            }
                        }
                    }

                    // on crée une chaine de charactère qui contiendra le tableau
                    // les colonnes de la chaine seront separées par un caractère "\t"
                    // les lignes de la chaine seront séparées par "\r\n"
                    string myString = "";

                    //récupère la valeur du header de colonne
                    if (includeColumnHeader)
                    {
                        foreach (DataGridViewColumn column in columnSelected)
                        {
                            myString = myString + column.HeaderText + "\t";
                        }
                        // Newlines in header texts become spaces so each header stays on the
                        // header line; the trailing tab of that line is kept.
                        myString = myString.Replace("\n", " "); // remove all carriage returns (\n).

                        // Add one on \r\n
                        myString += "\r\n"; // to make a new line
                    }

                    // copy data from selected rows into string
                    foreach (DataGridViewRow row in rowSelected)
                    {
                        string temp = "";
                        foreach (DataGridViewColumn column in columnSelected)
                        {
                            DataGridViewCell cell = this[column.Index, row.Index];
                            if (cell.Selected)
                            {
                                // Unit columns and combo box columns copy the displayed
                                // FormattedValue rather than the stored value; a null Value gives
                                // an empty field.
                                if (cell.Value != null)
                                {
                                    if (cell.OwningColumn is CDEditBoxUniteColumn)
                                    {
                                        temp = temp + cell.FormattedValue.ToString();
                                    }
                                    else if (cell.OwningColumn is DataGridViewComboBoxColumn)
                                    {
                                        temp = temp + cell.FormattedValue.ToString();
                                    }
                                    else if (cell.FormattedValue != null)
                                        temp = temp + cell.FormattedValue.ToString();
                                    else if (cell.Value != null)
                                        temp = temp + cell.Value.ToString();
                                }
                            }
                            temp = temp + "\t";
                        }
                        // Drops the trailing tab; a line shorter than two characters, such as a
                        // single empty field, is left out.
                        if (temp.Length >= 2)
                            myString = myString + (temp.Substring(0, temp.Length - 1)) + "\r\n";
                    }
                    // Removes the final CRLF; a result shorter than two characters empties the
                    // clipboard instead.
                    if (myString.Length >= 2)
                    {
                        Clipboard.SetText(myString.Substring(0, myString.Length - 2));
                    }
                    else
                    {
                        Clipboard.Clear();
                    }
                }
                catch (Exception)
                {
                    // vide le presse papier
                    Clipboard.Clear();
                }
        }

        /// <summary>
        /// Writes clipboard text into the grid starting at the top-left selected cell, adding items
        /// to the BindingSource when the text runs past the last row.
        /// </summary>
        private void PasteInBoundDataGridView(BindingSource bsDataGridView)
        {
            try
            {
                // récupère les données du presse papier
                string myString = Clipboard.GetText();

                int NbLinePaste = 0; int nbColumnPaste = 0;
                // NbLinePaste and nbColumnPaste (the widest line) size the block selected after
                // the paste and the fields read per line.
                GetDimensionClipBoard(myString, ref NbLinePaste, ref nbColumnPaste);

                int selectedRowNumber = -1;
                bool selectedWholeRow = false;

                if (SelectedCells.Count <= 0)
                {
                    // nothing to paste.
                    return;
                }

                StringBuilder tempValue = new StringBuilder();

                // The smallest row and column indices over the selection give the paste anchor,
                // whatever order the cells were selected in.
                int minRow = this.SelectedCells[0].RowIndex;
                int minCol = this.SelectedCells[0].ColumnIndex;

                // Gets the minimum for both row and column indices.
                for (int jj = 0; jj < this.GetCellCount(DataGridViewElementStates.Selected); jj++)
                {
                    if (minRow > this.SelectedCells[jj].RowIndex)
                        minRow = this.SelectedCells[jj].RowIndex;
                    if (minCol > this.SelectedCells[jj].ColumnIndex)
                        minCol = this.SelectedCells[jj].ColumnIndex;
                }

                selectedRowNumber = minRow;

                // Detect whether the selected range is a whole row or not.
                if (this.CurrentRow != null && this.CurrentRow.Selected)
                    selectedWholeRow = true;

                // Forces an edit, dirty and commit cycle on the current cell so pending text
                // reaches the data source before the paste writes values.
                BeginEdit(false);
                NotifyCurrentCellDirty(true);
                EndEdit();

                int indexOfSelectedColumn;
                if (selectedWholeRow)
                {
                    indexOfSelectedColumn = 0;
                }
                else
                {
                    indexOfSelectedColumn = minCol;
                }

                myString = Clipboard.GetText();
                // Lines split on '\n'; the '\r' left at each line end is cut from the fields
                // below.
                string[] rows = myString.Split('\n');

                // Single-column clipboard text goes to PasteCellHelper when the grid has several
                // columns, and the return skips the reselection below.
                if (Columns.Count > 1 && PasteCellHelper.HasOnlyOneColumnToPaste(rows))
                {
                    PasteCellHelper.PasteOneColumn(rows, this, indexOfSelectedColumn, selectedRowNumber);
                    return;
                } else {
                    foreach (string pasteRow in rows)
                    {
                        // Empty lines, such as the one after a final newline, are skipped and do
                        // not advance the row.
                        if (pasteRow.Length < 1)
                        {
                            // empty rows are skipped
                            continue;
                        }

                        string[] lines = pasteRow.Split('\t');
                        int columnIndex = indexOfSelectedColumn;
                        // Rows that already hold data: all rows in BUTTON mode, all but the last
                        // (the grid's new row) in NEW_ROW mode. Pasting 5 lines at row 1 of a
                        // 3-row grid in BUTTON mode fills rows 1 and 2 and creates rows 3 and 4
                        // with AddNew.
                        int maxCellDisplayed = (AddNewMethod == AddNewMethods.BUTTON) ? Rows.Count : Rows.Count - 1;
                        if (selectedRowNumber < 0 || selectedRowNumber >= maxCellDisplayed)
                        {
                            // When adding is not allowed, pasting stops at the first line past the
                            // end.
                            if (!AllowUserToAddRows && selectedRowNumber >= Rows.Count)
                                return;

                            // In NEW_ROW mode a line past the data must land on the new row, which
                            // AddNew turns into a real item.
                            if (AddNewMethod == AddNewMethods.NEW_ROW && !this.Rows[selectedRowNumber].IsNewRow)
                                return;

                            bsDataGridView.AddNew();
                        }

                        // Lines with fewer fields than the widest one get empty strings for the
                        // missing fields.
                        for (int col = 0; col < nbColumnPaste; col++)
                        {
                            string stringValue;
                            try
                            {
                                stringValue = lines[col];
                            }
                            catch (System.IndexOutOfRangeException)
                            {
                                stringValue = "";
                            }

                            stringValue = stringValue.Split('\r')[0];

                            // Hidden columns are skipped, so fields land only on visible columns;
                            // fields past the last column are dropped.
                            while
                            (columnIndex < this.Columns.Count && !(Columns[columnIndex].Visible))
                                columnIndex++;

                            if (columnIndex >= this.Columns.Count)
                                break;

                            // Unbound and read-only columns use up a field but receive no value.
                            if (Columns[columnIndex].DataPropertyName != "")
                            {
                                if (!Columns[columnIndex].ReadOnly)
                                    InsertInDataGridCell(columnIndex, selectedRowNumber, stringValue);
                            }
                            columnIndex++;
                        }

                        // Commits the item after each line so the next AddNew starts a fresh item.
                        bsDataGridView.EndEdit();
                        selectedRowNumber++;
                    }
                } // if (Columns.Count > 1 && PasteCellHelper.HasOnlyOneColumnToPaste(rows))

                ClearSelection();

                // Reselects the pasted block from the anchor; each hidden column inside it raises
                // nbColumnPaste by one, so pasting two fields at column 1 with column 2 hidden
                // selects columns 1 to 3.
                for (int jj = 0; jj < nbColumnPaste && (minCol + jj) < Columns.Count; jj++)
                {
                    if (!Columns[minCol + jj].Visible)
                    {
                        nbColumnPaste++;
                    }

                    for (int ii = 0; ii < NbLinePaste && (minRow + ii) < Rows.Count; ii++)
                    {
                        SetSelectedCellCore(minCol + jj, minRow + ii, true);
                    }
                }

                // Moves the current cell to the anchor without validating or raising the usual
                // cell-change checks.
                SetCurrentCellAddressCore(minCol, minRow, false, false, false);
            }
            catch (Exception)
            {
                // On failure the pending item is committed and the grid rereads the list, so it
                // shows what was actually stored.
                bsDataGridView.EndEdit();
                bsDataGridView.ResetBindings(false);
            }
        }

        /// <summary>
        /// Permet de faire la copie d'un item dans la cellule de manière
        /// plus propre
        /// </summary>
        /// <param name="columnIndex"></param>
        /// <param name="rowIndex"></param>
        /// <param name="content"></param>
        public void InsertInDataGridCell(int columnIndex, int rowIndex, string content)
        {
            // Converts pasted text to the type the cell expects; read-only cells are left
            // unchanged.
            DataGridViewCell cell = this[columnIndex, rowIndex];
            if (cell.ReadOnly)
            {
                return;
            }

            //le tests doit se faire dans l'ordre de dérivation entre objet

            if (cell.OwningColumn is CDEditBoxUniteColumn)
            {
                // Unit columns parse the text into the base unit of their GroupeUnites; text that
                // does not parse empties the cell.
                CDEditBoxUniteColumn owningColumnAsEBUC = cell.OwningColumn as CDEditBoxUniteColumn;
                double newValue;
                bool Parseok = owningColumnAsEBUC.GroupeUnites.ParseStringInBaseUnit(content, out newValue);
                if (Parseok)
                {
                    cell.Value = newValue;
                    return;
                }
                else
                {
                    cell.Value = null;
                    return;
                }
            }

            if (cell is DataGridViewComboBoxCell)
            {
                DataGridViewComboBoxCell comboxBoxCell = cell as DataGridViewComboBoxCell;
                DataGridViewComboBoxCell.ObjectCollection comboBoxItems = comboxBoxCell.Items;
                // Without an item collection the raw text is stored.
                if (comboBoxItems == null)
                {
                    cell.Value = content;
                    return;
                }

                DataGridViewComboBoxColumn comboBoxColumn = (DataGridViewComboBoxColumn)cell.OwningColumn;

                object newValue = null;
                // Matches the text against each item's DisplayMember property, read by reflection
                // on the type of the column's first item, or against each item's ToString(). First
                // throws when no item matches, and the exception goes to the caller.
                if (!String.IsNullOrEmpty(comboBoxColumn.DisplayMember))
                {
                    string displayMember = comboBoxColumn.DisplayMember;
                    PropertyInfo pi = comboBoxColumn.Items[0].GetType().GetProperty(displayMember);
                    newValue = comboBoxItems.Cast<object>().First(x => pi.GetValue(x, null).Equals(content));
                }
                else
                {
                    newValue = comboBoxItems.Cast<object>().First(x => x.ToString().Equals(content));
                }

                // If the item itself fits ValueType it is stored; otherwise its ValueMember
                // property is read. For items with Name and Id, DisplayMember Name, ValueMember Id
                // and an int ValueType, the text "Blue" stores the Id of the item named Blue.
                if (comboBoxColumn.ValueType.IsAssignableFrom(newValue.GetType()))
                {
                    cell.Value = newValue;
                    return;
                }
                string valueMemberName = comboBoxColumn.ValueMember;
                PropertyInfo pivalue = newValue.GetType().GetProperty(valueMemberName);
                cell.Value = pivalue.GetValue(newValue, null);

                return;
            }

            else if (cell is DataGridViewCheckBoxCell)
            {
                // First tries a plain conversion, so "True" and "false" parse; the catch falls
                // back to numeric text.
                try
                {
                    // try to equate the string to a boolean value
                    cell.Value = Convert.ChangeType(content, cell.ValueType);
                }
                catch
                {
                    decimal val;
                    // try to use the decimal value of a textual string.
                    // e.g. -3.23 = True, 0.0 = False, 1.0 = True...
                    if (decimal.TryParse(content, out val))
                        cell.Value = val != 0;
                    else
                        cell.Value = false;
                }
            }
            else if (cell is DataGridViewTextBoxCell)
            {
                // Text boxes convert to the cell's ValueType; a failed conversion is only logged
                // and the cell keeps its old value, so "abc" into an int column changes nothing.
                DataGridViewTextBoxCell textCell = cell as DataGridViewTextBoxCell;

                try
                {
                    textCell.Value = Convert.ChangeType(content, textCell.ValueType);
                }
                catch (Exception ex)
                {
                    WriteExceptionInfo(ex);
                }
            }
            else
            {
                // Any other cell type converts the same way, and a failure goes to the caller.
                cell.Value = Convert.ChangeType(content, cell.ValueType);
            }
        }

        /// <summary>
        /// Counts lines split on '\n', less a trailing empty one, and the most tab fields on any
        /// line. "a\tb\r\nc\r\n" splits into three parts, the last empty, giving 2 lines and 2
        /// columns.
        /// </summary>
        protected void GetDimensionClipBoard(string sText, ref int NbLine, ref int NbColonne)
        {
            NbLine = NbColonne = 0;
            string[] sLignes = sText.Split('\n');
            foreach (string sLigne in sLignes)
            {
                string[] sCellules = sLigne.Split('\t');
                if (NbColonne < sCellules.Length)
                    NbColonne = sCellules.Length;
            }
            NbLine = sLignes.Length;
            if (sLignes[sLignes.Length - 1].Length <= 0)
                NbLine--;
        }

        /// <summary>
        /// Empties every selected cell with no filter, read-only and combo box cells included.
        /// </summary>
        protected void DeletedContenantOfEachSelectedCells()
        {
            for (int i = 0; i < this.GetCellCount(DataGridViewElementStates.Selected); i++)
            {
                this.SelectedCells[i].Value = null;
            }
        }

        /// <summary>
        /// Empties exactly the cells given; callers filter them first.
        /// </summary>
        protected void DeletedContenantOfEachCell(List<DataGridViewCell> cells)
        {
            for (int i = 0; i < cells.Count; i++)
            {
                cells[i].Value = null;
            }
        }

        /// <summary>
        /// The grid throws InvalidOperationException when SelectionMode becomes ColumnHeaderSelect
        /// while any column has SortMode Automatic, so the right-click switch is made only when
        /// none does.
        /// </summary>
        private bool CanSelectFromColumnHeader()
        {
            foreach (DataGridViewColumn column in this.Columns)
            {
                if (column.SortMode == DataGridViewColumnSortMode.Automatic)
                    return false;
            }

            return true;
        }

        #endregion

        #region gestion menus contextuels
        private void ColumnMenuItemsVisible(bool visible)
        {
            ChiffrierContextMenuStrip.Items["tsmDeployer"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmResumer"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator2"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmMasquer"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmAfficher"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmRechercher"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmTri"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmTriCroissant"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmTriDecroissant"].Visible = visible;

            if (visible)
            {
                ChiffrierContextMenuStrip.Items["tsmRechercher"].Enabled = !(Rows.Count == 0);
                bool isBindingList = DataSource is IBindingList;
                ChiffrierContextMenuStrip.Items["tsmTriCroissant"].Enabled = isBindingList && Rows.Count != 0;
                ChiffrierContextMenuStrip.Items["tsmTriDecroissant"].Enabled = isBindingList && Rows.Count != 0;
                ChiffrierContextMenuStrip.Items["tsmDeployer"].Enabled = _summarizedColumn.Count > 0;
                ChiffrierContextMenuStrip.Items["tsmResumer"].Enabled = _summarizedColumn.Count > 0;
                (ChiffrierContextMenuStrip.Items["tsmDeployer"] as ToolStripMenuItem).Checked = _isUnfolded;
                (ChiffrierContextMenuStrip.Items["tsmResumer"] as ToolStripMenuItem).Checked = _isSummarized;
            }
        }

        private void ColumnMenuItemsEnable(bool enable)
        {
            ChiffrierContextMenuStrip.Items["toolStripSeparator2"].Enabled = enable;
            ChiffrierContextMenuStrip.Items["tsmMasquer"].Enabled = enable;
            ChiffrierContextMenuStrip.Items["tsmAfficher"].Enabled = enable;
            ChiffrierContextMenuStrip.Items["tsmTri"].Enabled = enable;

            if (enable)
            {
                ChiffrierContextMenuStrip.Items["tsmRechercher"].Enabled = !(Rows.Count == 0);
                bool isBindingList = DataSource is IBindingList;
                ChiffrierContextMenuStrip.Items["tsmTriCroissant"].Enabled = isBindingList && Rows.Count != 0;
                ChiffrierContextMenuStrip.Items["tsmTriDecroissant"].Enabled = isBindingList && Rows.Count != 0;
                ChiffrierContextMenuStrip.Items["tsmDeployer"].Enabled = _summarizedColumn.Count > 0;
                ChiffrierContextMenuStrip.Items["tsmResumer"].Enabled = _summarizedColumn.Count > 0;
                (ChiffrierContextMenuStrip.Items["tsmDeployer"] as ToolStripMenuItem).Checked = _isUnfolded;
                (ChiffrierContextMenuStrip.Items["tsmResumer"] as ToolStripMenuItem).Checked = _isSummarized;
            }
        }

        private void LineMenuItemsVisible(bool visible)
        {
            ChiffrierContextMenuStrip.Items["tsmCopyItem"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmCopyItemWHeaders"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmPasteItem"].Visible = visible;
        }

        private void LineMenuItemsEnable(bool enable)
        {
            ChiffrierContextMenuStrip.Items["tsmCopyItem"].Enabled = enable;
            ChiffrierContextMenuStrip.Items["tsmCopyItemWHeaders"].Enabled = enable;
            ChiffrierContextMenuStrip.Items["tsmPasteItem"].Enabled = enable;
            BindingSource bs = (BindingSource)DataSource;
            int rowCount = bs.Count;
            ChiffrierContextMenuStrip.Items["tsmInsertLine"].Enabled = (bs.AllowNew && AllowUserToAddRows && enable && (rowCount > 0));
            ChiffrierContextMenuStrip.Items["tsmCloneLine"].Enabled = (bs.AllowNew && AllowUserToAddRows && enable && (rowCount > 0));
        }

        private void CellMenuItemsVisible(bool visible)
        {
            ChiffrierContextMenuStrip.Items["tsmCopyCell"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmPaste"].Visible = visible;
        }

        private void CellMenuItemsEnable(bool enable)
        {
            ChiffrierContextMenuStrip.Items["tsmModifyValue"].Enabled = enable;
            ChiffrierContextMenuStrip.Items["tsmReplace"].Enabled = enable;
            ChiffrierContextMenuStrip.Items["toolStripSeparator1"].Enabled = enable;
            ChiffrierContextMenuStrip.Items["tsmCopyCell"].Enabled = enable;
            ChiffrierContextMenuStrip.Items["tsmPaste"].Enabled = enable;
            BindingSource bs = (BindingSource)DataSource;
            int rowCount = bs.Count;
            ChiffrierContextMenuStrip.Items["tsmInsertLine"].Enabled = (bs.AllowNew && AllowUserToAddRows && enable && (rowCount > 0));
            ChiffrierContextMenuStrip.Items["tsmCloneLine"].Enabled = (bs.AllowNew && AllowUserToAddRows && enable && (rowCount > 0));

        }

        /// <summary>
        /// Shows the cell items and hides the row-only and column-only ones, then enables items
        /// from what the selection contains.
        /// </summary>
        private void SetCellMenu()
        {
            bool visible = true;

            ChiffrierContextMenuStrip.Items["tsmModify"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmReplace"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator1"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmCopy"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmCopyWithHeaders"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmPaste"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator2"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmFind"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator4"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmSort"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmSortAsc"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmSortDesc"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator5"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmChangeUnits"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmChangePrecision"].Visible = visible;
            visible = false;
            ChiffrierContextMenuStrip.Items["toolStripSeparator6"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmInsert"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmClone"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmDelete"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmUnfold"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmSummarize"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmHide"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmShow"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator3"].Visible = visible;

            // One pass over the selection finds whether any cell is writable, whether all share
            // one column, and whether that column is a unit column; sameUnit is only updated while
            // every cell so far shares one column.
            bool atLeastOneCellNotReadOnly = false;
            bool sameColumn = true;
            bool sameUnit = true;
            DataGridViewColumn column1 = null;
            UnitCollection unitGroup1 = null;


            foreach (DataGridViewCell selectedCell in this.SelectedCells)
            {
                if (!atLeastOneCellNotReadOnly && !selectedCell.ReadOnly)
                    atLeastOneCellNotReadOnly = true;
                if (column1 == null)
                    column1 = selectedCell.OwningColumn;
                else if (sameColumn && selectedCell.OwningColumn != column1)
                    sameColumn = false;

                if (sameColumn)
                {
                    if (selectedCell.OwningColumn is CDEditBoxUniteColumn)
                    {
                        CDEditBoxUniteColumn column2 = selectedCell.OwningColumn as CDEditBoxUniteColumn;
                        if (unitGroup1 == null)
                            unitGroup1 = column2.GroupeUnites;
                        else if (column2.GroupeUnites != unitGroup1)
                            sameUnit = false;
                    }
                    else
                        sameUnit = false;
                }
            }
            // Paste needs text on the clipboard and at least one writable selected cell.
            ChiffrierContextMenuStrip.Items["tsmPaste"].Enabled = Clipboard.ContainsText() && atLeastOneCellNotReadOnly;
            // Modify and Replace act on one column, as tsmModify_Click and tsmReplace_Click also
            // check.
            ChiffrierContextMenuStrip.Items["tsmModify"].Enabled = sameColumn && atLeastOneCellNotReadOnly;
            ChiffrierContextMenuStrip.Items["tsmReplace"].Enabled = sameColumn && atLeastOneCellNotReadOnly;
            //Unit gestion
            bool enableUnit = false;
            // The previous unit column releases the two unit items before the first cell's column
            // attaches them and is remembered in _column.
            if (sameUnit)
            {
                if (_column != null)
                    _column.UnsetMenus();
                ((CDEditBoxUniteColumn)column1).SetMenus(ChiffrierContextMenuStrip.Items["tsmChangeUnits"] as ToolStripMenuItem,
                    ChiffrierContextMenuStrip.Items["tsmChangePrecision"] as ToolStripMenuItem);
                _column = ((CDEditBoxUniteColumn)column1);
                enableUnit = true;
            }
            else
            {
                // Without a single unit column the items are released and left disabled.
                if (_column != null)
                {
                    _column.UnsetMenus();
                    _column = null;
                }
            }
            ChiffrierContextMenuStrip.Items["tsmChangeUnits"].Enabled = enableUnit;
            ChiffrierContextMenuStrip.Items["tsmChangePrecision"].Enabled = enableUnit;
        }

        /// <summary>
        /// Shows copy, paste, insert, clone and delete, and hides the cell-only and column-only
        /// items.
        /// </summary>
        private void SetRowMenu()
        {
            bool visible = true;
            ChiffrierContextMenuStrip.Items["tsmCopy"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmCopyWithHeaders"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmPaste"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator6"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmInsert"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmClone"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmDelete"].Visible = visible;
            visible = false;
            ChiffrierContextMenuStrip.Items["tsmModify"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmReplace"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator1"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator2"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmUnfold"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmSummarize"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmHide"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmShow"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator3"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmFind"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator4"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmSort"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmSortAsc"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmSortDesc"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator5"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmChangeUnits"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmChangePrecision"].Visible = visible;
            // Insert, clone and delete all depend on this class's AllowUserToAddRows flag.
            ChiffrierContextMenuStrip.Items["tsmInsert"].Enabled = AllowUserToAddRows;
            ChiffrierContextMenuStrip.Items["tsmClone"].Enabled = AllowUserToAddRows;
            ChiffrierContextMenuStrip.Items["tsmDelete"].Enabled = AllowUserToAddRows;
        }

        /// <summary>
        /// Shows the column items and hides the row-only ones, then enables items from the selected
        /// columns.
        /// </summary>
        private void SetColumnMenu()
        {
            bool visible = true;

            // cache le menu concernant le type de cellule
            ChiffrierContextMenuStrip.Items["tsmModify"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmReplace"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator1"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmCopy"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmCopyWithHeaders"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmPaste"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator2"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmUnfold"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmSummarize"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmHide"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmShow"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator3"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmFind"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator4"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmSort"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmSortAsc"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmSortDesc"].Visible = visible;
            ChiffrierContextMenuStrip.Items["toolStripSeparator5"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmChangeUnits"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmChangePrecision"].Visible = visible;
            visible = false;
            ChiffrierContextMenuStrip.Items["toolStripSeparator6"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmInsert"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmClone"].Visible = visible;
            ChiffrierContextMenuStrip.Items["tsmDelete"].Visible = visible;

            // Modify and Replace stay disabled unless exactly one column is selected.
            bool singleColumn = (SelectedColumns.Count == 1);
            bool atLeastOneCellNotReadOnly = false;
            bool hasNoSummarizedColumn = false;
            bool hasSummarizedColumn = false;
            // Starts false with no selected column, so unit items stay disabled; any non-unit
            // column or a second unit group also sets it false.
            bool sameUnit = SelectedColumns.Count > 0;
            UnitCollection unitGroup1 = null;


            foreach (DataGridViewColumn selectedColumn in this.SelectedColumns)
            {
                if (!atLeastOneCellNotReadOnly && !selectedColumn.ReadOnly)
                    atLeastOneCellNotReadOnly = true;

                if (selectedColumn is CDEditBoxUniteColumn)
                {
                    CDEditBoxUniteColumn column2 = selectedColumn as CDEditBoxUniteColumn;
                    if (unitGroup1 == null)
                        unitGroup1 = column2.GroupeUnites;
                    else if (column2.GroupeUnites != unitGroup1)
                        sameUnit = false;
                }
                else
                    sameUnit = false;
            }
            // hasSummarizedColumn is set when any listed column is visible, hasNoSummarizedColumn
            // when any is null or hidden; the loop stops once both are known. Summarize is then
            // enabled while some listed column is visible, Unfold while some is hidden.
            foreach (DataGridViewColumn col in this.SummarizedColumn)
            {
                if (col != null && col.Visible)
                    hasSummarizedColumn = true;
                else
                    hasNoSummarizedColumn = true;
                if (hasSummarizedColumn)
                    if (hasNoSummarizedColumn)
                        break;
            }

            ChiffrierContextMenuStrip.Items["tsmModify"].Enabled = singleColumn && atLeastOneCellNotReadOnly;
            ChiffrierContextMenuStrip.Items["tsmReplace"].Enabled = singleColumn && atLeastOneCellNotReadOnly;
            ChiffrierContextMenuStrip.Items["tsmPaste"].Enabled = atLeastOneCellNotReadOnly;
            ChiffrierContextMenuStrip.Items["tsmSummarize"].Enabled = hasSummarizedColumn;
            ChiffrierContextMenuStrip.Items["tsmUnfold"].Enabled = hasNoSummarizedColumn;

            //Unit gestion
            bool enableUnit = false;

            if (sameUnit)
            {
                // sameUnit guarantees every selected column is a unit column of one group, so the
                // first one attaches the unit items.
                CDEditBoxUniteColumn currentCol = (SelectedColumns[0]) as CDEditBoxUniteColumn;
                if (_column != null)
                    _column.UnsetMenus();
                currentCol.SetMenus(ChiffrierContextMenuStrip.Items["tsmChangeUnits"] as ToolStripMenuItem,
                    ChiffrierContextMenuStrip.Items["tsmChangePrecision"] as ToolStripMenuItem);
                _column = currentCol;
                enableUnit = true;
            }
            else
            {
                if (_column != null)
                {
                    _column.UnsetMenus();
                    _column = null;
                }
            }
            ChiffrierContextMenuStrip.Items["tsmChangeUnits"].Enabled = enableUnit;
            ChiffrierContextMenuStrip.Items["tsmChangePrecision"].Enabled = enableUnit;
        }
        #endregion

        #region keyboard event
        /// <summary>
        /// After subscribers have had a chance to cancel, the row is removed here and the grid's
        /// own removal is cancelled. DeleteRows calls base.OnUserDeletingRow directly, so it does
        /// not go through this override.
        /// </summary>
        protected override void OnUserDeletingRow(DataGridViewRowCancelEventArgs e)
        {
            base.OnUserDeletingRow(e);
            if (e.Cancel)
                return;

            // delete the rows in datasource
            e.Row.DataGridView.Rows.Remove(e.Row);

            // cancel the removing of the row from the grid.
            e.Cancel = true;
        }
        #endregion

        #region setDefaultValue
        protected override void OnDefaultValuesNeeded(DataGridViewRowEventArgs e)
        {
            // Base raises DefaultValuesNeeded first; IDefaultValue columns then overwrite those
            // columns with their non-null defaults, looked up by column Name.
            base.OnDefaultValuesNeeded(e);

            foreach (DataGridViewColumn column in this.Columns)
            {
                if (column is IDefaultValue)
                {
                    IDefaultValue defaultColumn = column as IDefaultValue;
                    object defaultValue = defaultColumn.GetDefaultValue();
                    if (defaultValue != null)
                        e.Row.Cells[column.Name].Value = defaultValue;
                }
            }

            // this fix the set default problem
            if (ColumnCount > 0)
            {
                DataGridViewCell cell = e.Row.Cells[0];
                CurrentCell = cell;
                EndEdit();
                CurrentCell = null;
                CurrentCell = cell;
            }
        }
        #endregion

        /// <summary>
        /// Three states: adding allowed in BUTTON mode turns off the grid's new row and attaches a
        /// fresh button, disposing any old one; adding allowed in NEW_ROW mode turns the grid's new
        /// row on and disposes the button; adding not allowed disposes the button and turns the new
        /// row off.
        /// </summary>
        protected void UpdateAddNewControl()
        {
            if (_canAddRows)
            {
                if (_addNewMethod == AddNewMethods.BUTTON)
                {
                    base.AllowUserToAddRows = false;
                    if (_addNewRowControl != null)
                    {
                        _addNewRowControl.Dispose();
                        _addNewRowControl = null;
                    }
                    _addNewRowControl = NewRowButtonControl.AddTo(this);
                }
                else
                {
                    base.AllowUserToAddRows = true;
                    if (_addNewRowControl != null)
                    {
                        _addNewRowControl.Dispose();
                        _addNewRowControl = null;
                    }
                }
            }
            else
            {
                if (_addNewRowControl != null)
                {
                    _addNewRowControl.Dispose();
                }
                _addNewRowControl = null;
                base.AllowUserToAddRows = false;
            }
        }

        #region sorting capabilities

        ///<summary>
        ///sort the column of selected cell depending its sort order.
        /// </summary>
        private void Sort(SortOrder sortorder)
        {
            // Maps SortOrder to ListSortDirection; any value other than Ascending, None included,
            // sorts descending.
            ListSortDirection direction;
            if (sortorder == SortOrder.Ascending)
                direction = ListSortDirection.Ascending;
            else
                direction = ListSortDirection.Descending;

            // Skips unsortable columns and a column whose glyph already shows the requested order,
            // so asking for the current order does nothing.
            if (m_oColonneActiveSurClick.SortMode != DataGridViewColumnSortMode.NotSortable &&
                m_oColonneActiveSurClick.HeaderCell.SortGlyphDirection != sortorder)
            {
                BindingSource bindingSource = DataSource as BindingSource;
                if (bindingSource != null)
                {
                    // GetItemProperties(null) gives the item properties of the bound list; the
                    // column's DataPropertyName picks the one to sort on.
                    ListSortDescriptionCollection sorts = new ListSortDescriptionCollection(new ListSortDescription[] { 
                            new ListSortDescription(
                                bindingSource.GetItemProperties(null)[m_oColonneActiveSurClick.DataPropertyName],
                                direction)}
                            );

                    Sort(sorts);

                    // Setting a glyph on a NotSortable column throws, hence the check; glyphs of
                    // other columns are left as they were.
                    if (m_oColonneActiveSurClick.SortMode != DataGridViewColumnSortMode.NotSortable)
                    {
                        m_oColonneActiveSurClick.HeaderCell.SortGlyphDirection = sortorder;
                    }
                }
            }
        }

        ///<summary>
        ///sort the bindingSource depending on the sorts
        /// </summary>
        public void Sort(ListSortDescriptionCollection sorts)
        {
            // the bindingSource
            BindingSource bindingSource = DataSource as BindingSource;
            // les 2 types possibles de méthodes
            MethodInfo Sort_With_Sortdescription = bindingSource.DataSource.GetType().GetMethod("ApplySort");
            // Looks up, by reflection on the list behind the BindingSource, a method named
            // ApplySortWithComparer, given the sorts and _comparerList, and otherwise ApplySort,
            // given only the sorts. With neither, nothing is sorted. DataSource must be a
            // BindingSource.
            MethodInfo Sort_With_Comparer = bindingSource.DataSource.GetType().GetMethod("ApplySortWithComparer");

            if (Sort_With_Comparer != null)
            {
                object[] Parameters = new object[2];
                Parameters[0] = sorts;
                Parameters[1] = _comparerList;
                Sort_With_Comparer.Invoke(bindingSource.DataSource, Parameters);
            }
            else if (Sort_With_Sortdescription != null)
            {
                object[] Parameters = new object[1];
                Parameters[0] = sorts;
                Sort_With_Sortdescription.Invoke(bindingSource.DataSource, Parameters);
            }
        }

        /// <summary>
        /// multicolumn sort using last values clicked
        /// </summary>
        /// <param name="_multiSortedColumn"> multicolumn sort</param>
        /// <returns>the sort order</returns>
        public SortOrder MultiColumnSort(List<DataGridViewColumn> _multiSortedColumn)
        {
            // Variables
            PropertyDescriptor p;
            // Sorts on the column last hit by MouseDown, then on each listed column with a
            // different DataPropertyName, all in one direction taken from the clicked column's
            // glyph.
            SortOrder sortOrder = SortOrder.Descending;

            // the bindingSource
            BindingSource bindingSource = DataSource as BindingSource;

            ListSortDirection direction;

            // A column that shows no glyph is treated as descending and marked so.
            if (m_oColonneActiveSurClick.HeaderCell.SortGlyphDirection == SortOrder.None)
                m_oColonneActiveSurClick.HeaderCell.SortGlyphDirection = SortOrder.Descending;

            if (m_oColonneActiveSurClick.HeaderCell.SortGlyphDirection == SortOrder.Descending)
            {
                direction = ListSortDirection.Descending;
                sortOrder = SortOrder.Descending;
            }
            else
            {
                direction = ListSortDirection.Ascending;
                sortOrder = SortOrder.Ascending;
            }

            // One slot per listed column plus the clicked one; skipped duplicates leave unused
            // slots that Array.Resize trims. Clicking Name with [Name, Age, City] sorts Name, Age,
            // City in three entries.
            int s = (_multiSortedColumn.Count + 1);
            ListSortDescription[] sorts = new ListSortDescription[s];

            int i = 0;
            p = bindingSource.GetItemProperties(null)[m_oColonneActiveSurClick.DataPropertyName];
            sorts[i] = new ListSortDescription(p, direction);


            // sort the selected column first, then the columns that were displayed before
            foreach (DataGridViewColumn column in _multiSortedColumn)
            {
                if (m_oColonneActiveSurClick.DataPropertyName != column.DataPropertyName)
                {
                    i++;
                    p = bindingSource.GetItemProperties(null)[column.DataPropertyName];
                    sorts[i] = new ListSortDescription(p, direction);
                }
            }

            // apply the sort
            Array.Resize(ref sorts, i + 1);
            ListSortDescriptionCollection sms = new ListSortDescriptionCollection(sorts);
            Sort(sms);

            // The direction is kept, not toggled: the clicked column and every sortable listed
            // column get the same glyph.
            m_oColonneActiveSurClick.HeaderCell.SortGlyphDirection = sortOrder;

            //for last  the update all columns header to their last sortOrder
            foreach (DataGridViewColumn column in _multiSortedColumn)
            {
                if (column.SortMode != DataGridViewColumnSortMode.NotSortable)
                {
                    column.HeaderCell.SortGlyphDirection = sortOrder;
                }
            }

            // return the column state : Ascending or Descending
            return sortOrder;
        }


        #endregion

        #region ColumnsSummaryCapabilities

        ///<summary>
        ///****O.B.S.O.L.E.T.E.*** *O.B.S.O.L.E.T.E.* *O.B.S.O.L.E.T.E.**
        ///summarize the data grid depending the parameter 
        ///</summary> 
        public void SummarizedGrid(bool summarized)
        {
            // Summarizing with an empty or null list throws before any state changes.
            if (summarized)
            {
                if (_summarizedColumn == null || _summarizedColumn.Count <= 0)
                {
                    throw new Exception("summarized column not set");
                }
            }

            // The two flags are always opposite after this call; SetColumnMenu shows them on the
            // menu items.
            _isSummarized = summarized;
            _isUnfolded = !summarized;

            foreach (DataGridViewColumn column in this.Columns)
            {
                bool visible = true;

                // Summarized: only listed columns remain visible. Unfolded: every column becomes
                // visible, including ones hidden by hand.
                if (summarized && !_summarizedColumn.Contains(column))
                {
                    visible = false;
                }

                column.Visible = visible;
            }
        }

        #endregion

        #region sort deuxieme implementation grace a Comparer et Sortable BindingList

        /// <summary>
        /// Comparers accumulate in call order and all go to every ApplySortWithComparer call.
        /// </summary>
        public void AddComparer(IComparer anComparer)
        {
            _comparerList.Add(anComparer);
        }
        #endregion


        /// <summary>
        /// Log the exception message
        /// </summary>
        /// <param name="exception"></param>
        private static void WriteExceptionInfo(Exception exception)
        {
            // Walks the InnerException chain from the outer exception inward and writes message,
            // type, source, stack trace and target site of each through Trace.
            for (Exception innerException = exception; innerException != null; innerException = innerException.InnerException)
            {
                Logging.WriteLine("--------- Exception Data ---------");
                Logging.WriteLine("Message: {0}", innerException.Message);
                Logging.WriteLine("Exception Type: {0}", innerException.GetType().FullName);
                Logging.WriteLine("Source: {0}", innerException.Source);
                Logging.WriteLine("StrackTrace: {0}", innerException.StackTrace);
                Logging.WriteLine("TargetSite: {0}", innerException.TargetSite.ToString());
            }
        }
    }
}
