// The rest of this class: members its code calls whose bodies are not here. They were compiled into the module
// that the native host loads (not rebuilt; stubs/HostNative stands in for the host), so they are declared with
// the signatures the calls imply, their bodies provided elsewhere.
using System.Runtime.CompilerServices;

unsafe partial class CDriveIn
{
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void CreerChargePlancher(LanteNor.ADA.VDStructWrappers.CPlancherX p0);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern LanteNor.ADA.VDStructWrappers.CMembrureX CreerMembrure(LanteNor.ADA.VDStructWrappers.CNoeudX p0, LanteNor.ADA.VDStructWrappers.CNoeudX p1, DI_TYPE p2, float p3);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern CXSection* GetSection(DI_TYPE p0);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void InitMatSec();
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void ReleaseDlg();
}
