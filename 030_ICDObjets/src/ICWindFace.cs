/*
 * Exposes a native object's integer ID and three float coordinates, deleting the native object on
 * Dispose only when this wrapper owns it.
 */
namespace ICDObjets {

using System;
using System.Runtime.InteropServices;

public class ICWindFace : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICWindFace(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICWindFace obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICWindFace() {
    Dispose();
  }

  /// <summary>
  /// Deletes at most once; the handle is zeroed afterwards.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICWindFace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each getter is a single native call with no pending-exception check; nothing is cached, so
  /// each call reads the current native value.
  /// </summary>
  public virtual int GetFaceID() {
    int ret = CDObjetsCompVCPINVOKE.ICWindFace_GetFaceID(swigCPtr);
    return ret;
  }

  public virtual float GetX() {
    float ret = CDObjetsCompVCPINVOKE.ICWindFace_GetX(swigCPtr);
    return ret;
  }

  public virtual float GetY() {
    float ret = CDObjetsCompVCPINVOKE.ICWindFace_GetY(swigCPtr);
    return ret;
  }

  public virtual float GetZ() {
    float ret = CDObjetsCompVCPINVOKE.ICWindFace_GetZ(swigCPtr);
    return ret;
  }

}

}
