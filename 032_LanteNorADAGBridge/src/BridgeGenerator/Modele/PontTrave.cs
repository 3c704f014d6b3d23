/*
 * Models one span of the bridge: its length, start and end gaps, the joint type and neoprene at
 * each end, and the members that belong to it. Setters hand their assignment as a lambda to an
 * ObjectStateEventsManager, and the PropertyChanged event subscribes straight to that manager. For
 * XML, the enum-typed properties are ignored and the small wrapper objects are written instead;
 * their string attributes hold the enum Name and parse it back. Members are saved as a
 * space-separated list of membrureNumber values. On load, the setter only keeps that text, and
 * BindWithPontMembrure must then be called with the loaded members to rebuild the list.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses.EnumType;
using LanteNor.Globalization;
using System.ComponentModel;
using System.Xml.Serialization;
using Enum = LanteNor.BaseClasses.EnumType.Enum;

namespace LanteNor.ADAGBridge.BridgeGenerator.Modele
{
    public class PontTrave:INotifyPropertyChanged
    {
        /// <summary>
        /// Handlers are attached to EventManager, which exists from the constructor on.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            add { EventManager.PropertyChanged += value; }
            remove { EventManager.PropertyChanged -= value; }
        }

        protected ObjectStateEventsManager EventManager { get; private set; }
        private double _longueur;
        private double _ecartDepart;
        private double _ecartFin;
        private int _traveNumber;
        private List<PontMembrure> _pontMembrureList = new List<PontMembrure>();
        /// <summary>
        /// Holds the names read from XML until BindWithPontMembrure turns them back into members.
        /// </summary>
        private string _pontMembrureNames = "";

        /// <summary>
        /// Each end starts with the CONTINU joint and NORMAL neoprene set by the wrapper
        /// initializers.
        /// </summary>
        private StructTypeDeJoint _typeJoinDepart = new StructTypeDeJoint();
        private StructTypeDeJoint _typeJoinFin = new StructTypeDeJoint();
        private StructNeoprene _neopreneDepart = new StructNeoprene();
        private StructNeoprene _neopreneFin = new StructNeoprene();

        public PontTrave()
        {
            EventManager = new ObjectStateEventsManager();
        }

        [XmlAttribute]
        public int traveNumber
        {
            get { return _traveNumber; }
            // The assignment is not done here; it is passed to EventManager as a lambda.
            set { EventManager.OnPropertyChanged(this, () => _traveNumber = value); }
        }

        [XmlAttribute]
        public double longueur
        {
            get { return _longueur; }
            set { EventManager.OnPropertyChanged(this, () => _longueur = value); }
        }

        [XmlAttribute]
        public double ecartDepart
        {
            get { return _ecartDepart; }
            set { EventManager.OnPropertyChanged(this, () => _ecartDepart = value); }
        }

        [XmlAttribute]
        public double ecartFin
        {
            get { return _ecartFin; }
            set { EventManager.OnPropertyChanged(this, () => _ecartFin = value); 
            }
        }
        
        [XmlIgnore]
        public EnumTypeDeJoint typeJoinDepart
        {
            get { return _typeJoinDepart._typeJoint; }
            set { EventManager.OnPropertyChanged(this, () => _typeJoinDepart._typeJoint = value); }
        }

        [XmlIgnore]
        public EnumTypeDeJoint typeJoinFin
        {
            get { return _typeJoinFin._typeJoint; }
            set
            {
                // Only this setter skips equal values, so setting the same end joint again raises
                // nothing, while the other setters pass every assignment on.
                if (_typeJoinFin._typeJoint == value)
                {
                    return;
                }
                EventManager.OnPropertyChanged(this, () => _typeJoinFin._typeJoint = value);
            }
        }

        [XmlIgnore]
        public EnumNeoprene neopreneDepart
        {
            get { return _neopreneDepart._Neoprene; }
            set { EventManager.OnPropertyChanged(this, () => _neopreneDepart._Neoprene = value); }
        }

        [XmlIgnore]
        public EnumNeoprene neopreneFin
        {
            get { return _neopreneFin._Neoprene; }
            set { EventManager.OnPropertyChanged(this, () => _neopreneFin._Neoprene = value); }
        }

        public void ajouterPontMembrure(PontMembrure pontMembrure)
        {
            _pontMembrureList.Add(pontMembrure);
        }

        public void retirerPontMembrure(PontMembrure pontMembrure)
        {
            _pontMembrureList.Remove(pontMembrure);
        }


        public List<PontMembrure> getPontMembrureList()
        {
            return _pontMembrureList;
        }

        public void BindWithPontMembrure(ICollection<PontMembrure> membrureList)
        {        
            // Splitting with None keeps empty pieces: "M1 M2" gives M1 and M2, but an empty string
            // gives one empty name, and a double space gives an empty name between.
            string[] tabString = _pontMembrureNames.Split(new string[] { " " }, StringSplitOptions.None);

            foreach(string name in tabString)
            {
                // Only the first member whose number equals the name is added, and unmatched names
                // are skipped. The list is not cleared first, so each call appends to what is
                // already there.
                foreach(PontMembrure pontMembrure in membrureList)
                {
                    if(pontMembrure.membrureNumber == name)
                    {
                        this.ajouterPontMembrure(pontMembrure);
                        break;
                    }
                }
            }     
        }

        /// <summary>
        /// The getter is built from the current member list, not from the stored text: members M1
        /// then M2 give "M1 M2", and no members give "".
        /// </summary>
        [XmlAttribute]
        public string pontMembrureNameList
        {
            get
            {
                string test = "";
                foreach (PontMembrure pontMembrure in _pontMembrureList)
                {
                    if (test.Length == 0)
                    {
                        test = pontMembrure.membrureNumber;
                    }
                    else
                    {
                        test = test + " " + pontMembrure.membrureNumber;
                    }
                }
                return test;
            }
            set { 
                _pontMembrureNames = value;
                }
        }

        /// <summary>
        /// Replacing a wrapper also changes what the matching enum property returns, but these
        /// setters raise no notification.
        /// </summary>
        [XmlElement]
        public StructTypeDeJoint jointDepart
        {
            get { return _typeJoinDepart; }
            set {  _typeJoinDepart = value; }
        }

        [XmlElement]
        public StructTypeDeJoint jointFin
        {
            get { return _typeJoinFin; }
            set { _typeJoinFin = value; }
        }

        [XmlElement]
        public StructNeoprene neoDepart
        {
            get { return _neopreneDepart; }
            set { _neopreneDepart = value; }
        }

        [XmlElement]
        public StructNeoprene neoFin
        {
            get { return _neopreneFin; }
            set { _neopreneFin = value; }
        }

        /// <summary>
        /// A named enum whose two values, 0 and 1, are registered in the static constructor and
        /// tied to keys in the span resource table.
        /// </summary>
        public class EnumTypeDeJoint : Enum
        {
            private static string _tableName = "LanteNor.ADAGBridge.BridgeGenerator.Resources.TraveResources";
            private static string TYPE_CONTINU = "TYPE_CONTINU";
            private static string TYPE_ESPACE = "TYPE_ESPACE";

            static EnumTypeDeJoint()
            {
                Add(new EnumTypeDeJoint(TYPE_CONTINU, 0, "TYPE_CONTINU"));
                Add(new EnumTypeDeJoint(TYPE_ESPACE, 1, "TYPE_ESPACE"));
            }
            protected EnumTypeDeJoint(string name, int value, string tableKey)
                : base(name, value, _tableName, tableKey)
            {
            }

            public static EnumTypeDeJoint CONTINU
            {
                // Looks the value up by its registered name on each read.
                get { return Parse(TYPE_CONTINU, typeof(EnumTypeDeJoint)) as EnumTypeDeJoint; }
            }

            public static EnumTypeDeJoint ESPACE
            {
                get { return Parse(TYPE_ESPACE, typeof(EnumTypeDeJoint)) as EnumTypeDeJoint; }
            }

            public static ICollection<IEnum> GetEnumValues()
            {
                return GetEnumValues(typeof(EnumTypeDeJoint));
            }
            
        }

        public class EnumNeoprene : Enum
        {
            private static string _tableName = "LanteNor.ADAGBridge.BridgeGenerator.Resources.TraveResources";
            private static string TYPE_NORMAL = "TYPE_NORMAL";
            private static string TYPE_NEOPRENE = "TYPE_NEOPRENE";

            static EnumNeoprene()
            {
                Add(new EnumNeoprene(TYPE_NORMAL, 0, "TYPE_NORMAL"));
                Add(new EnumNeoprene(TYPE_NEOPRENE, 1, "TYPE_NEOPRENE"));
            }
            protected EnumNeoprene(string name, int value, string tableKey)
                : base(name, value, _tableName, tableKey)
            {
            }

            public static EnumNeoprene NORMAL
            {
                get { return Parse(TYPE_NORMAL, typeof(EnumNeoprene)) as EnumNeoprene; }
            }

            public static EnumNeoprene NEOPRENE
            {
                get { return Parse(TYPE_NEOPRENE, typeof(EnumNeoprene)) as EnumNeoprene; }
            }

            public static ICollection<IEnum> GetEnumValues()
            {
                return GetEnumValues(typeof(EnumNeoprene));
            }
            
        }

        /// <summary>
        /// Wraps the joint value so XML stores its Name as an attribute and parses that name back
        /// into the enum on load.
        /// </summary>
        public class StructTypeDeJoint
        {
            [XmlIgnore]
            public EnumTypeDeJoint _typeJoint = EnumTypeDeJoint.CONTINU;

            [XmlAttribute]
            public string TypeJoint
            {
                get { return _typeJoint.Name; }
                set { _typeJoint = Enum.Parse(value, typeof(EnumTypeDeJoint)) as EnumTypeDeJoint; }
            }
        }

        /// <summary>
        /// Same wrapping as StructTypeDeJoint, for the neoprene value.
        /// </summary>
        public class StructNeoprene
        {
            [XmlIgnore]
            public EnumNeoprene _Neoprene = EnumNeoprene.NORMAL;

            [XmlAttribute]
            public string Neoprene
            {
                get { return _Neoprene.Name; }
                set { _Neoprene = Enum.Parse(value, typeof(EnumNeoprene)) as EnumNeoprene; }
            }
        }
        
    }
}
