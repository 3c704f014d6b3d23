/*
 * The contract AxialTable follows: expose its CDChiffrier grid as Appuis and clear it on demand.
 */
using System.Windows.Forms;
using LanteNor.Controls.Chiffrier;

namespace LanteNor.ADAComparateur.GUI
{
    interface ITableComponent
    {
        CDChiffrier Appuis { get; }

        void ClearGrid();
    }
}
