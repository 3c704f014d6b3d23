/*
 * Requires GUI implementers to expose a read-only CDChiffrier instance.
 */
using LanteNor.Controls.Chiffrier;

namespace LanteNor.ADAGBridge.BridgeGenerator.GUI {
    internal interface ITableComponent {
        CDChiffrier Chiffrier { get; }
    }
}
