/*
 * Wraps a native plate pointer and exposes its corner positions as managed 3D points, and declares
 * byte-backed enumerations of modelling options and object kinds. The constructor stores the
 * pointer, and the Points getter dereferences it each time it is read.
 */
using System;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;

namespace LanteNor.ADA.VDStructWrappers
{
	public partial class PlaqueWrapper : IPlaque
	{
		/// <summary>
		/// Native pointer held for the wrapper's lifetime; every property read dereferences it.
		/// </summary>
		private unsafe CPlaque* _plaque;

		public unsafe PlaqueWrapper(CPlaque* plaque)
		{
			// Rejecting null here lets the rest of the wrapper read through the pointer without
			// checking it again.
			if (plaque == null)
			{
				throw new ArgumentException("Cannot be null", "plaque");
			}
			_plaque = plaque;
		}

		/// <summary>
		/// Each read builds a new collection: three points when IsPlaque3N is true, otherwise four,
		/// taken in node order 0, 1, 2(, 3).
		/// </summary>
		public unsafe virtual PointCollection<LanteNor.Maths.Points.Point3D> Points
		{
			get
			{
				PointCollection<LanteNor.Maths.Points.Point3D> pointCollection = new PointCollection<LanteNor.Maths.Points.Point3D>();
				if (IsPlaque3N())
				{
					CPlaque3N* plaque3N = GetPlaque3N();
					// If the typed pointer is null, no points are added and an empty collection is
					// returned.
					if (plaque3N != null)
					{
						pointCollection.Add(Points3DTools.PointNativeToPoint3D(&plaque3N->noeud0->position));
						pointCollection.Add(Points3DTools.PointNativeToPoint3D(&plaque3N->noeud1->position));
						pointCollection.Add(Points3DTools.PointNativeToPoint3D(&plaque3N->noeud2->position));
					}
				}
				else
				{
					CPlaque4N* plaque4N = GetPlaque4N();
					if (plaque4N != null)
					{
						pointCollection.Add(Points3DTools.PointNativeToPoint3D(&plaque4N->noeud0->position));
						pointCollection.Add(Points3DTools.PointNativeToPoint3D(&plaque4N->noeud1->position));
						pointCollection.Add(Points3DTools.PointNativeToPoint3D(&plaque4N->noeud2->position));
						pointCollection.Add(Points3DTools.PointNativeToPoint3D(&plaque4N->noeud3->position));
					}
				}
				return pointCollection;
			}
		}
	}
	/// <summary>
	/// ALG_VERT_NBR_MAX equals the count of the alignment values 0–2.
	/// </summary>
	public enum ALIGNEMENT_VERTICAL : byte
	{
		ALG_VERT_NBR_MAX = 3,
		ALG_VERT_BOTTOM = 2,
		ALG_VERT_TOP = 1,
		ALG_VERT_MANUEL = 0
	}

	public enum AXE_MOBILE : byte
	{
		AXE_MOBILE_3 = 3,
		AXE_MOBILE_2 = 2,
		AXE_MOBILE_1 = 1,
		AXE_MOBILE_AUCUN = 0,
		/// <summary>
		/// AXE_MOBILE_AUCUN and AXE_MOBILE_TOUS share the value 0, so a stored 0 cannot tell them
		/// apart.
		/// </summary>
		AXE_MOBILE_TOUS = 0
	}

	public enum CLM_FLEX : byte
	{
		ROT_ROT = 3,
		ROT_FIX = 2,
		FIX_ROT = 1,
		FIX_FIX = 0,
		ACIER_NON_CONTREVENTE = 4,
		ACIER_CONTREVENTEMENT_EXECUTE_W = 5
	}

	public enum CLS_SUPPORT : byte
	{
		/// <summary>
		/// NBR_CLS_SUPPORT equals the count of the support kinds 0–3.
		/// </summary>
		NBR_CLS_SUPPORT = 4,
		CLS_K_SECANT = 3,
		CLS_ELASTIQUE = 2,
		CLS_FIXE = 1,
		CLS_LIBRE = 0
	}

	public enum MCP_COMPORTEMENT : byte
	{
		/// <summary>
		/// Value 250 sits well above the other behaviours, which run 0–5, and still fits the byte
		/// backing.
		/// </summary>
		MCP_LINEAIRE_AUTO = 250,
		MCP_SELECTION = 5,
		MCP_RIGIDE = 4,
		MCP_LINEAIRE = 3,
		MCP_OFFLOAD = 2,
		MCP_ELASTO = 1,
		MCP_STANDARD = 0
	}

	public enum MFM_COMPOSITION : byte
	{
		MFM_REMPLI = 2,
		MFM_MIXTE = 1,
		MFM_STANDARD = 0
	}

	public enum OBJETX : byte
	{
		OBJETX_CONFIGURATION = 18,
		OBJETX_SYST_ORIENT_PLQ = 17,
		OBJETX_SELECTION = 16,
		OBJETX_SYSTEME_CONTINU_MODIFIE = 15,
		OBJETX_SYSTEME_CONTINU = 14,
		OBJETX_SPEC_BETON = 13,
		OBJETX_GROUPE_ACIER = 12,
		OBJETX_SPEC_ACIER = 11,
		OBJETX_CHARGE_PLAQUE = 10,
		OBJETX_CHARGE_PLANCHER = 9,
		OBJETX_CHARGE_MEMBRURE = 8,
		OBJETX_CHARGE_NOEUD = 7,
		OBJETX_CHARGEMENT = 6,
		OBJETX_PLANCHER = 5,
		OBJETX_PLAQUE = 4,
		OBJETX_TRIANGLE = 3,
		OBJETX_MEMBRURE = 2,
		OBJETX_SUPPORT = 1,
		OBJETX_NOEUD = 0
	}
}
