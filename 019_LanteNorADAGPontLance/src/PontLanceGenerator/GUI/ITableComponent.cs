/*
 * Gives a component read-only access to its CDChiffrier spreadsheet.
 */
using LanteNor.Controls.Chiffrier;

namespace LanteNor.ADAGPontLance.PontLanceGenerator.GUI {
    internal interface ITableComponent {
        CDChiffrier Chiffrier { get; }
    }
}
