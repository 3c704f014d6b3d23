/*
 * Declares operations to add CMembrureX items, clear, transfer, find a CNoeudX by coordinates and
 * generate files.
 */
using LanteNor.ADA.VDStructWrappers;

namespace LanteNor.ADAGPontLance {
    public interface IExportPontLanceFcd {
        void Add(CMembrureX membrure);
        void Clear();
        void Transfert();
        CNoeudX GetNoeud(double x, double y, double z);
        void GenererFichiers(double fPas, int pPas, double pDistance);
    }
}
