// Native code of this module, inside the native host (not rebuilt; stubs/HostNative stands in for the host):
// declared with the signatures its calls imply, because its names or argument types are this module's own;
// and the module's own globals.
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    [DllImport("HostNative")] internal static extern void ___CxxCallUnwindDelDtor(delegate*<void*, void> p0, void* p1);
    [DllImport("HostNative")] internal static extern CPileCuleeDlg* ConstructPileCuleeDlg(CPileCuleeDlg* p0, CDDocument* p1, bool p2);
    [DllImport("HostNative")] internal static extern void CopyAssignNativeSlot(NativeLayout.NativeSlot* p0, NativeLayout.NativeSlot* p1);
    [DllImport("HostNative")] internal static extern void DestroyNativeSlot(NativeLayout.NativeSlot* p0);
    [DllImport("HostNative")] internal static extern bool EcritureCulee(int p0, CDDocument* p1, int p2);
    [DllImport("HostNative")] internal static extern void FindElement(DirXVTSortedArray* p0, CFindResultat* p1, CDirXVT* p2, int p3, int p4, VFind p5);
    internal static uint __native_dllmain_reason;
    internal static int __native_startup_state;
    internal static uint __native_vcclrit_reason;
    internal static uint exitListSize;
    internal static bool nativeInitialized;
    internal static bool nativeInitializedFromCctor;
    internal static delegate*<void>* onExitBegin;
    internal static delegate*<void>* onExitEnd;
    internal static bool perProcessInitialized;
    internal static int threadReferenceCount;
}
