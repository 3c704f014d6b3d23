/*
 * Holds fixed identifiers for the tower generator's viewer and its tabs, assigned once by the
 * static constructor when the class is first used. The setters are public, so any code in the
 * assembly can replace an identifier, and later readers then see the new value.
 */
using System;

namespace LanteNor.ADAGTower.TowerGenerator.GUI
{
    class TabsGuid
    {
        public static Guid ViewerGuid { get; set; }
        public static Guid SupportTabGuid { get; set; }
        public static Guid SectionTabGuid { get; set; }
        public static Guid PanelTabGuid { get; set; }
        public static Guid MemberTabGuid { get; set; }
        public static Guid AssemblageTabGuid { get; set; }
        public static Guid StabilizerTabGuid { get; set; }
        public static Guid MemberStabTabGuid { get; set; }
        public static Guid AnchorTabGuid { get; set; }
        public static Guid GuyTabSiteGuid { get; set; }


        /// <summary>
        /// Runs before the first access to any property, so readers always get these values unless
        /// a setter has replaced them.
        /// </summary>
        static TabsGuid()
        {
            ViewerGuid = new Guid("2920b030-6ea5-4566-a726-6100bcd84076");
            SupportTabGuid = new Guid("57a35ee4-0402-488d-ad54-dcac90d232a1");
            SectionTabGuid = new Guid("cc143350-bc41-41b9-a2d5-fe41ea77736e");
            PanelTabGuid = new Guid("0a7de721-5d9f-4400-a497-1fa26aa2cf01");
            MemberTabGuid = new Guid("fbf7212a-4268-4c6d-88ce-43839461cffe");
            AssemblageTabGuid = new Guid("a883e80e-fc69-453d-8459-898c55161f2a");
            StabilizerTabGuid = new Guid("770e1754-cb9d-4f0e-b75e-4c6fe3affbf6");
            MemberStabTabGuid = new Guid("51b3afad-c2e8-4bef-8724-76dcf5dcad23");
            AnchorTabGuid = new Guid("5bf93a4c-eca6-4008-a856-146dff7e40e7");
            GuyTabSiteGuid = new Guid("6d9f7d4b-2b38-4c5d-abb7-62656c7b07b7");
        }

    }
}
