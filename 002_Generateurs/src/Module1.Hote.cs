// Native code of this module, inside the native host (not rebuilt; stubs/HostNative stands in for the host):
// declared with the signatures its calls imply, because its names or argument types are this module's own.
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    [DllImport("HostNative")] internal static extern AFX_MSGMAP* aej();
    [DllImport("HostNative")] internal static extern bool EcrirePonceau(int p0, CDDocument* p1, int p2);
    [DllImport("HostNative")] internal static extern void xy(q* p0, int p1, int p2);
}
