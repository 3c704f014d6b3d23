/*
 * Builds structural models from dialog dimensions and keeps the shared model data in m_pFcd, whose
 * node, member, load, spec and continuous-system lists the helpers read and append to. Each Creer*
 * builder follows the same path. It reads its own dialog's values and stores their sum in
 * m_fHauteurTotale. It then builds a top shape, which hands back a centre node and a base node
 * through ref arguments, and builds a foundation on those two nodes. Finally it records a base
 * length with SetBase and offsets the node facade by the total height. GetY and
 * GetPressionProximite turn positions into values that depend on the dialog and on
 * m_fHauteurTotale, so a builder must run before them. Conversion3D later rebuilds the plate data
 * from the nodes and loads.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using CD = LanteNor;
using ATL;
using VDStructWrappers = LanteNor.ADA.VDStructWrappers;
using Points = LanteNor.Maths.Points;

partial class CPonceau: IDisposable
{
	/// <summary>
	/// Document handed to the dialog when dlg() creates it on first use.
	/// </summary>
	CDDocument m_pDoc;
	/// <summary>
	/// Facade that holds every list the builders, load helpers and Conversion3D read and fill.
	/// </summary>
	VDStructWrappers.CXGenerateurFacade m_pFcd;
	/// <summary>
	/// Starts null and is created only by dlg(), so there is at most one dialog per instance.
	/// </summary>
	CPonceauDlg m_pDlg;
	/// <summary>
	/// m_fBase starts at 1 and m_fSurcharge at 0. m_fHauteurTotale stays 0 until a Creer* builder
	/// sets it, and GetPressionProximite divides by it.
	/// </summary>
	float m_fBase, m_fSurcharge, m_fHauteurTotale;
	public CPonceau(CDDocument pDoc, VDStructWrappers.CXGenerateurFacade pFcd) { m_pDoc=pDoc; m_pFcd=pFcd; m_pDlg=null; m_fBase=1; m_fSurcharge=0; }


/// <summary>
/// Creates the dialog lazily and reuses it afterwards. Each builder casts the dialog's inner m_pDlg
/// to its own concrete type, so calling a builder while a different dialog kind is held throws
/// InvalidCastException.
/// </summary>
private CPonceauDlg dlg() { if (m_pDlg==null) { m_pDlg=new CPonceauDlg(m_pDoc); } return m_pDlg; }


/// <summary>
/// Total height is HauteurPied + HauteurTabliers + H + B + Epaisseur1, and the two-diagonal shape
/// starts at HauteurPied + HauteurTabliers. For example, 0.5 + 1 + 2 + 0.3 + 0.2 gives a total of
/// 4.0 with the shape starting at 1.5. The pedestal foundation is built on the nodes the shape
/// returns, with Ratio set to half of Epaisseur1, and the base length is E1 + E2 + E3.
/// </summary>
private float CreerPolyvoute2DiagPied()
{
	CVoute2DiagPiedDlg pDlg=(CVoute2DiagPiedDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fHauteurPied+pDlg.m_fHauteurTabliers+pDlg.m_fH+pDlg.m_fB+pDlg.m_fEpaisseur1;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionDiagonale {Length=pDlg.m_fLargeurPiedestal, Thickness=pDlg.m_fEpaisseur1, Offset4=pDlg.m_fEpaisseur, MidHeight=pDlg.m_fHauteurKeyway, Width=pDlg.m_fH};
	pNCentre=null; pBase=null;
	// pNCentre and pBase are filled here and must be set before CreerPiedestral uses them, so the
	// shape is always built before the foundation.
	Creer2Diag(d, pDlg.m_fHauteurPied+pDlg.m_fHauteurTabliers, ref pNCentre, ref pBase);
	var p=new CDimensionPied {Embedment=pDlg.m_fEpaisseur1, Ratio=pDlg.m_fEpaisseur1/2, PierWidth=pDlg.m_fLargeurTabliers, BaseWidth=pDlg.m_fH, PierHeight=pDlg.m_fHauteurTabliers, SlabHeight=pDlg.m_fHauteurPied, OffsetX=pDlg.m_fE1, OffsetY=pDlg.m_fE2, OffsetZ=pDlg.m_fE3};
	CreerPiedestral(p, pDlg.m_fLargeurPiedestal, pNCentre, pBase);
	SetBase(pDlg.m_fE2+pDlg.m_fE1+pDlg.m_fE3);
	// The offset uses the height computed on entry, and the same value is returned to the caller.
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// The raft variant places the shape at HauteurCadre1 and adds Epaisseur3 instead of the pedestal
/// heights. The raft length from the dialog becomes the base passed to SetBase.
/// </summary>
private float CreerPolyvoute2DiagRadier()
{
	CVoute2DiagRadierDlg pDlg=(CVoute2DiagRadierDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fHauteurCadre1+pDlg.m_fH+pDlg.m_fEpaisseur3+pDlg.m_fEpaisseur1;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionDiagonale {Length=pDlg.m_fLargeurExtrados, Thickness=pDlg.m_fEpaisseur1, Offset4=pDlg.m_fEpaisseur, MidHeight=pDlg.m_fHauteurCadre2, Width=pDlg.m_fH};
	pNCentre=null; pBase=null;
	Creer2Diag(d, pDlg.m_fHauteurCadre1, ref pNCentre, ref pBase);
	var p=new CDimensionRadier {Embedment=pDlg.m_fEpaisseur1, Ratio=pDlg.m_fEpaisseur1/2, Width=pDlg.m_fH, RaftHeight=pDlg.m_fHauteurCadre1, RaftLength=pDlg.m_fLargeur};
	CreerRadier(p, pDlg.m_fLargeurExtrados, pNCentre, pBase); SetBase(pDlg.m_fLargeur);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// The footing variant uses the same total height as the raft variant. Its base is E1 + E2 +
/// Epaisseur1, and the shape length is taken from m_fLargeur rather than the extrados width.
/// </summary>
private float CreerPolyvoute2DiagSemelle()
{
	CVoute2DiagSemelleDlg pDlg=(CVoute2DiagSemelleDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fHauteurCadre1+pDlg.m_fH+pDlg.m_fEpaisseur3+pDlg.m_fEpaisseur1;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionDiagonale {Length=pDlg.m_fLargeur, Thickness=pDlg.m_fEpaisseur1, Offset4=pDlg.m_fEpaisseur, MidHeight=pDlg.m_fHauteurCadre2, Width=pDlg.m_fH};
	pNCentre=null; pBase=null;
	Creer2Diag(d, pDlg.m_fHauteurCadre1, ref pNCentre, ref pBase);
	var p=new CDimensionSemelle {Embedment=pDlg.m_fEpaisseur1, Ratio=pDlg.m_fEpaisseur1/2, Width=pDlg.m_fH, SlabHeight=pDlg.m_fHauteurCadre1, OffsetX=pDlg.m_fE1, OffsetY=pDlg.m_fE2};
	CreerSemelle(p, pDlg.m_fLargeur, pNCentre, pBase); SetBase(pDlg.m_fE2+pDlg.m_fE1+pDlg.m_fEpaisseur1);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// This mirrors CreerPolyvoute2DiagPied but calls Creer3Diag, and its total height adds Epaisseur2
/// in place of B.
/// </summary>
private float CreerPolyvoute3DiagPied()
{
	CVoute3DiagPiedDlg pDlg=(CVoute3DiagPiedDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fHauteurPied+pDlg.m_fHauteurTabliers+pDlg.m_fH+pDlg.m_fEpaisseur1+pDlg.m_fEpaisseur2;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionDiagonale {Length=pDlg.m_fLargeurPiedestal, Thickness=pDlg.m_fEpaisseur1, Offset4=pDlg.m_fEpaisseur, MidHeight=pDlg.m_fHauteurKeyway, Width=pDlg.m_fH};
	pNCentre=null; pBase=null;
	Creer3Diag(d, pDlg.m_fHauteurPied+pDlg.m_fHauteurTabliers, ref pNCentre, ref pBase);
	var p=new CDimensionPied {Embedment=pDlg.m_fEpaisseur1, Ratio=pDlg.m_fEpaisseur1/2, PierWidth=pDlg.m_fLargeurTabliers, BaseWidth=pDlg.m_fH, PierHeight=pDlg.m_fHauteurTabliers, SlabHeight=pDlg.m_fHauteurPied, OffsetX=pDlg.m_fE1, OffsetY=pDlg.m_fE2, OffsetZ=pDlg.m_fE3};
	CreerPiedestral(p, pDlg.m_fLargeurPiedestal, pNCentre, pBase);
	SetBase(pDlg.m_fE2+pDlg.m_fE1+pDlg.m_fE3);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// This mirrors the two-diagonal raft builder with Creer3Diag. The same four terms are summed in a
/// different order.
/// </summary>
private float CreerPolyvoute3DiagRadier()
{
	CVoute3DiagRadierDlg pDlg=(CVoute3DiagRadierDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fHauteurCadre1+pDlg.m_fH+pDlg.m_fEpaisseur1+pDlg.m_fEpaisseur3;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionDiagonale {Length=pDlg.m_fLargeurExtrados, Thickness=pDlg.m_fEpaisseur1, Offset4=pDlg.m_fEpaisseur, MidHeight=pDlg.m_fHauteurCadre2, Width=pDlg.m_fH};
	pNCentre=null; pBase=null;
	Creer3Diag(d, pDlg.m_fHauteurCadre1, ref pNCentre, ref pBase);
	var p=new CDimensionRadier {Embedment=pDlg.m_fEpaisseur1, Ratio=pDlg.m_fEpaisseur1/2, Width=pDlg.m_fH, RaftHeight=pDlg.m_fHauteurCadre1, RaftLength=pDlg.m_fLargeur};
	CreerRadier(p, pDlg.m_fLargeurExtrados, pNCentre, pBase); SetBase(pDlg.m_fLargeur);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// This mirrors the two-diagonal footing builder with Creer3Diag, but its total height adds
/// Epaisseur2 instead of Epaisseur3.
/// </summary>
private float CreerPolyvoute3DiagSemelle()
{
	CVoute3DiagSemelleDlg pDlg=(CVoute3DiagSemelleDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fHauteurCadre1+pDlg.m_fH+pDlg.m_fEpaisseur1+pDlg.m_fEpaisseur2;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionDiagonale {Length=pDlg.m_fLargeur, Thickness=pDlg.m_fEpaisseur1, Offset4=pDlg.m_fEpaisseur, MidHeight=pDlg.m_fHauteurCadre2, Width=pDlg.m_fH};
	pNCentre=null; pBase=null;
	Creer3Diag(d, pDlg.m_fHauteurCadre1, ref pNCentre, ref pBase);
	var p=new CDimensionSemelle {Embedment=pDlg.m_fEpaisseur1, Ratio=pDlg.m_fEpaisseur1/2, Width=pDlg.m_fH, SlabHeight=pDlg.m_fHauteurCadre1, OffsetX=pDlg.m_fE1, OffsetY=pDlg.m_fE2};
	CreerSemelle(p, pDlg.m_fLargeur, pNCentre, pBase); SetBase(pDlg.m_fE2+pDlg.m_fE1+pDlg.m_fEpaisseur1);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// The P120 pedestal variant sums RF + RE + Ha + Epaisseur3 + B, and the shape starts at RF + RE.
/// Unlike the diagonal variants, the pedestal's Ratio comes straight from m_fR instead of half a
/// thickness.
/// </summary>
private float CreerPolyvouteP120Pied()
{
	CVouteP120PiedDlg pDlg=(CVouteP120PiedDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fRF+pDlg.m_fRE+pDlg.m_fHa+pDlg.m_fEpaisseur3+pDlg.m_fB;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionP120 {Length=pDlg.m_fLargeurPiedestal, Thickness=pDlg.m_fB, Offset2=pDlg.m_fEpaisseur, Offset3=pDlg.m_fEpaisseur1, MidHeight=pDlg.m_fHauteurKeyway, Embedment=pDlg.m_fEpaisseur2, Width=pDlg.m_fHa};
	pNCentre=null; pBase=null;
	CreerP120(d, pDlg.m_fRF+pDlg.m_fRE, ref pNCentre, ref pBase);
	var p=new CDimensionPied {Embedment=pDlg.m_fEpaisseur2, Ratio=pDlg.m_fR, PierWidth=pDlg.m_fH, BaseWidth=pDlg.m_fHa, PierHeight=pDlg.m_fRE, SlabHeight=pDlg.m_fRF, OffsetX=pDlg.m_fE1, OffsetY=pDlg.m_fE2, OffsetZ=pDlg.m_fE3};
	CreerPiedestral(p, pDlg.m_fLargeurPiedestal, pNCentre, pBase);
	SetBase(pDlg.m_fE2+pDlg.m_fE1+pDlg.m_fE3);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// The shape is placed at RB. Thickness and Embedment come from Epaisseur2 and Epaisseur3, and the
/// raft uses m_fR as its Ratio.
/// </summary>
private float CreerPolyvouteP120Radier()
{
	CVouteP120RadierDlg pDlg=(CVouteP120RadierDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fRB+pDlg.m_fRA+pDlg.m_fH+pDlg.m_fEpaisseur2;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionP120 {Length=pDlg.m_fLargeurExtrados, Thickness=pDlg.m_fEpaisseur2, Offset2=pDlg.m_fEpaisseur, Offset3=pDlg.m_fEpaisseur1, MidHeight=pDlg.m_fHauteurKeyway, Embedment=pDlg.m_fEpaisseur3, Width=pDlg.m_fRA};
	pNCentre=null; pBase=null;
	CreerP120(d, pDlg.m_fRB, ref pNCentre, ref pBase);
	var p=new CDimensionRadier {Embedment=pDlg.m_fEpaisseur3, Ratio=pDlg.m_fR, Width=pDlg.m_fRA, RaftHeight=pDlg.m_fRB, RaftLength=pDlg.m_fLargeur};
	CreerRadier(p, pDlg.m_fLargeurExtrados, pNCentre, pBase); SetBase(pDlg.m_fLargeur);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// The shape is placed at RC, and the footing's base adds Epaisseur3, which is also its Embedment.
/// </summary>
private float CreerPolyvouteP120Semelle()
{
	CVouteP120SemelleDlg pDlg=(CVouteP120SemelleDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fRC+pDlg.m_fH+pDlg.m_fHa+pDlg.m_fEpaisseur1;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionP120 {Length=pDlg.m_fLargeur, Thickness=pDlg.m_fEpaisseur1, Offset2=pDlg.m_fEpaisseur, Offset3=pDlg.m_fEpaisseur2, MidHeight=pDlg.m_fHauteurKeyway, Embedment=pDlg.m_fEpaisseur3, Width=pDlg.m_fH};
	pNCentre=null; pBase=null;
	CreerP120(d, pDlg.m_fRC, ref pNCentre, ref pBase);
	var p=new CDimensionSemelle {Embedment=pDlg.m_fEpaisseur3, Ratio=pDlg.m_fR, Width=pDlg.m_fH, SlabHeight=pDlg.m_fRC, OffsetX=pDlg.m_fE1, OffsetY=pDlg.m_fE2};
	CreerSemelle(p, pDlg.m_fLargeur, pNCentre, pBase); SetBase(pDlg.m_fE2+pDlg.m_fE1+pDlg.m_fEpaisseur3);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// The ref arguments are passed as (pBase, pNCentre) here, the reverse of the other builders.
/// CreerPiedestral receives them in the same reversed order, so each node stays in the slot it was
/// returned in. BaseWidth is half of Epaisseur1.
/// </summary>
private float CreerCm2PleinCintrePied()
{
	CCm2CintrePiedDlg pDlg=(CCm2CintrePiedDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fEpaisseur+pDlg.m_fEpaisseur1+pDlg.m_fHauteurPied+pDlg.m_fHauteurTabliers;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionCintre {Length=pDlg.m_fLargeurPiedestal, Height=pDlg.m_fEpaisseur, Thickness=pDlg.m_fEpaisseur1};
	CreerCintre(d, pDlg.m_fHauteurTabliers+pDlg.m_fHauteurPied, ref pBase, ref pNCentre);
	var p=new CDimensionPied {Embedment=pDlg.m_fEpaisseur1, Ratio=pDlg.m_fEpaisseur1/2, PierWidth=pDlg.m_fLargeurTabliers, BaseWidth=pDlg.m_fEpaisseur1/2, PierHeight=pDlg.m_fHauteurTabliers, SlabHeight=pDlg.m_fHauteurPied, OffsetX=pDlg.m_fE1, OffsetY=pDlg.m_fE2, OffsetZ=pDlg.m_fE3};
	CreerPiedestral(p, pDlg.m_fLargeurPiedestal, pBase, pNCentre); SetBase(pDlg.m_fE2+pDlg.m_fE1+pDlg.m_fE3);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// Total height is RB + RA + H, and the arch starts at H. RA serves as the arch thickness, the raft
/// embedment, and, halved, as both Ratio and Width.
/// </summary>
private float CreerCm2PleinCintreRadier()
{
	CCm2CintreRadierDlg pDlg=(CCm2CintreRadierDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fRB+pDlg.m_fRA+pDlg.m_fH;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionCintre {Length=pDlg.m_fLargeurExtrados, Height=pDlg.m_fRB, Thickness=pDlg.m_fRA};
	CreerCintre(d, pDlg.m_fH, ref pNCentre, ref pBase);
	var p=new CDimensionRadier {Embedment=pDlg.m_fRA, Ratio=pDlg.m_fRA/2, Width=pDlg.m_fRA/2, RaftHeight=pDlg.m_fH, RaftLength=pDlg.m_fLargeur};
	CreerRadier(p, pDlg.m_fLargeurExtrados, pNCentre, pBase); SetBase(pDlg.m_fLargeur);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// Like the raft variant, but Epaisseur3 is the thickness, and the footing base is E1 + E2 +
/// Epaisseur3.
/// </summary>
private float CreerCm2PleinCintreSemelle()
{
	CCm2CintreSemelleDlg pDlg=(CCm2CintreSemelleDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fRC+pDlg.m_fEpaisseur3+pDlg.m_fH;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionCintre {Length=pDlg.m_fLargeur, Height=pDlg.m_fRC, Thickness=pDlg.m_fEpaisseur3};
	CreerCintre(d, pDlg.m_fH, ref pNCentre, ref pBase);
	var p=new CDimensionSemelle {Embedment=pDlg.m_fEpaisseur3, Ratio=pDlg.m_fEpaisseur3/2, Width=pDlg.m_fEpaisseur3/2, SlabHeight=pDlg.m_fH, OffsetX=pDlg.m_fE1, OffsetY=pDlg.m_fE2};
	CreerSemelle(p, pDlg.m_fLargeur, pNCentre, pBase); SetBase(pDlg.m_fE2+pDlg.m_fE1+pDlg.m_fEpaisseur3);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// The basket-handle arch is derived from L and Epaisseur3. Since sqrt(3)/2 is sin 60°, aSin is (l
/// - e)·sin 60°. For l = 2, e = 0 and RB = 3: aSin ≈ 1.732, HaunchDepth ≈ 2.732, ArcStart = 1 and
/// ArcEnd ≈ 0.268.
/// </summary>
private float CreerCm2PanierRadier()
{
	CCm2PanierRadierDlg pDlg=(CCm2PanierRadierDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fRB+pDlg.m_fRA+pDlg.m_fH;
	float fExtrados=pDlg.m_fRB, l=pDlg.m_fL, e=pDlg.m_fEpaisseur3;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionPanier();
	double aSin=Math.Sqrt(3)*(l-e)/2;
	d.HaunchDepth=(float)(fExtrados+aSin-l);
	d.Thickness=pDlg.m_fRA; d.ArcStart=(e+l)/2; d.ArcEnd=(float)(l-aSin);
	CreerPanier(d, pDlg.m_fH, ref pNCentre, ref pBase);
	var p=new CDimensionRadier {Embedment=pDlg.m_fRA, Ratio=pDlg.m_fRA/2, Width=pDlg.m_fRA/2, RaftHeight=pDlg.m_fH, RaftLength=pDlg.m_fLargeur};
	CreerRadier(p, pDlg.m_fLargeurExtrados, pNCentre, pBase); SetBase(pDlg.m_fLargeur);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// Uses the same derivation as CreerCm2PanierRadier, but with l from Largeur and e from m_fE. The
/// footing is then built over the extrados width.
/// </summary>
private float CreerCm2PanierSemelle()
{
	CCm2PanierSemelleDlg pDlg=(CCm2PanierSemelleDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fRF+pDlg.m_fRE+pDlg.m_fHs;
	float fExtrados=pDlg.m_fRF, l=pDlg.m_fLargeur, e=pDlg.m_fE;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionPanier();
	double aSin=Math.Sqrt(3)*(l-e)/2;
	d.HaunchDepth=(float)(fExtrados+aSin-l);
	d.Thickness=pDlg.m_fRE; d.ArcStart=(e+l)/2; d.ArcEnd=(float)(l-aSin);
	CreerPanier(d, pDlg.m_fHs, ref pNCentre, ref pBase);
	var p=new CDimensionSemelle {Embedment=pDlg.m_fRE, Ratio=pDlg.m_fRE/2, Width=pDlg.m_fRE/2, SlabHeight=pDlg.m_fHs, OffsetX=pDlg.m_fE1, OffsetY=pDlg.m_fE2};
	CreerSemelle(p, pDlg.m_fLargeurExtrados, pNCentre, pBase); SetBase(pDlg.m_fE2+pDlg.m_fE1+pDlg.m_fRE);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// The arch dimensions are taken straight from the dialog without the sin 60° derivation. The
/// footing spans twice Largeur.
/// </summary>
private float CreerCm2Panier2Semelle()
{
	CCm2Panier2SemelleDlg pDlg=(CCm2Panier2SemelleDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fEpaisseur+pDlg.m_fRE+pDlg.m_fHp+pDlg.m_fRO;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionPanier();
	d.HaunchDepth=pDlg.m_fRO;
	d.Thickness=pDlg.m_fRE; d.ArcStart=pDlg.m_fLargeur; d.ArcEnd=pDlg.m_fEpaisseur;
	CreerPanier(d, pDlg.m_fHp, ref pNCentre, ref pBase);
	var p=new CDimensionSemelle {Embedment=pDlg.m_fRE, Ratio=pDlg.m_fRE/2, Width=pDlg.m_fRE/2, SlabHeight=pDlg.m_fHp, OffsetX=pDlg.m_fE1, OffsetY=pDlg.m_fE2};
	CreerSemelle(p, 2*pDlg.m_fLargeur, pNCentre, pBase); SetBase(pDlg.m_fE2+pDlg.m_fE1+pDlg.m_fRE);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// The arched shape is placed at Epaisseur and takes its radii and thicknesses directly from the
/// dialog. m_fH2 is cast to float for MidHeight. The raft length is Epaisseur1, which also becomes
/// the base.
/// </summary>
private float CreerConSpanRadier()
{
	CConSpanRadierDlg pDlg=(CConSpanRadierDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fL1+pDlg.m_fL2+pDlg.m_fEpaisseur;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionConSpan {Length=pDlg.m_fEpaisseur3, Height=pDlg.m_fL1, Thickness=pDlg.m_fL2, MidHeight=(float)pDlg.m_fH2, Embedment=pDlg.m_fE2, VerticalRadius=pDlg.m_fR1, InnerRadius=pDlg.m_fR2, CrownRadius=pDlg.m_fR3, VerticalThickness=pDlg.m_fT1, InnerThickness=pDlg.m_fT2, CrownThickness=pDlg.m_fT3};
	CreerConSpan(d, pDlg.m_fEpaisseur, ref pNCentre, ref pBase);
	var p=new CDimensionRadier {Embedment=pDlg.m_fE2, Ratio=pDlg.m_fE2/2, Width=pDlg.m_fE2/2, RaftHeight=pDlg.m_fEpaisseur, RaftLength=pDlg.m_fEpaisseur1};
	CreerRadier(p, pDlg.m_fEpaisseur3, pNCentre, pBase); SetBase(pDlg.m_fEpaisseur1);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// The shape starts at E1. E2 is the embedment, and the footing offsets come from E3 and E4, so the
/// base is E2 + E3 + E4.
/// </summary>
private float CreerConSpanSemelle()
{
	CConSpanSemelleDlg pDlg=(CConSpanSemelleDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fL1+pDlg.m_fL2+pDlg.m_fE1;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionConSpan {Length=pDlg.m_fE, Height=pDlg.m_fL1, Thickness=pDlg.m_fL2, MidHeight=(float)pDlg.m_fH2, Embedment=pDlg.m_fE2, VerticalRadius=pDlg.m_fR1, InnerRadius=pDlg.m_fR2, CrownRadius=pDlg.m_fR3, VerticalThickness=pDlg.m_fT1, InnerThickness=pDlg.m_fT2, CrownThickness=pDlg.m_fT3};
	CreerConSpan(d, pDlg.m_fE1, ref pNCentre, ref pBase);
	var p=new CDimensionSemelle {Embedment=pDlg.m_fE2, Ratio=pDlg.m_fE2/2, Width=pDlg.m_fE2/2, SlabHeight=pDlg.m_fE1, OffsetX=pDlg.m_fE3, OffsetY=pDlg.m_fE4};
	CreerSemelle(p, pDlg.m_fE, pNCentre, pBase); SetBase(pDlg.m_fE4+pDlg.m_fE3+pDlg.m_fE2);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}


/// <summary>
/// The shape sits on a pedestal of height Epaisseur1 + Epaisseur. Those two values also give the
/// pedestal's slab and pier heights.
/// </summary>
private float CreerConSpanPied()
{
	CConSpanPiedDlg pDlg=(CConSpanPiedDlg)dlg().m_pDlg;
	m_fHauteurTotale=pDlg.m_fL1+pDlg.m_fL2+pDlg.m_fEpaisseur1+pDlg.m_fEpaisseur;
	VDStructWrappers.CNoeudX pNCentre=null, pBase=null;
	var d=new CDimensionConSpan {Length=pDlg.m_fL, Height=pDlg.m_fL1, Thickness=pDlg.m_fL2, MidHeight=(float)pDlg.m_fH2, Embedment=pDlg.m_fE, VerticalRadius=pDlg.m_fR1, InnerRadius=pDlg.m_fR2, CrownRadius=pDlg.m_fR3, VerticalThickness=pDlg.m_fT1, InnerThickness=pDlg.m_fT2, CrownThickness=pDlg.m_fT3};
	CreerConSpan(d, pDlg.m_fEpaisseur1+pDlg.m_fEpaisseur, ref pNCentre, ref pBase);
	var p=new CDimensionPied {Embedment=pDlg.m_fE, Ratio=pDlg.m_fE/2, PierWidth=pDlg.m_fP, BaseWidth=pDlg.m_fE/2, PierHeight=pDlg.m_fEpaisseur, SlabHeight=pDlg.m_fEpaisseur1, OffsetX=pDlg.m_fE1, OffsetY=pDlg.m_fE2, OffsetZ=pDlg.m_fE3};
	CreerPiedestral(p, pDlg.m_fL, pNCentre, pBase); SetBase(pDlg.m_fE2+pDlg.m_fE1+pDlg.m_fE3);
	GetNoeudFcd().Offset(m_fHauteurTotale); return m_fHauteurTotale;
}




/// <summary>
/// Each shorter overload forwards to the nine-argument version. Omitted eccentricities become 0, an
/// omitted load becomes CHARGE_M.M_DEAD, and the alignment is always 1.
/// </summary>
private VDStructWrappers.CMembrureX CreerMembrure(VDStructWrappers.CNoeudX pNi, VDStructWrappers.CNoeudX pNj, double fAng, float fHi, float fHj, float fEzi, float fEzj, CHARGE_M nCharge)
{
	return CreerMembrure(pNi, pNj, fAng, fHi, fHj, fEzi, fEzj, nCharge, 1);
}


private VDStructWrappers.CMembrureX CreerMembrure(VDStructWrappers.CNoeudX pNi, VDStructWrappers.CNoeudX pNj, double fAng, float fHi, float fHj, float fEzi, float fEzj)
{
	return CreerMembrure(pNi, pNj, fAng, fHi, fHj, fEzi, fEzj, CHARGE_M.M_DEAD, 1);
}


private VDStructWrappers.CMembrureX CreerMembrure(VDStructWrappers.CNoeudX pNi, VDStructWrappers.CNoeudX pNj, double fAng, float fHi, float fHj, CHARGE_M nCharge)
{
	return CreerMembrure(pNi, pNj, fAng, fHi, fHj, 0, 0, nCharge, 1);
}


private VDStructWrappers.CMembrureX CreerMembrure(VDStructWrappers.CNoeudX pNi, VDStructWrappers.CNoeudX pNj, double fAng, float fHi, float fHj)
{
	return CreerMembrure(pNi, pNj, fAng, fHi, fHj, 0, 0, CHARGE_M.M_DEAD, 1);
}


private VDStructWrappers.CMembrureX CreerMembrure(VDStructWrappers.CNoeudX pNi, VDStructWrappers.CNoeudX pNj, float fHi, float fHj)
{
	return CreerMembrure(pNi, pNj, 0, fHi, fHj, 0, 0, CHARGE_M.M_DEAD, 1);
}


/// <summary>
/// The two-node CreerMembrure can return null, and then none of the properties are set and no load
/// is created. Otherwise the angle is narrowed to float before it is stored.
/// </summary>
private VDStructWrappers.CMembrureX CreerMembrure(VDStructWrappers.CNoeudX pNi, VDStructWrappers.CNoeudX pNj, double fAng, float fHi, float fHj, float fEzi, float fEzj, CHARGE_M nCharge, byte nAlign)
{
	var pM=CreerMembrure(pNi, pNj);
	if (pM!=null) {
		pM.m_fAng=(float)fAng;
		pM.m_nAligneVer=nAlign;
		pM.m_fHi=fHi; pM.m_fHj=fHj; pM.m_fEzi=fEzi; pM.m_fEzj=fEzj;
		CreerCharge(pM, nCharge);
	}
	return pM;
}


/// <summary>
/// Default form that attaches a CHARGE_M.M_DEAD load to the member.
/// </summary>
private void CreerCharge(VDStructWrappers.CMembrureX pM)
{
	CreerCharge(pM, CHARGE_M.M_DEAD);
}


/// <summary>
/// Returns m_fCoef·y + (m_fB − z). For example, m_fB = 2, m_fCoef = 1, y = 0.5 and z = 1 give 1.5.
/// </summary>
private double GetY(CPoint3D pt)
{
	double a=(double)dlg().m_fB-pt.z;
	return (double)dlg().m_fCoef*pt.y+a;
}


/// <summary>
/// Interpolates linearly between pSol at fy = b + c and pSol2 at fy = b, where b = m_fB +
/// m_fCoef·fx and c is the total height. The divisor a is clamped to at least 1e-7, and pSol2 is
/// capped at 38300. With b = 2 and c = 3: pSol2 = 5100 and pSol = 2040, so fy = 5 gives 2040 and fy
/// = 2 gives 5100. m_fHauteurTotale must already be set, since c is a divisor.
/// </summary>
private double GetPressionProximite(double fx, double fy)
{
	double a, b, c, pSol, pSol2;
	double dXSym=(double)dlg().m_fCoef*fx;
	b=(double)dlg().m_fB+dXSym;
	c=(double)m_fHauteurTotale;
	var pSup=b+c;
	if (b>0.0000001) a=b; else a=0.0000001;
	var x=10200/a;
	var y=38300.0; if ((double)x<y) pSol2=(double)x; else pSol2=(double)y;
	pSol=10200/(a+c);
	return ((pSol2-(double)pSol)/c)*(pSup-fy)+(double)pSol;
}


/// <summary>
/// The name comes from a native buffer read through Module1.GetBkText. nSpec chooses the concrete
/// spec, covers and crack limit: 1 uses spec 1, 3 uses spec 0, 2 and 4 use spec 2, and 0 uses spec
/// 0. Any other value leaves those fields as constructed. Every call appends the system to
/// m_PVSysco, whatever the value of nSpec.
/// </summary>
private unsafe VDStructWrappers.CSystemeContinuX CreerSysco(NativeHandle* cs,  byte nSpec)
{
	VDStructWrappers.CSystemeContinuX pS=new VDStructWrappers.CSystemeContinuX();
	pS.Text=new string(Module1.GetBkText((ATL.bk*)((NativeBuffer*)cs)));
	if (nSpec==1) {
		VDStructWrappers.CSpecBetonX spec=(VDStructWrappers.CSpecBetonX)m_pFcd.m_PVSpec[1];
		pS.m_pSpec=spec;
		pS.m_fRecouvrementSup=0.075f;
		pS.m_fRecouvrementInf=0.075f;
		pS.m_fRecouvrementGauche=0.075f;
		pS.m_fRecouvrementDroite=0.075f;
		pS.m_fCrackMax=0.00035f;
	}
	else if (nSpec==3) {
		VDStructWrappers.CSpecBetonX spec=(VDStructWrappers.CSpecBetonX)m_pFcd.m_PVSpec[0];
		pS.m_pSpec=spec;
		pS.m_fRecouvrementSup=0.06f;
		pS.m_fRecouvrementInf=0.04f;
		pS.m_fRecouvrementGauche=0.04f;
		pS.m_fRecouvrementDroite=0.04f;
		pS.m_fCrackMax=0.00025f;
	}
	else if (nSpec==2) {
		pS.m_pSpec=GetSpec(2);
		pS.m_fRecouvrementSup=0.075f;
		pS.m_fRecouvrementInf=0.1f;
		pS.m_fRecouvrementGauche=0.075f;
		pS.m_fRecouvrementDroite=0.075f;
		pS.m_fCrackMax=0.00035f;
	}
	else if (nSpec==0) {
		pS.m_pSpec=GetSpec(0);
		pS.m_fRecouvrementSup=0.05f;
		pS.m_fRecouvrementInf=0.05f;
		pS.m_fRecouvrementGauche=0.05f;
		pS.m_fRecouvrementDroite=0.05f;
		pS.m_fCrackMax=0.00035f;
	} else if (nSpec==4) {
		pS.m_pSpec=GetSpec(2);
		pS.m_fRecouvrementSup=0.05f;
		pS.m_fRecouvrementInf=0.05f;
		pS.m_fRecouvrementGauche=0.05f;
		pS.m_fRecouvrementDroite=0.05f;
		pS.m_fCrackMax=0.00035f;
	}
	m_pFcd.m_PVSysco.Add(pS);
	return pS;
}


/// <summary>
/// Same as CreerSysco with nSpec 0: spec 0, covers of 0.05 and a crack limit of 0.00035.
/// </summary>
private unsafe VDStructWrappers.CSystemeContinuX CreerSysco(NativeHandle* cs)
{
	VDStructWrappers.CSystemeContinuX pS=new VDStructWrappers.CSystemeContinuX();
	pS.Text=new string(Module1.GetBkText((ATL.bk*)((NativeBuffer*)cs)));
	pS.m_pSpec=GetSpec(0);
	pS.m_fRecouvrementSup=0.05f;
	pS.m_fRecouvrementInf=0.05f;
	pS.m_fRecouvrementGauche=0.05f;
	pS.m_fRecouvrementDroite=0.05f;
	pS.m_fCrackMax=0.00035f;
	m_pFcd.m_PVSysco.Add(pS);
	return pS;
}


/// <summary>
/// Adds the member to the system's list and copies the precast and backfill flags, plus the byte
/// stored in m_nConsMomMaxSeul. Calling it twice for the same pair adds the member twice.
/// </summary>
private void SetBeton(VDStructWrappers.CMembrureX pM, VDStructWrappers.CSystemeContinuX pS,
					  [MarshalAs(UnmanagedType.U1)] bool bPrefabrique,
					  [MarshalAs(UnmanagedType.U1)] bool bSuperieurRemblayee,
					  [MarshalAs(UnmanagedType.U1)] bool bInferieurRemblayee,
					  byte nLimiteMfDvMx)
{
	pS.m_PV.Add(pM);
	pM.m_bPreFabrication=bPrefabrique;
	pM.m_bSuperieurRemblayee=bSuperieurRemblayee;
	pM.m_bInferieurRemblayee=bInferieurRemblayee;
	pM.m_nConsMomMaxSeul=nLimiteMfDvMx;
}


private CNoeudFacade GetNoeudFcd()
{
	return (CNoeudFacade)m_pFcd.m_PNoeudFcd;
}


/// <summary>
/// Linear search of m_PVChargement for an Id equal to the enum value; the first match wins. Returns
/// null when none is found, so callers must check.
/// </summary>
private VDStructWrappers.CChargementX GetChargement(PONCEAU_CHAR nChargement)
{
	for (int i=0; i<m_pFcd.m_PVChargement.Count; i++)
		if (m_pFcd.m_PVChargement[i].Id==(long)nChargement)
			return (VDStructWrappers.CChargementX)m_pFcd.m_PVChargement[i];
	return null;
}


private VDStructWrappers.CSpecBetonX GetSpec(int n) { return (VDStructWrappers.CSpecBetonX)m_pFcd.m_PVSpec[n]; }
private void SetBase(float f) { m_fBase=f; }
private void SetSurcharge(float f) { m_fSurcharge=f; }

/// <summary>
/// Uses the base node pNb as the upper reference: fHt becomes (pNb − pN).Y. For example, pN at y =
/// 1 and pNb at y = 3 give fHt = 2.
/// </summary>
private void SetChargeNoeud(VDStructWrappers.CNoeudX pN, double fHb, VDStructWrappers.CNoeudX pNb, double fE)
{
	Points.Point3D pt = (Points.Point3D)pNb.m_pt - (Points.Point3D)pN.m_pt;
	SetChargeNoeud(pN, fHb, pt.Y, fE);
}


/// <summary>
/// Here fHb is derived as (pN − pNb).Y, the height of pN above pNb, while fHt is given.
/// </summary>
private void SetChargeNoeud(VDStructWrappers.CNoeudX pN, VDStructWrappers.CNoeudX pNb, double fHt, double fE)
{
	Points.Point3D pt = (Points.Point3D)pN.m_pt - (Points.Point3D)pNb.m_pt;
	SetChargeNoeud(pN, pt.Y, fHt, fE);
}


/// <summary>
/// Defaults fE to 0.5.
/// </summary>
private void SetChargeNoeud(VDStructWrappers.CNoeudX pN, double fHb, double fHt)
{
	SetChargeNoeud(pN, fHb, fHt, 0.5);
}




/// <summary>
/// The plate and plate-load lists are replaced with new empty lists. Nodes are converted before
/// plates and nodal loads. The member, member-load and system lists are emptied only after all
/// three conversion steps have run.
/// </summary>
private void Conversion3D()
{
	m_pFcd.m_PVPlaque=new List<CD.BaseClasses.Message>();
	m_pFcd.m_PVChargePlaque=new List<CD.BaseClasses.Message>();
	Conversion3DNoeuds();
	Conversion3DPlaques();
	Conversion3DChargesNoeuds();
	m_pFcd.m_PVMembrure.Clear();
	m_pFcd.m_PVChargeMembrure.Clear();
	m_pFcd.m_PVSysco.Clear();
}


void Conversion3DChargesNoeuds()
{
	// nCount is read before the loop, so the copies appended inside it are not processed again.
	// The original loads stay in the list.
	int i, nCount=m_pFcd.m_PVChargeNoeud.Count;
	for (i=0; i<nCount; i++)
	{
		var p1=(VDStructWrappers.CChargeNoeudX)m_pFcd.m_PVChargeNoeud[i];
		var p3=new VDStructWrappers.CChargeNoeudX();
		p3.m_fFx=p1.m_fFx;
		p3.m_fFy=p1.m_fFy;
		p3.m_fFz=p1.m_fFz;
		p3.m_fMx=p1.m_fMx;
		p3.m_fMy=p1.m_fMy;
		p3.m_fMz=p1.m_fMz;
		p3.m_pChargement=p1.m_pChargement;
		CNoeudFacade pfcd=(CNoeudFacade)m_pFcd.m_PNoeudFcd;
		// Each copy is moved to the node whose Id is the original plus 1000; for example, a load
		// on node 7 goes to node 1007. The long Id is narrowed to int first.
		p3.m_pNoeud=pfcd.IDtoNoeud((int)p1.m_pNoeud.Id+1000);
		m_pFcd.m_PVChargeNoeud.Add(p3);
	}
}


/// <summary>
/// Standard dispose pattern: releases resources through Dispose(bool) and then skips finalization.
/// </summary>
public void Dispose() {
	Dispose(true);
	GC.SuppressFinalize(this);
}


/// <summary>
/// Pedestal dimensions filled by the *Pied builders and passed to CreerPiedestral.
/// </summary>
public class CDimensionPied
{
	public float Embedment, Ratio, PierWidth, BaseWidth, PierHeight, SlabHeight, OffsetX, OffsetY, OffsetZ;
}


/// <summary>
/// Footing dimensions filled by the *Semelle builders and passed to CreerSemelle.
/// </summary>
public class CDimensionSemelle
{
	public float Embedment, Ratio, Width, SlabHeight, OffsetX, OffsetY;
}


/// <summary>
/// Raft dimensions filled by the *Radier builders and passed to CreerRadier.
/// </summary>
public class CDimensionRadier
{
	public float Embedment, Ratio, Width, RaftHeight, RaftLength;
}


public class CDimensionCintre
{
	public float Length, Height, Thickness;
}


/// <summary>
/// The three thickness fields are double, while the other dimensions are float.
/// </summary>
public class CDimensionConSpan
{
	public float Length, Height, Thickness, MidHeight, Embedment, VerticalRadius, InnerRadius, CrownRadius;
	public double VerticalThickness, InnerThickness, CrownThickness;
}


public class CDimensionDiagonale
{
	public float Length, Thickness, Offset4, MidHeight, Width;
}


public class CDimensionP120
{
	public float Length, Thickness, Offset2, Offset3, MidHeight, Embedment, Width;
}


/// <summary>
/// Basket-handle arch inputs, derived in the Panier builders or copied directly in
/// CreerCm2Panier2Semelle.
/// </summary>
public class CDimensionPanier
{
	public float HaunchDepth, Thickness, ArcStart, ArcEnd;
}

}
