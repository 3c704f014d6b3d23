/*
 * Shallow memberwise copy of the assembly whose copy gets a new ObjectStateEventsManager instead
 * of sharing the original's.
 */
using LanteNor.BaseClasses;

namespace LanteNor.ADAGTower.Modele
{
    public partial class TourAssemblage
    {
        public object Clone()
        {
            var clonedObject = MemberwiseClone() as TourAssemblage;
            clonedObject.EventManager = new ObjectStateEventsManager();
            return clonedObject;
        }
    }
}
