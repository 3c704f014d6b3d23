/*
 * Reports whether a bridge may be exported by asking the shared BridgeErrorManager for errors, and
 * shows them when any exist.
 */
using LanteNor.ADAGPontLance.PontLanceGenerator.Modele;

namespace LanteNor.ADAGPontLance.PontLanceGenerator
{
    public class PreExportationValidation
    {
        public static bool CanExport(BridgeGeometry bridge)
        {
            BridgeErrorManager.Instance.ClearErrors();
            var bridgeErrorAvailable = !BridgeErrorManager.Instance.HasError();

            if (!bridgeErrorAvailable)
            {
                // Errors are shown before false is returned, so callers only need the result.
                BridgeErrorManager.Instance.ShowErrors();
            }
            
            return bridgeErrorAvailable;
        }
    }
}
