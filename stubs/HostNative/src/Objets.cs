// Stand-in of the native host (not rebuilt): the model objects of the host whose fields the .NET wrappers
// (031) read by name. Every object derived from CMessage starts with CMessage's fields, in the same order, so a
// pointer to one can be read as a CMessage*, as the wrappers do. A node keeps one position, which the callers
// read under the names they use (m_ptNoeud, position, m_Position, pt). Values are whatever the caller stores.
// (With 031's additions: a section's properties and outline, a material's kind and Fu, a member's angle, and the
// host's CString assignment the wrappers' setters use.)
using System.Runtime.InteropServices;

namespace ATL
{
    /// <summary>The host's string: a pointer to its zero-terminated UTF-16 buffer.</summary>
    public unsafe partial struct CString
    {
        public char* m_szBuffer;

        /// <summary>Copies the zero-terminated text into a buffer of the string's own.</summary>
        public void SetString(char* psz)
        {
            m_szBuffer = (char*)Marshal.StringToHGlobalUni(psz == null ? string.Empty : new string(psz));
        }
    }
}

/// <summary>A point: three doubles, read as m_x, m_y, m_z or as x, y, z.</summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe partial struct CPoint3D
{
    [FieldOffset(0)] public double m_x;
    [FieldOffset(8)] public double m_y;
    [FieldOffset(16)] public double m_z;
    [FieldOffset(0)] public double x;
    [FieldOffset(8)] public double y;
    [FieldOffset(16)] public double z;
}

/// <summary>Base of the host's objects: identifier and number (the name shown to the user).</summary>
public unsafe partial struct CMessage
{
    public int m_ID;
    public ATL.CString m_CsNumero;
}

[StructLayout(LayoutKind.Explicit)]
public unsafe partial struct CNoeud
{
    [FieldOffset(0)] public int m_ID;
    [FieldOffset(8)] public ATL.CString m_CsNumero;
    [FieldOffset(16)] public CPoint3D m_ptNoeud;
    [FieldOffset(16)] public CPoint3D position;
    [FieldOffset(16)] public fixed double m_Position[3];
    [FieldOffset(16)] public fixed double pt[3];
}

public unsafe partial struct CMateriau
{
    public int m_ID;
    public ATL.CString m_CsNumero;
    /// <summary>Kind of material: 0 none, 1 wood, 2 concrete, 3 steel.</summary>
    public byte m_nType;
    public float m_fFu;

    /// <summary>Kind of material (values named by no caller).</summary>
    public enum MATERIAU { }
}

public unsafe partial struct CXSection
{
    public int m_ID;
    public ATL.CString m_CsNumero;
    public byte m_nType;
    public int m_iClasseTypeCalcul;
    /// <summary>Family of the section (angle, double angle, tube...), as the section trees group them.</summary>
    public byte m_nFamille;
    /// <summary>Name of the section tree branch.</summary>
    public ATL.CString m_CsArbreNom;
    public float m_fPoidsLineaire;
    public float m_fAire;
    public float m_fHauteur;
    public float m_fIx;
    public float m_fIy;
    /// <summary>Angle of the principal axes to the horizontal, in radians.</summary>
    public float m_fAlpha;
    /// <summary>Outline of the section in its own plane: m_nNbPoints pairs x, y (x across, y up).</summary>
    public double* m_pContour;
    public int m_nNbPoints;
}

/// <summary>The two end nodes of a member.</summary>
public unsafe partial struct CLigne
{
    public CNoeud* m_pNoeud1;
    public CNoeud* m_pNoeud2;
}

/// <summary>The four corner nodes of a wall.</summary>
public unsafe partial struct CLigne4N
{
    public CNoeud* m_pNoeud1;
    public CNoeud* m_pNoeud2;
    public CNoeud* m_pNoeud3;
    public CNoeud* m_pNoeud4;
}

public unsafe partial struct CMembrure
{
    public int m_ID;
    public ATL.CString m_CsNumero;
    public CLigne m_Line;
    public CMateriau* m_pMateriau;
    public CXSection* m_pSection;
    /// <summary>Rotation of the section about the member's axis, in radians.</summary>
    public float m_fAng;
}

public unsafe partial struct CMur4N
{
    public int m_ID;
    public ATL.CString m_CsNumero;
    public CLigne4N m_Line;
}

public unsafe partial struct CPlaque
{
    public int m_ID;
    public ATL.CString m_CsNumero;
    /// <summary>Number of corner nodes: 3 for a CPlaque3N, 4 for a CPlaque4N.</summary>
    public int m_nNbNoeuds;
}

public unsafe partial struct CPlaque3N
{
    public int m_ID;
    public ATL.CString m_CsNumero;
    public int m_nNbNoeuds;
    public CNoeud* noeud0;
    public CNoeud* noeud1;
    public CNoeud* noeud2;
}

public unsafe partial struct CPlaque4N
{
    public int m_ID;
    public ATL.CString m_CsNumero;
    public int m_nNbNoeuds;
    public CNoeud* noeud0;
    public CNoeud* noeud1;
    public CNoeud* noeud2;
    public CNoeud* noeud3;
}

/// <summary>A four-node floor: its material (mat) and its corner nodes.</summary>
public unsafe partial struct CPlancher4N
{
    public int m_ID;
    public ATL.CString m_CsNumero;
    public CMessage* mat;
    public CNoeud* pNi;
    public CNoeud* pNj;
    public CNoeud* pNk;
    public CNoeud* pNl;
}

public unsafe partial struct CBoulon
{
    public int m_ID;
    public ATL.CString m_CsNumero;
    public float m_fDiametre;

    public float GetDiametre() => m_fDiametre;
}

public unsafe partial struct CAssemblageModele
{
    public int m_ID;
    public ATL.CString m_CsNumero;
    public byte m_nNbrQuantBou;
}

public unsafe partial struct CAssemblage
{
    public int m_ID;
    public ATL.CString m_CsNumero;
    public CMateriau* m_pMateriau;
    public CBoulon* m_pBoulon;
    public CAssemblageModele* m_pAssemblageModele;
    public byte m_bAllThread;
    public byte m_nNombreBoulon;
    public byte m_nNombrePlaBous;
    public byte m_nNombrePlaMems;
    public byte m_nNombrePlaPlas;
    public byte m_nNombreHorizontalParBoulons;
    public byte m_nNombreVerticalParBoulons;
    public byte m_nPosition;
    public float m_fp;
    public float m_fep;
    public float m_fem;
    public float m_fg1;
    public float m_fg2;
    public float m_ft;

    public CMateriau* GetMateriau() => m_pMateriau;
    public CBoulon* GetBoulon() => m_pBoulon;
    public CAssemblageModele* GetAssemblageModele() => m_pAssemblageModele;
    public bool bAllThread() => m_bAllThread != 0;
}

public unsafe partial struct CDeck
{
    public int m_ID;
    public ATL.CString m_CsNumero;
}

public unsafe partial struct CSlab
{
    public int m_ID;
    public ATL.CString m_CsNumero;
    public float m_fftc90;
    public CDeck* m_pDeck;

    public CDeck* GetDeck() => m_pDeck;
}

public unsafe partial struct CStud
{
    public int m_ID;
    public ATL.CString m_CsNumero;
}

/// <summary>An envelope of results: its name rather than a number.</summary>
public unsafe partial struct CEnvelop
{
    public int m_ID;
    public ATL.CString m_CsNom;
}
