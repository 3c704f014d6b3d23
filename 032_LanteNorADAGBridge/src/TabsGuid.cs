/*
 * Holds fixed Guid identifiers for the viewer and the Member, Slab, Trave and Largeur tabs,
 * assigned once in the static constructor. The member and slab values equal window Guids in the
 * default layout setting.
 */
using System;

namespace LanteNor.ADAGBridge
{
	public class TabsGuid
	{
		static TabsGuid()
		{
			ViewerGuid = new Guid("a2938e17-7996-4096-9c7a-ffaf2805e08b");
			MemberTabGuid = new Guid("376d1d9c-dc4a-481d-b41b-9ad70cb61b10");
			SlabTabGuid = new Guid("d95426e2-fccb-4f4c-aafd-f2734107d797");
			TraveTabGuid = new Guid("247bd06a-13f5-4f99-8fd1-4c1201252df9");
			LargeurTabGuid = new Guid("45490a1c-110f-442e-acd7-1c7799e6c41a");
		}

		/// <summary>
		/// Setters are public, so any code may replace these values after the static constructor
		/// runs.
		/// </summary>
		public static Guid ViewerGuid { get; set; }

		public static Guid MemberTabGuid { get; set; }

		public static Guid SlabTabGuid { get; set; }

		public static Guid TraveTabGuid { get; set; }

        public static Guid LargeurTabGuid { get; set; }
	}
}
