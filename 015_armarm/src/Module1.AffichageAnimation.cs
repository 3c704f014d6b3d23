/*
 * Handlers and helpers for property pages, an animation dialog, a section-group iterator and
 * several pointer arrays, all written as static functions that take the object as self. Most page
 * handlers follow one pattern after an edit: set m_bModif, pass 0 or 1 to sxx for the control in
 * slot 2 of pControles, then call xfm on the page with 1. The array archive routines test bit 1 of
 * the archive's m_nMode, which is MFC's loading flag. They write the count when storing, or read
 * it and resize when loading, then hand the buffer to an element routine that copies raw pointer
 * bytes in chunks. The iterator moves m_nIndice between m_nDebut and m_nFin by m_nStep, in the
 * direction set by m_nSensRefAvantetArriere. The animation dialog drives frames from timer 1, and
 * CAnimation steps its position in looping or back-and-forth mode.
 */
#pragma warning disable 109, 114, 219, 169, 162, 1634
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

internal unsafe partial class Module1 {
	/// <summary>
	/// Edits the page's m_fonte through xfn against the application's fontePara, using display unit
	/// 0. The modify flag, the control update and xfm all happen only when xfn returns true.
	/// </summary>
	internal static void rrs(CPageCharge* self) {
		CButton* pCc;
		CUniteChoisie* lpUnite3 = tcn(((*self).m_unitesAffichage), 0);
		if (xfn((((*CDGetApp())).fontePara), ((CFontePara*)(&(*self).m_fonte)), true, lpUnite3)) {
			(*self).m_bModif = true;
			pCc = ((CButton*)(sxw(((*self).pControles), 2)));
			if (pCc != null) {
				sxx(((CWnd*)(pCc)), 0);
			}
			xfm(((CPropertyPage*)(self)), 1);
		}
	}
	internal static CObject* rrv() {
		CPageAttribut* pThis;
		return (CObject*)(((pThis = ((CPageAttribut*)(@new(304u)))) != null) ? rry(pThis, 0, 0) : ((CPageAttribut*)(null)));
	}
	internal static CRuntimeClass* rrw() {
		return xeb();
	}
	internal static AFX_MSGMAP* rsc(CPageAttribut* self) {
		return rsd();
	}
	/// <summary>
	/// Same modify pattern as rrs, but unconditional, and it passes 1 to sxx instead of 0.
	/// </summary>
	internal static void rsg(CPageAttribut* self) {
		(*self).m_bModif = true;
		CButton* pCc = ((CButton*)(sxw(((*self).pControles), 2)));
		if (pCc != null) {
		sxx(((CWnd*)(pCc)), 1);
		}
		xfm(((CPropertyPage*)(self)), 1);
	}
	internal static CObject* rsj() {
		CPageResultatEF* pThis;
		return (CObject*)(((pThis = ((CPageResultatEF*)(@new(168u)))) != null) ? rsm(pThis, 0, 0) : ((CPageResultatEF*)(null)));
	}
	internal static CRuntimeClass* rsk() {
		return xeb();
	}
	internal static AFX_MSGMAP* rsq(CPageResultatEF* self) {
		return rsr();
	}
	/// <summary>
	/// Calls sxj on the page with 1 before marking it modified. Otherwise it matches rsg.
	/// </summary>
	internal static void rst(CPageResultatEF* self) {
		sxj(((CWnd*)(self)), 1);
		(*self).m_bModif = true;
		CButton* pCc = ((CButton*)(sxw(((*self).pControles), 2)));
		if (pCc != null) {
		sxx(((CWnd*)(pCc)), 1);
		}
		xfm(((CPropertyPage*)(self)), 1);
	}
	internal static CRuntimeClass* rsw() {
		return xeb();
	}
	/// <summary>
	/// Exchanges nothing, so this page binds no controls through DDX.
	/// </summary>
	internal static void rtb(CPageAffElements* self, CDataExchange* pDX) {
	}
	internal static AFX_MSGMAP* rtc(CPageAffElements* self) {
		return rtd();
	}
	/// <summary>
	/// wArbre and lParam are not read. The handler always returns 0 after the usual modify steps.
	/// </summary>
	internal static int rtm(CPageAffElements* self, uint wArbre, int lParam) {
		(*self).m_bModif = true;
		CButton* pCc = ((CButton*)(sxw(((*self).pControles), 2)));
		if (pCc != null) {
		sxx(((CWnd*)(pCc)), 0);
		}
		xfm(((CPropertyPage*)(self)), 1);
		return 0;
	}
	internal static CObject* rto() {
		CPageAffCote* pThis;
		return (CObject*)(((pThis = ((CPageAffCote*)(@new(1552u)))) != null) ? rtr(pThis, 0, 0) : ((CPageAffCote*)(null)));
	}
	internal static CRuntimeClass* rtp() {
		return xeb();
	}
	/// <summary>
	/// Takes three display units from m_unitesAffichage. Index 77 serves the four current points,
	/// index 2 serves three of the servitude values, and index 49 serves the last control. Each
	/// edit is bound with DDX_Control, then exchanged by tmt under the same control id.
	/// </summary>
	internal static void rtu(CPageAffCote* self, CDataExchange* pDX) {
		CUniteChoisie* lpUnite3 = tcn(((*self).m_unitesAffichage), 77);
		CUniteChoisie* lpUnite20 = tcn(((*self).m_unitesAffichage), 2);
		CUniteChoisie* lpUnite22 = tcn(((*self).m_unitesAffichage), 49);
		DDX_Control(pDX, 1017, ((CWnd*)(&(*self).m_cX1)));
		DDX_Control(pDX, 4322, ((CWnd*)(&(*self).m_cY1)));
		DDX_Control(pDX, 1015, ((CWnd*)(&(*self).m_cX2)));
		DDX_Control(pDX, 1019, ((CWnd*)(&(*self).m_cY2)));
		DDX_Control(pDX, 1023, ((CWnd*)(&(*self).m_cX3)));
		DDX_Control(pDX, 1026, ((CWnd*)(&(*self).m_cY3)));
		DDX_Control(pDX, 1027, ((CWnd*)(&(*self).m_cX4)));
		DDX_Control(pDX, 1029, ((CWnd*)(&(*self).m_cY4)));
		DDX_Control(pDX, 2843, ((CWnd*)(&(*self).m_cServltX1)));
		DDX_Control(pDX, 2845, ((CWnd*)(&(*self).m_cSerytY1)));
		DDX_Control(pDX, 2847, ((CWnd*)(&(*self).m_cSerytX4)));
		DDX_Control(pDX, 2848, ((CWnd*)(&(*self).m_cSerytY4)));
		// These two fields are exchanged as plain text, with no unit conversion.
		DDX_Text(pDX, 2841, &(*self).m_ddlServirX);
		DDX_Text(pDX, 1021, &(*self).m_LgMotif_F);
		tmt(((CUniteEdit*)(&(*self).m_cX1)), pDX, 1017, ((float*)(&(*self).m_xPointCour1)), lpUnite3);
		tmt(((CUniteEdit*)(&(*self).m_cY1)), pDX, 4322, ((float*)(&(*self).m_yPointCour1)), lpUnite3);
		tmt(((CUniteEdit*)(&(*self).m_cX2)), pDX, 1015, ((float*)(&(*self).m_xPointCour2)), lpUnite3);
		tmt(((CUniteEdit*)(&(*self).m_cY2)), pDX, 1019, ((float*)(&(*self).m_yPointCour2)), lpUnite3);
		tmt(((CUniteEdit*)(&(*self).m_cX3)), pDX, 1023, ((float*)(&(*self).m_xPointCour3)), lpUnite3);
		tmt(((CUniteEdit*)(&(*self).m_cY3)), pDX, 1026, ((float*)(&(*self).m_yPointCour3)), lpUnite3);
		tmt(((CUniteEdit*)(&(*self).m_cX4)), pDX, 1027, ((float*)(&(*self).m_xPointCour4)), lpUnite3);
		tmt(((CUniteEdit*)(&(*self).m_cY4)), pDX, 1029, ((float*)(&(*self).m_yPointCour4)), lpUnite3);
		tmt(((CUniteEdit*)(&(*self).m_cServltX1)), pDX, 2843, ((float*)(&(*self).m_xServitudePoint1)), lpUnite20);
		tmt(((CUniteEdit*)(&(*self).m_cSerytY1)), pDX, 2845, ((float*)(&(*self).m_yServitudePoint1)), lpUnite20);
		tmt(((CUniteEdit*)(&(*self).m_cSerytX4)), pDX, 2847, ((float*)(&(*self).m_xServitudePoint4)), lpUnite20);
		// Control 2848 exchanges m_right, not a servitude field, and uses unit 49 rather than unit
		// 2.
		tmt(((CUniteEdit*)(&(*self).m_cSerytY4)), pDX, 2848, ((float*)(&(*self).m_right)), lpUnite22);
	}
	internal static AFX_MSGMAP* rtv(CPageAffCote* self) {
		return rtw();
	}
	internal static void rty(CPageAffCote* self) {
		(*self).m_bModif = true;
		CButton* pCc = ((CButton*)(sxw(((*self).pControles), 2)));
		if (pCc != null) {
		sxx(((CWnd*)(pCc)), 0);
		}
		xfm(((CPropertyPage*)(self)), 1);
	}
	/// <summary>
	/// Runs sxj with 1, then seeds font parameter entry 5 with m_xPointCour3 through xfa and edits
	/// it with xfn, passing false and unit 2. Only on a true result is the value read back by xfe,
	/// sxj run with 0, and the page marked modified.
	/// </summary>
	internal static void rub(CPageAffCote* self) {
		sxj(((CWnd*)(self)), 1);
		CFontePara* pFontePara = tuv(((*CDGetApp()).fontePara), 5);
		CButton* pCc;
		CUniteChoisie* lpUnite20 = tcn(((*self).m_unitesAffichage), 2);
		xfa(pFontePara, (*self).m_xPointCour3);
		if (xfn(((*CDGetApp()).fontePara), pFontePara, false, lpUnite20)) {
			(*self).m_xPointCour3 = xfe(pFontePara);
			sxj(((CWnd*)(self)), 0);
			(*self).m_bModif = true;
			pCc = ((CButton*)(sxw(((*self).pControles), 2)));
			if (pCc != null) {
				sxx(((CWnd*)(pCc)), 0);
			}
			xfm(((CPropertyPage*)(self)), 1);
		}
	}
	/// <summary>
	/// Returns the address of slot nIndex, valid for 0 through m_nSize minus 1. Any other index
	/// throws, so the null return is never reached.
	/// </summary>
	internal static CPageAffElements.CAffEle** rui(CAffEleArray* self, int nIndex) {
		if ((nIndex >= 0) && (nIndex < (*self).m_nSize)) {
			return (*self).m_pData + nIndex;
		}
		AfxThrowInvalidArgException();
		return null;
	}
	/// <summary>
	/// When storing, it writes m_nSize. When loading, it reads the count, resizes with rup using
	/// grow-by -1, then lets ruq fill that many slots. Example: a loaded count of 3 resizes to 3
	/// and reads three pointers.
	/// </summary>
	internal static void ruk(CAffEleArray* self, CArchive* ar) {
		if ((((*ar)).m_nMode & 1) == 0)
		sxs(ar, (uint)((*self).m_nSize));
		else {
		uint nNewSize = sxt(ar);
		rup(self, (int)(nNewSize), -1);
		}
		ruq(ar, (*self).m_pData, (*self).m_nSize);
	}
	/// <summary>
	/// Copies raw pointer values, not the objects they point to. Chunks are capped at 536870911
	/// elements, so the byte count of one chunk stays within a uint even with 8-byte pointers.
	/// </summary>
	internal static void ruq(CArchive* ar, CPageAffElements.CAffEle** pElements, int nCount) {
		// A null buffer is accepted only with a zero count, in which case both loops do nothing.
		if ((nCount != 0) && (pElements == null)) {
		AfxThrowInvalidArgException();
		}
		if ((((*ar)).m_nMode & 1) == 0) {
			uint nLeft = (uint)(nCount);
			CPageAffElements.CAffEle** pStop = pElements + nCount;
			for (; nLeft > 0u; ) {
				uint nThisTime = (nLeft < 536870911u) ? nLeft : 536870911u;
				// pStop minus nLeft is the first element not yet written. On the first pass it
				// equals pElements.
				sxu(ar, ((void*)(pStop - nLeft)), nThisTime * (uint)sizeof(CPageAffElements.CAffEle*));
				nLeft -= nThisTime;
			}
		} else {
			uint nLeft = (uint)(nCount);
			var pStart = pElements;
			for (; nLeft > 0u; ) {
				uint nThisTime = (nLeft < 536870911u) ? nLeft : 536870911u;
				// A short read means the archive ran out of data, so it throws archive exception
				// code 3.
				if (sxv(ar, ((void*)(pStart)), nThisTime * (uint)sizeof(CPageAffElements.CAffEle*)) != (nThisTime * (uint)sizeof(CPageAffElements.CAffEle*))) {
				AfxThrowArchiveException(3, null);
				}
				nLeft -= nThisTime;
				pStart += nThisTime;
			}
		}
	}
	internal static CObject* rus() {
		CPageLimite* pThis;
		// Factory allocating 1312 bytes, built by ruv with zero arguments. A null allocation
		// yields null.
		return (CObject*)(((pThis = ((CPageLimite*)(@new(1312u)))) != null) ? ruv(pThis, 0, 0, 0d) : ((CPageLimite*)(null)));
	}
	internal static CRuntimeClass* rut() {
		return xeb();
	}
	internal static AFX_MSGMAP* ruz(CPageLimite* self) {
		return rva();
	}
	/// <summary>
	/// Like rrs, but uses GetCXApp's fontePara and m_police, calls rvc instead of setting the flag
	/// itself, and does not call xfm.
	/// </summary>
	internal static void rvi(CPageLimite* self) {
		CButton* pCc;
		CUniteChoisie* lpUnite5 = tcn(((*self).m_unitesAffichage), 0);
		if (xfn(((*GetCXApp()).fontePara), ((CFontePara*)(&(*self).m_police)), true, lpUnite5)) {
			rvc(self);
			pCc = ((CButton*)(sxw(((*self).pControles), 2)));
			if (pCc != null) {
				sxx(((CWnd*)(pCc)), 0);
			}
		}
	}
	/// <summary>
	/// Returns the address pObjet converted to int. self is not read.
	/// </summary>
	internal static int rvl(CLimiteSurCoteArray* self, void* pObjet) {
		return (int)pObjet;
	}
	/// <summary>
	/// Runs a fixed sequence of calls on the facade's sub-objects, then clears m_bCreationBEton.
	/// </summary>
	internal static void rwl(CStructureFacade* self) {
		umm(tfc((CXStructureFacade*)(self)));
		vgt((CParoi4NCtn*)(tgf((CXStructureFacade*)(self))));
		vgt((CParoi4NCtn*)(tge((CXStructureFacade*)(self))));
		vds(tgg((CXStructureFacade*)(self)));
		xgy(ter((CXStructureFacade*)(self)));
		xgx(szm((CXStructureFacade*)(self)));
		(*self).m_bCreationBEton = false;
	}
	/// <summary>
	/// Does nothing for a null section. For calculation class 40, the section is treated as
	/// CSectionAjouree, and its three sub-objects from xgj, xgi and xgh are reported as modified
	/// too.
	/// </summary>
	internal static void rwu(CStructureFacade* self, CObjetExterneCtn* pOEF, CXSection* pSection) {
		if (pSection != null) {
			vvk(pOEF, MAJObjetApp.Modification, (CObjetCommun*)(pSection));
			if ((*pSection).m_iClasseTypeCalcul == 40) {
				vvk(pOEF, MAJObjetApp.Modification, (CObjetCommun*)(xgj((CSectionAjouree*)(pSection))));
				vvk(pOEF, MAJObjetApp.Modification, (CObjetCommun*)(xgi((CSectionAjouree*)(pSection))));
				vvk(pOEF, MAJObjetApp.Modification, (CObjetCommun*)(xgh((CSectionAjouree*)(pSection))));
			}
		}
	}
	internal static void rxb(CGroupeSectionIterateur* self, int nSaut) {
		(*self).m_nStep = nSaut;
	}
	/// <summary>
	/// Returns the current element of the shared group array. It throws when m_nIndice is outside 0
	/// through m_nSize minus 1. xpz below has the same body.
	/// </summary>
	internal static CGroupeSection** rxc(CGroupeSectionIterateur* self) {
		int nIndex = (*self).m_nIndice;
		CGroupeSectionArray* pTab = (*self).m_pSvTabGroupes;
		if ((nIndex >= 0) && (nIndex < (*pTab).m_nSize)) {
			return (*pTab).m_pData + nIndex;
		}
		AfxThrowInvalidArgException();
		return null;
	}
	internal static CGroupeSection** xpz(CGroupeSectionIterateur* self) {
		int nIndex = (*self).m_nIndice;
		CGroupeSectionArray* pTab = (*self).m_pSvTabGroupes;
		if ((nIndex >= 0) && (nIndex < (*pTab).m_nSize)) {
			return (*pTab).m_pData + nIndex;
		}
		AfxThrowInvalidArgException();
		return null;
	}
	/// <summary>
	/// Forward travel (sens 0) starts at m_nDebut. Any other direction starts at m_nFin.
	/// </summary>
	internal static void rxd(CGroupeSectionIterateur* self) {
		int nDepart;
		if ((*self).m_nSensRefAvantetArriere == 0) {
			nDepart = (*self).m_nDebut;
		} else {
			nDepart = (*self).m_nFin;
		}
		(*self).m_nIndice = nDepart;
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool rxe(CGroupeSectionIterateur* self) {
		// True once the index has passed the bound in the travel direction. Example: forward with
		// m_nFin 6, index 7 gives true.
		return ((*self).m_nSensRefAvantetArriere == 0) ? (*self).m_nIndice > (*self).m_nFin : (*self).m_nIndice < (*self).m_nDebut;
	}
	/// <summary>
	/// Advances m_nIndice by passing its own address to rxs and ignores the returned bool. The
	/// index can therefore step past the end, where rxe detects it.
	/// </summary>
	internal static void rxf(CGroupeSectionIterateur* self) {
		rxs(self, &(*self).m_nIndice);
	}
	internal static int rxn(CGroupeSectionIterateur* self) {
		// Number of visited positions in the range. Example: m_nDebut 2, m_nFin 6, step 2 gives
		// ceil(5/2), which is 3, for indexes 2, 4 and 6.
		return (int)(Math.Ceiling((double)((((*self).m_nFin - (*self).m_nDebut) + 1)) / (double)((*self).m_nStep)));
	}
	internal static int rxo(CGroupeSectionIterateur* self) {
		// One-based ordinal of the current index, always counted from m_nDebut whatever the
		// direction. Example: index 4 with m_nDebut 2 and step 2 gives 2.
		return (int)(Math.Ceiling((double)((((*self).m_nIndice - (*self).m_nDebut) + 1)) / (double)((*self).m_nStep)));
	}
	/// <summary>
	/// Removes nCount groups starting at the current index from the shared array. The iterator's
	/// bounds are not adjusted.
	/// </summary>
	internal static void rxp(CGroupeSectionIterateur* self, int nCount) {
		rxu((CGroupeSectionPtrArray*)((*self).m_pSvTabGroupes), (*self).m_nIndice, nCount);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool rxs(CGroupeSectionIterateur* self, int* nIndice) {
		int nTemp = ((*self).m_nSensRefAvantetArriere == 0) ? (*self).m_nStep : (-1 * (*self).m_nStep);
		*nIndice = (nTemp + (*self).m_nIndice);
		return ((*self).m_nSensRefAvantetArriere == 0) ? (*nIndice <= (*self).m_nFin) : (*nIndice >= (*self).m_nDebut);
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool rxt(CGroupeSectionIterateur* self, int* nIndice) {
		int nTemp = ((*self).m_nSensRefAvantetArriere == 0) ? (-1 * (*self).m_nStep) : (*self).m_nStep;
		*nIndice = (nTemp + (*self).m_nIndice);
		return ((*self).m_nSensRefAvantetArriere == 0) ? (*nIndice >= (*self).m_nDebut) : (*nIndice <= (*self).m_nFin);
	}
	internal static void rxu(CGroupeSectionPtrArray* self, int nIndex, int nCount) {
		int nUpperBound = (nIndex + nCount);
		// Rejects negative arguments, ranges past m_nSize, and sums that overflow, since a wrapped
		// nUpperBound would fall below nIndex or nCount.
		if (((nIndex >= 0) && (nCount >= 0)) && ((((*self).m_nSize >= nUpperBound) && (nUpperBound >= nIndex)) && (nUpperBound >= nCount))) {
			int nMoveCount = ((*self).m_nSize - nUpperBound);
			if (nMoveCount != 0) {
				uint nBytes = (uint)(nMoveCount * sizeof(CGroupeSection*));
				// Shifts the tail down over the removed slots. ley gets destination, size, source,
				// size. Example: size 5, index 1, count 2 moves elements 3 and 4 to slots 1 and 2
				// and leaves size 3. Removed pointers are not freed.
				ley(((*self).m_pData + nIndex), nBytes, ((*self).m_pData + nUpperBound), nBytes);
			}
			(*self).m_nSize -= nCount;
		} else {
		AfxThrowInvalidArgException();
		}
	}
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool rxw(CTabIterateur* self, int nIndice) {
		(*self).m_nIndice = nIndice;
		return true;
	}
	internal static void ryk(CAnimationDlg* self, CDataExchange* pDX) {
		DDX_Control(pDX, 3328, ((CWnd*)(&(*self).m_CAnim)));
		DDX_Text(pDX, 3009, &(*self).m_vitesseAnim);
		// Each range check follows its own DDX_Text: speed must be 1 to 1000 and spin 4 to 50.
		DDV_MinMaxUInt(pDX, (uint)((*self).m_vitesseAnim), 1u, 1000u);
		DDX_Text(pDX, 3010, &(*self).m_spinvitesse);
		DDV_MinMaxUInt(pDX, (uint)((*self).m_spinvitesse), 4u, 50u);
	}
	internal static AFX_MSGMAP* ryl(CAnimationDlg* self) {
		return rym();
	}
	/// <summary>
	/// Acts only when sxj with 1 returns nonzero. It passes 1 for controls 3014 and 3328 and 0 for
	/// 3011, then runs ryp in cine mode or ryq otherwise.
	/// </summary>
	internal static void ryr(CAnimationDlg* self) {
		if (sxj(((CWnd*)(self)), 1) != 0) {
			sxx(sxw(((CWnd*)(self)), 3014), 1);
			sxx(sxw(((CWnd*)(self)), 3011), 0);
			sxx(sxw(((CWnd*)(self)), 3328), 1);
			if ((*self).m_bModeCine != 0) {
				ryp(self);
			} else {
				ryq(self);
			}
		}
	}
	/// <summary>
	/// Runs ryr first, and kills timer 1 before creating it again, so only one timer 1 is active.
	/// The interval is m_vitesseAnim milliseconds. sxj is called again here after ryr's own call.
	/// </summary>
	internal static void rys(CAnimationDlg* self) {
		ryr(self);
		KillTimer(((*self).m_hWnd), 1u);
		if (sxj(((CWnd*)(self)), 1) != 0) {
			(*self).m_etatAnimation = 1;
			SetTimer(((*self).m_hWnd), 1u, ((uint)((*self).m_vitesseAnim)), ((IntPtr)(0)));
			sxx(sxw(((CWnd*)(self)), 3010), 0);
			sxx(sxw(((CWnd*)(self)), 3011), 0);
			sxx(sxw(((CWnd*)(self)), 3014), 1);
		}
	}
	/// <summary>
	/// Stops timer 1 and reverses the control settings rys made for 3010, 3011 and 3014.
	/// </summary>
	internal static void ryt(CAnimationDlg* self) {
		KillTimer(((*self).m_hWnd), 1u);
		sxx(sxw(((CWnd*)(self)), 3010), 1);
		sxx(sxw(((CWnd*)(self)), 3011), 1);
		sxx(sxw(((CWnd*)(self)), 3014), 0);
	}
	internal static int ryv(CAnimationDlg* self, tagMSG* pMsg) {
		// Before normal processing, it hands the parent window each message through a synchronous
		// send of message 1031, with the MSG pointer as lParam.
		SendMessageW(((*self).m_hWndParent), 1031u, 0u, ((IntPtr)(pMsg)));
		return vff(((CDialog*)(self)), pMsg);
	}
	/// <summary>
	/// Redraws through rzo only when an animation is attached.
	/// </summary>
	internal static void ryy(CAnimationDlg* self) {
		CAnimation* pAnimation = (*self).m_pAnimation;
		if (pAnimation != null) {
		rzo(pAnimation);
		}
	}
	internal static void rza(CAnimationDlg* self) {
		xjg(((CWnd*)(self)));
		ryz(self);
	}
	/// <summary>
	/// Dynamic mode bounces between 0 and m_nbSauv minus 1. With m_nbSauv 3, going forward from 1
	/// reaches 2, which reverses direction, then the position runs 1 and 0 and turns forward again.
	/// Otherwise the position wraps, from 2 back to 0. rzo runs after every step.
	/// </summary>
	internal static void rzp(CAnimation* self, int bDynamique) {
		if (bDynamique != 0) {
			if ((*self).m_dynamiqueSens != 0) {
				++(*self).m_position;
				if ((*self).m_position >= ((*self).m_nbSauv - 1)) {
					(*self).m_dynamiqueSens = 0;
				}
			} else {
				--(*self).m_position;
				if ((*self).m_position <= 0) {
					(*self).m_dynamiqueSens = 1;
				}
			}
		} else {
			++(*self).m_position;
			if ((*self).m_position > ((*self).m_nbSauv - 1)) {
				(*self).m_position = 0;
			}
		}
		rzo(self);
	}
	/// <summary>
	/// Same count-then-elements archive pattern as ruk, for bitmap pointers, using rzb to resize.
	/// </summary>
	internal static void rzw(CBitmapArray* self, CArchive* ar) {
		if ((((*ar)).m_nMode & 1) == 0)
		sxs(ar, (uint)((*self).m_nSize));
		else {
		uint nNewSize = sxt(ar);
		rzb(self, (int)(nNewSize), -1);
		}
		sab(ar, (*self).m_pData, (*self).m_nSize);
	}
	internal static void sab(CArchive* ar, CBitmap** pElements, int nCount) {
		if ((nCount != 0) && (pElements == null)) {
		AfxThrowInvalidArgException();
		}
		if ((((*ar)).m_nMode & 1) == 0) {
			uint nLeft = (uint)(nCount);
			CBitmap** pStop = pElements + nCount;
			for (; nLeft > 0u; ) {
				uint nThisTime = (nLeft < 536870911u) ? nLeft : 536870911u;
				sxu(ar, ((void*)(pStop - nLeft)), nThisTime * (uint)sizeof(CBitmap*));
				nLeft -= nThisTime;
			}
		} else {
			uint nLeft = (uint)(nCount);
			var pStart = pElements;
			for (; nLeft > 0u; ) {
				uint nThisTime = (nLeft < 536870911u) ? nLeft : 536870911u;
				if (sxv(ar, ((void*)(pStart)), nThisTime * (uint)sizeof(CBitmap*)) != (nThisTime * (uint)sizeof(CBitmap*))) {
				AfxThrowArchiveException(3, null);
				}
				nLeft -= nThisTime;
				pStart += nThisTime;
			}
		}
	}
	/// <summary>
	/// Initializes a CBidon with its node and m_sens 0, returning self so the caller can chain it.
	/// </summary>
	internal static CDNoeud.__l52.CBidon* sav(CDNoeud.__l52.CBidon* self, CDNoeud* pN) {
		(*self).m_pn = pN;
		(*self).m_sens = 0;
		return self;
	}
	/// <summary>
	/// Frees the buffer through swh, passing the address as uint, then zeroes both sizes. An empty
	/// array skips the free.
	/// </summary>
	internal static void sbm(CSelectionArray* self) {
		if ((*self).m_pData != null) {
			swh((uint)((*self).m_pData));
			(*self).m_pData = null;
		}
		(*self).m_nMaxSize = 0;
		(*self).m_nSize = 0;
	}
	internal static void sbo(CSelectionArray* self, CArchive* ar) {
		if ((((*ar)).m_nMode & 1) == 0)
		sxs(ar, (uint)((*self).m_nSize));
		else {
		uint nNewSize = sxt(ar);
		sck(self, (int)(nNewSize), -1);
		}
		scl(ar, (*self).m_pData, (*self).m_nSize);
	}
	internal static void sbr(CRecupereDeuxObjetsArray* self, CArchive* ar) {
		if ((((*ar)).m_nMode & 1) == 0)
		sxs(ar, (uint)((*self).m_nSize));
		else {
		uint nNewSize = sxt(ar);
		scm(self, (int)(nNewSize), -1);
		}
		scn(ar, (*self).m_pData, (*self).m_nSize);
	}
	internal static int sbw(CBidonArray* self) {
		return (*self).m_nSize;
	}
	internal static CDNoeud.__l52.CBidon** sbx(CBidonArray* self, int nIndex) {
		if ((nIndex >= 0) && (nIndex < (*self).m_nSize)) {
			return (*self).m_pData + nIndex;
		}
		AfxThrowInvalidArgException();
		return null;
	}
	internal static void sca(CBidonArray* self, CArchive* ar) {
		if ((((*ar)).m_nMode & 1) == 0)
		sxs(ar, (uint)((*self).m_nSize));
		else {
		uint nNewSize = sxt(ar);
		sco(self, (int)(nNewSize), -1);
		}
		scp(ar, (*self).m_pData, (*self).m_nSize);
	}
	/// <summary>
	/// Same chunked raw-pointer copy as ruq, for CSelection pointers. scn and scp below repeat it
	/// for their element types.
	/// </summary>
	internal static void scl(CArchive* ar, CSelection** pElements, int nCount) {
		if ((nCount != 0) && (pElements == null)) {
		AfxThrowInvalidArgException();
		}
		if ((((*ar)).m_nMode & 1) == 0) {
			uint nLeft = (uint)(nCount);
			CSelection** pStop = pElements + nCount;
			for (; nLeft > 0u; ) {
				uint nThisTime = (nLeft < 536870911u) ? nLeft : 536870911u;
				sxu(ar, ((void*)(pStop - nLeft)), nThisTime * (uint)sizeof(CSelection*));
				nLeft -= nThisTime;
			}
		} else {
			uint nLeft = (uint)(nCount);
			var pStart = pElements;
			for (; nLeft > 0u; ) {
				uint nThisTime = (nLeft < 536870911u) ? nLeft : 536870911u;
				if (sxv(ar, ((void*)(pStart)), nThisTime * (uint)sizeof(CSelection*)) != (nThisTime * (uint)sizeof(CSelection*))) {
				AfxThrowArchiveException(3, null);
				}
				nLeft -= nThisTime;
				pStart += nThisTime;
			}
		}
	}
	internal static void scn(CArchive* ar, CRecupereDeuxObjets** pElements, int nCount) {
		if ((nCount != 0) && (pElements == null)) {
		AfxThrowInvalidArgException();
		}
		if ((((*ar)).m_nMode & 1) == 0) {
			uint nLeft = (uint)(nCount);
			CRecupereDeuxObjets** pStop = pElements + nCount;
			for (; nLeft > 0u; ) {
				uint nThisTime = (nLeft < 536870911u) ? nLeft : 536870911u;
				sxu(ar, ((void*)(pStop - nLeft)), nThisTime * (uint)sizeof(CRecupereDeuxObjets*));
				nLeft -= nThisTime;
			}
		} else {
			uint nLeft = (uint)(nCount);
			var pStart = pElements;
			for (; nLeft > 0u; ) {
				uint nThisTime = (nLeft < 536870911u) ? nLeft : 536870911u;
				if (sxv(ar, ((void*)(pStart)), nThisTime * (uint)sizeof(CRecupereDeuxObjets*)) != (nThisTime * (uint)sizeof(CRecupereDeuxObjets*))) {
				AfxThrowArchiveException(3, null);
				}
				nLeft -= nThisTime;
				pStart += nThisTime;
			}
		}
	}
	internal static void scp(CArchive* ar, CDNoeud.__l52.CBidon** pElements, int nCount) {
		if ((nCount != 0) && (pElements == null)) {
		AfxThrowInvalidArgException();
		}
		if ((((*ar)).m_nMode & 1) == 0) {
			uint nLeft = (uint)(nCount);
			CDNoeud.__l52.CBidon** pStop = pElements + nCount;
			for (; nLeft > 0u; ) {
				uint nThisTime = (nLeft < 536870911u) ? nLeft : 536870911u;
				sxu(ar, ((void*)(pStop - nLeft)), nThisTime * (uint)sizeof(CDNoeud.__l52.CBidon*));
				nLeft -= nThisTime;
			}
		} else {
			uint nLeft = (uint)(nCount);
			var pStart = pElements;
			for (; nLeft > 0u; ) {
				uint nThisTime = (nLeft < 536870911u) ? nLeft : 536870911u;
				if (sxv(ar, ((void*)(pStart)), nThisTime * (uint)sizeof(CDNoeud.__l52.CBidon*)) != (nThisTime * (uint)sizeof(CDNoeud.__l52.CBidon*))) {
				AfxThrowArchiveException(3, null);
				}
				nLeft -= nThisTime;
				pStart += nThisTime;
			}
		}
	}
	/// <summary>
	/// Binds eight check boxes to their boolean flags, one control id each.
	/// </summary>
	internal static void scs(CDestructionResDlg* self, CDataExchange* pDX) {
		DDX_Check(pDX, 4312, &(*self).m_bRupTrav);
		DDX_Check(pDX, 4308, &(*self).m_bRupComp);
		DDX_Check(pDX, 3932, &(*self).m_bGrilFer);
		DDX_Check(pDX, 3929, &(*self).m_bGlisCis);
		DDX_Check(pDX, 4325, &(*self).m_bTassMur);
		DDX_Check(pDX, 3931, &(*self).m_bGonFler);
		DDX_Check(pDX, 4309, &(*self).m_bRuptAx);
		DDX_Check(pDX, 4314, &(*self).m_bRuptExc);
	}
	internal static CRuntimeClass* sdb() {
		return ubg();
	}
	internal static void sdf(g.__l2.CCadNoListeTri* self) {
		nfn(((CListeTri*)(self)));
	}
	internal static CRuntimeClass* sdh() {
		return ubg();
	}
	internal static void sdm(f.__l2.CCadLienListeTri* self) {
		nfn(((CListeTri*)(self)));
	}
	internal static CRuntimeClass* sdp() {
		return ubg();
	}
	internal static void sdu(j.__l2.CCadPlaqueListeTri* self) {
		nfn(((CListeTri*)(self)));
	}
	/// <summary>
	/// Stores the document and starts with no output file and no carton collection.
	/// </summary>
	internal static CDessinDxf* sdx(CDessinDxf* self, CVisualDoc* pDoc) {
		(*self)._pDoc = pDoc;
		(*self)._pSC = null;
		(*self)._pFichierOut = null;
		(*self).m_bPourCollecteCarton = false;
		return self;
	}
	internal static void see(CDxfOptionDlg* self) {
		tai(((CDialog*)(self)));
	}
	internal static void sel(CDxfOptionDlg* self, CDataExchange* pDX) {
		DDX_CBIndex(pDX, 2837, &(*self).m_modeReperage);
	}
	/// <summary>
	/// Bounds-checked element address, as in rui.
	/// </summary>
	internal static CCadNo** sfe(CCadNoArray* self, int nIndex) {
		if ((nIndex >= 0) && (nIndex < (*self).m_nSize)) {
			return (*self).m_pData + nIndex;
		}
		AfxThrowInvalidArgException();
		return null;
	}
	internal static void sfg(CCadNoArray* self, CArchive* ar) {
		if ((((*ar)).m_nMode & 1) == 0)
		sxs(ar, (uint)((*self).m_nSize));
		else {
		uint nNewSize = sxt(ar);
		shr(self, (int)(nNewSize), -1);
		}
		shv(ar, (*self).m_pData, (*self).m_nSize);
	}
	/// <summary>
	/// Runs the base routine sfi, then marks that the array does not own its objects.
	/// </summary>
	internal static void sfl(CPhotoFissureArray* self) {
		sfi((CPhotoFissureBaseArray*)(self));
		(*self).m_bOwnMemObj = false;
	}
	/// <summary>
	/// Clears ownership before resizing through the CCadNoArray routine shr.
	/// </summary>
	internal static void sfm(CPhotoFissureArray* self, int nNewSize, int nGrowBy) {
		(*self).m_bOwnMemObj = false;
		shr((CCadNoArray*)(self), nNewSize, nGrowBy);
	}
	/// <summary>
	/// Marks the array as owning its objects, then releases the buffer and zeroes the sizes as sbm
	/// does.
	/// </summary>
	internal static void sfn(CPhotoFissureArray* self) {
		(*self).m_bOwnMemObj = true;
		if ((*self).m_pData != null) {
			swh((uint)((*self).m_pData));
			(*self).m_pData = null;
		}
		(*self).m_nMaxSize = 0;
		(*self).m_nSize = 0;
	}
}
