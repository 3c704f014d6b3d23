using LanteNor.BaseClasses;
using System.Collections.Generic;
using LanteNor.Maths.Points;

namespace LanteNor.ADAGTower.Modele
{
    public partial class TourPanneau
    {
        /// <summary>
        /// Memberwise copy with a fresh event manager and its own member and guy attachment lists,
        /// so the copy shares neither subscribers nor generated members with the original.
        /// </summary>
        public object Clone()
        {
            var clonedObject = MemberwiseClone() as TourPanneau;
            clonedObject.EventManager = new ObjectStateEventsManager();
            clonedObject._membrures = new List<Membrure>(_membrures);
            clonedObject.AttacheHauban = new List<Point3D>(AttacheHauban);
            return clonedObject;
        }
    }
}
