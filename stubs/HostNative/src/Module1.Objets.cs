// Stand-in of the native host (not rebuilt): the host functions over its objects that the wrappers (031) call.
using System.Runtime.InteropServices;

namespace HostNative
{
    public static unsafe partial class Module1
    {
        private static char* s_vide;

        /// <summary>
        /// The number text of the object that *ppObjet points to; an empty text when there is no object or no number.
        /// The text belongs to the object (or, when empty, to the host) and must not be freed.
        /// </summary>
        public static char* VD_StrPtrIDToStr(CMessage** ppObjet)
        {
            if (ppObjet != null && *ppObjet != null && (*ppObjet)->m_CsNumero.m_szBuffer != null)
                return (*ppObjet)->m_CsNumero.m_szBuffer;
            if (s_vide == null)
                s_vide = (char*)Marshal.StringToHGlobalUni(string.Empty);
            return s_vide;
        }
    }
}
