/*
 * A user control that shows tower supports in a spreadsheet grid: a read-only elevation column in
 * length units and six checkbox columns bound to Rx, Ry, Rz, Mx, My and Mz. Rows come from a
 * binding source, filled either with one support or with a whole collection.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

using LanteNor.ADAGTower.Modele;
using LanteNor.ADAGTower.TowerGenerator.GUI;
using LanteNor.Units;
using LanteNor.Controls.Chiffrier;

namespace LanteNor.ADAGTower
{
    internal partial class SupportTable : UserControl, ITableComponent
    {
        internal SupportTable()
        {
            
            InitializeComponent();
            // This must follow InitializeComponent, because the elevation column it configures is
            // created there.
            this.InitColumns();
            _spreadSheet.Dock = DockStyle.Fill;
            SpreadsheetStyle.Apply(_spreadSheet);
        }

        public TourSupport Support
        {
            // The grid shows only this one support, since the list behind the binding source is
            // emptied first.
            set
            {
                supportBuilderBindingSource.Clear();
                supportBuilderBindingSource.Add(value);
            }
        }

        internal void EndEdit()
        {
            _spreadSheet.EndEdit();
        }

        internal void SetDataBinding(ICollection<TourSupport> coll)
        {
            supportBuilderBindingSource.DataSource = coll;
        }


        private void InitColumns()
        {
            UnitCollection grp = UnitContainer.Instance.GetUnitGroup("Length");
            elevationDataGridViewTextBoxColumn.GroupeUnites = grp;
        }

        public CDChiffrier Chiffrier
        {
            get
            {
                return _spreadSheet;
            }
        }
    }
}
