/*
 * Describes an anchor point of the tower, serialized as XML attributes. Its position is given
 * either in polar form (Rayon, Azimut) or as global X/Y coordinates. The mode is an
 * EnumCoordonnees instance; the string Coordonnee property converts between that instance and its
 * name for XML. Each setter reports changes through EventManager.OnPropertyChanged. GetRayon
 * returns a radius according to the mode. A new anchor starts in polar mode with the inherited Rx,
 * Ry, Rz, Mx, My and Mz flags set to true.
 */
using System;
using System.Linq.Expressions;
using System.Xml.Serialization;
using LanteNor.BaseClasses.EnumType;
using Enum = LanteNor.BaseClasses.EnumType.Enum;

namespace LanteNor.ADAGTower.Modele
{
    public class TourAncrage : TourSupport
    {
        #region Fields

        private EnumCoordonnees _coordonnee;

        private double _rayon;

        private double _azimut;

        private double _coordonneeX;

        private double _coordonneeY ;

        /// <summary>
        /// Starts as an empty string, so Name and ToString give "" rather than null until a name is
        /// assigned.
        /// </summary>
        private string _ancrageNum = "";

        #endregion

        #region Constructors

        public TourAncrage()
        {
            _coordonnee = EnumCoordonnees.COORD_POLAIRE;
            Rx = true;
            Ry = true;
            Rz = true;
            Mx = true;
            My = true;
            Mz = true;
            
        }

        #endregion

        #region Properties

        [XmlAttribute]
        public string Name
        {
            get { return _ancrageNum; }
            set
            {
                EventManager.OnPropertyChanged(this, "Name", ref _ancrageNum, ref value);
            }
        }

        [XmlAttribute]
        public string Coordonnee
        {
            get { return enumCoordonnees.Name; }
            set
            {
                // The parsed instance is compared by reference, which relies on Parse returning
                // the registered instance for a name. Only a different instance is passed on to
                // enumCoordonnees, which raises the notifications.
                if (!ReferenceEquals(enumCoordonnees, Enum.Parse(value, typeof(EnumCoordonnees)))) 
                {
                    enumCoordonnees = Enum.Parse(value, typeof(EnumCoordonnees)) as EnumCoordonnees;
                }
            }
        }

        [XmlIgnore]
        public EnumCoordonnees enumCoordonnees
        {
            get { return _coordonnee; }
            set
            {
                // The trailing "Coordonnee" name is passed as well, because that string property
                // reads its value from this field.
                EventManager.OnPropertyChanged(this,
                    "enumCoordonnees",
                    ref _coordonnee,
                    ref value,
                    "Coordonnee");
            }
        }

        [XmlAttribute]
        public virtual double Rayon
        {
            get { return _rayon; }
            set
            {
                EventManager.OnPropertyChanged(this, "Rayon", ref _rayon, ref value);
            }
        }

        [XmlAttribute]
        public virtual double Azimut
        {
            get { return _azimut; }
            set
            {
                EventManager.OnPropertyChanged(this, "Azimut", ref _azimut, ref value); 
            }
        }

        [XmlAttribute]
        public virtual double CoordonneeX
        {
            get { return _coordonneeX; }
            set
            {
                EventManager.OnPropertyChanged(this, "CoordonneeX", ref _coordonneeX, ref value); 
            }
        }

        [XmlAttribute]
        public virtual double CoordonneeY
        {
            get { return _coordonneeY; }
            set
            {
                EventManager.OnPropertyChanged(this, "CoordonneeY", ref _coordonneeY, ref value); 
            }
        }
        public override string ToString()
        {
            return _ancrageNum;
        }

        public virtual TourAncrage Self
        {
            get { return this; }
        }

        #endregion

        #region Functions

        /// <summary>
        /// The mode is compared by reference against the two registered instances. In global mode
        /// with X = 3 and Y = 4, the result is sqrt(9 + 16) = 5. In polar mode Rayon is returned
        /// unchanged, and any other mode gives 0.
        /// </summary>
        public double GetRayon()
        {
            if (ReferenceEquals(enumCoordonnees, EnumCoordonnees.COORD_GLOBAL))
            {
                return Math.Sqrt(CoordonneeX*CoordonneeX + CoordonneeY*CoordonneeY);
            }
            if (ReferenceEquals(enumCoordonnees, EnumCoordonnees.COORD_POLAIRE))
            {
                return Rayon;
            }
           
            return 0;
        }

        #endregion

        #region EnumCoordonnees

        /// <summary>
        /// Works like an enumeration: the static constructor registers two instances, each with a
        /// name, a numeric value (1 or 2) and a key into the resource table named by _tableName.
        /// COORD_POLAIRE and COORD_GLOBAL look the instance up by name every time they are read.
        /// </summary>
        public class EnumCoordonnees : Enum
        {
            #region Constants
            private static string _tableName = "LanteNor.ADAGTower.TowerGenerator.Resources.AncrageRessources";

            private static readonly string TYPE_POLAIRE = "Polaire";
            private static readonly string TYPE_GLOBAL = "Globale";
            #endregion

            static EnumCoordonnees()
            {
                Add(new EnumCoordonnees(TYPE_POLAIRE, 1, "POLAIRE"));
                Add(new EnumCoordonnees(TYPE_GLOBAL, 2, "GLOBAL"));
            }

            protected EnumCoordonnees(string name, int value, string tableKey)
                : base(name, value, _tableName, tableKey)
            {
            }

            public static EnumCoordonnees COORD_POLAIRE
            {
                get { return Enum.Parse(TYPE_POLAIRE, typeof(EnumCoordonnees)) as EnumCoordonnees; }
            }

            public static EnumCoordonnees COORD_GLOBAL
            {
                get { return Enum.Parse(TYPE_GLOBAL, typeof(EnumCoordonnees)) as EnumCoordonnees; }
            }

            public static System.Collections.Generic.ICollection<IEnum> GetEnumValues()
            {
                return Enum.GetEnumValues(typeof(EnumCoordonnees));
            }
        }

        #endregion
    }
}
