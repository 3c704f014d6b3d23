/*
 * Carries a named Ucs decorator for XmlSerializer: a two-coordinate origin, an in-plane angle and
 * a Guid, each stored as an XML attribute.
 */
using System.Xml.Serialization;

namespace LanteNor.Tower.ConceptualModel.ConfigXml_001
{
    public class UcsDecoratorXml
    {

        [XmlAttributeAttribute]
        public string Name;

        [XmlAttributeAttribute]
        public double XOrigin;

        [XmlAttributeAttribute]
        public double YOrigin;

        [XmlAttributeAttribute]
        public double AngleInPlane;

        [XmlAttributeAttribute]
        public System.Guid Guid;
    }
}
