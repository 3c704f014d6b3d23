/*
 * Wraps a native plane behind a handle. The public constructor builds the plane from a normal
 * point and a constant and owns the result. Dispose, or the finalizer, deletes the native plane at
 * most once and then clears the handle.
 */
namespace ICDObjets {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A clipping plane (normal and constant) for SolidFactory.
/// </summary>
public class CPlane : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal CPlane(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(CPlane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~CPlane() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_CPlane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The normal is passed as its native handle, and a null normal becomes a zero handle.
  /// </summary>
  public CPlane(ICPoint3D normal, double constant) : this(CDObjetsCompVCPINVOKE.new_CPlane(ICPoint3D.getCPtr(normal), constant), true) {
  }

}

}
