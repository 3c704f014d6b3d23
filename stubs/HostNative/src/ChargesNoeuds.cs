// Stand-in of the native host (not rebuilt): what the node-load import (016) reads and calls in the host. The
// document holds its nodes, load cases and units; a load case keeps the node loads it receives, in the host's
// units (N and N·m), for the caller to read back. The host stand-in (or a test) builds the document with the
// CDDocument_Nouveau / _AjouteNoeud / _AjouteChargement functions, as the host would have it open.
#pragma warning disable CS0282
using System;
using System.Runtime.InteropServices;

public unsafe partial struct CDDocument
{
    public int m_nNoeuds;
    public CNoeud** m_ppNoeuds;
    public int m_nChargements;
    public CChargement** m_ppChargements;
    public int m_nUnites;
    public CUnite** m_ppUnites;
}

/// <summary>A load case: its number, its name and the node loads it holds.</summary>
public unsafe partial struct CChargement
{
    public int ID;
    public ATL.CString Nom;
    public int m_nChargesNoeuds;
    public CChargeNoeud* m_pChargesNoeuds;
}

/// <summary>A node load of a load case: forces (N) and moments (N·m) along X, Y, Z.</summary>
public unsafe partial struct CChargeNoeud
{
    public CNoeud* m_pNoeud;
    public float m_fFx;
    public float m_fFy;
    public float m_fFz;
    public float m_fMx;
    public float m_fMy;
    public float m_fMz;
}

/// <summary>A unit of the host: its family (16 forces, 24 moments) and the factor to the host's unit.</summary>
public unsafe partial struct CUnite
{
    public int ID;
    public ATL.CString Nom;
    public int m_nType;
    public double m_dFacteur;
}

public unsafe partial struct CVisualApp
{
    /// <summary>The help file of the application.</summary>
    public char* Path;
}

public static unsafe class NativeMethods
{
    public const int UNITE_FORCE = 16;
    public const int UNITE_MOMENT = 24;

    private static CVisualApp* s_app;

    /// <summary>The application (one, made on first call, with no help file).</summary>
    public static CVisualApp* GetCXApp()
    {
        if (s_app == null)
        {
            s_app = Nouveau<CVisualApp>();
            s_app->Path = Chaine("");
        }
        return s_app;
    }

    /// <summary>The text of a host string.</summary>
    public static char* CBase_TchrToCS(ATL.CString* chaine)
    {
        if (chaine->m_szBuffer == null)
            chaine->m_szBuffer = Chaine("");
        return chaine->m_szBuffer;
    }

    /// <summary>A new empty document with the host's force and moment units.</summary>
    public static CDDocument* CDDocument_Nouveau()
    {
        CDDocument* doc = Nouveau<CDDocument>();
        AjouteUnite(doc, UNITE_FORCE, "N", 1.0);
        AjouteUnite(doc, UNITE_FORCE, "kN", 1000.0);
        AjouteUnite(doc, UNITE_FORCE, "lbf", 4.4482216152605);
        AjouteUnite(doc, UNITE_FORCE, "kip", 4448.2216152605);
        AjouteUnite(doc, UNITE_MOMENT, "N·m", 1.0);
        AjouteUnite(doc, UNITE_MOMENT, "kN·m", 1000.0);
        AjouteUnite(doc, UNITE_MOMENT, "lbf·pi", 1.3558179483314);
        AjouteUnite(doc, UNITE_MOMENT, "kip·pi", 1355.8179483314);
        return doc;
    }

    public static CNoeud* CDDocument_AjouteNoeud(CDDocument* doc, string numero)
    {
        CNoeud* noeud = Nouveau<CNoeud>();
        noeud->m_ID = doc->m_nNoeuds + 1;
        noeud->m_CsNumero.m_szBuffer = Chaine(numero);
        Ajoute(&doc->m_nNoeuds, &doc->m_ppNoeuds, noeud);
        return noeud;
    }

    public static CChargement* CDDocument_AjouteChargement(CDDocument* doc, string nom)
    {
        CChargement* chargement = Nouveau<CChargement>();
        chargement->ID = doc->m_nChargements + 1;
        chargement->Nom.m_szBuffer = Chaine(nom);
        Ajoute(&doc->m_nChargements, &doc->m_ppChargements, chargement);
        return chargement;
    }

    /// <summary>The node of the document whose number is numero, or null.</summary>
    public static CNoeud* CDDocument_GetNoeud(CDDocument* doc, string numero)
    {
        for (int i = 0; i < doc->m_nNoeuds; i++)
        {
            if (new string(doc->m_ppNoeuds[i]->m_CsNumero.m_szBuffer) == numero)
                return doc->m_ppNoeuds[i];
        }
        return null;
    }

    /// <summary>Adds a node load (N, N·m) to the load case.</summary>
    public static void CChargement_AjouteChargeNoeud(CChargement* chargement, CNoeud* noeud, float fx, float fy, float fz, float mx, float my, float mz)
    {
        int n = chargement->m_nChargesNoeuds;
        chargement->m_pChargesNoeuds = (CChargeNoeud*)Agrandit(chargement->m_pChargesNoeuds, (n + 1) * sizeof(CChargeNoeud));
        chargement->m_pChargesNoeuds[n] = new CChargeNoeud { m_pNoeud = noeud, m_fFx = fx, m_fFy = fy, m_fFz = fz, m_fMx = mx, m_fMy = my, m_fMz = mz };
        chargement->m_nChargesNoeuds = n + 1;
    }

    private static void AjouteUnite(CDDocument* doc, int type, string nom, double facteur)
    {
        CUnite* unite = Nouveau<CUnite>();
        unite->ID = doc->m_nUnites + 1;
        unite->Nom.m_szBuffer = Chaine(nom);
        unite->m_nType = type;
        unite->m_dFacteur = facteur;
        Ajoute(&doc->m_nUnites, &doc->m_ppUnites, unite);
    }

    private static T* Nouveau<T>() where T : unmanaged
    {
        T* p = (T*)Marshal.AllocHGlobal(sizeof(T));
        *p = default(T);
        return p;
    }

    private static void Ajoute<T>(int* nombre, T*** tableau, T* element) where T : unmanaged
    {
        *tableau = (T**)Agrandit(*tableau, (*nombre + 1) * sizeof(T*));
        (*tableau)[*nombre] = element;
        (*nombre)++;
    }

    private static void* Agrandit(void* bloc, int taille)
    {
        if (bloc == null)
            return (void*)Marshal.AllocHGlobal(taille);
        return (void*)Marshal.ReAllocHGlobal((IntPtr)bloc, (IntPtr)taille);
    }

    private static char* Chaine(string texte)
    {
        return (char*)Marshal.StringToHGlobalUni(texte);
    }
}

namespace CDADA
{
    /// <summary>The host's progress dialog: shows nothing here; keeps its text and position.</summary>
    public unsafe partial struct CProgressDlg
    {
        public ATL.CString m_CsTexte;
        public int m_nPos;
        public int m_bVisible;

        public static CProgressDlg* Nouveau()
        {
            CProgressDlg* dlg = (CProgressDlg*)Marshal.AllocHGlobal(sizeof(CProgressDlg));
            *dlg = default(CProgressDlg);
            return dlg;
        }

        public void Show(string texte)
        {
            SetText(texte);
            m_bVisible = 1;
        }

        public void SetText(string texte)
        {
            m_CsTexte.m_szBuffer = (char*)Marshal.StringToHGlobalUni(texte);
        }

        public void SetPos(int pos)
        {
            m_nPos = pos;
        }

        public void Hide()
        {
            m_bVisible = 0;
        }

        /// <summary>Frees the dialog.</summary>
        public void Dispose()
        {
            fixed (CProgressDlg* dlg = &this)
                Marshal.FreeHGlobal((IntPtr)dlg);
        }
    }
}
