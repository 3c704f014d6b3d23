/*
 * Wraps a native polygon and sends every operation to CDObjetsCompVCPINVOKE through a single
 * handle: building it point by point, void operations with numeric arguments, float measures and
 * bool tests. The managed side holds no state besides the handle and the ownership flag, so every
 * result, including points read back, comes straight from the native object. Points returned by
 * i_GetPoint2D are non-owning wrappers. Only i_OperationsBool checks for a pending native
 * exception.
 */
using System;
using System.Runtime.InteropServices;

namespace ICDObjets {
public class ICPolygone2D : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// This class declares only the internal constructor, so a wrapper is always built from an
  /// existing native pointer, and the caller decides whether it owns that pointer.
  /// </summary>
  protected bool swigCMemOwn;

  internal ICPolygone2D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICPolygone2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICPolygone2D() {
    Dispose();
  }

  /// <summary>
  /// Releases the native polygon only when it is owned, then zeroes the handle, so a second Dispose
  /// or the finalizer does nothing more.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICPolygone2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void ResetPolygone() {
    CDObjetsCompVCPINVOKE.ICPolygone2D_ResetPolygone(swigCPtr);
  }

  public virtual int i_AddPoint(ICPoint2D pt) {
    // A null point reaches the native side as a zero handle, and the int result is returned
    // unchanged.
    int ret = CDObjetsCompVCPINVOKE.ICPolygone2D_i_AddPoint(swigCPtr, ICPoint2D.getCPtr(pt));
    return ret;
  }

  /// <summary>
  /// Each void operation here passes its arguments straight through; nothing is validated or
  /// returned on the managed side.
  /// </summary>
  public virtual void Translation(float fX, float fY) {
    CDObjetsCompVCPINVOKE.ICPolygone2D_Translation(swigCPtr, fX, fY);
  }

  public virtual void ScaleXY(float fScaleX, float fScaleY) {
    CDObjetsCompVCPINVOKE.ICPolygone2D_ScaleXY(swigCPtr, fScaleX, fScaleY);
  }

  public virtual void Scale(float fScale) {
    CDObjetsCompVCPINVOKE.ICPolygone2D_Scale(swigCPtr, fScale);
  }

  public virtual void Rotation(float fTeta) {
    CDObjetsCompVCPINVOKE.ICPolygone2D_Rotation(swigCPtr, fTeta);
  }

  public virtual void FlipVertical() {
    CDObjetsCompVCPINVOKE.ICPolygone2D_FlipVertical(swigCPtr);
  }

  public virtual void Scinder(int nSubdivision) {
    CDObjetsCompVCPINVOKE.ICPolygone2D_Scinder(swigCPtr, nSubdivision);
  }

  public virtual void RendreAntiHoraire() {
    CDObjetsCompVCPINVOKE.ICPolygone2D_RendreAntiHoraire(swigCPtr);
  }

  public virtual ICPoint2D i_GetPoint2D( int nOrdre) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPolygone2D_i_GetPoint2D(swigCPtr, nOrdre);
    // The point is wrapped with cMemoryOwn false, so disposing it only drops the handle and never
    // calls delete_ICPoint2D. A zero native pointer gives null.
    ICPoint2D ret = (cPtr == IntPtr.Zero) ? null : new ICPoint2D(cPtr, false);
    return ret;
  }

  public virtual int GetNbrPoints() {
    int ret = CDObjetsCompVCPINVOKE.ICPolygone2D_GetNbrPoints(swigCPtr);
    return ret;
  }

  public virtual float GetAire() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygone2D_GetAire(swigCPtr);
    return ret;
  }

  public virtual float GetPerimetre() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygone2D_GetPerimetre(swigCPtr);
    return ret;
  }

  public virtual float Getx() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygone2D_Getx(swigCPtr);
    return ret;
  }

  public virtual float Gety() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygone2D_Gety(swigCPtr);
    return ret;
  }

  public virtual float GetIy() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygone2D_GetIy(swigCPtr);
    return ret;
  }

  public virtual float GetIx() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygone2D_GetIx(swigCPtr);
    return ret;
  }

  public virtual float GetJ() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygone2D_GetJ(swigCPtr);
    return ret;
  }

  public virtual float GetRadius() {
    float ret = CDObjetsCompVCPINVOKE.ICPolygone2D_GetRadius(swigCPtr);
    return ret;
  }

  public virtual float GetLargeurSection( float fy) {
    float ret = CDObjetsCompVCPINVOKE.ICPolygone2D_GetLargeurSection(swigCPtr, fy);
    return ret;
  }

  /// <summary>
  /// The two overloads reach different native entry points: IsInclu__SWIG_0 takes bExcludeArete and
  /// IsInclu__SWIG_1 does not. The shorter overload is not routed through the longer one, so the
  /// native side determines its behaviour.
  /// </summary>
  public virtual bool IsInclu(double fX, double fY, bool bExcludeArete) {
    bool ret = CDObjetsCompVCPINVOKE.ICPolygone2D_IsInclu__SWIG_0(swigCPtr, fX, fY, bExcludeArete);
    return ret;
  }

  public virtual bool IsInclu(double fX, double fY) {
    bool ret = CDObjetsCompVCPINVOKE.ICPolygone2D_IsInclu__SWIG_1(swigCPtr, fX, fY);
    return ret;
  }

  public virtual bool IsCercle() {
    bool ret = CDObjetsCompVCPINVOKE.ICPolygone2D_IsCercle(swigCPtr);
    return ret;
  }

  public virtual float CalculIx( float fy) {
    float ret = CDObjetsCompVCPINVOKE.ICPolygone2D_CalculIx(swigCPtr, fy);
    return ret;
  }

  public virtual void CalculIxIyCentroide() {
    CDObjetsCompVCPINVOKE.ICPolygone2D_CalculIxIyCentroide(swigCPtr);
  }

  public virtual void TrierPointsEnY() {
    CDObjetsCompVCPINVOKE.ICPolygone2D_TrierPointsEnY(swigCPtr);
  }

  /// <summary>
  /// IsValide and IsRegionEnclaveeValide also come in pairs, each overload with its own native
  /// entry point. The overloads without the extra argument supply no managed default for it.
  /// </summary>
  public virtual bool IsValide( float fTol) {
    bool ret = CDObjetsCompVCPINVOKE.ICPolygone2D_IsValide__SWIG_0(swigCPtr, fTol);
    return ret;
  }

  public virtual bool IsValide() {
    bool ret = CDObjetsCompVCPINVOKE.ICPolygone2D_IsValide__SWIG_1(swigCPtr);
    return ret;
  }

  public virtual bool IsClockWise() {
    bool ret = CDObjetsCompVCPINVOKE.ICPolygone2D_IsClockWise(swigCPtr);
    return ret;
  }

  public virtual bool IsRegionEnclaveeValide(float fTol, bool bInclusDernierSegment) {
    bool ret = CDObjetsCompVCPINVOKE.ICPolygone2D_IsRegionEnclaveeValide__SWIG_0(swigCPtr, fTol, bInclusDernierSegment);
    return ret;
  }

  public virtual bool IsRegionEnclaveeValide(float fTol) {
    bool ret = CDObjetsCompVCPINVOKE.ICPolygone2D_IsRegionEnclaveeValide__SWIG_1(swigCPtr, fTol);
    return ret;
  }

  public virtual void SetTrou() {
    CDObjetsCompVCPINVOKE.ICPolygone2D_SetTrou(swigCPtr);
  }

  public virtual bool IsTrou() {
    bool ret = CDObjetsCompVCPINVOKE.ICPolygone2D_IsTrou(swigCPtr);
    return ret;
  }

  /// <summary>
  /// All four polygon arguments travel as handles, and a null one becomes a zero handle. After the
  /// native call, any pending exception is rethrown before the bool result is returned.
  /// </summary>
  public virtual bool i_OperationsBool(ICPolygone2D rPoly, ICPolygones2D rPolyA, ICPolygones2D rPolyB, ICPolygones2D rPolyAB, float fTol) {
    bool ret = CDObjetsCompVCPINVOKE.ICPolygone2D_i_OperationsBool(swigCPtr, ICPolygone2D.getCPtr(rPoly), ICPolygones2D.getCPtr(rPolyA), ICPolygones2D.getCPtr(rPolyB), ICPolygones2D.getCPtr(rPolyAB), fTol);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}
