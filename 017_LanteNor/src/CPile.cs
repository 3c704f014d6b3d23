/*
 * Turns plate, triangle, node and member inputs into load objects and appends them to the load
 * lists held by a shared CXGenerateurFacade. The constructor takes a native document pointer, that
 * facade and a consultation flag. Dialog later passes the document and the flag to the native
 * dialog it creates on first use. Lookups by Id scan the facade's lists in order, return the first
 * match and return null when nothing matches. Dispose follows the usual pattern and calls Release
 * only on an explicit dispose.
 */
using LanteNor.ADA.VDStructWrappers;
using LanteNor.BaseClasses;
using System;
using System.Runtime.InteropServices;

internal partial class CPile : IDisposable
{
    public unsafe CDDocument* m_pDoc;

    public CXGenerateurFacade m_pFcd;

    public unsafe CPileCuleeDlg* m_pDlg;

    public bool m_bConsultation;

    /// <summary>
    /// m_pDlg starts null so that Dialog builds the native dialog on its first call.
    /// </summary>
    public unsafe CPile(CDDocument* pDoc, CXGenerateurFacade pFcd, [MarshalAs(UnmanagedType.U1)] bool bConsultation)
    {
        this.m_pDoc = pDoc;
        this.m_pFcd = pFcd;
        this.m_bConsultation = bConsultation;
        this.m_pDlg = null;
    }

    /// <summary>
    /// When disposing is false, as on a finalizer path, nothing is released here.
    /// </summary>
    protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
    {
        if (disposing)
        {
            this.Release();
        }
    }

    /// <summary>
    /// Allocates 0x218 bytes natively, builds the dialog in place with the document and
    /// consultation flag, and caches the pointer. If the allocation returns null, m_pDlg stays null
    /// and the next call tries again.
    /// </summary>
    public unsafe CPileCuleeDlg* Dialog()
    {
        if (this.m_pDlg == null)
        {
            CPileCuleeDlg* pileCuleeDlgPointer = (CPileCuleeDlg*)Module1.@new(0x218);
            // flag becomes true only after construction returns, so the finally block can tell a
            // completed call from one that threw.
            bool flag = false;
            try
            {
                if (pileCuleeDlgPointer != null)
                {
                    this.m_pDlg = Module1.ConstructPileCuleeDlg(pileCuleeDlgPointer, this.m_pDoc, this.m_bConsultation);
                    flag = true;
                }
                else
                {
                    this.m_pDlg = null;
                    flag = true;
                }
            }
            finally
            {
                if (!flag)
                {
                    // Reached only if ConstructPileCuleeDlg threw, and frees the raw block so it
                    // is not leaked.
                    Module1.___CxxCallUnwindDelDtor((delegate* <void *, void>)(&Module1.FreeMemory), pileCuleeDlgPointer);
                }
            }
        }
        return this.m_pDlg;
    }

    /// <summary>
    /// The loading is looked up by CULEE_CHAR_MUR and may be null if no loading has that Id. The
    /// load is attached to the member with end values fWa and fWb.
    /// </summary>
    public void CreerChargeMembrure(CMembrureX pM, float fWa, float fWb)
    {
        CChargeMembrureX chargeMembrureX = new CChargeMembrureX()
        {
            m_pChargement = (CChargementX)this.GetChargement(CULEE_CHAR.CULEE_CHAR_MUR)
        };
        chargeMembrureX.m_pMembrure = pM;
        chargeMembrureX.m_fWA = fWa;
        chargeMembrureX.m_fWB = fWb;
        chargeMembrureX.m_nTypeProj = 1;
        // 1.57079637f is π/2 in single precision, a 90 degree angle.
        chargeMembrureX.m_fAngle = 1.57079637f;
        this.m_pFcd.m_PVChargeMembrure.Add(chargeMembrureX);
    }

    /// <summary>
    /// Puts the same Fy on each of the plate's four nodes (i, j, k, l), so the plate carries 4 ×
    /// fCharge in total; for example, fCharge = 2.5 gives 10. This method does not test pC for
    /// null.
    /// </summary>
    public void CreerCharge(CPlaqueX pP, CChargementX pC, float fCharge)
    {
        CChargeNoeudX chargeNoeudX1 = new CChargeNoeudX()
        {
            m_pChargement = pC
        };
        chargeNoeudX1.m_pNoeud = pP.m_pNi;
        chargeNoeudX1.m_fFy = fCharge;
        this.m_pFcd.m_PVChargeNoeud.Add(chargeNoeudX1);
        CChargeNoeudX chargeNoeudX2 = new CChargeNoeudX()
        {
            m_pChargement = pC
        };
        chargeNoeudX2.m_pNoeud = pP.m_pNj;
        chargeNoeudX2.m_fFy = fCharge;
        this.m_pFcd.m_PVChargeNoeud.Add(chargeNoeudX2);
        CChargeNoeudX chargeNoeudX3 = new CChargeNoeudX()
        {
            m_pChargement = pC
        };
        chargeNoeudX3.m_pNoeud = pP.m_pNk;
        chargeNoeudX3.m_fFy = fCharge;
        this.m_pFcd.m_PVChargeNoeud.Add(chargeNoeudX3);
        CChargeNoeudX chargeNoeudX4 = new CChargeNoeudX()
        {
            m_pChargement = pC
        };
        chargeNoeudX4.m_pNoeud = pP.m_pNl;
        chargeNoeudX4.m_fFy = fCharge;
        this.m_pFcd.m_PVChargeNoeud.Add(chargeNoeudX4);
    }

    /// <summary>
    /// Loads only nodes k and l, and in Fz instead of Fy, so the total is 2 × fCharge.
    /// </summary>
    public void CreerChargeDirZ(CPlaqueX pP, CChargementX pC, float fCharge)
    {
        CChargeNoeudX chargeNoeudX1 = new CChargeNoeudX()
        {
            m_pChargement = pC
        };
        chargeNoeudX1.m_pNoeud = pP.m_pNk;
        chargeNoeudX1.m_fFz = fCharge;
        this.m_pFcd.m_PVChargeNoeud.Add(chargeNoeudX1);
        CChargeNoeudX chargeNoeudX2 = new CChargeNoeudX()
        {
            m_pChargement = pC
        };
        chargeNoeudX2.m_pNoeud = pP.m_pNl;
        chargeNoeudX2.m_fFz = fCharge;
        this.m_pFcd.m_PVChargeNoeud.Add(chargeNoeudX2);
    }

    /// <summary>
    /// Does nothing when pC is null. It differs from CreerChargePlaquePressionLocal only in
    /// m_nTypeProj, which is 1 here and 0 there.
    /// </summary>
    public void CreerChargePlaquePression(CPlaqueX pP, CChargementX pC, float fCharge)
    {
        if (pC != null)
        {
            CChargePlaqueX chargePlaqueX = new CChargePlaqueX()
            {
                m_pPlaque = pP
            };
            chargePlaqueX.m_pChargement = pC;
            chargePlaqueX.m_fPr = fCharge;
            chargePlaqueX.m_nTypeProj = 1;
            this.m_pFcd.m_PVChargePlaque.Add(chargePlaqueX);
        }
    }

    public void CreerChargePlaquePressionLocal(CPlaqueX pP, CChargementX pC, float fCharge)
    {
        if (pC != null)
        {
            CChargePlaqueX chargePlaqueX = new CChargePlaqueX()
            {
                m_pPlaque = pP
            };
            chargePlaqueX.m_pChargement = pC;
            chargePlaqueX.m_fPr = fCharge;
            chargePlaqueX.m_nTypeProj = 0;
            this.m_pFcd.m_PVChargePlaque.Add(chargePlaqueX);
        }
    }

    /// <summary>
    /// Puts a force and a moment on a single node. Nothing is added when pC is null.
    /// </summary>
    public void CreerChargeNoeudGreve(CNoeudX pP, CChargementX pC, float fCharge, float fMoment)
    {
        if (pC != null)
        {
            CChargeNoeudX chargeNoeudX = new CChargeNoeudX()
            {
                m_pNoeud = pP
            };
            chargeNoeudX.m_pChargement = pC;
            chargeNoeudX.m_fFy = fCharge;
            chargeNoeudX.m_fMz = fMoment;
            this.m_pFcd.m_PVChargeNoeud.Add(chargeNoeudX);
        }
    }

    /// <summary>
    /// Stores the triangle in the same CChargePlaqueX record as a plate, with projection type 0.
    /// Nothing is added when pC is null.
    /// </summary>
    public void CreerChargeTriangleMur(CTriangleX pP, CChargementX pC, float fCharge)
    {
        if (pC != null)
        {
            CChargePlaqueX chargePlaqueX = new CChargePlaqueX()
            {
                m_pTriangle = pP
            };
            chargePlaqueX.m_pChargement = pC;
            chargePlaqueX.m_fPr = fCharge;
            chargePlaqueX.m_nTypeProj = 0;
            this.m_pFcd.m_PVChargePlaque.Add(chargePlaqueX);
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }

    public CNoeudFacade GetNoeudFcd()
    {
        // The explicit cast throws InvalidCastException if the facade's node object is not a
        // CNoeudFacade.
        return (CNoeudFacade)this.m_pFcd.m_PNoeudFcd;
    }

    public CSpecBetonX GetSpec(int n)
    {
        // n is a position in the list, not an Id, so an out-of-range n throws.
        return (CSpecBetonX)this.m_pFcd.m_PVSpec[n];
    }

    public CSystOrientPlqX GetSystOrientPlq(int n)
    {
        for (int i = 0; i < this.m_pFcd.m_PVSystOrientPlq.Count; i++)
        {
            if (this.m_pFcd.m_PVSystOrientPlq[i].Id == (long)n)
            {
                return (CSystOrientPlqX)this.m_pFcd.m_PVSystOrientPlq[i];
            }
        }
        return null;
    }

    public CChargementX GetChargement(MUR_CHAR n)
    {
        for (int i = 0; i < this.m_pFcd.m_PVChargement.Count; i++)
        {
            if (this.m_pFcd.m_PVChargement[i].Id == (long)((int)n))
            {
                return (CChargementX)this.m_pFcd.m_PVChargement[i];
            }
        }
        return null;
    }

    /// <summary>
    /// The three GetChargement overloads differ only in the enum type. Each value is widened to
    /// long and compared with Id, so equal numeric values from different enums find the same
    /// loading.
    /// </summary>
    public CChargementX GetChargement(CULEE_CHAR n)
    {
        for (int i = 0; i < this.m_pFcd.m_PVChargement.Count; i++)
        {
            if (this.m_pFcd.m_PVChargement[i].Id == (long)((int)n))
            {
                return (CChargementX)this.m_pFcd.m_PVChargement[i];
            }
        }
        return null;
    }

    public CChargementX GetChargement(PILE_CHAR n)
    {
        for (int i = 0; i < this.m_pFcd.m_PVChargement.Count; i++)
        {
            if (this.m_pFcd.m_PVChargement[i].Id == (long)((int)n))
            {
                return (CChargementX)this.m_pFcd.m_PVChargement[i];
            }
        }
        return null;
    }

    public void AjouteObjetSelection(CObjetX p, int n)
    {
        ((CSelectionX)this.m_pFcd.m_PVSelection[n]).m_PV.Add(p);
    }
}
