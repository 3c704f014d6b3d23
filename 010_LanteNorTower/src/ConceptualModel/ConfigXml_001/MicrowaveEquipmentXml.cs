/*
 * Carries one microwave equipment entry for XmlSerializer; each public auto-property maps to an
 * XML attribute, and the public setters are what the serializer uses to fill it when reading.
 */
using System.Xml.Serialization;

namespace LanteNor.Tower.ConceptualModel.ConfigXml_001
{
    public class MicrowaveEquipmentXml
    {
        /// <summary>
        /// Id is an int here, unlike the Guid identifiers of the cable definitions.
        /// </summary>
        [XmlAttributeAttribute()]
        public int Id { get; set; }

        [XmlAttributeAttribute()]
        public string Name { get; set; }

        [XmlAttributeAttribute()]
        public double Elevation { get; set; }

        [XmlAttributeAttribute()]
        public string AntennaType { get; set; }

        [XmlAttributeAttribute()]
        public double Azimut { get; set; }

        [XmlAttributeAttribute()]
        public double TuyauPositionRayon { get; set; }

        [XmlAttributeAttribute()]
        public double TuyauPositionAzimut { get; set; }

        [XmlAttributeAttribute()]
        public string TypeMonture { get; set; }
    }
}
