// Native code of this module, inside the native host (not rebuilt; stubs/HostNative stands in for the host):
// declared with the signatures its calls imply, because its names or argument types are this module's own;
// and the module's own globals.
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    [DllImport("HostNative")] internal static extern void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, void* p1);
    [DllImport("HostNative")] internal static extern void agx(MontantArray* p0);
    [DllImport("HostNative")] internal static extern void AssignComPtr(ATL.Handle* p0, ATL.Handle* p1);
    [DllImport("HostNative")] internal static extern CBprDlg* ConstructBprDlg(CBprDlg* p0, CDDocument* p1, CDlgData* p2);
    [DllImport("HostNative")] internal static extern CDriveInDlg* ConstructDriveInDlg(CDriveInDlg* p0, CDDocument* p1, CDlgData* p2);
    [DllImport("HostNative")] internal static extern void delete(CDlgData* p0);
    [DllImport("HostNative")] internal static extern void DestroyDlgData(CDlgData* p0);
    [DllImport("HostNative")] internal static extern void ReleaseComPtr(ATL.Handle* p0);
    internal static uint __native_dllmain_reason;
    internal static int __native_startup_state;
    internal static uint __native_vcclrit_reason;
    internal static bool afj;
    internal static bool afl;
    internal static int afm;
    internal static bool afp;
    internal static uint aft;
    internal static delegate*<void>* afu;
    internal static delegate*<void>* afv;
}
