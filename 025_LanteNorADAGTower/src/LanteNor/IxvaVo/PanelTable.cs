/*
 * Shows tower panels in an editable spreadsheet bound to a list of TourPanneau, with image-backed
 * type and bracing columns. The static constructor registers those images. The instance
 * constructor sets column units, a section/panel uniqueness rule, sort comparers and grid events.
 * When rows are added, or when the type, column 4 or bracing cells are validated,
 * validateElevation and validatePanneaux keep the elevation, column 4 and bracing cells consistent
 * with the panel type. Row selection changes are raised as PanelSelectionChanged events carrying
 * the bound panel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Windows.Forms;

using LanteNor.BaseClasses;
using LanteNor.BaseClasses.Collections;
using LanteNor.Controls.Chiffrier;
using LanteNor.Controls.Chiffrier.ComboImage;
using LanteNor.Tower;
using LanteNor.Units;
using LanteNor.ADAGTower;
using LanteNor.ADAGTower.Modele;
using TowerGenerator = LanteNor.ADAGTower.TowerGenerator;
using LanteNor.ADAGTower.Properties;

namespace LanteNor.IxvaVo
{
    /// <summary>
    ///  Table de definition des panneaux. Peut generer des layers de panneaux
    /// </summary>
    /// <remarks>
    /// Self use.
    /// </remarks>
    internal partial class PanelTable : UserControl, TowerGenerator.GUI.ITableComponent
    {
        #region | Static member |

        /// <summary>
        /// Runs once, before the first use of the class, so the side count at that moment decides
        /// which bracing images exist for the rest of the process.
        /// </summary>
        static PanelTable()
        {
            ImageRegistry.RegisterImage(TourPanneau.BracingType.ATop, Images.C_INT_TYPE_A_TOP);
            ImageRegistry.RegisterImage(TourPanneau.BracingType.AMid, Images.C_INT_TYPE_A_MID);

            // B and C bracing images are registered only for four-sided towers, matching the extra
            // Top checks in validatePanneaux.
            if (TowerGeneratorApplication.Current.Context.SideCount == 4)
            {
                // Les suivants sont specifique aux tours carree
                ImageRegistry.RegisterImage(TourPanneau.BracingType.BTop, Images.C_INT_TYPE_B_TOP);
                ImageRegistry.RegisterImage(TourPanneau.BracingType.BMid, Images.C_INT_TYPE_B_MID);
                ImageRegistry.RegisterImage(TourPanneau.BracingType.CTop, Images.C_INT_TYPE_C_TOP);
                ImageRegistry.RegisterImage(TourPanneau.BracingType.CMid, Images.C_INT_TYPE_C_MID);
            }

            ImageRegistry.RegisterImage(TourPanneau.BracingType.NULLBracing, Images.N_A);

            ImageRegistry.RegisterImage(TourPanneau.TypePanneau.TYPE1, Images.panel_type_1);
            ImageRegistry.RegisterImage(TourPanneau.TypePanneau.TYPE2, Images.panel_type_2);
            ImageRegistry.RegisterImage(TourPanneau.TypePanneau.TYPE3, Images.panel_type_3);
            ImageRegistry.RegisterImage(TourPanneau.TypePanneau.TYPE4, Images.panel_type_4);
            ImageRegistry.RegisterImage(TourPanneau.TypePanneau.TYPE5, Images.panel_type_5);
            ImageRegistry.RegisterImage(TourPanneau.TypePanneau.TYPE6, Images.panel_type_6);

            ImageRegistry.RegisterImage(TourPanneau.TypePanneau.TYPE7, Images.panel_type_7);
            ImageRegistry.RegisterImage(TourPanneau.TypePanneau.TYPE8, Images.panel_type_8);
            ImageRegistry.RegisterImage(TourPanneau.TypePanneau.TYPE9, Images.panel_type_9);
            ImageRegistry.RegisterImage(TourPanneau.TypePanneau.TYPE10, Images.panel_type_10);
            ImageRegistry.RegisterImage(TourPanneau.TypePanneau.TYPE11, Images.panel_type_11);
            ImageRegistry.RegisterImage(TourPanneau.TypePanneau.TYPE12, Images.panel_type_12);
        }

        #endregion


        #region | Constructor |

        internal PanelTable()
        {
            this.InitializeComponent();
            this.InitColumns();


            // Two rows may share a section or a panel value, but not the same pair of both.
            _spreadSheet.NonDuplicatableColumn.Add(new MultipleColumnDuplicationRule(new DataGridViewColumn[] { this._columnSection, this._columnPanel }));

            // Handlers are attached after InitColumns so column items and units exist before any
            // grid event can reach them.
            _spreadSheet.RowStateChanged += this._spreadSheet_RowStateChanged;
            _spreadSheet.CellValidated += this._spreadSheet_CellValidated;
            _spreadSheet.RowsAdded += this._spreadSheet_RowsAdded;

            this._spreadSheet.Dock = DockStyle.Fill;

            // Comparers for section, panel, type and bracing, all ascending, built from the bound
            // item property named by each column's DataPropertyName.
            _spreadSheet.AddComparer(new AlphaNumComparer<TourPanneau>(panelBuilderBindingSource.GetItemProperties(null)[this._columnSection.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<TourPanneau>(panelBuilderBindingSource.GetItemProperties(null)[this._columnPanel.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<TourPanneau>(panelBuilderBindingSource.GetItemProperties(null)[this._columnType.DataPropertyName], ListSortDirection.Ascending));
            _spreadSheet.AddComparer(new AlphaNumComparer<TourPanneau>(panelBuilderBindingSource.GetItemProperties(null)[this._columnBracing.DataPropertyName], ListSortDirection.Ascending));

            SpreadsheetStyle.Apply(_spreadSheet);
        }

        #endregion


        #region | Properties |

        /// <summary>
        /// The getter returns null when the data source is not a BindingListWithEvents of
        /// TourPanneau. Assigning a list rebinds the grid and raises RowsAdded for the new rows.
        /// </summary>
        public BindingListWithEvents<TourPanneau> Panneau
        {
            get
            {
                return panelBuilderBindingSource.DataSource as BindingListWithEvents<TourPanneau> ;
            }
            set
            {
                if (panelBuilderBindingSource != null)
                    panelBuilderBindingSource.DataSource = value;
            }
        }

        internal event EventHandler<ObjectSelectionArgs> PanelSelectionChanged;

        #endregion


        #region | Methods |

        /// <summary>
        /// Destablization du modèle en edition
        /// </summary>
        internal void EndEdit()
        {
            _spreadSheet.EndEdit();
        }


        /// <summary>
        /// Height is shown in the "Length" unit group, while elevation uses the "None" group. The
        /// type and bracing drop-downs take their items and parsing from the two TourPanneau enums.
        /// </summary>
        private void InitColumns()
        {
            // Specification des unites
            // Set to length
            UnitCollection uc = UnitContainer.Instance.GetUnitGroup("Length");

            _columnHeight.GroupeUnites = uc;

            UnitCollection ucNone = UnitContainer.Instance.GetUnitGroup("None");

            this._columnElevation.GroupeUnites = ucNone; 

            _columnType.SetItemsAndParserFromCDEnum(typeof(TourPanneau.TypePanneau));
            _columnBracing.SetItemsAndParserFromCDEnum(typeof(TourPanneau.BracingType));

        }

        /// <summary>
        /// Column 2 is the panel type, column 3 the elevation and column 4 a boolean flag.
        /// Elevation is editable only for TYPE12. For panel rows (types 9, 10, 11), column 4 is
        /// locked to false and gets a warning tooltip. Otherwise, it is unlocked and forced to
        /// true, so changing a row's type to a non-panel type resets the flag. Each property is
        /// written only when it differs from the current value.
        /// </summary>
        private void validateElevation(int rowIndex, bool bPanel)
        {
            var typeCell = _spreadSheet.Rows[rowIndex].Cells[2];
            // Type matching is done on the displayed description text, not on the enum value.
            string stype = typeCell.Value.ToString();

            string toolTipText = "";

            if (stype.Equals(TourPanneau.TypePanneau.TYPE12.Description))
            {
                // activer l'elevation
                if (_spreadSheet.Rows[rowIndex].Cells[3].ReadOnly == true)
                {
                    _spreadSheet.Rows[rowIndex].Cells[3].ReadOnly = false;
                }
            }
            else
            {
                // deactiver l'elevation
                if (_spreadSheet.Rows[rowIndex].Cells[3].ReadOnly == false)
                {
                    _spreadSheet.Rows[rowIndex].Cells[3].ReadOnly = true;
                }
            }


            if (bPanel)
            {
                if (_spreadSheet.Rows[rowIndex].Cells[4].ReadOnly == false)
                {
                    _spreadSheet.Rows[rowIndex].Cells[4].ReadOnly = true;
                }

                if (_spreadSheet.Rows[rowIndex].Cells[4].Value.Equals(false) == false)
                {
                    _spreadSheet.Rows[rowIndex].Cells[4].Value = false;
                }
                // The warning text is formatted with the row's type description.
                toolTipText = string.Format(TowerGenerator.GUI.GUIString.WARNING_PANEL_TOP_MEMBER, stype);

            }
            else
            {
                if (_spreadSheet.Rows[rowIndex].Cells[4].ReadOnly == true)
                {
                    _spreadSheet.Rows[rowIndex].Cells[4].ReadOnly = false;
                }

                if (_spreadSheet.Rows[rowIndex].Cells[4].Value.Equals(true) == false)
                {
                    _spreadSheet.Rows[rowIndex].Cells[4].Value = true;
                }
                toolTipText = "";
            }

            if (_spreadSheet.Rows[rowIndex].Cells[4].ToolTipText != toolTipText)
            {
                _spreadSheet.Rows[rowIndex].Cells[4].ToolTipText = toolTipText;
            }

        }


        /// <summary>
        /// Applies only to non-panel rows whose column 4 flag is off. If the bracing is a Top
        /// variant (ATop, or also BTop or CTop on square towers), it shows a warning, resets the
        /// bracing to NULLBracing and puts the warning on column 4's tooltip. For example, a
        /// four-sided tower, a non-panel type, the flag unchecked and bracing CTop leads to the
        /// warning and NULLBracing.
        /// </summary>
        private void validatePanneaux(int rowIndex, bool bPanel)
        {

            var bracingCell = _spreadSheet.Rows[rowIndex].Cells[5];
            string sbracingCell = bracingCell.Value.ToString();

            string toolTipText = "";

            TourPanneau.BracingType bracingOffValue = TourPanneau.BracingType.NULLBracing;

            string sbracing = TourPanneau.BracingType.ATop.Description;
            bool bracingInvalid = bracingCell.Value.ToString().Equals(sbracing);

            if (TowerGeneratorApplication.Current.Context.SideCount == 4)
            {
                bracingInvalid = bracingInvalid || sbracingCell.Equals(TourPanneau.BracingType.BTop.Description)
                    || sbracingCell.Equals(TourPanneau.BracingType.CTop.Description);
            }

            if (!bPanel)
            {
                var topCellValue = _spreadSheet.Rows[rowIndex].Cells[4];
                string stopCellValue = topCellValue.Value.ToString();
                // A boolean cell value turns into the string "False" through ToString, so this
                // matches an unchecked flag.
                if (stopCellValue.Equals("False"))
                {
                    if (bracingInvalid)
                    {
                        var panelType = _spreadSheet.Rows[rowIndex].Cells[2];
                        string swarning = panelType.Value.ToString();

                        toolTipText = string.Format(TowerGenerator.GUI.GUIString.WARNING_PANEL_TOP_MEMBER_CONTRE, (sbracingCell), swarning);

                        MessageBox.Show(toolTipText,
                          "Tower Studio", MessageBoxButtons.OK,
                          MessageBoxIcon.Warning);

                        // Writing the cell directly does not pass through CellValidated, so this
                        // reset does not call validatePanneaux again.
                        this._spreadSheet[this._columnBracing.Index, rowIndex].Value=(bracingOffValue);

                        _spreadSheet.Rows[rowIndex].Cells[4].ToolTipText=(toolTipText);

                    }
                }
            }

        }



        #endregion


        #region | Event Handlers |


        /// <summary>
        /// Checks every row in the added range, from e.RowIndex up to e.RowIndex + e.RowCount - 1,
        /// so rows created by binding a new list are set up the same way as rows typed in.
        /// </summary>
        private void _spreadSheet_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            if (e.RowIndex >= 0)
            {
                for (int rowIndex = e.RowIndex; rowIndex < e.RowIndex + e.RowCount; rowIndex++)
                {
                    var typeCell = _spreadSheet.Rows[rowIndex].Cells[2];
                    string stype = typeCell.Value.ToString();

                    bool bPanel = stype.Equals(TourPanneau.TypePanneau.TYPE9.Description) || stype.Equals(TourPanneau.TypePanneau.TYPE10.Description) || stype.Equals(TourPanneau.TypePanneau.TYPE11.Description); //Panel Only 9,10,11

                    // validateElevation runs first so that column 4 already holds its forced value
                    // when validatePanneaux reads it.
                    validateElevation(rowIndex, bPanel);
                    validatePanneaux(rowIndex, bPanel);
                }

            }

            // Repaints so that read-only and tooltip changes show at once.
            this.Invalidate();
        }


        /// <summary>
        /// Column 2 (type) changes re-run the elevation and column 4 rules. Column 4 or 5 (bracing)
        /// changes re-run the bracing check. For example, unchecking column 4 on a non-panel row
        /// with ATop bracing shows the warning and clears the bracing.
        /// </summary>
        private void _spreadSheet_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            if ((e.RowIndex >= 0) && (e.ColumnIndex >= 0))
            {
                var typeCell = _spreadSheet.Rows[e.RowIndex].Cells[2];
                string stype = typeCell.Value.ToString();

                bool bPanel = stype.Equals(TourPanneau.TypePanneau.TYPE9.Description) || stype.Equals(TourPanneau.TypePanneau.TYPE10.Description) || stype.Equals(TourPanneau.TypePanneau.TYPE11.Description);//Panel Only 9,10,11

                // changement de colonne
                if (e.ColumnIndex == 2)
                {
                    validateElevation(e.RowIndex, bPanel);
                }

                // changement de colonne 
                if ((e.ColumnIndex == 5)
                     || (e.ColumnIndex == 4))
                {
                    validatePanneaux(e.RowIndex, bPanel);
                }

            }
        }

        /// <summary>
        /// RowStateChanged fires for many state kinds. Only Selected changes on rows that have a
        /// TourPanneau at the same index in the binding source are passed on. Other indexes, such
        /// as one past the end of the list, are ignored.
        /// </summary>
        private void _spreadSheet_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            int i = e.Row.Index;
            if (i < 0 || i >= panelBuilderBindingSource.Count)
                return;

            TourPanneau tt = panelBuilderBindingSource[i] as TourPanneau;

            if (tt == null)
                return;

            DataGridViewElementStates state = e.StateChanged;
            if (state != DataGridViewElementStates.Selected)
                return;

            // e.Row.Selected tells listeners whether the row was selected or deselected.
            OnSelectionChanged(tt, e.Row.Selected);
        }

        /// <summary>
        /// Raises PanelSelectionChanged only if something has subscribed.
        /// </summary>
        private void OnSelectionChanged(TourPanneau tp, bool selected)
        {
            if (PanelSelectionChanged != null)
                PanelSelectionChanged(this, new ObjectSelectionArgs(tp, selected));
        }

        #endregion

        /// <summary>
        /// Double-clicking any column header sorts by section, then by panel, whatever column was
        /// clicked.
        /// </summary>
        private void _spreadSheet_ColumnHeaderMouseDoubleClick_1(object sender, DataGridViewCellMouseEventArgs e)
        {
            List<DataGridViewColumn> columns = new List<DataGridViewColumn>();
            columns.Add(this._columnSection);
            columns.Add(this._columnPanel);

            _spreadSheet.MultiColumnSort(columns);

            columns.Clear();


        }

        /// <summary>
        /// Gives other components direct access to the underlying spreadsheet control.
        /// </summary>
        public CDChiffrier Chiffrier
        {
            get
            {
                return this._spreadSheet; 
            }

        }

        private void _spreadSheet_Enter(object sender, EventArgs e)
        {
            int i=_spreadSheet.RowCount;
            
        }

    }
}
