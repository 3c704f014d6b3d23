/*
 * Wraps a native factory handle, and a factory built with the public constructor owns its native
 * object. CreatePyloneUtility wraps the native result without ownership, so disposing that wrapper
 * only clears its handle and leaves the object to the factory.
 */
namespace ICDObjets {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Factory of the solid-modelling side; makes the pylone utility and keeps it until ReleaseAll.
/// </summary>
public class ICDOCCFactory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICDOCCFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICDOCCFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICDOCCFactory() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      // A zero handle means the factory was already disposed, so a second call skips the native
      // delete.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICDOCCFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ICDOCCFactory() : this(CDObjetsCompVCPINVOKE.new_ICDOCCFactory(), true) {
  }

  public virtual ICPyloneUtility CreatePyloneUtility() {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICDOCCFactory_CreatePyloneUtility(swigCPtr);
    // A zero pointer from native code becomes null, so callers must check the result.
    ICPyloneUtility ret = (cPtr == IntPtr.Zero) ? null : new ICPyloneUtility(cPtr, false);
    return ret;
  }

  public virtual void ReleaseAll() {
    CDObjetsCompVCPINVOKE.ICDOCCFactory_ReleaseAll(swigCPtr);
  }

}

}
