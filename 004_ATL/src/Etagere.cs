/*
 * Builds structural model data for two derived classes, CBPR and CDriveIn, that share the CEtagere
 * base. The base holds a native document pointer, a generator facade and a natively allocated data
 * block. The derived constructors call InitMatSec once that block exists. Each derived class
 * creates its native dialog object on first use through dlg(), passing it the document and the
 * data block. It then reads numeric settings at fixed byte offsets of that object to work out
 * coefficients, loads and node counts, and writes specs, groups and node loads into the facade's
 * lists. Dispose releases the dialog first and then the data block.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Microsoft.VisualC;
using System.Runtime.CompilerServices;
using LanteNor.BaseClasses;
using LanteNor.ADA.VDStructWrappers;

/// <summary>
/// Node facade whose overloads fill the trailing flag of the inherited GetNoeud with true, and also
/// the node type with 0 when none is given.
/// </summary>
class CNoeudFacade : LanteNor.ADA.VDStructWrappers.CNoeudXFacade
{
	public CNoeudFacade() {
	}
	
	/// <summary>
	/// Original signature: <c>CNoeudX* GetNoeud(CPoint3D *, OBJETX)</c>
	/// </summary>
	public unsafe LanteNor.ADA.VDStructWrappers.CNoeudX GetNoeud(CPoint3D* pt, LanteNor.ADA.VDStructWrappers.OBJETX nType)
	{
		return (GetNoeud(pt, nType, true));
	}
	
	/// <summary>
	/// Original signature: <c>CNoeudX* GetNoeud(CPoint3D*)</c>
	/// </summary>
	public unsafe LanteNor.ADA.VDStructWrappers.CNoeudX GetNoeud(CPoint3D* pt)
	{
		return (GetNoeud(pt, 0, true));
	}
}

/// <summary>
/// Base for the generators: keeps the document pointer, the facade whose lists every lookup below
/// searches, and a native data block owned by this object until Dispose(true).
/// </summary>
class CEtagere : System.IDisposable
{
	protected unsafe CDDocument* m_pDoc;
	protected LanteNor.ADA.VDStructWrappers.CXGenerateurFacade m_pFcd;
	protected unsafe CDlgData* m_PData;
	
	/// <summary>
	/// Allocates a 12-byte block and initialises it with CreateDlgData. The finally block deletes
	/// the raw block only if initialisation threw, so a failed constructor does not leak it. A null
	/// allocation leaves m_PData null, and the dispose paths then skip it.
	/// </summary>
	public unsafe CEtagere(CDDocument* pDoc, LanteNor.ADA.VDStructWrappers.CXGenerateurFacade pFcd) {
		m_pDoc = pDoc;
		m_pFcd = pFcd;
		CDlgData* pData = (CDlgData*)Module1.AllocateRaw(12u);
		bool initialized = false;
		CDlgData* result;
		try
		{
			if (pData != null)
			{
				result = Module1.CreateDlgData(pData);
				initialized = true;
			}
			else
			{
				result = null;
				initialized = true;
			}
		}
		finally
		{
			if (!initialized)
			{
				Module1.delete(pData);
			}
		}
		m_PData = result;
	}
	
	/// <summary>
	/// Destroys and deletes the data block without clearing m_PData, unlike Dispose(true).
	/// </summary>
	private unsafe void ReleaseData() {
		CDlgData* pData = m_PData;
		if (pData != null)
		{
			Module1.DestroyDlgData(pData);
			Module1.delete(pData);
		}
	}

	/// <summary>
	/// Original signature: <c>CNoeudFacade* GetNoeudFcd()</c>
	/// </summary>
	protected CNoeudFacade GetNoeudFcd() {
		return (CNoeudFacade)(m_pFcd.m_PNoeudFcd);
	}
	
	/// <summary>
	/// Original signature: <c>CSpecAcierX* GetSpecAcier(DI_TYPE)</c>
	/// </summary>
	protected LanteNor.ADA.VDStructWrappers.CSpecAcierX GetSpecAcier(DI_TYPE nSpec) {
		// Searches the facade's spec list by the numeric value of nSpec and casts the match to
		// CSpecAcierX. The list must already be filled, as CreerSpecAcier does for IDs 0 to 9.
		return (LanteNor.ADA.VDStructWrappers.CSpecAcierX)(m_pFcd.m_PVSpec.Find(Message.FilterForID((int)nSpec)));
	}
	
	/// <summary>
	/// Original signature: <c>CGroupeX* GetGroupeAcier(DI_TYPE)</c>
	/// </summary>
	protected LanteNor.ADA.VDStructWrappers.CGroupeX GetGroupeAcier(DI_TYPE nGroupe) {
		return (LanteNor.ADA.VDStructWrappers.CGroupeX)(m_pFcd.m_PVGroupe.Find(Message.FilterForID((int)nGroupe)));
	}
	
	/// <summary>
	/// Original signature: <c>CChargementX* GetChargement(BPR_CHAR)</c>
	/// </summary>
	protected LanteNor.ADA.VDStructWrappers.CChargementX GetChargement(BPR_CHAR nChargement) {
		return (LanteNor.ADA.VDStructWrappers.CChargementX)(m_pFcd.m_PVChargement.Find(Message.FilterForID((int)nChargement)));
	}
	
	/// <summary>
	/// Only the disposing path frees the data block. Setting m_PData to null makes a second
	/// Dispose(true) a no-op instead of a double delete.
	/// </summary>
	protected unsafe virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool p) {
		if (p)
		{
			CDlgData* pData = m_PData;
			if (pData != null)
			{
				Module1.DestroyDlgData(pData);
				Module1.delete(pData);
				m_PData = null;
			}
		}
	}
	
	/// <summary>
	/// GC.SuppressFinalize is called because the managed fields are left to the collector once the
	/// native block is released.
	/// </summary>
	public void Dispose() {
		this.Dispose(true);
		GC.SuppressFinalize(this);
	}
}

namespace ATL
{
	/// <summary>
	/// Four-byte native handle whose copy and release go through Module1's COM pointer helpers.
	/// </summary>
	[NativeCppClass]
	[MiscellaneousBits(64)]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct Handle
	{
		[SpecialName]
		public static unsafe void CopyFrom(Handle* p, Handle* s) {
			Module1.AssignComPtr(p, s);
		}
		
		[SpecialName]
		public static unsafe void Release(Handle* p) {
			Module1.ReleaseComPtr(p);
		}
	}
}

partial class CBPR : CEtagere {
	private unsafe CBprDlg* m_pDlg;
	
	private int m_nNiveau;
	
	private float m_fPositionZJoint;
	
	/// <summary>
	/// If InitMatSec throws, base.Dispose(true) frees the data block allocated by the base
	/// constructor before the exception leaves the constructor.
	/// </summary>
	public unsafe CBPR(CDDocument* pDoc, LanteNor.ADA.VDStructWrappers.CXGenerateurFacade pFcd) : base(pDoc, pFcd) {
		bool throwing = true;
		try
		{
			m_pDlg = null;
			this.InitMatSec();
			throwing = false;
		}
		finally
		{
			if (throwing)
			{
				base.Dispose(true);
			}
		}
	}
	
	/// <summary>
	/// Original signature: <c>CBprDlg* dlg()</c>
	/// </summary>
	private unsafe CBprDlg* dlg() {
		// Creates the 1904-byte dialog once and caches it, so every offset read below shares one
		// instance. If allocation returns null, m_pDlg stays null and the next call tries again.
		if (m_pDlg == null)
		{
			CBprDlg* pDlg = (CBprDlg*)Module1.AllocateRaw(1904u);
			bool throwing = true;
			CBprDlg* result;
			try
			{
				if (pDlg != null)
				{
					result = Module1.ConstructBprDlg(pDlg, m_pDoc, m_PData);
					throwing = false;
				}
				else
				{
					result = null;
					throwing = false;
				}
			}
			finally
			{
				// Reached only when ConstructBprDlg throws, and frees the raw block through the
				// unwind helper.
				if (throwing)
				{
					Module1.___CxxCallUnwindDelDtor(&Module1.FreeRawB, pDlg);
				}
			}
			m_pDlg = result;
		}
		return m_pDlg;
	}
	
	/// <summary>
	/// Original signature: <c>void CreerChargePlancher()</c>
	/// </summary>
	private unsafe void CreerChargePlancher() {
		int i = 0;
		if (0 < m_pFcd.m_PVPlancher.Count)
		{
			do
			{
				CreerChargePlancher((LanteNor.ADA.VDStructWrappers.CPlancherX)(m_pFcd.m_PVPlancher[i]), *(float*)(((byte*)(this.dlg()) + 1712)));
				i = (i + 1);
			}
			while (i < m_pFcd.m_PVPlancher.Count);
		}
	}
	
	/// <summary>
	/// Original signature: <c>void CreerMontant(float)</c>
	/// </summary>
	private void CreerMontant(float fZOffset) {
		this.CreerMontant(fZOffset, 0);
	}
	
	/// <summary>
	/// Original signature: <c>void CreerPatteInclinee(CNoeudX**, CNoeudX**, int)</c>
	/// </summary>
	private unsafe void CreerPatteInclinee(ref LanteNor.ADA.VDStructWrappers.CNoeudX ppNG, ref LanteNor.ADA.VDStructWrappers.CNoeudX ppND, int nDirectionPatteInclinee) {
		if (nDirectionPatteInclinee != 0)
		{
			switch (*(int*)(((byte*)(this.dlg()) + 1900)))
			{
				case 0:
					CreerPatteInclineeSansCourbe(ref ppNG, ref ppND, nDirectionPatteInclinee);
					break;
				case 1:
					CreerPatteInclineeCourbeCa(ref ppNG, ref ppND, nDirectionPatteInclinee);
					break;
				case 2:
					CreerPatteInclineeCourbeCb(ref ppNG, ref ppND, nDirectionPatteInclinee);
					break;
			}
		}
	}
	
	/// <summary>
	/// Original signature: <c>CMembrureX* CreerMembrure(CNoeudX*, CNoeudX*, DI_TYPE, bool)</c>
	/// </summary>
	private LanteNor.ADA.VDStructWrappers.CMembrureX CreerMembrure(LanteNor.ADA.VDStructWrappers.CNoeudX pNi, LanteNor.ADA.VDStructWrappers.CNoeudX pNj, DI_TYPE nType, [MarshalAs(UnmanagedType.U1)] bool bIn) {
		return (this.CreerMembrure(pNi, pNj, nType, bIn, true));
	}
	
	/// <summary>
	/// Original signature: <c>CMembrureX* CreerMembrure(CNoeudX*, CNoeudX* , DI_TYPE)</c>
	/// </summary>
	private LanteNor.ADA.VDStructWrappers.CMembrureX CreerMembrure(LanteNor.ADA.VDStructWrappers.CNoeudX pNi, LanteNor.ADA.VDStructWrappers.CNoeudX pNj, DI_TYPE nType) {
		return (this.CreerMembrure(pNi, pNj, nType, true, true));
	}
	
	/// <summary>
	/// Original signature: <c>void SetDependance(CMembrureX*, CNoeudX*)</c>
	/// </summary>
	private void SetDependance(LanteNor.ADA.VDStructWrappers.CMembrureX pM, LanteNor.ADA.VDStructWrappers.CNoeudX pN) {
		if (pN == pM.m_pNi)
		{
			pM.m_nAligneLonI = 0;
			pM.m_nCondiMx = LanteNor.ADA.VDStructWrappers.CLM_FLEX.FIX_ROT;
			pM.m_nCondiMy = LanteNor.ADA.VDStructWrappers.CLM_FLEX.FIX_ROT;
		}
		else
		{
			pM.m_nAligneLonJ = 0;
			pM.m_nCondiMx = LanteNor.ADA.VDStructWrappers.CLM_FLEX.ROT_FIX;
			pM.m_nCondiMy = LanteNor.ADA.VDStructWrappers.CLM_FLEX.ROT_FIX;
		}
	}
	
	/// <summary>
	/// Original signature: <c>float CalculS(float)</c>
	/// </summary>
	private unsafe float CalculS(float fT) {
		if (fT <= 0.25f)
		{
			if (*(int*)(((byte*)(this.dlg()) + 1672)) > *(int*)(((byte*)(this.dlg()) + 1676)))
			{
				return (4.2f);
			}
			
			if (*(int*)(((byte*)(this.dlg()) + 1672)) == *(int*)(((byte*)(this.dlg()) + 1676)))
			{
				return (3.0f);
			}
			
			return (2.1f);
		}
		
		if (fT < 0.5f)
		{
			if (*(int*)(((byte*)(this.dlg()) + 1672)) > *(int*)(((byte*)(this.dlg()) + 1676)))
			{
				return ((float)(4.199999809265137 - (fT - 0.25) * 8.399999618530273));
			}
			
			if (*(int*)(((byte*)(this.dlg()) + 1672)) == *(int*)(((byte*)(this.dlg()) + 1676)))
			{
				return ((float)(3.0 - (fT - 0.25) * 3.5999999046325684));
			}
			
			return (2.1f);
		}
		
		return (((float)(1.5 / (float)System.Math.Sqrt((double)fT))));
	}
	
	/// <summary>
	/// Original signature: <c>float GetChargeTotalParEtage()</c>
	/// </summary>
	private unsafe float GetChargeTotalParEtage() {
		float fres;
		double dres;
		double dres2 = (float)(*(int*)(((byte*)(this.dlg()) + 1708)));
		dres = (*(float*)(((byte*)(this.dlg()) + 1712))) * dres2;
		fres = (float)((uint)(*(byte*)(((byte*)(this.dlg()) + 1704))) * dres);
		switch (*(int*)(((byte*)(this.dlg()) + 1720)))
		{
			case 0:
				break;
			case 1:
				fres = fres * 2.0f;
				break;
			case 2:
				fres = fres * 2.0f;
				break;
			case 3:
				fres = fres * 4.0f;
				break;
		}
		return (fres);
	}
	
	/// <summary>
	/// Original signature: <c>int GetNombreNoeudsParEtage()</c>
	/// </summary>
	private unsafe int GetNombreNoeudsParEtage() {
		int ires = (*(byte*)(((byte*)(this.dlg()) + 1704))) << 2;
		switch ((*(int*)(((byte*)(this.dlg()) + 1720))))
		{
			case 0:
				break;
			case 1:
				ires = ires << 1;
				break;
			case 2:
				ires = ires << 1;
				break;
			case 3:
				ires = ires << 2;
				break;
		}
		return (ires);
	}
	
	/// <summary>
	/// Original signature: <c>void CreerUneChargeAuNoeud(byte, CNoeudX*, float)</c>
	/// </summary>
	private void CreerUneChargeAuNoeud(byte nBPRCharType, LanteNor.ADA.VDStructWrappers.CNoeudX pN, float fForce) {
		LanteNor.ADA.VDStructWrappers.CChargeNoeudX cnx = new LanteNor.ADA.VDStructWrappers.CChargeNoeudX();
		cnx.m_pNoeud = (LanteNor.ADA.VDStructWrappers.CNoeudX)(pN);
		cnx.m_pChargement = (LanteNor.ADA.VDStructWrappers.CChargementX)(base.GetChargement((BPR_CHAR)nBPRCharType));
		cnx.m_fFx = 0.0f;
		cnx.m_fFz = 0.0f;
		cnx.m_fFy = 0.0f;
		cnx.m_fMx = 0.0f;
		cnx.m_fMy = 0.0f;
		cnx.m_fMz = 0.0f;
		if ((nBPRCharType != 1) && (nBPRCharType != 3))
		{
			cnx.m_fFz = fForce;
		}
		else
		{
			cnx.m_fFx = fForce;
		}
		m_pFcd.m_PVChargeNoeud.Add(cnx);
	}
	
	/// <summary>
	/// The dialog was built with m_PData, so it is released first. The finally block still frees
	/// the data block if ReleaseDlg throws.
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool p) {
		if (p)
		{
			try
			{
				this.ReleaseDlg();
			}
			finally
			{
				base.Dispose(true);
			}
		}
		else
		{
			base.Dispose(false);
		}
	}
}

namespace LanteNor.ADA.Generateurs
{
	public class CEtagereGenerateur {
		public CEtagereGenerateur() {
		}
	}
}

partial class CDriveIn : CEtagere {
	private unsafe CDriveInDlg* m_pDlg;
	
	private float m_fPoidsTotal;
	
	/// <summary>
	/// Zeroes the total before InitMatSec and frees the base data block if InitMatSec throws.
	/// </summary>
	public unsafe CDriveIn(CDDocument* pDoc, LanteNor.ADA.VDStructWrappers.CXGenerateurFacade pFcd) : base(pDoc, pFcd) {
		bool throwing = true;
		try
		{
			m_pDlg = null;
			m_fPoidsTotal = 0.0f;
			this.InitMatSec();
			throwing = false;
		}
		finally
		{
			if (throwing)
			{
				base.Dispose(true);
			}
		}
	}
	
	/// <summary>
	/// Original signature: <c>CDriveInDlg* dlg()</c>
	/// </summary>
	private unsafe CDriveInDlg* dlg() {
		// Same lazy single-instance creation as the CBPR dialog, using a 1208-byte block built by
		// ConstructDriveInDlg.
		if (m_pDlg == null)
		{
			CDriveInDlg* pDlg = (CDriveInDlg*)Module1.AllocateRaw(1208u);
			bool throwing = true;
			CDriveInDlg* result;
			try
			{
				if (pDlg != null)
				{
					result = Module1.ConstructDriveInDlg(pDlg, m_pDoc, m_PData);
					throwing = false;
				}
				else
				{
					result = null;
					throwing = false;
				}
			}
			finally
			{
				if (throwing)
				{
					Module1.___CxxCallUnwindDelDtor(&Module1.FreeRawB, pDlg);
				}
			}
			m_pDlg = result;
		}
		return m_pDlg;
	}
	
	/// <summary>
	/// Original signature: <c>void CreerSpecAcier()</c>
	/// </summary>
	private unsafe void CreerSpecAcier() {
		m_pFcd.m_PVSpec = new List<Message>();
		CXSection* section;
		byte nSpec = 0;
		do
		{
			LanteNor.ADA.VDStructWrappers.CSpecAcierX csax = new LanteNor.ADA.VDStructWrappers.CSpecAcierX();
			section = null;
			switch (nSpec)
			{
				case 0:
					section = GetSection((DI_TYPE)0);
					break;
				case 1:
					section = GetSection((DI_TYPE)1);
					break;
				case 2:
					section = GetSection((DI_TYPE)2);
					break;
				case 3:
					section = GetSection((DI_TYPE)3);
					break;
				case 4:
					section = GetSection((DI_TYPE)4);
					break;
				case 5:
					section = GetSection((DI_TYPE)5);
					break;
				case 6:
					section = GetSection((DI_TYPE)6);
					break;
				case 7:
					section = GetSection((DI_TYPE)7);
					break;
				case 8:
					section = GetSection((DI_TYPE)8);
					break;
				case 9:
					section = GetSection((DI_TYPE)9);
					break;
			}
			csax.Id = (long)nSpec;
			csax.m_nIDTypeSection = (*(byte*)((byte*)(section) + 28));
			csax.m_fDimensionMax = 5.0f;
			m_pFcd.m_PVSpec.Add(csax);
			nSpec = (byte)(nSpec + 1);
		}
		while (nSpec <= 9);
		m_pFcd.Transfere(m_pFcd.m_PVSpec, LanteNor.ADA.VDStructWrappers.OBJETX.OBJETX_SPEC_ACIER);
	}
	
	/// <summary>
	/// Original signature: <c>void CreerGroupeAcier()</c>
	/// </summary>
	private void CreerGroupeAcier() {
		m_pFcd.m_PVGroupe = new List<Message>();
		LanteNor.ADA.VDStructWrappers.CGroupeX csax = new LanteNor.ADA.VDStructWrappers.CGroupeX();
		csax.Id = 7L;
		csax.Text = "Rail";
		csax.m_pSpec = (LanteNor.ADA.VDStructWrappers.CSpecAcierX)(base.GetSpecAcier((DI_TYPE)7));
		m_pFcd.m_PVGroupe.Add(csax);
		LanteNor.ADA.VDStructWrappers.CGroupeX csax2 = new LanteNor.ADA.VDStructWrappers.CGroupeX();
		csax2.Id = 8L;
		csax2.Text = "Stud arm";
		csax2.m_pSpec = (LanteNor.ADA.VDStructWrappers.CSpecAcierX)(base.GetSpecAcier((DI_TYPE)8));
		m_pFcd.m_PVGroupe.Add(csax2);
		m_pFcd.Transfere(m_pFcd.m_PVGroupe, LanteNor.ADA.VDStructWrappers.OBJETX.OBJETX_GROUPE_ACIER);
	}
	
	/// <summary>
	/// Original signature: <c>void CreerChargePlancher()</c>
	/// </summary>
	private void CreerChargePlancher() {
		int i = 0;
		if (0 < m_pFcd.m_PVPlancher.Count)
		{
			do
			{
				CreerChargePlancher((LanteNor.ADA.VDStructWrappers.CPlancherX)(m_pFcd.m_PVPlancher[i]));
				i = (i + 1);
			}
			while (i < m_pFcd.m_PVPlancher.Count);
		}
	}
	
	/// <summary>
	/// Original signature: <c>CMembrureX* CreerMembrure(CNoeudX*, CNoeudX* , DI_TYPE)</c>
	/// </summary>
	private LanteNor.ADA.VDStructWrappers.CMembrureX CreerMembrure(LanteNor.ADA.VDStructWrappers.CNoeudX pNi, LanteNor.ADA.VDStructWrappers.CNoeudX pNj, DI_TYPE nType) {
		// Delegates with 0.0f as the extra argument.
		return (this.CreerMembrure(pNi, pNj, nType, 0.0f));
	}
	
	/// <summary>
	/// Original signature: <c>float CalculS(float)</c>
	/// </summary>
	private unsafe float CalculS(float fT) {
		if (fT <= 0.25f)
		{
			if (*(int*)(((byte*)(this.dlg()) + 1148)) > *(int*)(((byte*)(this.dlg()) + 1152)))
			{
				return (4.2f);
			}
			
			if (*(int*)(((byte*)(this.dlg()) + 1148)) == *(int*)(((byte*)(this.dlg()) + 1152)))
			{
				return (3.0f);
			}
			
			return (2.1f);
		}
		
		if (fT < 0.5f)
		{
			if (*(int*)(((byte*)(this.dlg()) + 1148)) > *(int*)(((byte*)(this.dlg()) + 1152)))
			{
				return ((float)(4.199999809265137 - (fT - 0.25) * 8.399999618530273));
			}
			
			if (*(int*)(((byte*)(this.dlg()) + 1148)) == *(int*)(((byte*)(this.dlg()) + 1152)))
			{
				return ((float)(3.0 - (fT - 0.25) * 3.5999999046325684));
			}
			
			return (2.1f);
		}
		
		return (((float)(1.5 / (float)System.Math.Sqrt((double)fT))));
	}
	
	/// <summary>
	/// Releases the dialog before the data block it was given, with the same finally guarantee as
	/// CBPR.
	/// </summary>
	protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool p) {
		if (p)
		{
			try
			{
				this.ReleaseDlg();
			}
			finally
			{
				base.Dispose(true);
			}
		}
		else
		{
			base.Dispose(false);
		}
	}
}
