/*
 * Serializable circular cable definition; XmlSerializer writes each public field as an XML
 * attribute of the element.
 */
using System;
using System.Xml.Serialization;

namespace LanteNor.Tower.ConceptualModel.ConfigXml_001
{
    public class CircularCableDefXml 
    {
        [XmlAttribute()]
        public double Diameter;

        [XmlAttribute()]
        public string Type;

        [XmlAttribute()]
        public double LinearWeight;

        [XmlAttribute()]
        public Guid Id;
    }
}
