/*
 * Shallow memberwise copy of the member, given its own new ObjectStateEventsManager rather than
 * the original's.
 */
using LanteNor.BaseClasses;

namespace LanteNor.ADAGTower.Modele
{
    public partial class TourMembrure
    {
        public object Clone()
        {
            var clonedObject = MemberwiseClone() as TourMembrure;
            clonedObject.EventManager = new ObjectStateEventsManager();
            return clonedObject;
        }
    }
}
