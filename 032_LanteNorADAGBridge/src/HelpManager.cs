using System;
using System.Collections.Generic;

using LanteNor.JallaNix;
using RibbonViewer.ViewModel;

namespace LanteNor.ADAGBridge
{
    /// <summary>
    /// Gestionnaire d'aide en ligne
    /// </summary>
    class HelpManager : DefaultHelpManager
    {

        /// <summary>
        /// Without an Id the default help page is empty.
        /// </summary>
        public HelpManager()
        {
            //Id to point to an existing help pages
            DefaultHelpId = "";
        }

        /// <summary>
        /// No tab Guid is mapped to a help page.
        /// </summary>
        protected override void MapGuidWithHelpId(Dictionary<Guid, string> dictionnary)
        {
            //Mapping of Tab GUID and Task ID 
        }
    }
}
