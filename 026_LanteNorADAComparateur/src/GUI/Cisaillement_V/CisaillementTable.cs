using System.Windows.Forms;
using LanteNor.BaseClasses.Collections;

namespace LanteNor.ADAComparateur.GUI.Cisaillement_V
{
    /// <summary>
    /// Read-only grid of shear forces (Vy) per member and position, one column per stage; it also
    /// keeps the list of the shear at the supports.
    /// </summary>
    public class CisaillementTable : ResultTable<CisaillementPosition>
    {
        private readonly BindingSource bindingSourceAppuis = new BindingSource { DataSource = typeof(CisaillementAppui) };

        public BindingListWithEvents<CisaillementPosition> ListePositions
        {
            get { return ListeMembrures; }
            set { ListeMembrures = value; }
        }

        public BindingListWithEvents<CisaillementAppui> ListeAppuis
        {
            get { return bindingSourceAppuis.DataSource as BindingListWithEvents<CisaillementAppui>; }
            set { bindingSourceAppuis.DataSource = value; }
        }

        public override void ClearGrid()
        {
            if (ListeAppuis != null) { ListeAppuis.Clear(); }
            base.ClearGrid();
        }
    }
}
