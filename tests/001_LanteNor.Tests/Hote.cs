using System.Runtime.InteropServices;
using HostNative;

// The host's language is one setting for the whole host: the tests take turns.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

// The host's side of the tests: strings and objects allocated as the host holds them.
static unsafe class Hote
{
    public static T* Alloue<T>() where T : unmanaged
    {
        T* p = (T*)Marshal.AllocHGlobal(sizeof(T));
        *p = default(T);
        return p;
    }

    public static ATL.CString Texte(string s)
    {
        return new ATL.CString { m_szBuffer = (char*)Marshal.StringToHGlobalUni(s) };
    }

    /// <summary>A section of the host: a square of side c (its outline centred on the axis), of type type.</summary>
    public static CXSection* Section(string nom, double c, byte type)
    {
        CXSection* s = Alloue<CXSection>();
        s->m_CsNumero = Texte(nom);
        s->m_nType = type;
        s->m_nNbPoints = 4;
        s->m_pContour = (double*)Marshal.AllocHGlobal(8 * sizeof(double));
        double[] pts = { -c / 2, -c / 2, c / 2, -c / 2, c / 2, c / 2, -c / 2, c / 2 };
        Marshal.Copy(pts, 0, (System.IntPtr)s->m_pContour, 8);
        return s;
    }

    public static CNoeud* Noeud(CDDocument* doc, double x, double y, double z)
    {
        return Module1.CDDocument_AjouteNoeud(doc, x, y, z);
    }
}
