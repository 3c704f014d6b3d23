using System.Runtime.InteropServices;

// The native overload of nig that searches a given index range; its body is native code of the host, which is not
// rebuilt (stubs/HostNative). It is declared here because the managed nig of the same name hides the host's overloads.
internal partial class Module1
{
    [DllImport("HostNative")]
    internal static extern unsafe CFindResultat* nig(kb* array, CFindResultat* result, CDPreObjet* objet, int nDebut, int nFin, VFind Limite);
}
