/*
 * Define the XML shape of a saved tower configuration: a root object with a version number and one
 * list per kind of item, and a per-equipment record that places an equipment on the tower.
 * XmlSerializer fills these classes field by field, so fields marked XmlAttribute become
 * attributes and the others become child elements.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using LanteNor.MappingTools;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;

namespace LanteNor.Tower.ConceptualModel.ConfigXml_001
{
    public class ConfigurationXml
    {
        public const int CURRENT_VERSION = 2;
        /// <summary>
        /// A file read without this attribute keeps the initializer's value, so it is taken as
        /// version 2.
        /// </summary>
        [XmlAttribute]
        public int version = CURRENT_VERSION;

        /// <summary>
        /// Every list starts empty, so a file missing a section reads as an empty list rather than
        /// null.
        /// </summary>
        public List<LinearEquipmentBuilderXml> Elements = new List<LinearEquipmentBuilderXml>();
        public List<MicrowaveEquipmentXml> MicrowaveEquipments = new List<MicrowaveEquipmentXml>();
        public List<UcsDecoratorXml> UCS = new List<UcsDecoratorXml>();
        public List<SquareCableDefXml> SquareCables = new List<SquareCableDefXml>();
        public List<CircularCableDefXml> CircularCables = new List<CircularCableDefXml>();
        public List<EllipticCableDefXml> EllipticCables = new List<EllipticCableDefXml>();
        public List<ADASectionsDefXml> AdaSectionCables = new List<ADASectionsDefXml>();
        public List<EchelonCableDefXml> EchelonCables = new List<EchelonCableDefXml>();
    }

    public class LinearEquipmentBuilderXml
    {
        [XmlAttribute]
        public double xGlobal;
        [XmlAttribute]
        public double yGlobal;
        [XmlAttribute]
        public double XLocal;
        [XmlAttribute]
        public double YLocal;
        [XmlAttribute]
        public double Radius;
        [XmlAttribute]
        public double Angle;
        [XmlAttribute]
        public double LocalAxisAngle;
        [XmlAttribute]
        public string CoordType;
        [XmlAttribute]
        public double StartingElevation;
        [XmlAttribute]
        public double EndElevation;
        [XmlAttribute]
        public string name;
        [XmlAttribute]
        public bool IsInFace;
        [XmlAttribute]
        public double MaskedProportion;
        [XmlAttribute]
        public bool IsInFaceIce;
        [XmlAttribute]
        public double MaskedProportionIce;
        [XmlAttribute]
        public double IceTicknessProportion;
        [XmlAttribute]
        public bool IsOnlyDeadLoad;
        [XmlAttribute]
        public string EquipmentPathType;
        [XmlAttribute]
        public Guid LinearEquipment;
        public UcsDecoratorXml Ucs;
        /// <summary>
        /// Not serialized; after reading, this stays null until code sets it.
        /// </summary>
        [XmlIgnore]
        public Tower tower;

        /// <summary>
        /// Sets the values a record keeps when these attributes are absent: no masking, and an ice
        /// thickness proportion of 1.
        /// </summary>
        protected LinearEquipmentBuilderXml()
        {
            MaskedProportion = 0;
            MaskedProportionIce = 0;
            IceTicknessProportion = 1;
        }
    }
}
