// Stand-in of the native host (not rebuilt): what the host's bridge (001, NetBridge) reads and calls in the host.
// - The About box's data and the licence choice the host hands its dialogs (the licences come from the licence
//   server; whoever fills them decides what is available: the host stand-in fills them refused).
// - The host's language, and the calculation note the print preview asks for pages (it draws nothing here).
// - The document the exporters transfer into: besides its nodes and load cases (ChargesNoeuds.cs), its members
//   (with their connection data), supports, floors, selections and configurations, in the order they come; and the
//   host's memory of sections sent by the section tool.
#pragma warning disable CS0282
using System;
using System.Runtime.InteropServices;

namespace ATL
{
    public unsafe partial struct CString
    {
        /// <summary>The text of the string; empty when it has no buffer.</summary>
        public override string ToString()
        {
            return m_szBuffer == null ? string.Empty : new string(m_szBuffer);
        }
    }
}

/// <summary>A vector of host strings (nCount of them at pData).</summary>
public unsafe partial struct VecteurCString
{
    public int nCount;
    public ATL.CString* pData;

    public ATL.CString this[int i] { get { return pData[i]; } }
}

/// <summary>A vector of ints (Count of them at pData).</summary>
public unsafe partial struct VecteurInt
{
    public int Count;
    public int* pData;

    public int this[int i] { get { return pData[i]; } }
}

/// <summary>Kind of package the host runs (the About box's background); values chosen here.</summary>
public enum PLAN_TYPE
{
    PLAN_BATIMENT = 0,
    PLAN_PONT = 1,
    PLAN_TOUR = 2,
    PLAN_PREMIUM = 3
}

/// <summary>The language modules (resource sets) of the host.</summary>
public enum ALG_Module
{
    ALG_FR = 0,
    ALG_EN = 1,
    ALG_ES = 2
}

/// <summary>The host's application languages, numbered as the compiled languages (one-based).</summary>
public enum TblTexte
{
    lngFrancaise = 1,
    lngAnglaise = 2,
    lngPortugaise = 3,
    lngFrancaiseFrance = 4
}

/// <summary>What the About box shows: texts of the host, its package (nOEM, a PLAN_TYPE) and its hotfixes.</summary>
public unsafe partial struct AboutDlgData
{
    public int nOEM;
    public ATL.CString sTitre;
    public ATL.CString sVersion;
    public ATL.CString sTypeADA;
    public ATL.CString sISBN;
    public ATL.CString sCopyright;
    public ATL.CString sAdresse;
    public ATL.CString sVille;
    public ATL.CString sTelephone;
    public ATL.CString sSansFrais;
    public ATL.CString sFax;
    public ATL.CString sURL;
    public ATL.CString sSoutien;
    public ATL.CString sEMail;
    public ATL.CString sFichierAide;
    public ATL.CString sNoLicence;
    public VecteurCString vecHotfix;
}

/// <summary>
/// A licence as the licence server describes it: its number, whether it may be used now, its seats (MaxUtilisations,
/// NUtilises taken), the users on it (Nutilisateurs names at Utilisateurs) and the modules it includes.
/// </summary>
public unsafe partial struct CLicence
{
    public ATL.CString Numero;
    public bool EstDisponible;
    public int NUtilises;
    public int MaxUtilisations;
    public int Nutilisateurs;
    public ATL.CString* Utilisateurs;
    public VecteurInt Modules;
}

/// <summary>The licences the host offers to choose from (nCount at pLicences); nCourante: the one in use before, or -1.</summary>
public unsafe partial struct LicenceChoiceSet
{
    public int nCount;
    public CLicence* pLicences;
    public int nCourante;
}

/// <summary>The host's calculation note: its title, its owner window and the pages it lays out.</summary>
public unsafe partial struct CCrtNoteCalcul
{
    public ATL.CString m_CsTitre;
    public HWND__* m_hWndParent;
    /// <summary>Pages of the note; -1 when the note prints until it says it is done.</summary>
    public int m_nNbrPages;
    /// <summary>The last page asked for (the note draws nothing here).</summary>
    public int m_nDernierePage;
}

/// <summary>What the host keeps on a member's ends: connection, alignments, eccentricities and end masses.</summary>
public unsafe partial struct CMembrureConnection
{
    public bool m_bMembreConnection;
    public float m_fFr;
    public int m_nMembreConnection;
    public float m_fRMembreConnectionEnY_X;
    public int m_nMembre;
    public byte m_hAlignement;
    public byte m_mhAlignement;
    public byte m_vAlignement;
    public byte m_mvAlignement;
    public byte m_nAlignementLonI;
    public byte m_nAlignementLonJ;
    public float m_fExcenI;
    public float m_fExcenJ;
    public bool m_bMasseI;
    public bool m_bMasseJ;
}

public unsafe partial struct CMembrure
{
    public CMembrureConnection* m_pConnection;
}

/// <summary>A selection: its name and the objects it holds.</summary>
public unsafe partial struct CSelection
{
    public int m_ID;
    public ATL.CString m_CsNumero;
    public int m_nObjets;
    public CMessage** m_ppObjets;
}

/// <summary>A configuration value of the document (bridge generators): a name and one value of each kind.</summary>
public unsafe partial struct CConfiguration
{
    public int m_ID;
    public ATL.CString m_CsNumero;
    public double m_fValeur;
    public int m_nValeur;
    public bool m_bValeur;
    public ATL.CString m_CsValeur;
}

public unsafe partial struct CDDocument
{
    public int m_nMembrures;
    public CMembrure** m_ppMembrures;
    public int m_nAppuis;
    public CNoeud** m_ppAppuis;
    public int m_nPlanchers;
    public CPlancher4N** m_ppPlanchers;
    public int m_nSelections;
    public CSelection** m_ppSelections;
    public int m_nConfigurations;
    public CConfiguration** m_ppConfigurations;
    /// <summary>The last launch-stage generation asked of the document: step length, steps, distance (0 steps: none).</summary>
    public double m_fPasLancement;
    public int m_nPasLancement;
    public double m_fDistanceLancement;
}

namespace HostNative
{
    public static unsafe partial class Module1
    {
        /// <summary>The language the host runs in (its setting).</summary>
        public static TblTexte LngApp = TblTexte.lngFrancaise;

        public static TblTexte GetLngApp()
        {
            return LngApp;
        }

        /// <summary>The language module of an application language: French for both French languages.</summary>
        public static ALG_Module ALG_RecupereModule(TblTexte lng)
        {
            switch (lng)
            {
                case TblTexte.lngFrancaise:
                case TblTexte.lngFrancaiseFrance:
                    return ALG_Module.ALG_FR;
                case TblTexte.lngPortugaise:
                    return ALG_Module.ALG_ES;
                default:
                    return ALG_Module.ALG_EN;
            }
        }

        public static nint CCrtNoteCalcul_GetParent(CCrtNoteCalcul* note)
        {
            return (nint)note->m_hWndParent;
        }

        public static int CCrtNoteCalcul_GetNbrPage(CCrtNoteCalcul* note, nint hdc)
        {
            return note->m_nNbrPages;
        }

        public static void CCrtNoteCalcul_Print(CCrtNoteCalcul* note, nint hdc, int page)
        {
            note->m_nDernierePage = page;
        }

        #region Member connections

        public static CMembrureConnection* AddcreeMembrureConnection()
        {
            return Nouveau<CMembrureConnection>();
        }

        public static void GetpcreeMembrureConnection(CMembrureConnection* p, float fFr)
        {
            p->m_bMembreConnection = true;
            p->m_fFr = fFr;
        }

        public static void SetnmembreConnection(CMembrureConnection* p, int n) { p->m_nMembreConnection = n; }
        public static void SetfRmembreConnectionEnY_X(CMembrureConnection* p, float f) { p->m_fRMembreConnectionEnY_X = f; }
        public static void SetmembreConnection(CMembrureConnection* p, int n) { p->m_nMembre = n; }
        public static void SethAlignement(CMembrureConnection* p, byte n) { p->m_hAlignement = n; }
        public static void SetmhAlignement(CMembrureConnection* p, byte n) { p->m_mhAlignement = n; }
        public static void SetvAlignement(CMembrureConnection* p, byte n) { p->m_vAlignement = n; }
        public static void SetmvAlignement(CMembrureConnection* p, byte n) { p->m_mvAlignement = n; }
        public static void SetnAlignementLonI(CMembrureConnection* p, byte n) { p->m_nAlignementLonI = n; }
        public static void SetnAlignementLonJ(CMembrureConnection* p, byte n) { p->m_nAlignementLonJ = n; }
        public static void SetfExcen(CMembrureConnection* p, float f) { p->m_fExcenI = f; }
        public static void SetfExcen3(CMembrureConnection* p, float f) { p->m_fExcenJ = f; }
        public static float GetmExcenI(CMembrureConnection* p) { return p->m_fExcenI; }
        public static float Getmecentexc3(CMembrureConnection* p) { return p->m_fExcenJ; }
        public static void SetnExcenI(CMembrureConnection* p, bool b) { p->m_bMasseI = b; }
        public static void Setmexcen0(CMembrureConnection* p, bool b) { p->m_bMasseJ = b; }

        /// <summary>True when the connection holds nothing but defaults (the member needs none).</summary>
        public static bool GetpEstMembNulle(CMembrureConnection* p)
        {
            CMembrureConnection vide = default(CMembrureConnection);
            return !p->m_bMembreConnection && p->m_hAlignement == vide.m_hAlignement && p->m_vAlignement == vide.m_vAlignement
                && p->m_nAlignementLonI == 0 && p->m_nAlignementLonJ == 0 && p->m_fExcenI == 0 && p->m_fExcenJ == 0;
        }

        public static void DeleteMembreureConnection(CMembrureConnection* p)
        {
            Marshal.FreeHGlobal((IntPtr)p);
        }

        #endregion

        #region The document's objects

        /// <summary>Adds a node at a point (the node's number is its place in the document).</summary>
        public static CNoeud* CDDocument_AjouteNoeud(CDDocument* doc, double x, double y, double z)
        {
            CNoeud* noeud = NativeMethods.CDDocument_AjouteNoeud(doc, (doc->m_nNoeuds + 1).ToString());
            noeud->m_ptNoeud.m_x = x;
            noeud->m_ptNoeud.m_y = y;
            noeud->m_ptNoeud.m_z = z;
            return noeud;
        }

        /// <summary>Makes the node a support.</summary>
        public static void CDDocument_AjouteAppui(CDDocument* doc, CNoeud* noeud)
        {
            Ajoute(&doc->m_nAppuis, &doc->m_ppAppuis, noeud);
        }

        public static CMembrure* CDDocument_AjouteMembrure(CDDocument* doc, CNoeud* ni, CNoeud* nj, CXSection* section, CMateriau* materiau, float fAng, CMembrureConnection* connection)
        {
            CMembrure* membrure = Nouveau<CMembrure>();
            membrure->m_ID = doc->m_nMembrures + 1;
            membrure->m_CsNumero.m_szBuffer = Chaine(membrure->m_ID.ToString());
            membrure->m_Line.m_pNoeud1 = ni;
            membrure->m_Line.m_pNoeud2 = nj;
            membrure->m_pSection = section;
            membrure->m_pMateriau = materiau;
            membrure->m_fAng = fAng;
            membrure->m_pConnection = connection;
            Ajoute(&doc->m_nMembrures, &doc->m_ppMembrures, membrure);
            return membrure;
        }

        public static CPlancher4N* CDDocument_AjoutePlancher(CDDocument* doc, CNoeud* ni, CNoeud* nj, CNoeud* nk, CNoeud* nl)
        {
            CPlancher4N* plancher = Nouveau<CPlancher4N>();
            plancher->m_ID = doc->m_nPlanchers + 1;
            plancher->m_CsNumero.m_szBuffer = Chaine(plancher->m_ID.ToString());
            plancher->pNi = ni;
            plancher->pNj = nj;
            plancher->pNk = nk;
            plancher->pNl = nl;
            Ajoute(&doc->m_nPlanchers, &doc->m_ppPlanchers, plancher);
            return plancher;
        }

        /// <summary>Adds a selection named nom holding the n objects at ppObjets (copied).</summary>
        public static CSelection* CDDocument_AjouteSelection(CDDocument* doc, string nom, CMessage** ppObjets, int n)
        {
            CSelection* selection = Nouveau<CSelection>();
            selection->m_ID = doc->m_nSelections + 1;
            selection->m_CsNumero.m_szBuffer = Chaine(nom);
            for (int i = 0; i < n; i++)
                Ajoute(&selection->m_nObjets, &selection->m_ppObjets, ppObjets[i]);
            Ajoute(&doc->m_nSelections, &doc->m_ppSelections, selection);
            return selection;
        }

        public static CConfiguration* CDDocument_AjouteConfiguration(CDDocument* doc, string numero, double fValeur, int nValeur, bool bValeur, string csValeur)
        {
            CConfiguration* configuration = Nouveau<CConfiguration>();
            configuration->m_ID = doc->m_nConfigurations + 1;
            configuration->m_CsNumero.m_szBuffer = Chaine(numero);
            configuration->m_fValeur = fValeur;
            configuration->m_nValeur = nValeur;
            configuration->m_bValeur = bValeur;
            configuration->m_CsValeur.m_szBuffer = Chaine(csValeur);
            Ajoute(&doc->m_nConfigurations, &doc->m_ppConfigurations, configuration);
            return configuration;
        }

        /// <summary>The document generates the files of the launch stages of its bridge (recorded here).</summary>
        public static void CDDocument_GenererFichiers(CDDocument* doc, double fPas, int pPas, double pDistance)
        {
            doc->m_fPasLancement = fPas;
            doc->m_nPasLancement = pPas;
            doc->m_fDistanceLancement = pDistance;
        }

        #endregion

        #region The host's section memory

        /// <summary>Sections the section tool sent to the host (VD_AjouteSectionMemoire), in order.</summary>
        public static int VD_NbSectionsMemoire;
        public static CXSection** VD_SectionsMemoire;

        public static CXSection* VD_AjouteSectionMemoire(string nom, float aire, float hauteur, float ix, float iy, double* contour, int nbPoints)
        {
            CXSection* section = Nouveau<CXSection>();
            section->m_ID = VD_NbSectionsMemoire + 1;
            section->m_CsNumero.m_szBuffer = Chaine(nom);
            section->m_fAire = aire;
            section->m_fHauteur = hauteur;
            section->m_fIx = ix;
            section->m_fIy = iy;
            section->m_nNbPoints = nbPoints;
            section->m_pContour = (double*)Marshal.AllocHGlobal(sizeof(double) * 2 * Math.Max(nbPoints, 1));
            Buffer.MemoryCopy(contour, section->m_pContour, sizeof(double) * 2 * nbPoints, sizeof(double) * 2 * nbPoints);
            fixed (CXSection*** tableau = &VD_SectionsMemoire)
            fixed (int* nombre = &VD_NbSectionsMemoire)
                Ajoute(nombre, tableau, section);
            return section;
        }

        #endregion

        private static T* Nouveau<T>() where T : unmanaged
        {
            T* p = (T*)Marshal.AllocHGlobal(sizeof(T));
            *p = default(T);
            return p;
        }

        private static void Ajoute<T>(int* nombre, T*** tableau, T* element) where T : unmanaged
        {
            int taille = (*nombre + 1) * sizeof(T*);
            *tableau = *tableau == null ? (T**)Marshal.AllocHGlobal(taille) : (T**)Marshal.ReAllocHGlobal((IntPtr)(*tableau), (IntPtr)taille);
            (*tableau)[*nombre] = element;
            (*nombre)++;
        }

        private static char* Chaine(string texte)
        {
            return (char*)Marshal.StringToHGlobalUni(texte ?? string.Empty);
        }
    }
}
