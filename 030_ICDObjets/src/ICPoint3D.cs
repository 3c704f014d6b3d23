/*
 * Wraps a native 3D point behind a handle and forwards each call to a CDObjetsCompVCPINVOKE entry
 * point. Unlike ICPoint2D, every numeric value it returns or takes is a double. Release follows
 * the same rule as the 2D point: only a wrapper created with cMemoryOwn true calls
 * delete_ICPoint3D, and it does so once, from Dispose or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace ICDObjets {
public class ICPoint3D : IDisposable {
  /// <summary>
  /// Dispose sets this to a zero handle, and any later method call passes that zero handle on to
  /// the native function.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICPoint3D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICPoint3D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICPoint3D() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICPoint3D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double i_GetfX() {
    double ret = CDObjetsCompVCPINVOKE.ICPoint3D_i_GetfX(swigCPtr);
    return ret;
  }

  public virtual double i_GetfY() {
    double ret = CDObjetsCompVCPINVOKE.ICPoint3D_i_GetfY(swigCPtr);
    return ret;
  }

  public virtual double i_GetfZ() {
    double ret = CDObjetsCompVCPINVOKE.ICPoint3D_i_GetfZ(swigCPtr);
    return ret;
  }

  public virtual double LongueurCarree() {
    double ret = CDObjetsCompVCPINVOKE.ICPoint3D_LongueurCarree(swigCPtr);
    return ret;
  }

  public virtual double Module() {
    double ret = CDObjetsCompVCPINVOKE.ICPoint3D_Module(swigCPtr);
    return ret;
  }
  /// <summary>
  /// Each IsVerticaleSelon...Gravite check passes fEpsilon through unchanged. The managed side
  /// neither validates it nor checks for a pending exception afterwards.
  /// </summary>
  public virtual bool IsVerticaleSelonXGravite( double fEpsilon) {
    bool ret = CDObjetsCompVCPINVOKE.ICPoint3D_IsVerticaleSelonXGravite(swigCPtr, fEpsilon);
    return ret;
  }

  public virtual bool IsVerticaleSelonYGravite( double fEpsilon) {
    bool ret = CDObjetsCompVCPINVOKE.ICPoint3D_IsVerticaleSelonYGravite(swigCPtr, fEpsilon);
    return ret;
  }

  public virtual bool IsVerticaleSelonZGravite( double fEpsilon) {
    bool ret = CDObjetsCompVCPINVOKE.ICPoint3D_IsVerticaleSelonZGravite(swigCPtr, fEpsilon);
    return ret;
  }
}
}
