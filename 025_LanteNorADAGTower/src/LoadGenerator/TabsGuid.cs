/*
 * Holds two fixed Guid values in static properties, set once by the static constructor; the public
 * setters let any caller change them for the whole process.
 */
using System;

namespace LanteNor.ADAGTower.LoadGenerator
{
    public class TabsGuid
    {
        static TabsGuid()
        {
            ViewerGuid = new Guid("d3b8aa6c-5d51-4752-b6a2-c2cdcdbe2436");
            EquipementLineaire = new Guid("eaa3916d-86fd-408c-b6f7-037fd96639de");
        }
        public static Guid ViewerGuid { get; set; }
        public static Guid EquipementLineaire { get; set; }
        
    }
}
