/*
 * Contract the host implements so that each kind of generated element can be exported back to it.
 */
using System.Collections.Generic;
using LanteNor.ADACAD;

namespace LanteNor.GenToit
{
    public interface IExportationFcd
    {
        void ExporteMembrures(IList<IMembrure> liste);
        void ExportePlanchers(IList<IPlancher> liste);
        void ExporteMurs(IList<IMur> liste);
        void ExportePlaques(IList<IPlaque> liste);
    }
}
