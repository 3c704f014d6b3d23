using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanteNor.Controls.Chiffrier
{
    /// <summary>
    /// The "add a row" button of a CDChiffrier in BUTTON mode (AddNewMethods.BUTTON), shown in the
    /// row header just below the last row. A click appends a new item to the grid's BindingSource
    /// and fills it with the columns' default values (RequestDefaultValue).
    /// </summary>
    public class NewRowButtonControl : Button
    {
        private readonly CDChiffrier _grid;

        private NewRowButtonControl(CDChiffrier grid)
        {
            _grid = grid;
            Text = "+";
            TabStop = false;
            FlatStyle = FlatStyle.Flat;
            Cursor = Cursors.Hand;

            _grid.RowsAdded += OnGridChanged;
            _grid.RowsRemoved += OnGridChanged;
            _grid.Scroll += OnGridChanged;
            _grid.SizeChanged += OnGridChanged;
            _grid.RowHeadersWidthChanged += OnGridChanged;
            _grid.ColumnHeadersHeightChanged += OnGridChanged;
            _grid.DataBindingComplete += OnGridChanged;
        }

        /// <summary>
        /// Creates the button and places it on the grid.
        /// </summary>
        public static NewRowButtonControl AddTo(CDChiffrier grid)
        {
            NewRowButtonControl button = new NewRowButtonControl(grid);
            grid.Controls.Add(button);
            button.UpdatePlacement();
            return button;
        }

        private void OnGridChanged(object sender, EventArgs e)
        {
            UpdatePlacement();
        }

        /// <summary>
        /// Puts the button under the last row; it is hidden while that place is scrolled out of
        /// view, or when the grid is read-only.
        /// </summary>
        private void UpdatePlacement()
        {
            int top = _grid.ColumnHeadersVisible ? _grid.ColumnHeadersHeight : 0;
            bool visible = !_grid.ReadOnly;
            if (_grid.RowCount > 0)
            {
                Rectangle last = _grid.GetRowDisplayRectangle(_grid.RowCount - 1, false);
                if (last.Height == 0)
                    visible = false;
                top = last.Bottom;
            }
            int width = _grid.RowHeadersVisible ? _grid.RowHeadersWidth : 24;
            Bounds = new Rectangle(0, top, width, _grid.RowTemplate.Height);
            Visible = visible && Bottom <= _grid.ClientSize.Height;
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            BindingSource bs = _grid.DataSource as BindingSource;
            if (bs == null || !bs.AllowNew || _grid.ReadOnly)
                return;

            _grid.EndEdit();
            _grid.Processing = true;
            try
            {
                object item = bs.AddNew();
                bs.EndEdit();
                _grid.RequestDefaultValue(bs.IndexOf(item));
            }
            finally
            {
                _grid.Processing = false;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _grid.RowsAdded -= OnGridChanged;
                _grid.RowsRemoved -= OnGridChanged;
                _grid.Scroll -= OnGridChanged;
                _grid.SizeChanged -= OnGridChanged;
                _grid.RowHeadersWidthChanged -= OnGridChanged;
                _grid.ColumnHeadersHeightChanged -= OnGridChanged;
                _grid.DataBindingComplete -= OnGridChanged;
            }
            base.Dispose(disposing);
        }
    }
}
