/*
 * Holds the settings used to generate a roof: chord and web sections and materials, truss spacing,
 * girder numbers, ply count, three slope flag sets, maximum panel length, roof and truss type, and
 * gravity axis. The roof and truss types are class-based enumerations that register their values
 * in the shared Enum registry and are looked up by name. Serialization uses a versioned key set,
 * and Clone deep-copies the nested slope settings. Validation reaches the UI through
 * IDataErrorInfo. Error runs the Enterprise Library range attributes, while the indexer repeats
 * the same bounds property by property.
 */
using System;
using System.Runtime.Serialization;
using LanteNor.ADACAD;
using LanteNor.BaseClasses.EnumType;
using Enum = LanteNor.BaseClasses.EnumType.Enum;
using LanteNor.Maths.Points;
using LanteNor.Units;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using Microsoft.Practices.EnterpriseLibrary.Validation.Validators;
using System.ComponentModel;
using LanteNor.Maths.Constant;

namespace LanteNor.GenToit.Modele
{
	/// <summary>
	/// Classe servant a générer la toiture avec ses contraintes
	/// </summary>
	[Serializable]
	public class Parametres : ICloneable, ISerializable, IDataErrorInfo
	{
        #region Private Fields
        /// <summary>
        /// Sections and materials are never serialized, so a deserialized instance has all six set
        /// to null until they are assigned again.
        /// </summary>
        private ISection _sectionTopChord;
        private ISection _sectionBottomChord;
        private ISection _sectionWeb;
        private IMateriau _materiauTopChord;
        private IMateriau _materiauBottomChord;
        private IMateriau _materiauWeb;
        private float _espacementArretePrincipale = 0.6096f;
        /// <summary>
        /// Girder numbers for sides 1 and 3 must be zero or more; side 3 is overridden by side 1
        /// for COIN roofs (see NoMaitresseCote3).
        /// </summary>
        private int _noMaitresseCote1 = 2;
        private int _noMaitresseCote3 = 2;
        private int _nbPliTrussMaitresse = 2;
        /// <summary>
        /// Each of the three slope sets is its own mutable object, exposed only through the
        /// DebutArretePt1* properties; Clone replaces them so a copy never shares them.
        /// </summary>
        private ParamGeoTruss _paramPrincipal = new ParamGeoTruss();
        private ParamGeoTruss _paramVersantSec1 = new ParamGeoTruss();
        private ParamGeoTruss _paramVersantSec3 = new ParamGeoTruss();
        private double _longueurMaxPanneau = 1d;
        /// <summary>
        /// Reading TypeToiture.HIP here runs that nested type's static constructor first, so the
        /// value is already registered when Enum.Parse looks it up.
        /// </summary>
        private TypeToiture _typeToiture = TypeToiture.HIP;
        private TypeTruss _typeTruss = TypeTruss.HOWE;
        private GravityAxis _axeGravitaire = GravityAxis.Axe_Z;
        #endregion

        /// <summary>
        /// Class-based enumeration of roof types: four instances with values 1 to 4 are registered
        /// once, and each static property looks its instance up again by name on every read.
        /// </summary>
        public class TypeToiture : Enum
        {
            private static string _tableName;
            private static string MONOPENTE_STRING;
            private static string GABLE_STRING;
            private static string HIP_STRING;
            private static string COINT_STRING;
            static TypeToiture()
            {
                // Every value points to the Messages resource table; the fourth argument of each
                // Add is that value's key in the table.
                _tableName = "LanteNor.GenToit.Properties.Messages";
                MONOPENTE_STRING = "Monopente";
                GABLE_STRING = "Gable";
                HIP_STRING = "Hip";
                // Deserialization passes the stored name back to Enum.Parse, so changing these
                // strings can stop older saved names from resolving.
                COINT_STRING = "Coin";
                Enum.Add(new TypeToiture(MONOPENTE_STRING, 1, "ENUM_TYPE_TOITURE_MONOPENTE"));
				Enum.Add(new TypeToiture(GABLE_STRING, 2, "ENUM_TYPE_TOITURE_GABLE"));
                Enum.Add(new TypeToiture(HIP_STRING, 3, "ENUM_TYPE_TOITURE_HIP"));
                Enum.Add(new TypeToiture(COINT_STRING, 4, "ENUM_TYPE_TOITURE_COIN"));
            }

            /// <summary>
            /// Protected, so instances are created only by the static constructor (or a subclass).
            /// </summary>
            protected TypeToiture(string name, int value, string tableKey)
                : base(name, value, _tableName, tableKey)
            {

            }
			
		    public static TypeToiture MONOPENTE
		    {
		        get
		        {
                    return Enum.Parse(MONOPENTE_STRING, typeof(TypeToiture)) as TypeToiture;
		        }
		    }
			
		    public static TypeToiture GABLE
		    {
		        get
		        {
                    return Enum.Parse(GABLE_STRING, typeof(TypeToiture)) as TypeToiture;
		        }
		    }
			
		    public static TypeToiture HIP
		    {
		        get
		        {
                    return Enum.Parse(HIP_STRING, typeof(TypeToiture)) as TypeToiture;
		        }
		    }
            public static TypeToiture COIN
            {
                get
                {
                    return Enum.Parse(COINT_STRING, typeof(TypeToiture)) as TypeToiture;
                }
            }

            /// <summary>
            /// Returns every registered roof type, for example to fill a selection list.
            /// </summary>
            public static System.Collections.Generic.ICollection<IEnum> GetEnumValues()
            {
                return Enum.GetEnumValues(typeof (TypeToiture));
            }
        }

        /// <summary>
        /// Same registration and lookup pattern as TypeToiture, with two truss types valued 1 and
        /// 2.
        /// </summary>
        public class TypeTruss : Enum
        {
            private static string _tableName;
            private static string HOWE_STRING;
            private static string PRATT_STRING;
            static TypeTruss()
            {
                _tableName = "LanteNor.GenToit.Properties.Messages";
                HOWE_STRING = "Howe";
                PRATT_STRING = "Pratt";
                Enum.Add(new TypeTruss(HOWE_STRING, 1, "ENUM_TYPE_TRUSS_HOWE"));
                Enum.Add(new TypeTruss(PRATT_STRING, 2, "ENUM_TYPE_TRUSS_PRATT"));
            }

            protected TypeTruss(string name, int value, string tableKey)
                : base(name, value, _tableName, tableKey)
            {

            }

            public static TypeTruss HOWE
            {
                get
                {
                    return Enum.Parse(HOWE_STRING, typeof(TypeTruss)) as TypeTruss;
                }
            }

            public static TypeTruss PRATT
            {
                get
                {
                    return Enum.Parse(PRATT_STRING, typeof(TypeTruss)) as TypeTruss;
                }
            }

            public static System.Collections.Generic.ICollection<IEnum> GetEnumValues()
            {
                return Enum.GetEnumValues(typeof(TypeTruss));
            }
        }

        /// <summary>
        /// Holds one flag per slope, true by default; a shallow MemberwiseClone is a full copy
        /// because the only field is a bool.
        /// </summary>
        [Serializable]
        internal class ParamGeoTruss : ICloneable, ISerializable
        {
            private bool _debutArrete1 = true;

            internal ParamGeoTruss()
            {
            }

            /// <summary>
            /// Called by the formatter; it reads only the flag and ignores the stored Version.
            /// </summary>
            private ParamGeoTruss(SerializationInfo info, StreamingContext context)
            {
                _debutArrete1 = info.GetBoolean("DebutArretePt1");
            }

            internal bool DebutArretePt1
            {
                get { return _debutArrete1; }
                set { _debutArrete1 = value; }
            }

            #region ICloneable Members

            public object Clone()
            {
                return MemberwiseClone();
            }

            #endregion

            #region ISerializable Members

            public void GetObjectData(SerializationInfo info, StreamingContext context)
            {
                // Version 1 is written alongside the flag, but nothing in the reader branches on
                // it.
                info.AddValue("Version", 1);
                info.AddValue("DebutArretePt1", DebutArretePt1);
            }

            #endregion
        }
		
		#region Contructeurs
		/// <summary>
		/// Only the chord sections and materials are taken; the web section and material stay null,
		/// and every other field keeps its initializer value.
		/// </summary>
		public Parametres(ISection topSection,
                          ISection bottomSection,
                          IMateriau topMateriau,
						  IMateriau bottomMateriau)
		{
			_sectionTopChord = topSection;
			_sectionBottomChord = bottomSection;
			_materiauTopChord = topMateriau;
			_materiauBottomChord = bottomMateriau;
		}
		
		public Parametres() : this(null, null, null, null)
		{
			
		}
        #endregion
		
        #region Serialization
        /// <summary>
        /// Spacing, girder numbers, ply count and the three slope parameter sets are restored, and
        /// from version 2 on also panel length, roof type, truss type and gravity axis; sections and
        /// materials stay null.
        /// </summary>
        private Parametres(SerializationInfo info, StreamingContext context)
        {
            // The spacing is written as a float and read back through GetDouble, then narrowed to
            // float again.
            _espacementArretePrincipale = (float)info.GetDouble("EspaceTrussArretePrinc");
            _noMaitresseCote1 = info.GetInt32("NoMaitresseCote1");
            _noMaitresseCote3 = info.GetInt32("NoMaitresseCote3");
            _nbPliTrussMaitresse = info.GetInt32("NbPliMaitresse");
            _paramPrincipal = info.GetValue("ParamPrincipaux", typeof(ParamGeoTruss)) as ParamGeoTruss;
            _paramVersantSec1 = info.GetValue("ParamVersantSec1", typeof(ParamGeoTruss)) as ParamGeoTruss;
            _paramVersantSec3 = info.GetValue("ParamVersantSec3", typeof(ParamGeoTruss)) as ParamGeoTruss;
            // Version 1 data has none of the following keys. Field initializers run before this
            // constructor body, so older data keeps panel length 1, HIP, HOWE and Axe_Z.
            if (info.GetInt32("Version") >= 2)
            {
                _longueurMaxPanneau = info.GetDouble("LongueurMaxPanneau");
                _typeToiture = Enum.Parse(info.GetString("TypeToit"), typeof(TypeToiture)) as TypeToiture;
                _typeTruss = Enum.Parse(info.GetString("TypeOfTruss"), typeof(TypeTruss)) as TypeTruss;
                _axeGravitaire = (GravityAxis)info.GetValue("AxeGravite", typeof(GravityAxis));
            }
        }
		#endregion
        #region Public Properties
        /// <summary>
        /// The RangeValidator attributes are what Validation.Validate checks in Error; here 0 is
        /// allowed and int.MaxValue is excluded.
        /// </summary>
        [RangeValidator(0,  RangeBoundaryType.Inclusive, int.MaxValue, RangeBoundaryType.Exclusive)]
        public int NoMaitresseCote1
        {
            get { return _noMaitresseCote1; }
            set { _noMaitresseCote1 = value; }
        }

        [RangeValidator(0, RangeBoundaryType.Inclusive, int.MaxValue, RangeBoundaryType.Exclusive)]
        public int NoMaitresseCote3
        {
            // For a COIN roof the side-3 girder mirrors side 1, but the setter still stores its
            // own value, which is serialized and returned again once the type changes. For
            // example, with side 1 = 2 and side 3 = 5, COIN reads 2 and HIP reads 5.
            get { return _typeToiture == TypeToiture.COIN ? _noMaitresseCote1 : _noMaitresseCote3; }
            set { _noMaitresseCote3 = value; }
        }

        /// <summary>
        /// At least one ply is required; GetErrorFor enforces the same bound.
        /// </summary>
        [RangeValidator(1, RangeBoundaryType.Inclusive, int.MaxValue, RangeBoundaryType.Exclusive)]
        public int NbPliMaitresse
        {
            get { return _nbPliTrussMaitresse; }
            set { _nbPliTrussMaitresse = value;}
        }

        /// <summary>
        /// These three flags are not stored on Parametres; they read and write the nested slope
        /// objects, so they follow those objects through Clone and serialization.
        /// </summary>
        public bool DebutArretePt1
        {
            get { return _paramPrincipal.DebutArretePt1; }
            set { _paramPrincipal.DebutArretePt1 = value; }
        }

		/// <summary>
		/// Spacing has no validator; any float is accepted.
		/// </summary>
		public float EspaceTrussArretePrinc
		{
			get{return _espacementArretePrincipale;}
			set{_espacementArretePrincipale = value;}
		}

        public bool DebutArretePt1PenteSec1
        {
            get { return _paramVersantSec1.DebutArretePt1; }
            set { _paramVersantSec1.DebutArretePt1 = value; }
        }


        public bool DebutArretePt1PenteSec3
        {
            get { return _paramVersantSec3.DebutArretePt1; }
            set { _paramVersantSec3.DebutArretePt1 = value; }
        }

		/// <summary>
		/// Sections and materials are held by reference, and Clone copies only the reference, so a
		/// clone and its source share the same section and material objects.
		/// </summary>
		public ISection SectionTopChord
		{
			get { return _sectionTopChord; }
			set { _sectionTopChord = value; }
		}
			
		public ISection SectionBottomChord
		{
			get { return _sectionBottomChord; }
			set { _sectionBottomChord = value; }
		}
			
		public ISection SectionWeb
		{
			get { return _sectionWeb; }
			set { _sectionWeb = value; }
		}
			
		public IMateriau MateriauTopChord
		{
			get { return _materiauTopChord; }
			set { _materiauTopChord = value; }
		}
			
		public IMateriau MateriauBottomChord
		{
			get { return _materiauBottomChord; }
			set { _materiauBottomChord = value; }
		}
			
		public IMateriau MateriauWeb
		{
			get { return _materiauWeb; }
			set { _materiauWeb = value;}
		}

        /// <summary>
        /// Must be strictly greater than zero. The UnitConverter type converter handles how the
        /// value is shown and entered in property editors.
        /// </summary>
        [RangeValidator(0, RangeBoundaryType.Exclusive, Double.MaxValue, RangeBoundaryType.Exclusive)]
	    [TypeConverter(typeof (UnitConverter))]
        public double LongueurMaxPanneau
        {
            get { return _longueurMaxPanneau; }
            set { _longueurMaxPanneau = value;}
        }

        public TypeToiture TypeToit
        {
            get { return _typeToiture; }
            set { _typeToiture = value; }
        }

        public TypeTruss TypeOfTruss
        {
            get { return _typeTruss; }
            set { _typeTruss = value; }
        }

        /// <summary>
        /// Browsable(false) keeps the axis and the derived vector out of property grids; both are
        /// internal.
        /// </summary>
        [Browsable(false)]
        internal GravityAxis AxeGravite
        {
            get { return _axeGravitaire; }
            set { _axeGravitaire = value; }
        }

        /// <summary>
        /// Maps the axis to a unit vector: Axe_X gives (1,0,0), Axe_Y gives (0,1,0), and any other
        /// value, Axe_Z included, gives (0,0,1). A new Point3D is built on each read.
        /// </summary>
        [Browsable(false)]
        internal Point3D VecteurGravitaire
        {
            get
            {
                switch (_axeGravitaire)
                {
                    case GravityAxis.Axe_X:
                        return new Point3D(1, 0, 0);
                    case GravityAxis.Axe_Y:
                        return new Point3D(0, 1, 0);
                    default:
                        return new Point3D(0, 0, 1);
                }
            }
        }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// MemberwiseClone already copies every field, truss type and gravity axis included. Only
        /// the three slope objects are replaced with their own clones, so changing a flag on the
        /// copy leaves the original untouched.
        /// </summary>
        public object Clone()
        {
            Parametres returnValue = MemberwiseClone() as Parametres;
            
			returnValue._paramPrincipal = _paramPrincipal.Clone() as ParamGeoTruss;
            returnValue._paramVersantSec1 = _paramVersantSec1.Clone() as ParamGeoTruss;
            returnValue._paramVersantSec3 = _paramVersantSec3.Clone() as ParamGeoTruss;
            returnValue._longueurMaxPanneau = _longueurMaxPanneau;
            returnValue._nbPliTrussMaitresse = _nbPliTrussMaitresse;
            returnValue._espacementArretePrincipale = _espacementArretePrincipale;
			returnValue._materiauBottomChord = _materiauBottomChord;
			returnValue._materiauTopChord = _materiauTopChord;
			returnValue._materiauWeb = _materiauWeb;
			returnValue._sectionBottomChord = _sectionBottomChord;
			returnValue._sectionTopChord = _sectionTopChord;
			returnValue._sectionWeb = _sectionWeb;
            returnValue._typeToiture = _typeToiture;


            return returnValue;
        }

        #endregion

        #region ISerializable members

        /// <summary>
        /// Writes format version 2. Roof and truss types are stored by Name and resolved back
        /// through Enum.Parse, and sections and materials are left out.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("Version", 2);
            info.AddValue("EspaceTrussArretePrinc", _espacementArretePrincipale);
            info.AddValue("NoMaitresseCote1", _noMaitresseCote1);
            info.AddValue("NoMaitresseCote3", _noMaitresseCote3);
            info.AddValue("NbPliMaitresse", _nbPliTrussMaitresse);
            info.AddValue("ParamPrincipaux", _paramPrincipal);
            info.AddValue("ParamVersantSec1", _paramVersantSec1);
            info.AddValue("ParamVersantSec3", _paramVersantSec3);
            info.AddValue("LongueurMaxPanneau", _longueurMaxPanneau);
            info.AddValue("TypeToit", _typeToiture.Name);
            info.AddValue("TypeOfTruss", _typeTruss.Name);
            info.AddValue("AxeGravite", _axeGravitaire);
        }

        #endregion

        #region IDataErrorInfo Members

        /// <summary>
        /// Runs every validation attribute on the object and returns the first failure's message,
        /// or null when all pass; the loop exits on its first item.
        /// </summary>
        public string Error
        {
            get
            {
                ValidationResults validationResults = Validation.Validate(this);
                foreach (ValidationResult validationResult in validationResults)
                {
                    return validationResult.Message;
                }
                return null;
            }
        }

        /// <summary>
        /// IDataErrorInfo indexer: WPF bindings ask for one property's error by name, and a null
        /// result means no error.
        /// </summary>
        public string this[string columnName]
        {
            get { return GetErrorFor(columnName); }
        }

        /// <summary>
        /// A name matches when CompareTo returns 0; unknown names return null. NoMaitresseCote3 is
        /// checked through its property, so for a COIN roof it is the side-1 value that gets
        /// tested.
        /// </summary>
        private string GetErrorFor(string name)
        {
            if (name.CompareTo("NbPliMaitresse") == 0)
            {
                if (NbPliMaitresse < 1)
                {
                    return "must be > 1";
                }
            }
            else if (name.CompareTo("NoMaitresseCote1") == 0)
            {
                if (NoMaitresseCote1 < 0)
                {
                    return "must be > 0";
                }
            }
            else if (name.CompareTo("NoMaitresseCote3") == 0)
            {
                if (NoMaitresseCote3 < 0)
                {
                    return "must be > 0";
                }
            }
            else if (name.CompareTo("LongueurMaxPanneau") == 0)
            {
                // Zero counts as invalid, which matches the exclusive lower bound on the
                // attribute.
                if (LongueurMaxPanneau <= 0)
                {
                    return "must be > 0";
                }
            }
            return null;
        }
        
		#endregion
    }
}
