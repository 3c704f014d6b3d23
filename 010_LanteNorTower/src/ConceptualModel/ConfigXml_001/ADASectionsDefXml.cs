/*
 * Holds one section's name, type, linear weight and Guid as XML attributes, which XmlSerializer
 * reads and writes.
 */
using System;
using System.Xml.Serialization;

namespace LanteNor.Tower.ConceptualModel.ConfigXml_001
{
    public class ADASectionsDefXml
    {
        [XmlAttribute]
        public String SectionName;

        [XmlAttribute]
        public String Type;

        [XmlAttribute]
        public double LinearWeight;

        [XmlAttribute]
        public Guid Id;

    }
}
