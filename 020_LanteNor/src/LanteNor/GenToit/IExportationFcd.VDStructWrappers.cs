/*
 * Declares an export target. It takes chords and webs as CMembrureX and one- or two-way floors as
 * CPlancherX, offers Clear and Transfert, and looks up a node by its x, y and z coordinates.
 */
using LanteNor.ADA.VDStructWrappers;

namespace LanteNor.GenToit 
{
    public interface IExportationFcd 
    {
        #region Methods
        void AddTopCord(CMembrureX membrure);
        void AddWeb(CMembrureX membrure);
        void AddBottomCord(CMembrureX membrure);

        void AddPlancherUniDir(CPlancherX plancher);
        void AddPlancherBiDir(CPlancherX plancher);

        void Clear();
        void Transfert();

        LanteNor.ADA.VDStructWrappers.CNoeudX GetNoeud(double x, double y, double z);
        #endregion
    }
}
