namespace LanteNor.Controls.Chiffrier {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// The base class of a duplication rule.Contains the two common methods.
    /// </summary>
    public abstract class DuplicationRule {

        /// <summary>Search if a row has duplicated values based on the settings of this instance</summary>
        /// <returns>an enumeration of every problems found.</returns>
        public abstract IEnumerable<DuplicationError> GetDuplicatedRow();

        /// <summary>Verifies the column is implicated in the validity of values of this duplication rule.</summary>
        /// <param name="column">the column to verify</param>
        /// <returns>true when an error can occure by changing values of the given column</returns>
        public abstract bool Concerns(DataGridViewColumn column);

        /// <summary>
        /// Enumerates every duplicate before counting; stopping at the first one would give the
        /// same answer with less work.
        /// </summary>
        public bool hasDuplicatedRow() {
            return new List<DuplicationError>(this.GetDuplicatedRow()).Count > 0;
        }

    }

    /// <summary>
    /// A default Single Column Constraint rule.
    /// </summary>
    public class DefaultDuplicationRule : DuplicationRule {

        /// <summary>the column concerned by the rule.</summary>
        private DataGridViewColumn _column;

        /// <summary>the grid holding the column.</summary>
        private DataGridView _dataGridView;

        /// <summary>creates an instance for a specific column.</summary>
        /// <param name="column">the column concerned by the rule.</param>
        /// <exception cref="NullReferenceException">columne can't be null</exception>
        public DefaultDuplicationRule(DataGridViewColumn column)
            : base() {
            if (column == null) {
                throw new NullReferenceException("column");
            }
            this._column = column;
            _dataGridView = column.DataGridView;
        }

        /// <summary>
        /// Each duplicate pair is reported twice, once as (i, j) and once as (j, i). Comparison is
        /// case-insensitive and uses the edited text, so uncommitted input counts.
        /// </summary>
        public override IEnumerable<DuplicationError> GetDuplicatedRow() {
            int rowLimit = this._column.DataGridView.NewRowIndex >= 0 ? this._column.DataGridView.NewRowIndex : this._column.DataGridView.RowCount;
            int startingRow = 0;
            for (int i = startingRow; i < rowLimit; i++) {
                int startingRowComparaison = 0;
                // The inner bound is RowCount - 1, which leaves out the last row as a comparison
                // target; with AllowUserToAddRows that is the new-row placeholder. With rows A, B
                // and a placeholder, i runs 0..1 and j runs 0..1.
                for (int j = startingRowComparaison; j < this._column.DataGridView.RowCount - 1; j++) {
                    // ToString on EditedFormattedValue throws if a cell reports null, so every row
                    // scanned must have a formatted value.
                    if (i != j && string.Compare(_dataGridView[this._column.Index, j].EditedFormattedValue.ToString(), _dataGridView[this._column.Index, i].EditedFormattedValue.ToString(), true) == 0) {
                        yield return DuplicationError.Create(_dataGridView.Rows[j], _dataGridView.Rows[i], new DataGridViewColumn[] { _column });
                    }
                }
            }
        }

        public override bool Concerns(DataGridViewColumn column) {
            return column == this._column;
        }

    }

    /// <summary>duplication rule using multiple columns to test duplication of values</summary>
    public class MultipleColumnDuplicationRule : DuplicationRule {

        /// <summary>the columns concerned by the rule.</summary>
        private DataGridViewColumn[] _columns;

        /// <summary>the grid holding the columns.</summary>
        private DataGridView _dataGridView;

        /// <summary>
        /// The grid is taken from the first column only; all columns are expected to belong to that
        /// same grid, since their Index values are used against it.
        /// </summary>
        public MultipleColumnDuplicationRule(params  DataGridViewColumn[] columns) {
            if (columns == null) {
                throw new NullReferenceException("columns");
            }
            if (columns.Length == 0) {
                throw new Exception();
            }
            this._columns = columns;
            this._dataGridView = columns[0].DataGridView;
        }

        /// <summary>
        /// Two rows are duplicates only when every listed column matches case-insensitively. Like
        /// the single-column rule, each pair is yielded in both orders.
        /// </summary>
        public override IEnumerable<DuplicationError> GetDuplicatedRow() {
            int rowLimit = this._dataGridView.NewRowIndex >= 0 ? this._dataGridView.NewRowIndex : this._dataGridView.RowCount;
            int startingRow = 0;
            for (int i = startingRow; i < rowLimit; i++) {
                // Compares the first row with all the others.
                int startingRowComparaison = 0;
                for (int j = startingRowComparaison; j < this._dataGridView.RowCount - 1; j++) {
                    // If j reaches the value of i, we don't need to test, since we will compare the later value.
                    if (j == i) {
                        continue;
                    }
                    // goes through the list of columns taken to test for the duplication.
                    // if one column is different, break ! and go next row!
                    bool isDup = true;
                    foreach (DataGridViewColumn c in this._columns) {
                        // Stops at the first differing column, so later columns are not read for
                        // that pair.
                        if (string.Compare(this._dataGridView[c.Index, j].EditedFormattedValue.ToString(), this._dataGridView[c.Index, i].EditedFormattedValue.ToString(), true) != 0) {
                            isDup = false;
                            break;
                        }
                    }
                    if (!isDup) {
                        continue;
                    }
                    yield return DuplicationError.Create(_dataGridView.Rows[j], _dataGridView.Rows[i], this._columns);
                }
            }
        }

        public override bool Concerns(DataGridViewColumn column) {
            return _columns.Contains(column);
        }


    }

    /// <summary>an error generated by the duplication test.</summary>
    /// <seealso cref="Column_Specific_Row_constraints"/>
    public class DuplicationError {

        /// <summary>The cache for Message property.</summary>
        /// <seealso cref="Message"/>
        /// <seealso cref="CreateMessage"/>
        private string _message;

        /// <summary>Gets the first row of the error.</summary>
        /// <value>The first Row.</value>
        public DataGridViewRow FirstRow { get; private set; }

        /// <summary>Gets the second row of the error.</summary>
        /// <value>The second row.</value>
        public DataGridViewRow SecondRow { get; private set; }

        /// <summary>Gets the columns checked for this error.</summary>
        /// <value>every column that produced the error</value>
        public DataGridViewColumn[] ColumnsChecked { get; private set; }

        /// <summary>Creates a Duplication error.</summary>
        /// <param name="first">the first DataGridViewRow concerned</param>
        /// <param name="second">the first DataGridViewRow concerned</param>
        /// <param name="columnsChecked">an array of columns checked for this error.</param>
        internal static DuplicationError Create(DataGridViewRow first, DataGridViewRow second, DataGridViewColumn[] columnsChecked) {
            // Rows must not be null; the message uses both row indexes.
            if (first == null || second == null) {
                throw new NullReferenceException();
            }
            return new DuplicationError() { FirstRow = first, SecondRow = second, ColumnsChecked = columnsChecked };
        }

        /// <summary>Gets the message of this error, or generates it from Rows.</summary>
        /// <value>the result of CreateMessage.</value>
        /// <seealso cref="CreateMessage"/>
        /// <seealso cref="Message"/>
        public string Message {
            get {
                // The message is built once and cached, so later header or row changes are not
                // reflected in it.
                if (this._message == null) {
                    this._message = CreateMessage();
                }
                return _message;
            }
        }

        /// <summary>Creates the message.</summary>
        private string CreateMessage() {
            if (this.ColumnsChecked == null || this.ColumnsChecked.Length == 0) {
                return SpreadSheetRes.DEFAULT_DUPLICATE_MESSAGE;
            }
            if (this.ColumnsChecked.Length == 1) {
                // Row indexes are shown one-based, so rows 0 and 2 read as 1 and 3.
                return string.Format(SpreadSheetRes.DETAILED_SINGLE_COLUMN_DUPLICATE_MESSAGE_FORMAT, this.FirstRow.Index + 1, this.SecondRow.Index + 1, '"' + this.ColumnsChecked[0].HeaderText + '"');
            }
            // Headers are joined with the localized "and"; for headers A and B the third argument
            // is "A" and "B" with their quotes.
            return string.Format(SpreadSheetRes.DETAILED_SINGLE_COLUMN_DUPLICATE_MESSAGE_FORMAT, this.FirstRow.Index + 1, this.SecondRow.Index + 1, string.Join(' ' + SpreadSheetRes.STR_AND + ' ', this.ColumnsChecked.Select(x => '"' + x.HeaderText + '"').ToArray()));
        }
    }
}
