/*
 * Describes one bridge member whose section, material, stud and composite slab are held as names
 * for XML and resolved against static catalogs shared by all members. Setting a name property
 * stores the text and calls the matching BindWith method, which scans the catalog for an entry
 * whose text matches; each object getter rescans on every read and clears its cached field when
 * nothing matches. The catalogs must be assigned before any of these properties is read or set,
 * since a foreach over a null collection throws NullReferenceException. Boundary conditions and
 * composition live in nested holders whose string properties carry enum-like values by name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
using LanteNor.BaseClasses.EnumType;
using LanteNor.ADAGBridge.BridgeGenerator.Resources;
using Enum = LanteNor.BaseClasses.EnumType.Enum;

namespace LanteNor.ADAGBridge.BridgeGenerator.Modele
{
	public partial class PontMembrure : INotifyPropertyChanged, ICloneable
	{
		#region Fields

		/// <summary>
		/// Starts at 0 and is the sole input of the generated member number.
		/// </summary>
		private int _membrureID = 0; // entier

		/// <summary>
		/// Overwritten from membrureID on each read of membrureNumber, so a value given to its
		/// setter is replaced by the next read.
		/// </summary>
		private string _membrureNumber; // chaine de caractere generée automatiquement
		/// <summary>
		/// Cache of the last catalog match for _sectionName; the ISection getter rewrites it, to
		/// null when no entry matches.
		/// </summary>
		private ISection _section; // la section qui sera vue par le client comme un string constitué de NomTypeDeLaSection_dimSec1_NomDimSec_dimSec2_NomDimSec_....
		private IMateriau _materiau; // materiau quivalent au string qui sera visible au client
		private IStud _goujon; // goujon 
	
        /// <summary>
        /// Cleared by the ObjDalleComposite getter once the slab is no longer in
        /// LesDallesComposites.
        /// </summary>
        private PontSlab _dalleComposite;

		/// <summary>
		/// Created here so the FlexionMx, FlexionMy, TorsionMz and AxialFz properties can read it
		/// directly; the ConditionsLimites setter replaces the whole object.
		/// </summary>
		private StructConditionLimites _condLimite = new StructConditionLimites();  // structure permettant de definir les condition limites
		private StructCompositionMembrure _compositionMembrure = new StructCompositionMembrure();  // composition de la membrure
		  
		private bool auto_d = false; // poids des dalles
		private bool ix_mixte = false; // proprietes mixtes
		private bool rod_mrn = false; // armatures Mx negatifs
		private bool rod_mrp = false; // armatures Mx positifs
		private bool torsion = false; // Flambement flexion et torsion

		/// <summary>
		/// The three names are copied from the static defaults when the member is built, so later
		/// changes to a default affect only members created afterwards.
		/// </summary>
		private string _sectionName = _sectionNameDefaut;
		private string _materiauName = _materiauNameDefaut;
		private string _goujonName = _goujonNameDefaut;
		private string _dalleCompositeName = "";

		private string _StudName;
		private double _BReal; // largeur Ralle
		private double _BEff; // Largeur efficace

		private double _FQr; // Effort Ralle

		private double _angleBeta;
        
		private byte _nbrGoujonRange = _nbrGoujonRangeDefaut;

		/// <summary>
		/// Both end points sit at the origin until another Membrure is assigned.
		/// </summary>
		private Membrure _membrure = new Membrure(new Point3D(0.0, 0.0, 0.0), new Point3D(0.0, 0.0, 0.0)) ;

		/// <summary>
		/// Shared by every member and null until assigned; each name lookup on the section,
		/// material and stud properties iterates these collections.
		/// </summary>
		public static ICollection<ISection> Sections = null; // liste des sections qui seront vues par le cleint, ils sont representées comme des string réunissant le nom et les dimentions
		public static ICollection<IMateriau> Materiaux = null;
		public static ICollection<IStud> Goujons = null;

		public static ICollection<PontSlab> LesDallesComposites = null;

		/// <summary>
		/// Read only when a member is constructed, to seed its instance name and count fields.
		/// </summary>
		public static string _sectionNameDefaut = "";
		public static byte _nbrGoujonRangeDefaut = 0;
		public static string _goujonNameDefaut = "";
		public static string _materiauNameDefaut = "";
		#endregion

		/// <summary>
		/// The event manager must exist before membrureID or ObjDalleComposite is set or a
		/// PropertyChanged handler is added, since those members use it unchecked.
		/// </summary>
		public PontMembrure()
		{
			EventManager = new BaseClasses.ObjectStateEventsManager();
		}

        #region Properties

        /// <summary>
        /// Each read regenerates the number from membrureID; for example an ID of 12 yields "12".
        /// </summary>
        [XmlAttribute]
		public string membrureNumber { get { _membrureNumber = NameGenerator.GenerateMemberName(this) ; return _membrureNumber; } set { _membrureNumber = value; } }

		/// <summary>
		/// Writes pass the field by reference to EventManager.OnPropertyChanged together with the
		/// name "membrureID".
		/// </summary>
		[XmlAttribute]
		public int membrureID { get { return _membrureID; } set { EventManager.OnPropertyChanged(this, "membrureID", ref _membrureID, ref value); } }

		/// <summary>
		/// The getter yields "" when _sectionName matches no entry in Sections; this text form is
		/// what XML stores and restores.
		/// </summary>
		[XmlAttribute]
		public string Section
		{
			get { return ISection != null ? _section.ToString() : ""; }
			set { _sectionName = value; BindWithSection(); }
		}

		/// <summary>
		/// Returns the first section whose text equals _sectionName. Assigning null clears the
		/// cache but keeps the old name, so the next read resolves that old name again.
		/// </summary>
		[XmlIgnore]
		public ISection ISection
		{
			get
			{
				foreach (ISection objet in Sections)
				{
					if (objet.ToString() == _sectionName)
					{
						_section = objet ;
						return _section;
					}
				}
				_section = null;
				return null;
			}
			set { _section = value; if (value != null) _sectionName = value.ToString(); }
		}

        /// <summary>
        /// Unlike the ISection getter, this leaves _section unchanged when no entry matches; the
        /// Section getter still returns "" in that case, because it rescans by name.
        /// </summary>
        public void BindWithSection()
        {
            foreach (ISection objet in Sections)
            {
                if (objet.ToString() == _sectionName)
                {
                    _section = objet;
                    break;
                }
            }

        }

		/// <summary>
		/// Same name lookup as Section, against the Goujons catalog.
		/// </summary>
		[XmlAttribute]
		public string LesGoujons
		{
			get { return IStud != null ? _goujon.ToString() : "" ; }
			set { _goujonName = value; BindWithGoujon(); }
		}

		[XmlIgnore]
		public IStud IStud
		{
			get
			{
				foreach (IStud objet in Goujons)
				{
					if (objet.ToString() == _goujonName)
					{
						_goujon = objet;
						return _goujon;
					}
				}
				_goujon = null;
				return null;
			}
			set { _goujon = value; if (value != null) _goujonName = value.ToString(); }
		}

		/// <summary>
		/// Keeps the previous stud when _goujonName matches nothing.
		/// </summary>
		public void BindWithGoujon()
		{
			foreach (IStud objet in Goujons)
			{
				if (objet.ToString() == _goujonName)
				{
					_goujon = objet;
					break;
				}
			}
		}

		/// <summary>
		/// Same name lookup as Section, against the Materiaux catalog.
		/// </summary>
		[XmlAttribute]
		public string Materiau
		{
			get { return IMateriau != null ? _materiau.ToString() : "" ; }
			set { _materiauName = value; BindWithMeteriau(); }
		}
		[XmlIgnore]
		public IMateriau IMateriau
		{
			get 
			{
				foreach (IMateriau objet in Materiaux)
                {
					if (objet.ToString() == _materiauName)
					{
						_materiau = objet;
						return _materiau;
					}
				}
				_materiau = null;
				return null;
			}
			set { _materiau = value; if (value != null) _materiauName = value.ToString(); }
		}

		/// <summary>
		/// Keeps the previous material when _materiauName matches nothing.
		/// </summary>
		public void BindWithMeteriau()
        {
			foreach (IMateriau objet in Materiaux)
			{
				if (objet.ToString() == _materiauName)
				{
					_materiau = objet;
					break;
				}
			}
		}

		/// <summary>
		/// Matches slabs by their Name rather than their text, and the getter reads the cached
		/// reference without rechecking the catalog.
		/// </summary>
		[XmlAttribute]
		public string DalleComposites
		{
			get { return _dalleComposite != null ? _dalleComposite.Name : ""; }
			set { _dalleCompositeName = value; BindWithDalleComposite(); }
		}
		[XmlIgnore]
		public PontSlab ObjDalleComposite
		{
			// Drops the reference when the slab has left the shared collection, for example after
			// GeometryManager installs another bridge's Slabs; this clearing raises no
			// notification.
			get 
			{
				if(!LesDallesComposites.Contains(_dalleComposite))
				{
					_dalleComposite = null;
				}
				return _dalleComposite; 
			}
			// Also passes "DalleComposites", the string property that exposes this slab's name.
			set { EventManager.OnPropertyChanged(this, "ObjDalleComposite", ref _dalleComposite, ref value, "DalleComposites"); }
		}

		/// <summary>
		/// A name that matches no slab keeps the current reference.
		/// </summary>
		public void BindWithDalleComposite()
    {
			foreach (PontSlab objet in LesDallesComposites)
			{
				if (objet.Name == _dalleCompositeName)
				{
					_dalleComposite = objet;
					break;
				}
			}
		}

		[XmlAttribute]
		public double bEff { get { return _BEff; } set { _BEff = value; } }
		[XmlAttribute]
		public double bReal { get { return _BReal; } set { _BReal = value; } }
	
		[XmlAttribute]
		public double fQr { get { return _FQr; } set { _FQr = value; } }

		[XmlAttribute]
		public bool poidsDalle { get { return auto_d; } set { auto_d = value; } }
		[XmlAttribute]
		public bool proprietesMixtes { get { return ix_mixte; } set { ix_mixte = value; } }
		[XmlAttribute]
		public bool armatureMfNeg { get { return rod_mrn; } set { rod_mrn = value; } }
		[XmlAttribute]
		public bool armatureMfPos { get { return rod_mrp; } set { rod_mrp = value; } }
		[XmlAttribute]
		public bool flambementLateralTorsion { get { return torsion; } set { torsion = value; } }

		/// <summary>
		/// Stored as a byte, so the count ranges from 0 to 255.
		/// </summary>
		[XmlAttribute]
		public byte nbrGoujonRange { get { return _nbrGoujonRange; } set { _nbrGoujonRange = value; } }

		/// <summary>
		/// These four properties read and write the shared _condLimite holder; they are saved
		/// through its string attributes, not directly.
		/// </summary>
		[XmlIgnore]
		public EnumConditionsLimites FlexionMx { get { return _condLimite._flexionMx; } set { if (_condLimite._flexionMx == value) return; _condLimite._flexionMx = value; } }

		[XmlIgnore]
		public EnumConditionsLimites FlexionMy { get { return _condLimite._flexionMy; } set { if (_condLimite._flexionMy == value) return; _condLimite._flexionMy = value; } }

		[XmlAttribute]
		public double AngleBeta { get { return _angleBeta; } set { _angleBeta = value; } }

		[XmlIgnore]
		public EnumConditionsLimites TorsionMz { get { return _condLimite._torsionMz; } set { if (_condLimite._torsionMz == value) return; _condLimite._torsionMz = value; } }

		[XmlIgnore]
		public EnumConditionsLimitesAxial AxialFz { get { return _condLimite._axialFz; } set { if (_condLimite._axialFz == value) return; _condLimite._axialFz = value; } }

        [XmlIgnore]
        public EnumCompositionMembrure FormeMembrure { get { return _compositionMembrure._frmMembrure; } set { if (_compositionMembrure._frmMembrure == value) return; _compositionMembrure._frmMembrure = value; } }


		/// <summary>
		/// Serialized as a child element whose attribute carries the composition name.
		/// </summary>
		[XmlElement]
		public StructCompositionMembrure Composition { get { return _compositionMembrure; } set { _compositionMembrure = value; } }

		[XmlElement]
		public StructConditionLimites ConditionsLimites { get { return _condLimite; } set { _condLimite = value; } }


		/// <summary>
		/// Not serialized, so member geometry is not part of the saved XML.
		/// </summary>
		[XmlIgnore]
		public Membrure membrure { get { return _membrure; } set { _membrure = value; } }




		#endregion

		#region Embedded Objects


		/// <summary>
		/// Enum-like class: the static constructor registers four values with codes 0 to 3, each
		/// using its name as the key into the MembrureResources table.
		/// </summary>
		public class EnumConditionsLimites : Enum
		{
			private static string _tableName = "LanteNor.ADAGBridge.BridgeGenerator.Resources.MembrureResources";

			private static string CLM_FIX_FIX = "CLM_FIX_FIX";
			private static string CLM_FIX_ROT = "CLM_FIX_ROT";
			private static string CLM_ROT_FIX = "CLM_ROT_FIX";
			private static string CLM_ROT_ROT = "CLM_ROT_ROT";

			static EnumConditionsLimites()
			{
				Add(new EnumConditionsLimites(CLM_FIX_FIX, 0, CLM_FIX_FIX));
				Add(new EnumConditionsLimites(CLM_FIX_ROT, 1, CLM_FIX_ROT));
				Add(new EnumConditionsLimites(CLM_ROT_FIX, 2, CLM_ROT_FIX));
				Add(new EnumConditionsLimites(CLM_ROT_ROT, 3, CLM_ROT_ROT));
			}

			/// <summary>
			/// Protected, so the four registrations in the static constructor are the only
			/// instances.
			/// </summary>
			protected EnumConditionsLimites(string name, int value, string tableKey) :
				base(name, value, _tableName, tableKey) { }
			public static EnumConditionsLimites FIX_FIX
			{
				// Each access looks the value up by name; the as cast yields null if Parse returns
				// another type.
				get { return Enum.Parse(CLM_FIX_FIX, typeof(EnumConditionsLimites)) as EnumConditionsLimites; }
			}

			public static EnumConditionsLimites FIX_ROT
			{
				get { return Enum.Parse(CLM_FIX_ROT, typeof(EnumConditionsLimites)) as EnumConditionsLimites; }
			}

			public static EnumConditionsLimites ROT_FIX
			{
				get { return Enum.Parse(CLM_ROT_FIX, typeof(EnumConditionsLimites)) as EnumConditionsLimites; }
			}

			public static EnumConditionsLimites ROT_ROT
			{
				get { return Enum.Parse(CLM_ROT_ROT, typeof(EnumConditionsLimites)) as EnumConditionsLimites; }
			}

			/// <summary>
			/// Hides the base method so callers get only this type's registered values.
			/// </summary>
			public new static ICollection<IEnum> GetEnumValues() {
				return Enum.GetEnumValues(typeof (EnumConditionsLimites));
			}
		}



		//*********************************************************************************************************************

		public class EnumConditionsLimitesAxial : Enum
		{
			private static string _tableName = "LanteNor.ADAGBridge.BridgeGenerator.Resources.MembrureResources";

			private static string CLM_TEN_COM = "CLM_TEN_COM";
			private static string CLM_TENSION = "CLM_TENSION";
			private static string CLM_COMPRESSION = "CLM_COMPRESSION";

			static EnumConditionsLimitesAxial()
			{
				Add(new EnumConditionsLimitesAxial(CLM_TEN_COM, 0, CLM_TEN_COM));
				Add(new EnumConditionsLimitesAxial(CLM_TENSION, 1, CLM_TENSION));
				Add(new EnumConditionsLimitesAxial(CLM_COMPRESSION, 2, CLM_COMPRESSION));
			}

			protected EnumConditionsLimitesAxial(string name, int value, string tableKey) : base(name, value, _tableName, tableKey) { }
			public static EnumConditionsLimitesAxial TEN_COM
			{
				get { return Enum.Parse(CLM_TEN_COM, typeof(EnumConditionsLimitesAxial)) as EnumConditionsLimitesAxial; }
			}

			public static EnumConditionsLimitesAxial TENSION
			{
				get { return Enum.Parse(CLM_TENSION, typeof(EnumConditionsLimitesAxial)) as EnumConditionsLimitesAxial; }
			}

			public static EnumConditionsLimitesAxial COMPRESSION
			{
				get { return Enum.Parse(CLM_COMPRESSION, typeof(EnumConditionsLimitesAxial)) as EnumConditionsLimitesAxial; }
			}

			public new static ICollection<IEnum> GetEnumValues() {
				return Enum.GetEnumValues(typeof (EnumConditionsLimitesAxial));
			}
		}



		//*******************************************************************************************************************************************


		public class EnumCompositionMembrure : Enum
		{
			private static string _tableName = "LanteNor.ADAGBridge.BridgeGenerator.Resources.MembrureResources";

			private static string MFM_MIXTE = "MFM_MIXTE";
			private static string MFM_STANDARD = "MFM_STANDARD";

			static EnumCompositionMembrure()
			{
				Add(new EnumCompositionMembrure(MFM_MIXTE, 0, MFM_MIXTE));
				Add(new EnumCompositionMembrure(MFM_STANDARD, 2, MFM_STANDARD));
			}

			protected EnumCompositionMembrure(string name, int value, string tableKey) : base(name, value, _tableName, tableKey) { }
			/// <summary>
			/// The property name differs from the registered name, so a composite member is saved
			/// as "MFM_MIXTE".
			/// </summary>
			public static EnumCompositionMembrure FRM_COMPOSITE
			{
				get { return Enum.Parse(MFM_MIXTE, typeof(EnumCompositionMembrure)) as EnumCompositionMembrure; }
			}

			public static EnumCompositionMembrure FRM_STANDARD
			{
				get { return Enum.Parse(MFM_STANDARD, typeof(EnumCompositionMembrure)) as EnumCompositionMembrure; }
			}

			public new static ICollection<IEnum> GetEnumValues() {
				return Enum.GetEnumValues(typeof (EnumCompositionMembrure));
			}
		}


		//****************************************************************************************************************************************

		public class StructConditionLimites
		{
			[XmlIgnore] // variable en memoire de la flexion sur Mx
			public EnumConditionsLimites _flexionMx = EnumConditionsLimites.FIX_FIX;

			[XmlIgnore] // variable en memoire de la flexion sur My
			public EnumConditionsLimites _flexionMy = EnumConditionsLimites.FIX_FIX;

			[XmlIgnore] // variable en memoire de la torsion sur Mz
			public EnumConditionsLimites _torsionMz = EnumConditionsLimites.FIX_FIX;

			[XmlIgnore] // variable en memoire de l'effort axial sur Fz
			public EnumConditionsLimitesAxial _axialFz = EnumConditionsLimitesAxial.TEN_COM;


			[XmlAttribute]
			public string FlexionMx { get { return _flexionMx.Name; } set { _flexionMx = Enum.Parse(value, typeof(EnumConditionsLimites)) as EnumConditionsLimites; } }
			[XmlAttribute]
			public string FlexionMy { get { return _flexionMy.Name; } set { _flexionMy = Enum.Parse(value, typeof(EnumConditionsLimites)) as EnumConditionsLimites; } }
			[XmlAttribute]
			public string TorsionMz { get { return _torsionMz.Name; } set { _torsionMz = Enum.Parse(value, typeof(EnumConditionsLimites)) as EnumConditionsLimites; } }
			/// <summary>
			/// Only this getter checks for a null field; the other three read Name directly.
			/// </summary>
			[XmlAttribute]
			public string AxialFz { get { return _axialFz != null ? _axialFz.Name : ""; } set { _axialFz = Enum.Parse(value, typeof(EnumConditionsLimitesAxial)) as EnumConditionsLimitesAxial; } }

		}

	    //********************************************************************************************************************
		public class StructCompositionMembrure
		{
			[XmlIgnore] // variable en memoire definissant si la membrure est mixte ou standard
			public EnumCompositionMembrure _frmMembrure = EnumCompositionMembrure.FRM_STANDARD;

            [XmlAttribute]
            public string FormeCompositeMixte { get { return _frmMembrure.Name; } set { _frmMembrure = Enum.Parse(value, typeof(EnumCompositionMembrure)) as EnumCompositionMembrure; } }
        }

		//*******************************************
		public class NameGenerator
		{
			private const string FORMAT = "S{0:00}P{1:00}{2}{3:00}";
			static NameGenerator()
			{

			}

			/// <summary>
			/// Ignores FORMAT and returns the member ID as a plain decimal string.
			/// </summary>
			public static string GenerateMemberName(PontMembrure member)
			{

				string nom = member.membrureID.ToString();

				return nom;
			}
		}

		#endregion

		#region INotifyPropertyChanged

		/// <summary>
		/// Returns the first element whose IObject.ID equals id.ID, or default(T) when id is null
		/// or no element matches; an element that is not an IObject throws InvalidCastException.
		/// </summary>
		protected static T GetObject<T>(ICollection<T> objects, IObject id)
		{
			if (id != null)
			{
				foreach (T o in objects)
				{
					IObject i = (IObject)o;
					if (i.ID == id.ID) return (T)i;
				}
			}
			return default(T);
		}

		protected BaseClasses.ObjectStateEventsManager EventManager { get; private set; }
		/// <summary>
		/// Adds and removes are forwarded to the event manager, so handlers run on the
		/// notifications raised through it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged { add { EventManager.PropertyChanged += value; } remove { EventManager.PropertyChanged -= value; } }

		#endregion
		
	}
}
