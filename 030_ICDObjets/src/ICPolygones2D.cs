/*
 * Wraps a native polygon-set object held by pointer and forwards each call through
 * CDObjetsCompVCPINVOKE with the stored handle, returning native results unchanged. Construction
 * records whether this wrapper owns the native memory. Dispose, called directly or from the
 * finalizer, deletes the native object only when it is owned and then zeroes the handle. Polygons
 * fetched by index come back as wrappers built with the owning flag set to false.
 */
namespace ICDObjets {

using System;
using System.Runtime.InteropServices;

public class ICPolygones2D : IDisposable {
  /// <summary>
  /// Native pointer held in a HandleRef so this wrapper stays reachable while an interop call is
  /// running; it becomes zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared before the delete call so
  /// a second Dispose cannot delete twice.
  /// </summary>
  protected bool swigCMemOwn;

  internal ICPolygones2D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Gives the raw handle for native calls; a null wrapper maps to a zero handle instead of
  /// throwing.
  /// </summary>
  internal static HandleRef getCPtr(ICPolygones2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs the same cleanup when Dispose was never called.
  /// </summary>
  ~ICPolygones2D() {
    Dispose();
  }

  /// <summary>
  /// Locks on this instance so concurrent callers cannot both delete. Once the handle is zero,
  /// later calls skip deletion and only suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICPolygones2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void ResetPolygones() {
    CDObjetsCompVCPINVOKE.ICPolygones2D_ResetPolygones(swigCPtr);
  }

  /// <summary>
  /// Only the handle of pPoly is passed; its wrapper keeps its own ownership flag, and a null
  /// argument sends a zero handle.
  /// </summary>
  public virtual void i_AddPolygone2D(ICPolygone2D pPoly) {
    CDObjetsCompVCPINVOKE.ICPolygones2D_i_AddPolygone2D(swigCPtr, ICPolygone2D.getCPtr(pPoly));
  }

  public virtual void Translation(float fX, float fY) {
    CDObjetsCompVCPINVOKE.ICPolygones2D_Translation(swigCPtr, fX, fY);
  }

  public virtual void ScaleXY(float fScaleX, float fScaleY) {
    CDObjetsCompVCPINVOKE.ICPolygones2D_ScaleXY(swigCPtr, fScaleX, fScaleY);
  }

  public virtual void Scale(float fScale) {
    CDObjetsCompVCPINVOKE.ICPolygones2D_Scale(swigCPtr, fScale);
  }

  public virtual void Rotation(float fTeta) {
    CDObjetsCompVCPINVOKE.ICPolygones2D_Rotation(swigCPtr, fTeta);
  }

  public virtual void SetTrou() {
    CDObjetsCompVCPINVOKE.ICPolygones2D_SetTrou(swigCPtr);
  }

  public virtual void Scinder(int nSubdivision) {
    CDObjetsCompVCPINVOKE.ICPolygones2D_Scinder(swigCPtr, nSubdivision);
  }

  public virtual ICPolygone2D i_GetPolygone2D(int nOrdre) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPolygones2D_i_GetPolygone2D(swigCPtr, nOrdre);
    // A zero pointer becomes null; any other pointer gets a wrapper that never deletes the native
    // polygon on Dispose.
    ICPolygone2D ret = (cPtr == IntPtr.Zero) ? null : new ICPolygone2D(cPtr, false);
    return ret;
  }

  public virtual int i_GetNbrPolygones() {
    int ret = CDObjetsCompVCPINVOKE.ICPolygones2D_i_GetNbrPolygones(swigCPtr);
    return ret;
  }

  public virtual float GetAire() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygones2D_GetAire(swigCPtr);
    return ret;
  }

  public virtual float GetPerimetre() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygones2D_GetPerimetre(swigCPtr);
    return ret;
  }

  public virtual float Getx() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygones2D_Getx(swigCPtr);
    return ret;
  }

  public virtual float Gety() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygones2D_Gety(swigCPtr);
    return ret;
  }

  public virtual float GetIx() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygones2D_GetIx(swigCPtr);
    return ret;
  }

  public virtual float GetIy() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygones2D_GetIy(swigCPtr);
    return ret;
  }

  public virtual float GetIxy() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygones2D_GetIxy(swigCPtr);
    return ret;
  }

  public virtual float GetJ() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygones2D_GetJ(swigCPtr);
    return ret;
  }

  public virtual void ConserverPortion(float fy_depart, float fy_fin) {
    CDObjetsCompVCPINVOKE.ICPolygones2D_ConserverPortion(swigCPtr, fy_depart, fy_fin);
  }

  public virtual float GetLargeurSection(float fy) {
    float ret = CDObjetsCompVCPINVOKE.ICPolygones2D_GetLargeurSection(swigCPtr, fy);
    return ret;
  }

  public virtual double GetPortionCalcul_j_SectionFF() {
    double ret = CDObjetsCompVCPINVOKE.ICPolygones2D_GetPortionCalcul_j_SectionFF(swigCPtr);
    return ret;
  }

  public virtual float GetDSup() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygones2D_GetDSup(swigCPtr);
    return ret;
  }

  public virtual float GetDInf() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygones2D_GetDInf(swigCPtr);
    return ret;
  }

  public virtual float GetBGauche() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygones2D_GetBGauche(swigCPtr);
    return ret;
  }

  public virtual float GetBDroite() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygones2D_GetBDroite(swigCPtr);
    return ret;
  }

  public virtual float GetIyc() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygones2D_GetIyc(swigCPtr);
    return ret;
  }

}

}
