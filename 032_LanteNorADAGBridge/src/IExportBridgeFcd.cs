/*
 * Declares an export contract that collects members and configurations through Add and empties
 * them with Clear. It also declares Transfert and a GetNoeud lookup that takes x, y, z
 * coordinates.
 */
namespace LanteNor.ADAGBridge
{
    public interface IExportBridgeFcd
    {
        // Déclaration des méthodes de l'interface
        void Add(ADA.VDStructWrappers.CMembrureX membrure);
        void Add(ADA.VDStructWrappers.CConfigurationX configuration);
        void Clear();
        void Transfert();
        ADA.VDStructWrappers.CNoeudX GetNoeud(double x, double y, double z);
    }
}
