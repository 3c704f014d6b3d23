// Native code of this module, inside the native host (not rebuilt; stubs/HostNative stands in for the host):
// declared with the signatures its calls imply, because its names or argument types are this module's own.
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    [DllImport("HostNative")] internal static extern CFindResultat* nig(kb* p0, CFindResultat* p1, CDPreObjet* p2, int p3, int p4, VFind p5);
}
