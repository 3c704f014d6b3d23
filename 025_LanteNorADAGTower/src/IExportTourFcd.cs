/*
 * Declares a contract for gathering CMembrureX items (plain, hauban with an elevation,
 * cross-bracing, contreventement) and node-section selections, for clearing or transferring them,
 * and for finding nodes and supports by x, y, z coordinates.
 */
using LanteNor.ADA.VDStructWrappers;
using LanteNor.Maths.Points;

namespace LanteNor.ADAGTower
{
    public interface IExportTourFcd
    {
        void Add(CMembrureX membrure);
        void AddHauban(CMembrureX membrure, double elevation);
        void AddCrossBracing(CMembrureX membrure);
        void AddContreventement(CMembrureX membrure);
        void AddSelectionNoeudSection(Point3D pt, string sectionName);
        void Clear();
        void Transfert();
        CNoeudX GetNoeud(double x, double y, double z);
        CNoeudX GetSupport(double x, double y, double z);
    }
}
