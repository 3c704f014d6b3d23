using System;
using System.Drawing;
using System.Windows.Forms;
using LanteNor.Units;
using LanteNor.Controls.Chiffrier.Constraints;

namespace LanteNor.Controls.Chiffrier
{
    /// <summary>
    /// Window to search in data grid view result 
    /// </summary>
    public partial class ChiffrierRechercheDlg : Form
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="column">Column to search</param>
        public ChiffrierRechercheDlg(DataGridViewColumn column)
        {
            // Any dialog already open is closed and disposed first, so only one search dialog
            // exists at a time. This runs before InitializeComponent, so the old one is gone
            // before the new controls are built.
            OnCreateNewInstance(this);
            m_oColumn = column;
            InitializeComponent();
            InitializeControl();

        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="column">Column to search</param>
        /// <param name="selectedCell">Cell selected and to use to initialize the search</param>
        public ChiffrierRechercheDlg(DataGridViewColumn column, DataGridViewCell selectedCell)
        {
            // Same single-instance rule as the other constructor. m_selectedCell must be set
            // before InitializeControl, which reads it to prefill the editor.
            OnCreateNewInstance(this);
            m_oColumn = column;
            m_selectedCell = selectedCell;
            InitializeComponent();
            InitializeControl();
        }

        #region Private Control
        /// <summary>
        /// Current Instance static to manipulate it anywhere
        /// </summary>
        private static ChiffrierRechercheDlg CurrentInstance = null;

        /// <summary>
        /// Method to create a new instance
        /// </summary>
        /// <param name="newInstance">New instance</param>
        private static void OnCreateNewInstance(ChiffrierRechercheDlg newInstance)
        {
            // CurrentInstance is static, so it is shared across all grids that open this dialog.
            if (CurrentInstance != null)
            {
                CurrentInstance.Close();
                CurrentInstance.Dispose(true);
            }
            CurrentInstance = newInstance;
        }

        /// <summary>
        /// Search direction
        /// </summary>
        private enum SearchDirection : byte
        {
            /// <summary>
            /// Up
            /// </summary>
            UP = 0,
            /// <summary>
            /// Down
            /// </summary>
            DOWN = 1
        }

        /// <summary>
        /// Column to search
        /// </summary>
        private DataGridViewColumn m_oColumn = null;

        /// <summary>
        /// Cell selected
        /// </summary>
        private DataGridViewCell m_selectedCell = null;

        /// <summary>
        /// Search direction
        /// </summary>
        private SearchDirection m_nDirection = SearchDirection.DOWN;

        /// <summary>
        /// Wrapper around control editor
        /// </summary>
        private IControlWrapper _controlWrapper;

        #endregion

        #region Private Method

        /// <summary>
        /// Method to initialize all control elements of the window
        /// </summary>
        private void InitializeControl()
        {
            // The editor matches the column's type. It sits 10 px right of the label, on the
            // label's row, with the label's height.
            _controlWrapper = EditionControlFactory.Get(m_oColumn);
            _controlWrapper.Control.Location = new Point(lblFind.Location.X + lblFind.Width + 10, lblFind.Location.Y);
            _controlWrapper.Control.Height = lblFind.Height;

            // The editor is prefilled only when the selected cell belongs to the searched column.
            // A cell from another column would give a value of the wrong type.
            if (m_selectedCell != null && m_selectedCell.ColumnIndex == m_oColumn.Index)
            {
                _controlWrapper.Value = m_selectedCell.Value;
            }
            Controls.Add(_controlWrapper.Control);
            // An empty menu takes the place of any default context menu of the editor.
            _controlWrapper.Control.ContextMenu = new ContextMenu();
            // Lays the form out again now that the editor has been added after
            // InitializeComponent.
            ResumeLayout();

            // Without a current cell, row 0 becomes current. The search starts next to the current
            // row and never tests that row, so a first Down search begins at row 1.
            if (m_oColumn.DataGridView.CurrentCell == null && m_oColumn.DataGridView.RowCount > 0)
            {
                m_oColumn.DataGridView.CurrentCell = m_oColumn.DataGridView.Rows[0].Cells[m_oColumn.Index];
            }
        }

        /// <summary>
        /// Method to find the next cell with a value
        /// </summary>
        /// <returns>Next cell with the value</returns>
        private DataGridViewCell FindNextCellWithValueInColumn()
        {
            // Unit editors are compared on their displayed text rather than on the stored value,
            // because the value can vary with the unit.
            if ((_controlWrapper.Control as UnitTextbox) != null)
            {
                return FindNextCellWithUnitValueInColumn();
            }
            else
            {
                DataGridView view = m_oColumn.DataGridView;
                object value = _controlWrapper.Value;
                // An empty grid or a null search value always gives null here, even though
                // AreBothNullOrEquals would match two nulls.
                if (view.Rows.Count != 0 && value != null)
                {
                    // This is the start row, and it is excluded. For example, with current row 3,
                    // Up tests rows 2..0 and Down tests rows 4..end. There is no wrap-around.
                    int index = (view.CurrentCell != null) ? view.CurrentCell.OwningRow.Index : 0;

                    switch ((SearchDirection)m_nDirection)
                    {
                        case SearchDirection.UP:
                            {
                                for (int i = index - 1; i > -1; i--)
                                {
                                    if (AreBothNullOrEquals(view.Rows[i].Cells[m_oColumn.Index].Value, value))
                                    {
                                        return view.Rows[i].Cells[m_oColumn.Index];
                                    }
                                }
                                break;
                            }
                        case SearchDirection.DOWN:
                            {
                                for (int i = index + 1; i < view.Rows.Count; i++)
                                {
                                    if (AreBothNullOrEquals(view.Rows[i].Cells[m_oColumn.Index].Value, value))
                                    {
                                        return view.Rows[i].Cells[m_oColumn.Index];
                                    }
                                }
                                break;
                            }
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Method to find the next cell with a unit value
        /// </summary>
        private DataGridViewCell FindNextCellWithUnitValueInColumn()
        {
            DataGridView view = m_oColumn.DataGridView;
            UnitTextbox control = _controlWrapper.Control as UnitTextbox;
            if (view.Rows.Count != 0)
            {
                // Same start-row rule as the generic search: the current row itself is skipped and
                // the search stops at the grid edge.
                int index = (view.CurrentCell != null) ? view.CurrentCell.OwningRow.Index : 0;

                switch ((SearchDirection)m_nDirection)
                {
                    case SearchDirection.UP:
                        {
                            for (int i = index - 1; i > -1; i--)
                            {
                                // Every cell in the column is taken to be a CDEditBoxUniteCell.
                                // Any other cell type gives null here and throws on
                                // FormattedValue.
                                CDEditBoxUniteCell cell = view.Rows[i].Cells[m_oColumn.Index] as CDEditBoxUniteCell;
                                // A null formatted value becomes an empty string, so it matches an
                                // empty editor text.
                                object formattedValue = cell.FormattedValue ?? String.Empty;
                                if (AreBothNullOrEquals(formattedValue.ToString(), control.Text))
                                {
                                    return view.Rows[i].Cells[m_oColumn.Index];
                                }
                            }
                            break;
                        }
                    case SearchDirection.DOWN:
                        {
                            for (int i = index + 1; i < view.Rows.Count; i++)
                            {
                                CDEditBoxUniteCell cell = view.Rows[i].Cells[m_oColumn.Index] as CDEditBoxUniteCell;
                                // A null FormattedValue against a non-null text gives false
                                // through AreBothNullOrEquals.
                                if (AreBothNullOrEquals(cell.FormattedValue, control.Text))
                                {
                                    return view.Rows[i].Cells[m_oColumn.Index];
                                }
                            }
                            break;
                        }
                }
            }

            return null;
        }

        /// <summary>
        /// Method to test equality of two nullable objects
        /// </summary>
        /// <param name="o1">Firt Object to test</param>
        /// <param name="o2">Second Object to test</param>
        /// <returns>true if both are equals or both are null</returns>
        private static bool AreBothNullOrEquals(object o1, object o2)
        {
            // Two nulls count as equal. Exactly one null never matches.
            if (o1 == null && o2 == null)
            {
                return true;
            }
            if (o1 == null || o2 == null)
            {
                return false;
            }

            // The string fallback lets values of different types match. For example, 5 (int) and
            // "5" (string) fail Equals, but both ToString() to "5".
            return o1.Equals(o2) ||o1.ToString().Equals(o2.ToString());
        }

        #endregion

        #region Events
        /// <summary>
        /// Event on Up radio button checked changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void rbUp_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers fire on every toggle. Only the newly checked one writes, so the
            // direction follows the checked button. DOWN is the initial value, matching
            // rbDown.Checked in the designer.
            if (rbUp.Checked)
            {
                m_nDirection = SearchDirection.UP;
            }
        }

        /// <summary>
        /// Event on Down radio button checked changed
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void rbDown_CheckedChanged(object sender, EventArgs e)
        {
            if (rbDown.Checked)
            {
                m_nDirection = SearchDirection.DOWN;
            }
        }

        /// <summary>
        /// Event on btnNext click
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            DataGridViewCell cellFound = this.FindNextCellWithValueInColumn();
            if (cellFound != null)
            {
                // The whole column is deselected so that only the found cell stays highlighted.
                m_oColumn.Selected = false;
                // The current cell has not moved since the first search, so this second call
                // returns the same cell as cellFound.
                m_oColumn.DataGridView.CurrentCell = this.FindNextCellWithValueInColumn();
            }
        }

        /// <summary>
        /// Event on btnCancel click
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Arguments</param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
    }
}
