/*
 * Derives from DefaultHelpManager, sets its default help id to an empty string and adds no
 * GUID-to-help-id entries.
 */
using System;
using System.Collections.Generic;
using LanteNor.JallaNix;

namespace LanteNor.ADAGPontLance
{
    class HelpManager : DefaultHelpManager
    {
        public HelpManager()
        {
            DefaultHelpId = "";
        }

        protected override void MapGuidWithHelpId(Dictionary<Guid, string> dictionnary)
        { }
    }

}
