/*
 * Wraps a native plane list that callers fill with Add and pass to SolidFactory.GetSolid as the
 * cutting planes. The public constructor creates and owns a new native list, while the internal
 * one wraps an existing pointer with the ownership it is given.
 */
using System;
using System.Runtime.InteropServices;

namespace ICDObjets {

/// <summary>
/// Managed view of a native list of planes. The native object is released only when swigCMemOwn is
/// true.
/// </summary>
public class ICPlaneList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICPlaneList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICPlaneList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICPlaneList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICPlaneList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public void Add(CPlane x) {
    CDObjetsCompVCPINVOKE.ICPlaneList_Add(swigCPtr, CPlane.getCPtr(x));
  }

  /// <summary>
  /// Passing true lets Dispose or the finalizer delete the list created here.
  /// </summary>
  public ICPlaneList() : this(CDObjetsCompVCPINVOKE.new_ICPlaneList__SWIG_0(), true) {
  }
}

}
