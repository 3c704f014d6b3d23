// The rest of this class: members its code calls whose bodies are not here. They were compiled into the module
// that the native host loads (not rebuilt; stubs/HostNative stands in for the host), so they are declared with
// the signatures the calls imply, their bodies provided elsewhere.
using System.Runtime.CompilerServices;

unsafe partial class CBPR
{
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void CreerChargePlancher(LanteNor.ADA.VDStructWrappers.CPlancherX p0, float p1);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern LanteNor.ADA.VDStructWrappers.CMembrureX CreerMembrure(LanteNor.ADA.VDStructWrappers.CNoeudX p0, LanteNor.ADA.VDStructWrappers.CNoeudX p1, DI_TYPE p2, bool p3, bool p4);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void CreerMontant(float p0, int p1);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void CreerPatteInclineeCourbeCa(ref LanteNor.ADA.VDStructWrappers.CNoeudX p0, ref LanteNor.ADA.VDStructWrappers.CNoeudX p1, int p2);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void CreerPatteInclineeCourbeCb(ref LanteNor.ADA.VDStructWrappers.CNoeudX p0, ref LanteNor.ADA.VDStructWrappers.CNoeudX p1, int p2);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void CreerPatteInclineeSansCourbe(ref LanteNor.ADA.VDStructWrappers.CNoeudX p0, ref LanteNor.ADA.VDStructWrappers.CNoeudX p1, int p2);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void InitMatSec();
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void ReleaseDlg();
}
