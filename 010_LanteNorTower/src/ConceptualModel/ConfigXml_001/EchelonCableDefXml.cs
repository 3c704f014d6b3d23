/*
 * Carries one echelon cable definition for XmlSerializer; each public field maps to an XML
 * attribute, with the numbers as doubles and the identifier as a Guid.
 */
using System.Xml.Serialization;

namespace LanteNor.Tower.ConceptualModel.ConfigXml_001
{
    public class EchelonCableDefXml
    {
        [XmlAttributeAttribute]
        public double Spacing;
        [XmlAttributeAttribute]
        public double EchelonWidth;
        [XmlAttributeAttribute]
        public string EchelonSectionName;
        [XmlAttributeAttribute]
        public string Type;
        [XmlAttributeAttribute]
        public double LinearWeight;
        [XmlAttributeAttribute]
        public System.Guid Id;
    }
}
