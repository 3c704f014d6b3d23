/*
 * XML record of a rectangular cable definition; XmlSerializer reads and writes each public field
 * as an element attribute.
 */
namespace LanteNor.Tower.ConceptualModel.ConfigXml_001
{
    using System;
    using System.Xml.Serialization;

    public class SquareCableDefXml
    {
        [XmlAttribute]
        public double Height;
        [XmlAttribute]
        public double Width;
        [XmlAttribute]
        public string Type;
        [XmlAttribute]
        public double LinearWeight;
        [XmlAttribute]
        public Guid Id;
    }
}
