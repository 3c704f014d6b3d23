/*
 * Holds one fixed Guid per result tab, set once in the static constructor, so each tab document
 * gets the same identity on every run.
 */
using System;

namespace LanteNor.ADAGPontLance {
	public class TabsGuid {
		/// <summary>
		/// Public setters let any code replace a Guid. A tab built afterwards picks up the new
		/// value.
		/// </summary>
		public static Guid CisaillementTabGuid { get; set; }
		public static Guid MomentTabGuid { get; set; }
		public static Guid AxialTabGuid { get; set; }
		public static Guid ReactionTabGuid { get; set; }
		public static Guid DeflexionTabGuid { get; set; }
		public static Guid ThetaTabGuid { get; set; }
		public static Guid RThetaTabGuid { get; set; }
		public static Guid ExtremumTabGuid { get; set; }
		public static Guid BearingTabGuid { get; set; }
		public static Guid ContrainteTabGuid { get; set; }

		/// <summary>
		/// Runs before the first access to any property, so readers see these values unless a
		/// setter has replaced them.
		/// </summary>
		static TabsGuid() {
			CisaillementTabGuid = new Guid("619b0f4b-33d7-45bf-949a-3d249a2cb09d");
			MomentTabGuid = new Guid("e0ba2ccf-e628-4640-92f2-014c2f5610b1");
			AxialTabGuid = new Guid("9f66b092-6ba1-44c4-b375-49981af58d7a");
			ReactionTabGuid = new Guid("f9316460-9fb0-410c-bade-b418ad322f26");
			DeflexionTabGuid = new Guid("94bc0885-9b16-4238-b426-d8eceb74db36");
			ThetaTabGuid = new Guid("ba977e88-c092-4cad-819f-07639051f682");
			RThetaTabGuid = new Guid("045db48c-0617-48f7-b948-578953dc840c");
			ExtremumTabGuid = new Guid("21f0a968-7d8e-4473-81b1-350e2f9afe2b");
			BearingTabGuid = new Guid("06c3d686-3b6f-48cf-a2e3-f654357b35f0");
			ContrainteTabGuid = new Guid("f9ebbd74-a80a-47c4-b3ed-5aa70c267f5c");
		}
	}
}
