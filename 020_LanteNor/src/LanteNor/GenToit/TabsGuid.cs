/*
 * Three fixed GUIDs that identify the wizard tabs, set in the static constructor before first use.
 * Their setters are public, so other code can replace them.
 */
using System;

namespace LanteNor.GenToit
{
    public class TabsGuid
    {
        public static Guid Parameters { get; set; }
        public static Guid Geometry { get; set; }
        public static Guid GeneratedModel { get; set; }

        static TabsGuid()
        {
            TabsGuid.Parameters = new Guid("D8159072-737C-4b81-9C9E-C6AA6152905D");
            TabsGuid.Geometry = new Guid("C6AA4950-D245-4a43-B148-84B4CDB94868");
            TabsGuid.GeneratedModel = new Guid("583DAC25-9C4A-4598-AC81-C25D7BD13F1F");
        }
    }
}
