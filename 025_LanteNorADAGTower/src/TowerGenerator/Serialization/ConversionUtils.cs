/*
 * Constants naming the Haubans element and its Elevation attribute, for the serialization code in
 * this namespace.
 */
#region Using Directives

using System.Windows;

using LanteNor.Units;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.Config;

#endregion

namespace LanteNor.ADAGTower.TowerGenerator.Serialization
{   
    public class ConversionUtils
    {
        public const string HAUBAN_ELEMENT_NAME = "Haubans";
        public const string HAUBAN_ELEVATION_ATTRIBUTE_NAME = "Elevation";
    }
}
