/*
 * Wraps a native 2D point behind a handle and passes each query to a CDObjetsCompVCPINVOKE entry
 * point, returning its float result unchanged. The native point is freed only by a wrapper built
 * with cMemoryOwn true, and only once, whether Dispose is called directly or from the finalizer.
 */
using System;
using System.Runtime.InteropServices;

namespace ICDObjets {
public class ICPoint2D : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable while a native call is using the pointer, so the
  /// finalizer cannot run in the middle of that call.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICPoint2D(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICPoint2D obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICPoint2D() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICPoint2D(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual float LongueurCarree() {
    float ret = CDObjetsCompVCPINVOKE.ICPoint2D_LongueurCarree(swigCPtr);
    return ret;
  }

  public virtual float Module() {
    float ret = CDObjetsCompVCPINVOKE.ICPoint2D_Module(swigCPtr);
    return ret;
  }

  public virtual float i_GetfX() {
    float ret = CDObjetsCompVCPINVOKE.ICPoint2D_i_GetfX(swigCPtr);
    return ret;
  }

  public virtual float i_GetfY() {
    float ret = CDObjetsCompVCPINVOKE.ICPoint2D_i_GetfY(swigCPtr);
    return ret;
  }
}
}
