/*
 * Carries one elliptic cable definition for XmlSerializer; each public field, the two diameters
 * included, maps to an XML attribute, with Id stored as a Guid.
 */
using System.Xml.Serialization;

namespace LanteNor.Tower.ConceptualModel.ConfigXml_001
{
    public class EllipticCableDefXml
    {
        [XmlAttributeAttribute()]
        public double HeightDiameter;

        [XmlAttributeAttribute()]
        public double WidthDiameter;

        [XmlAttributeAttribute()]
        public string Type;

        [XmlAttributeAttribute()]
        public double LinearWeight;

        [XmlAttributeAttribute()]
        public System.Guid Id;

    }
}
