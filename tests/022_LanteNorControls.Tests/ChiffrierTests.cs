/*
 * Drives the CDChiffrier grid the way a user would: each fact gets a shown form holding a grid
 * bound to three beams, with a plain name column, a length column tied to the shared length unit
 * group and a number column for counts. TestGrid reaches the protected key and mouse handlers, and
 * Ui.WhenShown answers the modal dialogs the grid opens from menu clicks. Facts run one at a time,
 * as the assembly attribute asks, since they share the clipboard, the list of open forms and the
 * unit group singleton, whose unit Dispose puts back to meters.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using LanteNor.BaseClasses.Collections;
using LanteNor.Controls;
using LanteNor.Controls.Chiffrier;
using LanteNor.Units;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LanteNor.Controls.Tests
{
    public class Beam
    {
        public string Name { get; set; }
        public double Length { get; set; }
        public uint Count { get; set; }
    }

    /// <summary>Reaches the grid's keyboard and mouse handlers as a user's keys and clicks do.</summary>
    class TestGrid : CDChiffrier
    {
        /// <summary>
        /// Calls the handler directly, so no keyboard focus or real key message is needed.
        /// </summary>
        public void Press(Keys keys) { OnKeyDown(new KeyEventArgs(keys)); }

        public ContextMenuStrip RightClickCell(int column, int row)
        {
            // The point is two pixels inside the cell's rectangle, so the click lands in the cell
            // rather than on its border.
            var rect = GetCellDisplayRectangle(column, row, false);
            OnMouseDown(new MouseEventArgs(MouseButtons.Right, 1, rect.X + 2, rect.Y + 2, 0));
            // The menu is returned so facts can click its items once the right-click has prepared
            // it.
            return ContextMenuStrip;
        }

        public void RightClickHeader(int column)
        {
            // Row index -1 marks the column header, and the right button picks the header's menu
            // path.
            OnColumnHeaderMouseClick(new DataGridViewCellMouseEventArgs(column, -1, 2, 2, new MouseEventArgs(MouseButtons.Right, 1, 2, 2, 0)));
        }
    }

    static class Ui
    {
        /// <summary>Acts on the first shown form that matches, once the modal loop of the code under test runs.</summary>
        public static void WhenShown(Func<Form, bool> match, Action<Form> act)
        {
            // A forms timer ticks on the UI thread only while a message loop runs, which during a
            // fact is the modal loop opened by the code under test.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (form != null)
                {
                    // The timer is stopped and disposed before act runs, so a dialog that act
                    // itself opens cannot trigger it again.
                    timer.Stop();
                    timer.Dispose();
                    act(form);
                }
            };
            timer.Start();
        }
    }

    public class ChiffrierTests : IDisposable
    {
        readonly BindingListWithEvents<Beam> _beams = new BindingListWithEvents<Beam>();
        readonly Form _form = new Form();
        readonly TestGrid _grid = new TestGrid { Dock = DockStyle.Fill };
        readonly DataGridViewTextBoxColumn _name = new DataGridViewTextBoxColumn { DataPropertyName = "Name", Name = "Name", HeaderText = "Nom" };
        readonly CDEditBoxUniteColumn _length = new CDEditBoxUniteColumn { DataPropertyName = "Length", Name = "Length", HeaderText = "Longueur", ValueType = typeof(double) };
        readonly CDEditBoxNumberColumn _count = new CDEditBoxNumberColumn { DataPropertyName = "Count", Name = "Count", HeaderText = "Nombre" };
        /// <summary>
        /// Taken from the UnitContainer singleton, so a unit set here outlives the fact unless
        /// Dispose resets it.
        /// </summary>
        readonly UnitCollection _lengths = UnitContainer.Instance.GetUnitGroup(UnitContainer.GroupLength);

        public ChiffrierTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            // Rows start out of name order, and P2 and P3 share a length of 1.5, which the
            // two-column sort relies on.
            _beams.Add(new Beam { Name = "P2", Length = 1.5, Count = 2 });
            _beams.Add(new Beam { Name = "P1", Length = 2.25, Count = 4 });
            _beams.Add(new Beam { Name = "P3", Length = 1.5, Count = 1 });
            _length.GroupeUnites = _lengths;
            _grid.Columns.AddRange(new DataGridViewColumn[] { _name, _length, _count });
            // An empty data member binds the list itself.
            _grid.DataSource = new BindingSource(_beams, "");
            _form.Controls.Add(_grid);
            // Showing the form and pumping messages creates the grid's handle and rows before any
            // cell is touched.
            _form.Show();
            Application.DoEvents();
        }

        public void Dispose()
        {
            _lengths.CurrentUnit = UnitFactory.Meter;
            _form.Dispose();
        }

        void Type(int column, int row, string text)
        {
            // Mirrors typing: the cell becomes current, the editor opens with its text selected,
            // the text is replaced, and EndEdit commits and pushes the parsed value into the bound
            // Beam.
            _grid.CurrentCell = _grid[column, row];
            _grid.BeginEdit(true);
            _grid.EditingControl.Text = text;
            _grid.EndEdit();
        }

        [Fact]
        public void TypedLengthIsConvertedWhenTheColumnUnitChanges()
        {
            // Traced: "2.5" is stored as 2.5 m; switching the group to millimeters reformats the
            // cell as 2500.x and appends "\n[mm]" to the header text, while the stored value stays
            // 2.5.
            Type(1, 0, "2.5");
            Assert.Equal(2.5, _beams[0].Length);

            _lengths.CurrentUnit = UnitFactory.Millimeter;

            Assert.Equal(_lengths.FormatInCurrentUnit(2.5, false), _grid[1, 0].FormattedValue);
            Assert.StartsWith("2500.", (string)_grid[1, 0].FormattedValue);
            Assert.EndsWith("\n[mm]", _length.HeaderText);
        }

        [Fact]
        public void ConstraintRejectsALengthOutOfBoundsAndKeepsTheLastGoodOne()
        {
            _length.Constraints.SetMaximum(10, UnitFactory.Meter, true);
            try
            {
                Type(1, 0, "8");
                Assert.Equal(8, _beams[0].Length);

                bool told = false;
                // Registered before typing because rejecting 12 shows a modal box that blocks
                // until the callback closes it; any form other than the test form matches.
                Ui.WhenShown(f => f != _form, box => { told = true; box.Close(); });
                Type(1, 0, "12");
                Assert.Equal(8, _beams[0].Length);
                Assert.True(told);
                Assert.EndsWith("maximum allowed 10 m", _length.GetBoundaryText());
            }
            finally
            {
                // The maximum is removed even when an assertion fails.
                _length.Constraints.UnsetMaximum();
            }
        }

        [Fact]
        public void CopiedBlockIsPastedFromTheSelectedCell()
        {
            _grid.ClearSelection();
            _grid[0, 0].Selected = _grid[1, 0].Selected = _grid[0, 1].Selected = _grid[1, 1].Selected = true;
            _grid.Press(Keys.Control | Keys.C);
            // Columns are joined by tabs and rows by CRLF, and lengths are written with five
            // decimals.
            Assert.Equal("P2\t1.50000\r\nP1\t2.25000", Clipboard.GetText());

            _grid.ClearSelection();
            _grid.CurrentCell = _grid[0, 2];
            // Pasting two rows from row 2 overwrites P3's name and length, leaving its Count of 1,
            // and adds a fourth row for P1 with 2.25.
            _grid.Press(Keys.Control | Keys.V);

            Assert.Equal(4, _beams.Count);
            Assert.Equal(new[] { "P2", "P1", "P2", "P1" }, _beams.Select(b => b.Name));
            Assert.Equal(2.25, _beams[3].Length);
            Assert.Equal(1u, _beams[2].Count);
        }

        [Fact]
        public void SearchFindsTheNextCellAndReplaceWritesTheNewValue()
        {
            // The search starts from cell (0,0) in the name column, and the match P3 becomes the
            // current cell in row 2.
            var search = new ChiffrierRechercheDlg(_name, _grid[0, 0]);
            search.Show();
            search.Controls.OfType<TextBox>().Single().Text = "P3";
            search.AcceptButton.PerformClick();
            search.Close();
            Assert.Equal(2, _grid.CurrentCell.RowIndex);

            _grid.ClearSelection();
            _grid[0, 2].Selected = true;
            // The right-click comes first so the menu exists; Replace then opens its dialog, which
            // the callback fills with P9 and accepts.
            ContextMenuStrip menu = _grid.RightClickCell(0, 2);
            Ui.WhenShown(f => f is ChiffrierReplaceInputDlg, dlg =>
            {
                dlg.Controls.OfType<TextBox>().Last().Text = "P9";
                dlg.AcceptButton.PerformClick();
            });
            menu.Items["tsmReplace"].PerformClick();

            Assert.Equal(new[] { "P2", "P1", "P9" }, _beams.Select(b => b.Name));
        }

        [Fact]
        public void SortDialogSortsOnTwoColumns()
        {
            var sort = new ChiffrierTriDlg(_grid);
            sort.Show();
            ((ComboBox)sort.Controls.Find("cbFirstColumn", true)[0]).SelectedIndex = 1;
            ((ComboBox)sort.Controls.Find("cbSecondColumn", true)[0]).SelectedIndex = 0;
            ((RadioButton)sort.Controls.Find("rbSecondColumnDescending", true)[0]).Checked = true;
            ((Button)sort.Controls.Find("btnOK", true)[0]).PerformClick();

            Assert.Equal(new[] { "P3", "P2", "P1" }, _beams.Select(b => b.Name));
            // The bound list itself is reordered, not only the grid's view of it.
            Assert.Equal("P3", _grid[0, 0].Value);
        }

        [Fact]
        public void HiddenColumnIsChosenVisibleAgain()
        {
            // As the tools' spreadsheet style does: a column can be selected from its header only without automatic sort.
            foreach (DataGridViewColumn column in _grid.Columns)
                column.SortMode = DataGridViewColumnSortMode.Programmatic;
            // A cell right-click prepares the menu; the header right-click then makes the count
            // column the one Hide acts on.
            ContextMenuStrip menu = _grid.RightClickCell(0, 0);

            _grid.RightClickHeader(2);
            menu.Items["tsmHide"].PerformClick();
            Assert.False(_count.Visible);

            Ui.WhenShown(f => f is ChiffrierColumnSelectionDlg, dlg =>
            {
                dlg.Controls.OfType<ListBox>().Single().SelectedItem = _count;
                ((Button)dlg.Controls.Find("btnOK", true)[0]).PerformClick();
            });
            // Show opens the column-selection dialog, where choosing the count column makes it
            // visible again.
            menu.Items["tsmShow"].PerformClick();
            Assert.True(_count.Visible);
        }

        [Fact]
        public void RightClickOnAHeaderOfASortableColumnOffersItsMenu()
        {
            // The grid's columns keep their default automatic sort, so none can be selected from its header.
            ContextMenuStrip menu = _grid.RightClickCell(0, 0);

            // Even with automatic sort left on, a right-click on the name header followed by Hide
            // hides that column.
            _grid.RightClickHeader(0);
            menu.Items["tsmHide"].PerformClick();

            Assert.False(_name.Visible);
        }

        [Fact]
        public void ModifyWritesTheValueIntoEmptyCellsToo()
        {
            _grid[0, 2].Value = null;
            ContextMenuStrip menu = _grid.RightClickCell(0, 2);
            // Both cells are selected after the right-click, so Modify writes P7 into row 1 and
            // into the emptied row 2 alike.
            _grid[0, 1].Selected = _grid[0, 2].Selected = true;
            Ui.WhenShown(f => f is ChiffrierSingleInputDlg, dlg =>
            {
                dlg.Controls.OfType<TextBox>().Single().Text = "P7";
                dlg.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.OK).PerformClick();
            });
            menu.Items["tsmModify"].PerformClick();

            Assert.Equal(new[] { "P2", "P7", "P7" }, _beams.Select(b => b.Name));
        }

        [Fact]
        public void NumberColumnTakesACopyOfItsNumberCellAsTemplate()
        {
            // A cloned template must be accepted as given and kept as the same instance.
            var cell = (DataGridViewCell)_count.CellTemplate.Clone();
            _count.CellTemplate = cell;
            Assert.Same(cell, _count.CellTemplate);
        }

        [Fact]
        public void AddButtonAddsARowWithTheColumnDefaults()
        {
            // The constraint defaults become the new row's values; the default 5 is an int but
            // ends up as the uint Count 5.
            _length.Constraints.Default = 3.0;
            _count.Constraints.Default = 5;

            _grid.Controls.OfType<NewRowButtonControl>().Single().PerformClick();

            Assert.Equal(4, _beams.Count);
            Assert.Equal(3.0, _beams[3].Length);
            Assert.Equal(5u, _beams[3].Count);
        }
    }
}
