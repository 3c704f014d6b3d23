// The rest of this class: members its code calls whose bodies are not here. They were compiled into the module
// that the native host loads (not rebuilt; stubs/HostNative stands in for the host), so they are declared with
// the signatures the calls imply, their bodies provided elsewhere.
using System.Runtime.CompilerServices;

unsafe partial class CPile
{
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void Release();
}
