/*
 * Binds a list of TourSection items to a CDChiffrier grid and keeps the grid's derived cells in
 * step with what the user types. The constructor wires grid events, sort comparers and default
 * values for new rows. Cell edits and row state changes re-enable or disable cells, and recompute
 * interpolated widths between rows whose bottom or top cut box is ticked. Row selection changes
 * are forwarded to listeners through SectionSelectionChanged, and GetSectionsAndPanels reads the
 * committed grid back as section number and panel count pairs.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using LanteNor.ADAGTower.Modele;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.Collections;
using LanteNor.Controls.Chiffrier;
using LanteNor.Units;
using LanteNor.Controls.Chiffrier.ComboImage;
using LanteNor.ADAGTower.TowerGenerator.GUI;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// UserControl to link TourSection to a specialized version of CDChiffrier dedicated to this purpose.
    /// </summary>
    internal partial class SectionTable : UserControl, ITableComponent
    {
        /// <summary>
        /// Raised with a section and its new selected flag when a row's selection state changes,
        /// and with false for every section when a column header is clicked.
        /// </summary>
        internal event EventHandler<ObjectSelectionArgs> SectionSelectionChanged;

        /// <summary>
        /// Reused by GetSectionsAndPanels, so each call clears and refills the same list instance
        /// it returned before.
        /// </summary>
        private List<Pair<int, int>> listOfSectionsWithPanels = new List<Pair<int, int>>();

        /// <summary>
        /// Scratch values written while GetSectionsAndPanels reads each row.
        /// </summary>
        private int nbPanels;
        private int noSection;

        /// <summary>
        /// Anchor widths and their per-height differences, rebuilt from scratch on every
        /// calculateWidth run.
        /// </summary>
        private List<double> slope = new List<double>();
        private List<double> interval = new List<double>();

        /// <summary>
        /// Re-entry guard for calculateWidth; it is set while the method runs and reset in its
        /// finally block.
        /// </summary>
        private bool widthCalculated = false;
    
        internal SectionTable()
        {
            InitializeComponent();
        
            // Unit groups must be assigned after InitializeComponent, which sets GroupeUnites to
            // null.
            InitColumns();
        
            // We could also synch on sorted columns
            _spreadSheet.NonDuplicatableColumn.Add(new DefaultDuplicationRule(sectionNumber));

            _spreadSheet.RowStateChanged += new DataGridViewRowStateChangedEventHandler(_spreadSheet_RowStateChanged);
            _spreadSheet.CellValueChanged += new DataGridViewCellEventHandler(_spreadSheet_CellValueChanged);
            _spreadSheet.CellValidating +=new DataGridViewCellValidatingEventHandler(_spreadSheet_CellValidating);

            _spreadSheet.Dock = DockStyle.Fill;
            // Property descriptors are looked up by each column's DataPropertyName from the
            // TourSection item type set on the binding source in the designer.
            _spreadSheet.AddComparer(new AlphaNumComparer<TourSection>
                (sectionBuilderBindingSource.GetItemProperties(null)[sectionNumber.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<TourSection>(sectionBuilderBindingSource.GetItemProperties(null)[description.DataPropertyName],
                                                                       ListSortDirection.Ascending));
            SpreadsheetStyle.Apply(_spreadSheet);
        
            // Fills a new row: the next free section number, and a bottom width copied from the
            // previous row's top width so adjacent sections meet, or 0 for the very first row.
            _spreadSheet.DefaultValuesNeeded += (sender,e) =>
            {
                DataGridViewCell nb = e.Row.Cells[sectionNumber.Index];
                nb.Value = NextDefaultRowID();
                
                DataGridViewCell pWidth = e.Row.Cells[bottomWidth.Index];
                // Despite its name this is the index of the row above the new one.
                int next = e.Row.Index - 1;
                if (next >= 0){
                    DataGridViewCell nWidth = ((DataGridView)_spreadSheet)[topWidth.Index,next];
                    pWidth.Value = nWidth.Value;
                }
                else pWidth.Value = 0;
            };
            // Mirrors the grid's processing flag into the application-wide flags.
            _spreadSheet.ProcessingChanged += p => { TowerGeneratorApplication.Current.Flags.IsProcessingSections = p; };
        }
        /// <summary>
        /// Precondition: Section must be non-null, which only holds when the data source is a
        /// BindingListWithEvents. Example: numbers 1, 2 and 5 give 6.
        /// </summary>
        private int NextDefaultRowID()
        {
            // An empty section list counts as a highest number of zero.
            return Section.Select(s => s.sectionNumber).DefaultIfEmpty().Max() + 1;
        }

        /// <summary>
        /// On every validation pass, sets each row's first-panel-type cell to the inverse of that
        /// row's quinconce checkbox.
        /// </summary>
        private void _spreadSheet_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            foreach (DataGridViewRow dr in _spreadSheet.Rows)
            {
                bool diagonal = _spreadSheet[quinconce.Index, dr.Index].Value.Equals(true);
                _spreadSheet.enableCell(quinconceFirstPanelTypeColumn.Index, dr.Index, !diagonal, string.Empty);
            }
        }
        /// <summary>
        /// After any value change, recomputes widths if the tower is cut at both ends, then
        /// refreshes the enabled state of the first-panel-type and elevation cells on every row.
        /// </summary>
        private void _spreadSheet_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // RowCount - 2 is the row above the grid's final row, which the loops below also leave
            // out as the new-entry row; both the top cut there and the bottom cut on row 0 must be
            // ticked.
            if (_spreadSheet.RowCount > 1 && (bool)_spreadSheet[topCut.Index, _spreadSheet.RowCount - 2].FormattedValue && (bool)_spreadSheet[bottomCut.Index, 0].FormattedValue)
            {
                // By AddRange order, indexes 2, 3, 4 and 6 are height, elevation, bottom width and
                // top width; checkbox cells cover the two cut columns and quinconce.
                if (_spreadSheet.CurrentCell is DataGridViewCheckBoxCell || _spreadSheet.CurrentCell.ColumnIndex == 2 || _spreadSheet.CurrentCell.ColumnIndex == 3 || _spreadSheet.CurrentCell.ColumnIndex == 4 || _spreadSheet.CurrentCell.ColumnIndex == 6)
                {
                    calculateWidth();
                }
            }

            foreach (DataGridViewRow dr in _spreadSheet.Rows)
            {
                bool diagonal = _spreadSheet[quinconce.Index, dr.Index].Value.Equals(true);
                _spreadSheet.enableCell(quinconceFirstPanelTypeColumn.Index, dr.Index, !diagonal, string.Empty);
                // Row 0's elevation cell is always locked, and visiting it runs calculateWidth
                // again whatever the cut test above gave.
                if (dr.Index == 0)
                {
                    _spreadSheet.enableCell(elevation.Index, dr.Index, false, string.Empty);
                    calculateWidth();
                }
                else
                {
                    _spreadSheet.enableCell(elevation.Index, dr.Index, true, string.Empty);
                }
            }   
        }

        /// <summary>
        /// Keeps row 0's elevation cell locked and the others editable, and forwards selection
        /// changes for rows that map to a bound TourSection.
        /// </summary>
        private void _spreadSheet_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            int rIndex = e.Row.Index;
            // Skips the header index -1 and any row past the bound items, such as the new-entry
            // row.
            if (rIndex < 0 || rIndex >= sectionBuilderBindingSource.Count)
                return;

            if (rIndex == 0)
            {
                _spreadSheet.enableCell(elevation.Index, rIndex, false, string.Empty);
            }
            else
            {
                _spreadSheet.enableCell(elevation.Index, rIndex, true, string.Empty);
            }

            if (rIndex == 0)
            {
                calculateWidth();
            }

            TourSection section = sectionBuilderBindingSource[rIndex] as TourSection;
            if (section == null)
                return;

            switch (e.StateChanged)
            {
                case DataGridViewElementStates.Selected:
                    OnSelectionChanged(section, e.Row.Selected);
                    break;
            }
        }
        
        /// <summary>
        /// A left or right click on a column header reports every bound section as deselected.
        /// </summary>
        private void _spreadSheet_MouseDown(object sender, MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = _spreadSheet.HitTest(e.X, e.Y);

            if ((e.Button == MouseButtons.Left || e.Button == MouseButtons.Right) && (hit.Type == DataGridViewHitTestType.ColumnHeader))
            {
                foreach (TourSection ts in sectionBuilderBindingSource)
                {
                    OnSelectionChanged(ts, false);
                }
            }
        }
        /// <summary>
        /// Commits the pending edit first so the last typed value is read. Every row except the
        /// final one is read; an empty number or count cell makes Convert.ToInt32 throw
        /// FormatException.
        /// </summary>
        internal List<Pair<int, int>> GetSectionsAndPanels()
        {
            EndEdit();
            listOfSectionsWithPanels.Clear();
            for (int i = 0; i < _spreadSheet.Rows.Count - 1; i++)
            {
                nbPanels = Convert.ToInt32(_spreadSheet[panelCount.Index, i].FormattedValue);
                noSection = Convert.ToInt32(_spreadSheet[sectionNumber.Index, i].FormattedValue);
                Pair<int, int> sectionAndPanels = new Pair<int, int>();
                sectionAndPanels.First = noSection;
                sectionAndPanels.Second = nbPanels;
                listOfSectionsWithPanels.Add(sectionAndPanels);
            }
            return listOfSectionsWithPanels;
        }
   
        /// <summary>
        /// Linear interpolation of section widths between anchor points. A ticked bottom cut
        /// anchors that row's bottom width at its elevation; a ticked top cut anchors its top width
        /// at elevation plus height. Any exception is swallowed and the guard is reset in finally.
        /// </summary>
        private void calculateWidth()
        {
            try
            {
                // Values written by InsertInDataGridCell can raise CellValueChanged again; the
                // nested call returns here instead of recursing.
                if (this.widthCalculated)
                    return;
                this.widthCalculated = true;
                double accumulateur = 0;
                interval.Clear();
                slope.Clear();
                List<double> classBottomWidth = new List<double>();
                List<double> classElevation = new List<double>();
                List<double> classHeigth = new List<double>();


                classHeigth.Clear();
                for (int i = 0; i < _spreadSheet.RowCount; i++)
                {
                    if ((bool)_spreadSheet[bottomCut.Index, i].FormattedValue == true)
                    {
                        slope.Add(Convert.ToDouble(_spreadSheet[bottomWidth.Index, i].FormattedValue));
                        classBottomWidth.Add(Convert.ToDouble(_spreadSheet[bottomWidth.Index, i].FormattedValue));
                        classElevation.Add(Convert.ToDouble(_spreadSheet[elevation.Index, i].FormattedValue));
                        // classHeigth holds the height accumulated since the previous anchor, so
                        // the first entry is 0 when row 0 has a bottom cut.
                        classHeigth.Add(accumulateur);

                        accumulateur = 0;
                    }

                    if (_spreadSheet[height.Index, i].FormattedValue.ToString() != "")
                    {
                        accumulateur += Convert.ToDouble(_spreadSheet[height.Index, i].FormattedValue);
                    }

                    if ((bool)_spreadSheet[topCut.Index, i].FormattedValue == true)
                    {
                        slope.Add(Convert.ToDouble(_spreadSheet[topWidth.Index, i].FormattedValue));
                        classBottomWidth.Add(Convert.ToDouble(_spreadSheet[topWidth.Index, i].FormattedValue));
                        classElevation.Add(Convert.ToDouble(_spreadSheet[elevation.Index, i].FormattedValue) + Convert.ToDouble(_spreadSheet[height.Index, i].FormattedValue));
                        classHeigth.Add(accumulateur);
                        accumulateur = 0;
                    }

                }

                // At least two anchors are needed to draw a line; with fewer, nothing is written.
                if (slope.Count > 1)
                {
                    int j;
                    for (j = 0; j < slope.Count - 1; j++)
                    {
                        interval.Add((slope[j] - slope[j + 1]) / classHeigth[j + 1]);
                    }

                    // z indexes the anchor below the current row and moves up each time a cut is
                    // met. Example: row 0 (elevation 0, height 10, bottom 2000, bottom cut) and
                    // row 1 (elevation 10, height 10, top 1000, top cut) give anchors (2000, 0)
                    // and (1000, 20), a rate of -50 per unit, so row 0's top width and row 1's
                    // bottom width both become 1500.
                    int z = 0;
                    for (int i = 0; i < _spreadSheet.RowCount - 1; i++)
                    {
                        if (!_spreadSheet.Rows[i].IsNewRow)
                        {
                            if ((bool)_spreadSheet[bottomCut.Index, i].FormattedValue == false && i > 0 && z < classBottomWidth.Count)
                            {
                                string bw = (classBottomWidth[z] + ((classBottomWidth[z] - classBottomWidth[z + 1]) / (classElevation[z] - classElevation[z + 1])) * (Convert.ToDouble(_spreadSheet[elevation.Index, i].FormattedValue) - classElevation[z])).ToString();
                                _spreadSheet.InsertInDataGridCell(bottomWidth.Index, i, bw);
                            }
                            else if (i > 0)
                            {
                                z++;
                            }


                            // interval.Count is the anchor count minus one, so this bound keeps z
                            // + 1 a valid anchor index.
                            if ((bool)_spreadSheet[topCut.Index, i].FormattedValue == false && z < interval.Count)
                            {
                                string tw = (classBottomWidth[z] + ((classBottomWidth[z] - classBottomWidth[z + 1]) / (classElevation[z] - classElevation[z + 1])) * (Convert.ToDouble(_spreadSheet[height.Index, i].FormattedValue) + Convert.ToDouble(_spreadSheet[elevation.Index, i].FormattedValue) - classElevation[z])).ToString();
                                _spreadSheet.InsertInDataGridCell(topWidth.Index, i, tw);
                            }
                            else
                            {
                                z++;
                            }

                        }
                    }

                }
                else
                {
                    return;
                }
            }
            catch { }
            finally
            {
                this.widthCalculated = false;
            }
        }

        /// <summary>
        /// Yields null when the data source is any other collection type, such as one passed to
        /// SetDataBinding.
        /// </summary>
        public BindingListWithEvents<TourSection> Section
        {
            get { return sectionBuilderBindingSource.DataSource as BindingListWithEvents<TourSection>; }
            set
            {
                sectionBuilderBindingSource.DataSource = value;
            }
        }

        internal void EndEdit()
        {
            _spreadSheet.EndEdit();
        }

        internal void SetDataBinding(ICollection<TourSection> sections)
        {
            sectionBuilderBindingSource.DataSource = sections;
        }

        #region Private Function

        /// <summary>
        /// Heights and elevations use the Length unit group; both widths use the Width group,
        /// switched to millimetres.
        /// </summary>
        private void InitColumns()
        {
            UnitCollection lenght = UnitContainer.Instance.GetUnitGroup("Length");
            UnitCollection lengthMM = UnitContainer.Instance.GetUnitGroup("Width");
            lengthMM.SetCurrentUnit("Millimeter");
            height.GroupeUnites = lenght;
            elevation.GroupeUnites = lenght;
            bottomWidth.GroupeUnites = lengthMM;
            topWidth.GroupeUnites = lengthMM;

            quinconceFirstPanelTypeColumn.Items.Add(TourPanneau.TypePanneau.TYPE1);
            quinconceFirstPanelTypeColumn.Items.Add(TourPanneau.TypePanneau.TYPE2);
            // Parses string values into TourPanneau.TypePanneau and passes every other value
            // through unchanged.
            quinconceFirstPanelTypeColumn.ValueParser = x => x is string ? LanteNor.BaseClasses.EnumType.Enum.Parse(x as string, typeof(TourPanneau.TypePanneau)) : x;
        }

        /// <summary>
        /// Raises the event only when a handler is attached.
        /// </summary>
        private void OnSelectionChanged(TourSection ts, bool selected)
        {
            if (null != SectionSelectionChanged)
                SectionSelectionChanged(this, new ObjectSelectionArgs(ts, selected));
        }
        #endregion

        #region ITableComponent Membres


        /// <summary>
        /// Exposes the inner grid for the ITableComponent contract.
        /// </summary>
        public Controls.Chiffrier.CDChiffrier Chiffrier
        {
            get { return _spreadSheet; }
        }

        #endregion

        private void _spreadSheet_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        private void _spreadSheet_UserAddedRow(object sender, DataGridViewRowEventArgs e)
        {
        }
    }
}
