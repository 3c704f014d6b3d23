/*
 * Defines CSpecCodeX, which may wrap a native CMessage and reads Numero from it, and several
 * classes built on Message or on CSpecCodeX. These hold public fields that their constructors fill
 * with defaults. Some keep a raw native pointer beside their managed fields, and none of them
 * releases the memory it points at.
 */
using System;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
using LanteNor.BaseClasses;
using LanteNor.BaseClasses;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
namespace LanteNor.ADA.VDStructWrappers {
	public class CSpecCodeX : Message, ISpecCode {
		unsafe public CMessage* m_pSpec;
		unsafe public CSpecCodeX(CMessage *pMess) {
			m_pSpec = pMess;
		}
		unsafe public CSpecCodeX() {
			m_pSpec = null;
		}
		/// <summary>
		/// ID is fixed at 1 for every instance, whatever the native message holds.
		/// </summary>
		public virtual  int ID {
			get {
				return 1;
			}
		}
		/// <summary>
		/// Returns an empty string for specs made with the parameterless constructor.
		/// </summary>
		unsafe public virtual  string Numero {
			get {
				if (m_pSpec == null)
					return "";
				return new string(m_pSpec->m_CsNumero.m_szBuffer);
			}
		}
		public virtual  ISpecCode Self {
			get {
				return this;
			}
		}
		public override  string ToString() {
			return Numero;
		}
	}

	/// <summary>
	/// Adds fields only. Its constructor runs the base parameterless constructor, so m_pSpec is
	/// null and Numero returns an empty string, while the added fields keep their C# defaults.
	/// </summary>
	public class CSpecAcierX : CSpecCodeX {
		public int m_nIDTypeSection;
		public string m_csCategorie;
		public float m_fDimensionMax;
		public CSpecAcierX() {
		}
	}

	public class CSpecBetonX : CSpecCodeX {
		public bool m_bDesign;
		public byte m_nOptimisationLong;
		public byte m_nOptimisationTrans;
		public float m_fSw;
		public string m_csArmLong;
		public string m_csArmTrans;
		public byte m_nTypeOuvrage;
		public byte m_nCalculMrVrPos;
		public byte m_nCalculMrVrNeg;
		public float m_fSLongMin;
		/// <summary>
		/// Defaults are m_bDesign true, both optimisation bytes and m_nTypeOuvrage 1, and the rest
		/// zero or empty strings. m_pSpec stays null through the base constructor.
		/// </summary>
		public CSpecBetonX() {
			 m_bDesign = true;
			 m_nOptimisationLong = 1;
			 m_nOptimisationTrans = 1;
			 m_fSw = 0.0F;
			 m_csArmLong ="";
			 m_csArmTrans ="";
			 m_nTypeOuvrage = 1;
			 m_nCalculMrVrPos = 0;
			 m_nCalculMrVrNeg = 0;
			 m_fSLongMin = 0 ;
		}
	}

	public class CGroupeX : Message {
		public byte m_nCode;
		/// <summary>
		/// The constructor sets only m_nCode to 1 and m_pGroupe to null, so m_pSpec starts null.
		/// </summary>
		public CSpecAcierX m_pSpec;
		unsafe public CMessage* m_pGroupe;
		unsafe public CGroupeX() {
			m_nCode = 1;
			m_pGroupe = null;
		}
	}

	public class CObjetX : Message {
		unsafe public CDObjet* m_pResultat;
		unsafe public CObjetX() {
			m_pResultat = null;
		}
	}

	public class CConfigurationX : Message {
		public string m_csNumero;
		public double m_fValeur;
		public int m_nValeur;
		public bool m_bValeur;
		public string m_csValeur;
		/// <summary>
		/// Both strings start empty and m_bValeur false, so no field is null after construction.
		/// </summary>
		public CConfigurationX() {
			m_csNumero = "";
			m_fValeur = 0.0;
			m_nValeur = 0;
			m_csValeur = "";
			m_bValeur = false;
		}
	}

	public class CNoeudX : CObjetX {
		public OBJETX m_nType;
		public System.ValueType m_pt;
		public CNoeudX m_pMaster;
		public bool m_bProximite;
		public byte m_nCondiMx;
		public byte m_nCondiMy;
		public byte m_nCondiMz;
		public byte m_nCondiRx;
		public byte m_nCondiRy;
		public byte m_nCondiRz;
		public bool m_bNormalRxPos;
		public bool m_bNormalRxNeg;
		public bool m_bNormalRyPos;
		public bool m_bNormalRyNeg;
		public bool m_bNormalRzPos;
		public bool m_bNormalRzNeg;
		public float m_fKx;
		public float m_fKy;
		public float m_fKz;
		public float m_fKrx;
		public float m_fKry;
		public float m_fKrz;
		public CNoeudX m_pNoeudOri;
		unsafe public CMessage* m_pFondation;
		unsafe public CMessage* m_pProfil;
		public float m_fAireTributaireX;
		public float m_fAireTributaireY;
		public float m_fAireTributaireZ;
		public byte m_nTerrainNaturel;
		public bool m_bCentreSection;
		public bool m_bFondation;
		/// <summary>
		/// Sets Text to empty and stores a default Point3D boxed as ValueType in m_pt, so readers
		/// must unbox m_pt back to Point3D. m_nCondiMy and the three rotation conditions start at
		/// 1, m_nCondiMx and m_nCondiMz at 0, and stiffnesses and tributary areas at 0. All six
		/// normal flags start true, and m_nType keeps its enum default.
		/// </summary>
		unsafe public CNoeudX() {
			Text = "";
			System.ValueType pt;
			Point3D point3D;
			point3D = default(Point3D);
			pt = (System.ValueType)point3D;
			m_pt = pt;
			m_pMaster = null;
			m_bProximite = true;
			m_nCondiMx = 0;
			m_nCondiMy = 1;
			m_nCondiMz = 0;
			m_nCondiRx = 1;
			m_nCondiRy = 1;
			m_nCondiRz = 1;
			m_fKx = 0;
			m_fKy = 0;
			m_fKz = 0;
			m_fKrx = 0;
			m_fKry = 0;
			m_fKrz = 0;
			m_bNormalRxPos  = true;
			m_bNormalRyPos  = true;
			m_bNormalRzPos  = true;
			m_bNormalRxNeg  = true;
			m_bNormalRyNeg  = true;
			m_bNormalRzNeg  = true;
			m_pNoeudOri  = null;
			m_pFondation = null;
			m_pProfil = null;
			m_fAireTributaireX = 0;
			m_fAireTributaireY = 0;
			m_fAireTributaireZ = 0;
			m_nTerrainNaturel = 1;
			m_bCentreSection = false;
			m_bFondation = true;
		}
	}
}
