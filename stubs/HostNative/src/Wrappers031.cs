// Stand-in of the native host (not rebuilt): the rest of what 031's wrappers read from the host's objects to show
// them through 007's interfaces (a section's properties and outline, a material's kind and Fu, a member's angle) and
// the host's CString assignment the wrappers' setters use. Values are whatever the caller stores.
using System.Runtime.InteropServices;
#pragma warning disable CS0282

namespace ATL
{
    public unsafe partial struct CString
    {
        /// <summary>Copies the zero-terminated text into a buffer of the string's own.</summary>
        public void SetString(char* psz)
        {
            m_szBuffer = (char*)Marshal.StringToHGlobalUni(psz == null ? string.Empty : new string(psz));
        }
    }
}

public unsafe partial struct CXSection
{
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

public unsafe partial struct CMateriau
{
    /// <summary>Kind of material: 0 none, 1 wood, 2 concrete, 3 steel.</summary>
    public byte m_nType;
    public float m_fFu;
}

public unsafe partial struct CMembrure
{
    /// <summary>Rotation of the section about the member's axis, in radians.</summary>
    public float m_fAng;
}
