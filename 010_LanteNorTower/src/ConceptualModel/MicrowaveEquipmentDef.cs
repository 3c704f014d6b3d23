/*
 * Holds one piece of microwave equipment as a name and seven numeric values, all written to XML as
 * attributes. The values are set only through the two constructors, since every setter is private,
 * and the default constructor gives an empty name and zeros. ToString returns Nom and CompareTo
 * orders definitions by that text, so lists of them sort by name.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using LanteNor.BaseClasses;

namespace LanteNor.Tower.ConceptualModel
{
    
    public class MicrowaveEquipmentDef : IComparable
    {
        public MicrowaveEquipmentDef()
        {
            Nom = "";
            Diametre = 0;
            Zcg = 0;
            ZcgGlace = 0;
            X = 0;
            Poids = 0;
            PoidsGlace = 0;
            EpaisseurGlaceReference = 0;
        }

        /// <summary>
        /// The parameter order differs from the property order: Diametre comes before Nom.
        /// </summary>
        public MicrowaveEquipmentDef(double Diametre, string Nom, double Poids, double PoidsGlace, double X, double Zcg, double ZcgGlace, double EpaisseurGlaceReference)
        {
            this.Nom = Nom;
            this.Diametre = Diametre;
            this.Zcg = Zcg;
            this.ZcgGlace = ZcgGlace;
            this.X = X;
            this.Poids = Poids;
            this.PoidsGlace = PoidsGlace;
            this.EpaisseurGlaceReference = EpaisseurGlaceReference;
        }

        [XmlAttribute]
        public string Nom { get; private set; }
        [XmlAttribute]
        public double Diametre { get; private set; }
        [XmlAttribute]
        public double X { get; private set; }
        [XmlAttribute]
        public double Zcg { get; private set; }
        [XmlAttribute]
        public double Poids { get; private set; }
        [XmlAttribute]
        public double EpaisseurGlaceReference { get; private set; }
        [XmlAttribute]
        public double ZcgGlace { get; private set; }
        [XmlAttribute]
        public double PoidsGlace { get; private set; }        
        //Methodes
        [XmlIgnore]
        public MicrowaveEquipmentDef Instance { get { return this; } }
        public override string ToString()
        {
            return Nom;
        }
        /// <summary>
        /// Compares the ToString of both sides through AlphaNumComparer.CompareString, so any
        /// object is compared by its string form; for two definitions, that string is their Nom.
        /// </summary>
        public int CompareTo(object obj)
        {
            return AlphaNumComparer.CompareString(ToString(), obj.ToString())  ;
        }

    }
}
