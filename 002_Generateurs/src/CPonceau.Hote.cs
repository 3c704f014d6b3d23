// The rest of this class: members its code calls whose bodies are not here. They were compiled into the module
// that the native host loads (not rebuilt; stubs/HostNative stands in for the host), so they are declared with
// the signatures the calls imply, their bodies provided elsewhere.
using System.Runtime.CompilerServices;

unsafe partial class CPonceau
{
    /// <summary>
    /// Neither conversion takes an argument or returns a value, so any effect it has goes through
    /// this instance's own state.
    /// </summary>
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void Conversion3DNoeuds();
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void Conversion3DPlaques();
    /// <summary>
    /// Both node parameters are passed by ref, so the call can replace the caller's CNoeudX
    /// references. A caller reading p2 or p3 afterwards gets what the method left there, which may
    /// not be the nodes it passed in. Creer3Diag, CreerCintre, CreerConSpan, CreerP120 and
    /// CreerPanier take their nodes the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void Creer2Diag(CPonceau.CDimensionDiagonale p0, float p1, ref LanteNor.ADA.VDStructWrappers.CNoeudX p2, ref LanteNor.ADA.VDStructWrappers.CNoeudX p3);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void Creer3Diag(CPonceau.CDimensionDiagonale p0, float p1, ref LanteNor.ADA.VDStructWrappers.CNoeudX p2, ref LanteNor.ADA.VDStructWrappers.CNoeudX p3);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void CreerCharge(LanteNor.ADA.VDStructWrappers.CMembrureX p0, CHARGE_M p1);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void CreerCintre(CPonceau.CDimensionCintre p0, float p1, ref LanteNor.ADA.VDStructWrappers.CNoeudX p2, ref LanteNor.ADA.VDStructWrappers.CNoeudX p3);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void CreerConSpan(CPonceau.CDimensionConSpan p0, float p1, ref LanteNor.ADA.VDStructWrappers.CNoeudX p2, ref LanteNor.ADA.VDStructWrappers.CNoeudX p3);
    /// <summary>
    /// Unlike the dimension creators, this one hands its member back as the return value instead of
    /// through a parameter.
    /// </summary>
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern LanteNor.ADA.VDStructWrappers.CMembrureX CreerMembrure(LanteNor.ADA.VDStructWrappers.CNoeudX p0, LanteNor.ADA.VDStructWrappers.CNoeudX p1);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void CreerP120(CPonceau.CDimensionP120 p0, float p1, ref LanteNor.ADA.VDStructWrappers.CNoeudX p2, ref LanteNor.ADA.VDStructWrappers.CNoeudX p3);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void CreerPanier(CPonceau.CDimensionPanier p0, float p1, ref LanteNor.ADA.VDStructWrappers.CNoeudX p2, ref LanteNor.ADA.VDStructWrappers.CNoeudX p3);
    /// <summary>
    /// Here the nodes go by value, so the method cannot rebind the caller's variables, though it
    /// can still change the node objects themselves. CreerRadier and CreerSemelle take their nodes
    /// the same way.
    /// </summary>
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void CreerPiedestral(CPonceau.CDimensionPied p0, float p1, LanteNor.ADA.VDStructWrappers.CNoeudX p2, LanteNor.ADA.VDStructWrappers.CNoeudX p3);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void CreerRadier(CPonceau.CDimensionRadier p0, float p1, LanteNor.ADA.VDStructWrappers.CNoeudX p2, LanteNor.ADA.VDStructWrappers.CNoeudX p3);
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void CreerSemelle(CPonceau.CDimensionSemelle p0, float p1, LanteNor.ADA.VDStructWrappers.CNoeudX p2, LanteNor.ADA.VDStructWrappers.CNoeudX p3);
    /// <summary>
    /// Only a node and three values are passed, with no load case among the arguments.
    /// </summary>
    [MethodImpl(MethodImplOptions.ForwardRef)] private extern void SetChargeNoeud(LanteNor.ADA.VDStructWrappers.CNoeudX p0, double p1, double p2, double p3);
}
