/*
 * Upgrades a tower XML document from format version 1 to 2 by moving a stabilizer suffix out of
 * each Haubans element's Elevation into a separate boolean attribute.
 */
using System;
using System.Xml;
using LanteNor.JallaNix;

using Version = LanteNor.JallaNix.Version;
using VersionImpl = LanteNor.JallaNix.VersionImpl;

namespace LanteNor.ADAGTower.TowerGenerator.Serialization
{
    /// <summary>
    /// Version 2: Haubans.Elevation = "value Stab." 
    /// becomes Haubans.Elevation = "value" and Haubans.UseStabilisatorElevation = "true"
    /// </summary>
    public class FirstToSecondConverter : XmlConverterBase
    {
        private const string SUFFIX_TO_REPLACE = " Stab.";
        private const string NEW_ATTRIBUTE_NAME = "UseStabilisatorElevation";
        public override Version SourceVersion
        {
            get { return new VersionImpl(1); }
        }

        public override Version TargetVersion
        {
            get { return new VersionImpl(2); }
        }

        public override void ConvertXmlDocument(XmlDocument document)
        {
            // Matches Haubans elements at any depth in the document.
            XmlNodeList secondarySupports = document.GetElementsByTagName("Haubans");
            foreach(XmlNode node in secondarySupports)
            {
                XmlAttribute elevationAttr = node.Attributes["Elevation"];
                // Haubans elements without an Elevation attribute get no new attribute.
                if(elevationAttr != null)
                {
                    // Commas become dots first, so "12,5 Stab." turns into "12.5 Stab." and then
                    // into "12.5" with UseStabilisatorElevation "true", while "12,5" becomes
                    // "12.5" with "false".
                    elevationAttr.Value = elevationAttr.Value.Replace(',', '.');

                    XmlAttribute useElevStabAttr = document.CreateAttribute(NEW_ATTRIBUTE_NAME);
                    bool hasStabilizerSuffix = elevationAttr.Value.EndsWith(SUFFIX_TO_REPLACE);
                    if(hasStabilizerSuffix)
                    {
                        // Lowercased to write "true" or "false" rather than .NET's "True" or
                        // "False".
                        useElevStabAttr.Value = true.ToString().ToLower();
                        elevationAttr.Value = elevationAttr.Value.Replace(SUFFIX_TO_REPLACE, string.Empty);
                    }
                    else
                    {
                        useElevStabAttr.Value = false.ToString().ToLower();
                    }
                    node.Attributes.Append(useElevStabAttr);
                }
            }
        }
    }
}
