/*
 * Forwards a document pointer and offset to Module1.EcrirePonceau, returning its result.
 */
using System.Runtime.InteropServices;

namespace LanteNor.PRINONIA.Generateurs
{
    public class CPonceauGenerateur
    {

		[return: MarshalAs(UnmanagedType.U1)]
		unsafe public bool Ecriture(CDDocument* pDoc, int nOffset)
		{
			// First argument is the int read 180 bytes past pDoc.
			return Module1.EcrirePonceau(
				*(int*)((byte*)pDoc + 180), 
				pDoc, 
				nOffset);
		}
	}
}
