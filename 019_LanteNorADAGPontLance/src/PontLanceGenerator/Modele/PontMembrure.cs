/*
 * Models one structural member of the bridge: its section, material, studs, effective widths and
 * boundary conditions. It is serialised to XML through string attributes. On deserialisation, the
 * Section, SectionId, Materiau and LesGoujons setters look up the matching object in the static
 * Sections, Materiaux and Goujons catalogues. Those catalogues must therefore be filled before any
 * member is read. Boundary conditions and composition are kept in two nested holder objects whose
 * string properties convert to and from the nested enum-like classes by name. Each enum class
 * registers its instances with the base EnumType.Enum registry in its static constructor.
 */
using System;
using System.Collections.Generic;

using LanteNor.BaseClasses.EnumType;
using EnumType = LanteNor.BaseClasses.EnumType;
using LanteNor.ADACAD;
using System.Xml.Serialization;
using System.ComponentModel;
using LanteNor.BaseClasses.Collections;
using LanteNor.BaseClasses;




namespace LanteNor.ADAGPontLance.PontLanceGenerator.Modele
{
    /// <summary>
    /// Membrure structurale du pont courant.
    /// </summary>
    /// 
    public class PontMembrure : INotifyPropertyChanged, System.ICloneable
    {
        #region Déclarations

     
        /// <summary>
        /// Only membrureID raises change notification through EventManager. The other setters just
        /// assign the field.
        /// </summary>
        private int _membrureID;
        private string _membrureNumber;
        
        // Modélisation associée de la membrure
        private ISection _section;
        private IMateriau _materiau;
        private IStud _goujon;

        private string _StudName;

        private double _BReal;
        private double _BEff;
        private double _FQr;
        private string _dalleCompositeName = "";

        /// <summary>
        /// Liste des sections.
        /// </summary>
        public static ICollection<ISection> Sections;

        /// <summary>
        /// Liste des Materiaux.
        /// </summary>
        public static ICollection<IMateriau> Materiaux;

        /// <summary>
        /// Shared stud catalogue searched by the LesGoujons setter. When it is null, that setter
        /// does nothing.
        /// </summary>
        public static ICollection<IStud> Goujons;

        
        // Données de condition limite de la membrure courante
        private StructConditionLimites _condLimite = new StructConditionLimites();

        // Types de membrure courante
        private StructCompositionMembrure _compositionMembrure = new StructCompositionMembrure();

        #endregion

        #region Constructeur

        public PontMembrure()
        {
            this.EventManager = new ObjectStateEventsManager(); 
        }

        #endregion

        #region Property

        #region Generic Attributes

        [XmlAttribute]
        public string membrureNumber
        {
            get
            {
                // Every read regenerates the name from membrureID, so a value assigned through the
                // setter is replaced on the next read. For example, ID 7 gives "7".
                _membrureNumber = NameGenerator.GenerateMemberName(this);
                return _membrureNumber;
            }
            set
            {
                _membrureNumber = value;
            }
        }

        [XmlAttribute]
        public int membrureID
        {
            get
            {
                return this._membrureID;
            }
            set
            {
                // The setter does not write the field itself. Storing the value is left to
                // EventManager.OnPropertyChanged, which receives both the field and the new value
                // by reference.
                EventManager.OnPropertyChanged(this, "membrureID", ref this._membrureID, ref value);
            }
        }

        [XmlAttribute]
        public string Section
        {
            get
            {
                if (_section != null)
                    return _section.ToString();
                return string.Empty;
            }
            set
            {
                // Once a section is attached, this setter ignores every later name. Only SectionId
                // or ISection can replace the section after that.
                if (_section != null)
                    return;

                // Matching compares each catalogue entry's ToString with the given name and takes
                // the first hit. If there is no match, _section stays null.
                foreach (ISection s in Sections)
                {
                    if (s.ToString() == value)
                    {
                        _section = s;
                        break;
                    }
                }
            }
        }

        [XmlAttribute]
        public int SectionId
        {
            get
            {
                if (_section != null)
                    return _section.ID;

                // -1 marks a member with no section.
                return -1;
            }
            set
            {
                // Unlike the Section setter, this one replaces any section already attached. If
                // the ID is not found, the current section is kept.
                foreach (ISection s in Sections)
                {
                    if (s.ID == value)
                    {
                        _section = s;
                        break;
                    }
                }
            }
        }

        [XmlAttribute]
        public string Materiau
        {
            get
            {
                if (_materiau != null)
                    return _materiau.ToString();
                else
                    return "";
            }
            set
            {
                // With no materials catalogue loaded, the XML value is dropped silently. With a
                // catalogue but no name match, the previous material is kept.
                if (Materiaux == null)
                    return;
                foreach (IMateriau materiau in Materiaux)
                {
                    if (materiau.ToString() == value)
                    {
                        _materiau = materiau;
                        break;
                    }
                }
            }
        }

        [XmlAttribute]
        public string LesGoujons
        {
            get
            {
                if (_goujon != null)
                    return _goujon.ToString();
                else
                    return "";
            }
            set
            {
                if (Goujons == null)
                    return;
                foreach (IStud Goujon in Goujons)
                {
                    if (Goujon.ToString() == value)
                    {
                        _goujon = Goujon;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Section verrouillée pour la membrure courante.
        /// </summary>
        [XmlIgnore]
        public ISection ISection
        {
            get { return this._section; }
            // Direct assignment; this bypasses the "set once" check in the Section string setter.
            set { this._section = value; }
        }

        /// <summary>
        /// Matériau verrouillé pour la membrure courante.
        /// </summary>
        [XmlIgnore]
        public IMateriau IMateriau
        {
            get { return this._materiau; }
            set { this._materiau = value; }
        }

        /// <summary>
        /// Goujon vérouillé pour la membrure courante.
        /// </summary>
        [XmlIgnore]
        public IStud IStud
        {
            get { return this._goujon; }
            set { this._goujon = value; }
        }

        [XmlIgnore]
        public double bEff
        {
            get { return this._BEff; }
            set { this._BEff = value; }
        }
        [XmlIgnore]
        public double bReal
        {
            get { return this._BReal; }
            set { this._BReal = value; }
        }
        [XmlIgnore]
        public double fQr
        {
            get { return this._FQr; }
            set { this._FQr = value; }
        }
        [XmlIgnore]
        public string studName
        {
            get { return this._StudName; }
            set { this._StudName = value; }
        }


        #endregion


        #region Types Membrures

        /// <summary>
        /// Condition limite en flexion Mx.
        /// </summary>
        [XmlIgnore]
        public EnumConditionsLimites FlexionMx
        {
            get { return this._condLimite._flexionMx; }
            set
            {
                // Assigning the same instance is a no-op. A different value is stored with no
                // change event raised.
                if (this._condLimite._flexionMx == value)
                {
                    return;
                }
                this._condLimite._flexionMx = value;
            }
        }

        [XmlIgnore]
        public EnumConditionsLimites FlexionMy
        {
            get { return this._condLimite._flexionMy; }
            set
            {
                if (this._condLimite._flexionMy == value)
                {
                    return;
                }
                this._condLimite._flexionMy = value;
            }
        }

        [XmlIgnore]
        public EnumConditionsLimites TorsionMz
        {
            get { return this._condLimite._torsionMz; }
            set
            {
                if (this._condLimite._torsionMz == value)
                {
                    return;
                }
                this._condLimite._torsionMz = value;
            }
        }

        [XmlIgnore]
        public EnumConditionsLimitesAxial AxialFz
        {
            get { return this._condLimite._axialFz; }
            set
            {
                if (this._condLimite._axialFz == value)
                {
                    return;
                }
                this._condLimite._axialFz = value;
            }
        }

        [XmlIgnore]
        public EnumCompositionMembrure FormeMembrure
        {
            get { return this._compositionMembrure._frmMembrure; }
            set
            {
                if (this._compositionMembrure._frmMembrure == value)
                {
                    return;
                }
                this._compositionMembrure._frmMembrure = value;
            }
        }

        #endregion


        #endregion

        #region Functions


        /// <summary>
        /// Linear search by ID through objects. It returns default(T), which is null for reference
        /// types, when id is null or when no element has the same ID.
        /// </summary>
        protected static T GetObject<T>(ICollection<T> objects, IObject id)
        {
            if (id != null)
            {
                foreach (T o in objects)
                {
                    IObject obj = o as IObject;
                    if (obj.ID == id.ID)
                        return (T)obj;
                }
            }
            return default(T);
        }

        #endregion

        public event PropertyChangedEventHandler PropertyChanged
        {
            add
            {
                // Subscriptions are forwarded to the EventManager created in the constructor, so
                // handlers receive the notifications it raises for membrureID.
                EventManager.PropertyChanged += value;
            }
            remove
            {
                EventManager.PropertyChanged -= value;
            }
        }

        protected ObjectStateEventsManager EventManager { get; private set; }

        #region ICloneable Members

        public object Clone()
        {
            // Cloning is not supported; any caller that goes through ICloneable gets
            // NotSupportedException.
            throw new NotSupportedException();
        }

        #endregion

        #region Sous-Classes

        /// <summary>
        /// Conditions frontieres de la membrure.
        /// </summary>
        public class EnumConditionsLimites : EnumType.Enum
        {
            #region Declarations


            private static string _tableName = "LanteNor.ADAGPontLance.PontLanceGenerator.Resources.MembrureResources";

            private static string CLM_FIX_FIX = "CLM_FIX_FIX";
            private static string CLM_FIX_ROT = "CLM_FIX_ROT";
            private static string CLM_ROT_FIX = "CLM_ROT_FIX";
            private static string CLM_ROT_ROT = "CLM_ROT_ROT";

            /// <summary>
            /// Runs before the first use of this type, for example the FIX_FIX read in
            /// StructConditionLimites. It registers the four instances, with integer values 0 to 3,
            /// so that the Parse calls below can find them by name.
            /// </summary>
            static EnumConditionsLimites()
            {
                EnumType.Enum.Add(new EnumConditionsLimites(CLM_FIX_FIX, 0, "CLM_FIX_FIX"));
                EnumType.Enum.Add(new EnumConditionsLimites(CLM_FIX_ROT, 1, "CLM_FIX_ROT"));
                EnumType.Enum.Add(new EnumConditionsLimites(CLM_ROT_FIX, 2, "CLM_ROT_FIX"));
                EnumType.Enum.Add(new EnumConditionsLimites(CLM_ROT_ROT, 3, "CLM_ROT_ROT"));
            }

            #endregion

            protected EnumConditionsLimites(String name, int value, string tableKey) : base(name, value, _tableName, tableKey) {}

            #region Fonctions

            public static EnumConditionsLimites FIX_FIX
            {
                get
                {
                    // Each read looks the instance up again in the base registry by name, rather
                    // than caching it.
                    return EnumType.Enum.Parse(CLM_FIX_FIX, typeof(EnumConditionsLimites)) as EnumConditionsLimites;
                }
            }
            public static EnumConditionsLimites FIX_ROT
            {
                get
                {
                    return EnumType.Enum.Parse(CLM_FIX_ROT, typeof(EnumConditionsLimites)) as EnumConditionsLimites;
                }
            }
            public static EnumConditionsLimites ROT_FIX
            {
                get
                {
                    return EnumType.Enum.Parse(CLM_ROT_FIX, typeof(EnumConditionsLimites)) as EnumConditionsLimites;
                }
            }
            public static EnumConditionsLimites ROT_ROT
            {
                get
                {
                    return EnumType.Enum.Parse(CLM_ROT_ROT, typeof(EnumConditionsLimites)) as EnumConditionsLimites;
                }
            }
            public static ICollection<EnumType.IEnum> GetEnumValues()
            {
                return EnumType.Enum.GetEnumValues(typeof(EnumConditionsLimites));
            }

            #endregion
        }

        /// <summary>
        /// Classe représentant les conditions frontières axiales d'une membrure
        /// </summary>
        public class EnumConditionsLimitesAxial : EnumType.Enum
        {
            #region Declarations


            private static string _tableName = "LanteNor.ADAGPontLance.PontLanceGenerator.Resources.MembrureResources";

            private static string CLM_TEN_COM = "CLM_TEN_COM";
            private static string CLM_TENSION = "CLM_TENSION";
            private static string CLM_COMPRESSION = "CLM_COMPRESSION";


            /// <summary>
            /// Registers the three axial cases with values 0 to 2. TEN_COM, value 0, is the default
            /// used by StructConditionLimites.
            /// </summary>
            static EnumConditionsLimitesAxial()
            {
                EnumType.Enum.Add(new EnumConditionsLimitesAxial(CLM_TEN_COM, 0, "CLM_TEN_COM"));
                EnumType.Enum.Add(new EnumConditionsLimitesAxial(CLM_TENSION, 1, "CLM_TENSION"));
                EnumType.Enum.Add(new EnumConditionsLimitesAxial(CLM_COMPRESSION, 2, "CLM_COMPRESSION"));
            }

            #endregion

            protected EnumConditionsLimitesAxial(String name, int value, string tableKey) : base(name, value, _tableName, tableKey) {}

            #region Fonctions

            public static EnumConditionsLimitesAxial TEN_COM
            {
                get
                {
                    return EnumType.Enum.Parse(CLM_TEN_COM, typeof(EnumConditionsLimitesAxial)) as EnumConditionsLimitesAxial;
                }
            }
            public static EnumConditionsLimitesAxial TENSION
            {
                get
                {
                    return EnumType.Enum.Parse(CLM_TENSION, typeof(EnumConditionsLimitesAxial)) as EnumConditionsLimitesAxial;
                }
            }
            public static EnumConditionsLimitesAxial COMPRESSION
            {
                get
                {
                    return EnumType.Enum.Parse(CLM_COMPRESSION, typeof(EnumConditionsLimitesAxial)) as EnumConditionsLimitesAxial;
                }
            }

            public static ICollection<EnumType.IEnum> GetEnumValues()
            {
                return EnumType.Enum.GetEnumValues(typeof(EnumConditionsLimitesAxial));
            }

            #endregion
        }
        /// <summary>
        /// Classe représentant la composition d'une membrure
        /// </summary>
        public class EnumCompositionMembrure : EnumType.Enum
        {
            #region Declarations

            private static string _tableName = "LanteNor.ADAGPontLance.PontLanceGenerator.Resources.MembrureResources";

            private static string MFM_MIXTE = "MFM_MIXTE";
            private static string MFM_REMPLI = "MFM_REMPLI";
            private static string MFM_STANDARD = "MFM_STANDARD";


            /// <summary>
            /// Registers the three composition kinds with values 0 to 2. The property FRM_COMPOSITE
            /// maps to the MFM_MIXTE key, and FRM_HSS_REMPLI maps to MFM_REMPLI.
            /// </summary>
            static EnumCompositionMembrure()
            {
                EnumType.Enum.Add(new EnumCompositionMembrure(MFM_MIXTE, 0, "MFM_MIXTE"));
                EnumType.Enum.Add(new EnumCompositionMembrure(MFM_REMPLI, 1, "MFM_REMPLI"));
                EnumType.Enum.Add(new EnumCompositionMembrure(MFM_STANDARD, 2, "MFM_STANDARD"));
            }

            #endregion

            protected EnumCompositionMembrure(String name, int value, string tableKey) : base(name, value, _tableName, tableKey) { }

            #region Fonctions

            public static EnumCompositionMembrure FRM_COMPOSITE
            {
                get
                {
                    return EnumType.Enum.Parse(MFM_MIXTE, typeof(EnumCompositionMembrure)) as EnumCompositionMembrure;
                }
            }
            public static EnumCompositionMembrure FRM_HSS_REMPLI
            {
                get
                {
                    return EnumType.Enum.Parse(MFM_REMPLI, typeof(EnumCompositionMembrure)) as EnumCompositionMembrure;
                }
            }
            public static EnumCompositionMembrure FRM_STANDARD
            {
                get
                {
                    return EnumType.Enum.Parse(MFM_STANDARD, typeof(EnumCompositionMembrure)) as EnumCompositionMembrure;
                }
            }

            public static ICollection<EnumType.IEnum> GetEnumValues()
            {
                return EnumType.Enum.GetEnumValues(typeof(EnumCompositionMembrure));
            }

            #endregion
        }
        /// <summary>
        /// Classe représentant les conditions frontières d'une membrure
        /// </summary>
        public class StructConditionLimites
        {
            [XmlAttribute]
            public string FlexionMx
            {
                // XML holds the enum Name. Reading goes through Name, and writing parses the name
                // back into the registered instance.
                get { return this._flexionMx.Name; }
                set { _flexionMx = EnumType.Enum.Parse(value, typeof(EnumConditionsLimites)) as EnumConditionsLimites; }
            }
            [XmlAttribute]
            public string FlexionMy
            {
                get { return this._flexionMy.Name; }
                set { _flexionMy = EnumType.Enum.Parse(value, typeof(EnumConditionsLimites)) as EnumConditionsLimites; }
            }
            [XmlAttribute]
            public string TorsionMz
            {
                get { return this._torsionMz.Name; }
                set { _torsionMz = EnumType.Enum.Parse(value, typeof(EnumConditionsLimites)) as EnumConditionsLimites; }
            }
            [XmlAttribute]
            public string AxialFz
            {
                get
                {
                    // Only the axial getter handles a null value; it returns an empty string.
                    if (this._axialFz != null)
                        return this._axialFz.Name;
                    return "";
                }
                set { _axialFz = EnumType.Enum.Parse(value, typeof(EnumConditionsLimitesAxial)) as EnumConditionsLimitesAxial; }
            }

            /// <summary>
            /// The fields are public so that PontMembrure can read and write them directly.
            /// XmlIgnore keeps them out of XML, where the string properties above stand in for
            /// them.
            /// </summary>
            [XmlIgnore]
            public PontMembrure.EnumConditionsLimites _flexionMx = PontMembrure.EnumConditionsLimites.FIX_FIX;
            [XmlIgnore]
            public PontMembrure.EnumConditionsLimites _flexionMy = PontMembrure.EnumConditionsLimites.FIX_FIX;
            [XmlIgnore]
            public PontMembrure.EnumConditionsLimites _torsionMz = PontMembrure.EnumConditionsLimites.FIX_FIX;
            [XmlIgnore]
            public PontMembrure.EnumConditionsLimitesAxial _axialFz = PontMembrure.EnumConditionsLimitesAxial.TEN_COM;

        }
        /// <summary>
        /// Classe représentant la forme de composition d'une membrure
        /// </summary>
        public class StructCompositionMembrure
        {
            [XmlAttribute]
            public string FormeCompositeMixte
            {
                get { return _frmMembrure.Name; }
                set { _frmMembrure = EnumType.Enum.Parse(value, typeof(EnumCompositionMembrure)) as EnumCompositionMembrure; }
            }

            [XmlIgnore]
            public PontMembrure.EnumCompositionMembrure _frmMembrure = PontMembrure.EnumCompositionMembrure.FRM_COMPOSITE;
        }

        public class NameGenerator
        {
            #region Static Methods

            private const string FORMAT = "S{0:00}P{1:00}{2}{3:00}";

            /// <summary>
            /// Builds the name from membrureID alone, so two members with the same ID get the same
            /// name.
            /// </summary>
            public static string GenerateMemberName(PontMembrure member)
            {

                string name = member.membrureID.ToString();
                return name;
            }
            #endregion
        }
        #endregion

    }

}
