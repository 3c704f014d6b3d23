/*
 * Declares a component that exposes its CDChiffrier through a read-only Chiffrier property.
 */
using LanteNor.Controls.Chiffrier;

namespace LanteNor.ADAGTower.TowerGenerator.GUI
{
    interface ITableComponent
    {
        CDChiffrier Chiffrier { get; }
    }
}
