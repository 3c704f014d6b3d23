/*
 * Models one bridge slab: concrete and bar materials, a deck, top and bottom bars, several numeric
 * factors and the rib direction. Related objects are written to XML as their ToString text and
 * resolved back by matching that text against static lookup collections, so those collections must
 * be filled before deserializing. Concrete material differs: it is kept as a name and re-resolved
 * from MateriauxCon on each read of IMateriauCon. Clone copies the slab with a separate direction
 * object and event manager.
 */
using System;
using System.Collections.Generic;
using LanteNor.ADACAD;
using LanteNor.BaseClasses;
using System.ComponentModel;
using LanteNor.BaseClasses.EnumType;
using System.Xml.Serialization;

namespace LanteNor.ADAGBridge.BridgeGenerator.Modele
{
	public class PontSlab : INotifyPropertyChanged, System.ICloneable
	{
		/// <summary>
		/// Iterated without a null check by IMateriauCon and BindWithMeteriauCon, so it must be
		/// assigned before MateriauCon is set or IMateriauCon is read.
		/// </summary>
		public static ICollection<IMateriau> MateriauxCon = null;

		/// <summary>
		/// Shared by all slabs: the MateriauBar, Deck, RnBarTop and RnBarBot setters search this
		/// and the tables below by ToString, and do nothing while the table they use is null.
		/// </summary>
		public static ICollection<IMateriau> MateriauxBar = null;		

		public static ICollection<I_ImportedObject> Decks = null;

		public static ICollection<I_ImportedObject> RnBarsTop = null;

		public static ICollection<I_ImportedObject> RnBarsBot = null;

		/// <summary>
		/// Read by instance field initializers, so changing these defaults affects only slabs
		/// constructed afterwards.
		/// </summary>
		public static double _ftcDefaut = 0.0;

		public static string _materiauConNameDefaut = "";

		/// <summary>
		/// Two-valued registered enum for rib direction. The static constructor adds
		/// PERPENDICULAIRE with value 0 and PARALLELE with value 1 to the base registry, and both
		/// accessors look their value up by name on every call.
		/// </summary>
		public class EnumDirectionNervures : LanteNor.BaseClasses.EnumType.Enum
		{
			private static string _tableName = "LanteNor.ADAGBridge.BridgeGenerator.Resources.MembrureResources";
			private static string DIR_PERPEN = "DIR_PERPEN";
			private static string DIR_PARALLELE = "DIR_PARALLELE";

			static EnumDirectionNervures()
			{
				LanteNor.BaseClasses.EnumType.Enum.Add(new EnumDirectionNervures(DIR_PERPEN, 0, "DIR_PERPEN"));
				LanteNor.BaseClasses.EnumType.Enum.Add(new EnumDirectionNervures(DIR_PARALLELE, 1, "DIR_PARALLELE"));
			}

			protected EnumDirectionNervures(string name, int value, string tableKey) : base(name, value, _tableName, tableKey) { }

			public static EnumDirectionNervures PERPENDICULAIRE
			{
				get { return LanteNor.BaseClasses.EnumType.Enum.Parse(DIR_PERPEN, typeof(EnumDirectionNervures)) as EnumDirectionNervures; }
			}
			public static EnumDirectionNervures PARALLELE
			{
				get { return LanteNor.BaseClasses.EnumType.Enum.Parse(DIR_PARALLELE, typeof(EnumDirectionNervures)) as EnumDirectionNervures; }
			}

			public static ICollection<IEnum> GetEnumValues()
			{
				return LanteNor.BaseClasses.EnumType.Enum.GetEnumValues(typeof(EnumDirectionNervures));
			}
		}

		/// <summary>
		/// Structure to make an enum with names of EnumDirectionNervures
		/// </summary>
		public class StructDirectionNervures
		{
			/// <summary>
			/// The enum is written as its name, and the setter parses that name back through the
			/// base registry.
			/// </summary>
			[XmlAttribute()]
			public string DirectionNervure
			{
				get { return this._dirNervure.Name; }
				set
				{
					this._dirNervure = LanteNor.BaseClasses.EnumType.Enum.Parse(value, typeof(EnumDirectionNervures)) as EnumDirectionNervures;
				}
			}
			#region Member Variables
			/// <summary>
			/// Defaults to perpendicular, so a slab whose XML has no Direction element keeps that
			/// value.
			/// </summary>
			[XmlIgnore()]
			public EnumDirectionNervures _dirNervure = EnumDirectionNervures.PERPENDICULAIRE;
			#endregion
		}

		#region Member Variables

		private int _slabID;
		private IMateriau _materiauCon;
		private IMateriau _materiauBar;
		private I_ImportedObject _deck;
		private I_ImportedObject _rnBarTop;
		private I_ImportedObject _rnBarBot;
		private double _fSBarPTop;
		private double _fSBarPBot;
		private double _fd;
		private double _fdp;
		private string _slabNumber = "";
		/// <summary>
		/// Start from the static defaults; _materiauCon itself is resolved later from this name.
		/// </summary>
		private string _materiauConName = _materiauConNameDefaut;
		private double _ftc = _ftcDefaut;
		private StructDirectionNervures _directionNervure = new StructDirectionNervures();

		#endregion //Member Variables

		#region Constructor

		public PontSlab()
		{
			this.EventManager = new ObjectStateEventsManager();
		}

		#endregion //Constructor

		#region Properties

		[XmlAttribute()]
		public string Name
		{
			get { return _slabNumber; }
			set
			{
				// Only Name raises PropertyChanged; the other setters in this class assign
				// directly.
				this.EventManager.OnPropertyChanged(this, "Name", ref this._slabNumber, ref value); ;
			}
		}

		[XmlAttribute()]
		public int slabID
		{
			get { return _slabID; }
			set
			{
				this._slabID = value;
			}
		}

		[XmlAttribute()]
		public double Fd
		{
			get { return _fd; }
			set
			{
				this._fd = value;
			}
		}

		[XmlAttribute()]
		public double Fdp
		{
			get { return _fdp; }
			set
			{
				this._fdp = value;
			}
		}

		[XmlAttribute()]
		public double FSBarPBot
		{
			get { return _fSBarPBot; }
			set
			{
				this._fSBarPBot = value;
			}
		}

		[XmlAttribute()]
		public double FSBarPTop
		{
			get { return _fSBarPTop; }
			set
			{
				this._fSBarPTop = value;
			}
		}

		[XmlAttribute()]
		public double Ftc
		{
			get { return _ftc; }
			set
			{
				this._ftc = value;
			}
		}

		/// <summary>
		/// The getter writes the material's ToString. The setter picks the first entry in
		/// MateriauxBar with exactly that text and keeps the previous material when none matches.
		/// </summary>
		[XmlAttribute()]
		public string MateriauBar
		{
			get
			{
				if (this._materiauBar != null)
					return this._materiauBar.ToString();
				else
					return "";
			}
			set
			{
				if (MateriauxBar != null)
					foreach (IMateriau materiau in MateriauxBar)
						if (materiau.ToString() == value)
						{
							this._materiauBar = materiau;
							break;
						}
			}
		}

		/// <summary>
		/// Same text round trip as MateriauBar, but against Decks; RnBarTop and RnBarBot follow the
		/// same pattern with their own tables.
		/// </summary>
		[XmlAttribute()]
		public string Deck
		{
			get
			{
				if (this._deck != null)
					return this._deck.ToString();
				else
					return "";
			}
			set
			{
				if (Decks != null)
					foreach (I_ImportedObject deck in Decks)
						if (deck.ToString() == value)
						{
							this._deck = deck;
							break;
						}
			}
		}

		[XmlAttribute()]
		public string RnBarTop
		{
			get
			{
				if (this._rnBarTop != null)
					return this._rnBarTop.ToString();
				else
					return "";
			}
			set
			{
				if (RnBarsTop != null)
					foreach (I_ImportedObject rnBarTop in RnBarsTop)
						if (rnBarTop.ToString() == value)
						{
							this._rnBarTop = rnBarTop;
							break;
						}
			}
		}

		[XmlAttribute()]
		public string RnBarBot
		{
			get
			{
				if (this._rnBarBot != null)
					return this._rnBarBot.ToString();
				else
					return "";
			}
			set
			{
				if (RnBarsBot != null)
					foreach (I_ImportedObject rnBarBot in RnBarsBot)
						if (rnBarBot.ToString() == value)
						{
							this._rnBarBot = rnBarBot;
							break;
						}
			}
		}

		/// <summary>
		/// Direct access to the resolved objects from code, excluded from XML because the string
		/// properties above carry them.
		/// </summary>
		[XmlIgnore()]
		public IMateriau IMateriauBar
		{
			get { return _materiauBar; }
			set { _materiauBar = value; }
		}

		[XmlIgnore()]
		public I_ImportedObject IDeck
		{
			get { return _deck; }
			set { _deck = value; }
		}

		[XmlIgnore()]
		public I_ImportedObject IRnBarTop
		{
			get { return _rnBarTop; }
			set { _rnBarTop = value; }
		}

		[XmlIgnore()]
		public I_ImportedObject IRnBarBot
		{
			get { return _rnBarBot; }
			set { _rnBarBot = value; }
		}

		/// <summary>
		/// Writes into the StructDirectionNervures instance held by this slab, which is why Clone
		/// gives each copy its own. It returns early when the value is unchanged and raises no
		/// notification.
		/// </summary>
		[XmlIgnore()]
		public EnumDirectionNervures DirectionNervures
		{
			get { return this._directionNervure._dirNervure; }
			set
			{
				if (this._directionNervure._dirNervure == value)
					return;
				this._directionNervure._dirNervure = value;
			}
		}

		/// <summary>
		/// Setting this replaces the whole direction object, so DirectionNervures then reads and
		/// writes the new one.
		/// </summary>
		[XmlElement()]
		public StructDirectionNervures Direction
		{
			get { return this._directionNervure; }
			set { this._directionNervure = value; }
		}



		#endregion //Properties

		#region Public Methods

		[XmlAttribute()]
		public string MateriauCon
		{
			// Reading goes through IMateriauCon, which first re-resolves from the stored name, so
			// the text returned reflects MateriauxCon at that moment.
			get
			{
				if (this.IMateriauCon != null)
					return this._materiauCon.ToString();
				else
					return "";
			}
			set
			{
				// The name is kept even when no material matches, so a later read can still
				// resolve it once MateriauxCon contains it.
				this._materiauConName = value;

				this.BindWithMeteriauCon();
			}
		}

		[XmlIgnore()]
		public IMateriau IMateriauCon
		{
			get
			{
				// Re-resolves from the name on every read; with no match it keeps a held material
				// of that name and clears _materiauCon otherwise.
				foreach (IMateriau mat in MateriauxCon)
				{
					if (mat.ToString() == this._materiauConName)
					{
						this._materiauCon = mat;
						return this._materiauCon;
					}
				}
				if (this._materiauCon != null && this._materiauCon.ToString() != this._materiauConName)
					this._materiauCon = null;
				return this._materiauCon;
			}
			set
			{
				this._materiauCon = value;
				// Setting null clears both the reference and the name.
				if (value != null)
				{
					this._materiauConName = value.ToString();
				}
				else
				{
					this._materiauConName = "";
				}
			}
		}

		/// <summary>
		/// Picks the first material whose ToString equals the stored name. With no match the
		/// previous reference stays in place until IMateriauCon is next read.
		/// </summary>
		public void BindWithMeteriauCon()
		{
			foreach (IMateriau mat in MateriauxCon)
			{
				if (mat.ToString() == this._materiauConName)
				{
					this._materiauCon = mat;
					break;
				}
			}
		}

		/// <summary>
		/// Matches items by IObject.ID, so every item in the collection must implement IObject. A
		/// null id returns default(T) without searching.
		/// </summary>
		protected static T GetObject<T>(ICollection<T> objects, IObject id)
		{
			if (id != null)
				foreach (T myObject in objects)
				{
					IObject obj = myObject as IObject;
					if (obj.ID == id.ID)
						return (T)obj;
				}
			return default(T);
		}

		public virtual PontSlab Self
		{
			get { return this; }
		}


		#endregion

		#region INotifyPropertyChanged Members

		/// <summary>
		/// Created in the constructor and replaced in Clone; the PropertyChanged event forwards
		/// subscriptions to it.
		/// </summary>
		protected ObjectStateEventsManager EventManager { get; private set; }
		public event PropertyChangedEventHandler PropertyChanged
		{
			add { this.EventManager.PropertyChanged += value; }
			remove { this.EventManager.PropertyChanged -= value; }
		}
		#endregion INotifyPropertyChanged Members


		#region ICloneable Members

		/// <summary>
		/// Copy with its own direction object and event manager; material, deck and bar
		/// references are shared.
		/// </summary>
		public object Clone()
		{
			PontSlab clone = (PontSlab)this.MemberwiseClone();
			clone.EventManager = new ObjectStateEventsManager();
			clone._directionNervure = new StructDirectionNervures();
			// Only the enum reference is copied, so a later DirectionNervures change on either
			// slab leaves the other untouched.
			clone._directionNervure._dirNervure = this._directionNervure._dirNervure;
			return clone;
		}

		#endregion
	}
}
