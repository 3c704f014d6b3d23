/*
 * Supplies help ids to the DefaultHelpManager base: a default id set at construction, plus one id
 * per tab Guid added by the MapGuidWithHelpId override.
 */
using System;
using System.Collections.Generic;
using LanteNor.JallaNix;

namespace LanteNor.GenToit.GUI
{
	public class GenToitHelpManager : DefaultHelpManager
	{
		public GenToitHelpManager()
		{
			base.DefaultHelpId = "99218";
		}

		protected override void MapGuidWithHelpId(Dictionary<Guid, string> dictionnary)
		{
			// Dictionary.Add throws on a key already present, so each tab Guid must be distinct
			// and absent from the passed dictionary.
			dictionnary.Add(TabsGuid.Parameters, "132253");
			dictionnary.Add(TabsGuid.Geometry, "132254");
			dictionnary.Add(TabsGuid.GeneratedModel, "132255");
		}
	}
}
