/*
 * Writes abutment data by passing the int stored at byte offset 180 of the native document, the
 * document itself and nOffset to a native routine.
 */
using System.Runtime.InteropServices;

namespace LanteNor.ADA.Generateurs
{
    public class CCuleeGenerateur
    {
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Ecriture(CDDocument* pDoc, int nOffset)
        {
            if (Module1.EcritureCulee(*(int*)((byte*)pDoc + 180), pDoc, nOffset))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
