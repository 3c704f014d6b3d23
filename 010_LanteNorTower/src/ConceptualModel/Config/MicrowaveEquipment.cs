using System;
using System.ComponentModel;
using System.Collections.Generic;
using LanteNor.Maths.Points;
using LanteNor.BaseClasses.EnumType;
using Enum = LanteNor.BaseClasses.EnumType.Enum;
namespace LanteNor.Tower.ConceptualModel.Config
{
    /// <summary>
    /// Description résumée de MicrowaveEquipment.
    /// </summary>
    public partial class MicrowaveEquipment : INotifyPropertyChanged, ICloneable
    {
        public MicrowaveEquipment()
        {
            TypeMonture = EnumMontureType.NORMAL; //Par défaut
        }

        public MicrowaveEquipment(MicrowaveEquipmentDef mweDef): this()
        {
            // Goes through the property setter, so the dimensional values are copied from the
            // definition.
            objAntennaType = mweDef;
        }

        #region Properties

        public int Id { get; set;}
        public string Name { get; set;}

        private string _AntennaTypeNameXML = null;
        /// <summary>
        /// Returns the linked definition name when one is set. Otherwise it returns the name stored
        /// from XML. The setter only changes the stored XML name.
        /// </summary>
        public string AntennaType
        {
            get 
            {
                if (_microwaveDef == null)
                    return _AntennaTypeNameXML;
                else
                    return _microwaveDef.Nom;
            }
            set
            {
                _AntennaTypeNameXML = value;
            }
        }

        public MicrowaveEquipmentDef objAntennaType {
            get {
                return _microwaveDef;
            }
            // Copies the definition values into local read-only properties. Null resets them all
            // to 0.
            set
            {
                _microwaveDef = value;
                if (value == null)
                {
                    DiameterAntenne = 0;
                    Zcg = 0;
                    ZcgIce = 0;
                    Poids = 0;
                    PoidsIce = 0;
                    EpaisseurGlaceReference = 0;
                }
                else
                {
                    DiameterAntenne = value.Diametre;
                    Zcg = value.Zcg;
                    ZcgIce = value.ZcgGlace;
                    Poids = value.Poids;
                    PoidsIce = value.PoidsGlace;
                    EpaisseurGlaceReference = value.EpaisseurGlaceReference;
                }
            }
        }
        private MicrowaveEquipmentDef _microwaveDef = null;

        public double Azimut { get; set; }
        public double Elevation { get; set; }
        public double TuyauPositionRayon { get; set; }
        public double TuyauPositionAzimut { get; set; }

        public EnumMontureType TypeMonture { get; set; }


        #region MicroWaveEquipmentDef Read Only properties
        public double DiameterAntenne { get; private set; }
        public double Zcg { get; private set; }
        public double ZcgIce { get; private set; }
        public double Poids { get; private set; }
        /// <summary>
        /// Weight scales linearly from Poids towards the iced weight with the shared static
        /// EpaisseurGlace relative to the definition's reference thickness. Example: Poids 50 and
        /// iced weight 70 at reference 25 with EpaisseurGlace 12.5 gives 60. The private setter
        /// stores the iced weight at the reference thickness.
        /// </summary>
        public double PoidsIce {
            get { 
                if (_microwaveDef != null && _microwaveDef.EpaisseurGlaceReference > 0)
                    return Poids + (_poidsIce - Poids) / _microwaveDef.EpaisseurGlaceReference * EpaisseurGlace;
                else
                    return Poids;
            }
            private set { _poidsIce = value; }
        }
        private double _poidsIce = 0;
        public double EpaisseurGlaceReference{ get; private set; }
        #endregion

        #endregion

        /// <summary>
        /// Shared by every instance and the whole process.
        /// </summary>
        public static ICollection<MicrowaveEquipmentDef> MWEquipementDefinitons = new LanteNor.BaseClasses.Collections.BindingListWithEvents<MicrowaveEquipmentDef>();
        /// <summary>
        /// Static ice thickness shared by every instance. PoidsIce changes for all antennas when it
        /// is set.
        /// </summary>
        public static double EpaisseurGlace = 0;

        #region ICloneable Members

        /// <summary>
        /// A copy of the values; the antenna definition is shared, the change listeners are not.
        /// </summary>
        public object Clone()
        {
            MicrowaveEquipment copy = MemberwiseClone() as MicrowaveEquipment;
            copy.PropertyChanged = null;
            return copy;
        }

        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion


        #region MicrowaveEquipment EnumMontureType


        /// <summary>
        /// Determines the type of microwave monture
        /// </summary>
        public class EnumMontureType : LanteNor.BaseClasses.EnumType.Enum
        {
            #region Static Fields and Properties
            static string _tableName = "LanteNor.Tower.ConceptualModel.Config.ConfigResources";

            static string NORMALE_STRING = "Normal";
            static string INVERSEE_STRING = "Inversee";

            #endregion
            #region Static Methods

            /// <summary>
            /// Registers the two members when the type is first used, so NORMAL and INVERSEE
            /// resolve by name.
            /// </summary>
            static EnumMontureType()
            {
                Enum.Add(new EnumMontureType(NORMALE_STRING, 1, "MONTURE_TYPE_NORMALE"));
                Enum.Add(new EnumMontureType(INVERSEE_STRING, 2, "MONTURE_TYPE_INVERSEE"));
            }


            #endregion

            #region Constructors
            /// <summary>
            /// Constructor initialising private fields of the enumerator instance. 
            /// Very important notice: This constructor need to be protected for the enumeration to work. If the constructor
            /// was set to public, you will be able to add new members to the enumeration declared outside
            /// this class and the Parse method would then not give the exact result.
            /// </summary>
            protected EnumMontureType(string name, int value, string tableKey) : base(name, value, _tableName, tableKey) { }


            #endregion

            #region Instance Properties

            /// <summary>
            /// Looks up the member by name on each access instead of storing it.
            /// </summary>
            public static EnumMontureType NORMAL { get { return (Enum.Parse(NORMALE_STRING, typeof(EnumMontureType)) as EnumMontureType); } }
            public static EnumMontureType INVERSEE { get { return (Enum.Parse(INVERSEE_STRING, typeof(EnumMontureType)) as EnumMontureType); } }
            #endregion

            public static ICollection<LanteNor.BaseClasses.EnumType.IEnum> GetEnumValues()
            {
                return Enum.GetEnumValues(typeof(EnumMontureType));
            }

        }
        #endregion 
    }
}
