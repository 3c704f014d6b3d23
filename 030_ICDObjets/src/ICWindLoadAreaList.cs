/*
 * Wraps a native list of wind load areas: Add appends an area by its native pointer, and the
 * read-only indexer fetches an item through getitem. Only a list made by the public constructor is
 * owned and deleted by Dispose.
 */
using System;
using System.Runtime.InteropServices;

namespace ICDObjets {

/// <summary>
/// Managed view of a native list of wind load areas. The native object is released only when swigCMemOwn is
/// true.
/// </summary>
public class ICWindLoadAreaList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICWindLoadAreaList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICWindLoadAreaList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICWindLoadAreaList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICWindLoadAreaList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// The class offers no Count, so callers must know the valid index range themselves.
  /// </summary>
  public ICWindLoadArea this[int index] {
    get {
      return getitem(index);
    }
  }

  public void Add(ICWindLoadArea x) {
    CDObjetsCompVCPINVOKE.ICWindLoadAreaList_Add(swigCPtr, ICWindLoadArea.getCPtr(x));
  }

  public ICWindLoadAreaList() : this(CDObjetsCompVCPINVOKE.new_ICWindLoadAreaList__SWIG_0(), true) {
  }

  private ICWindLoadArea getitem(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICWindLoadAreaList_getitem(swigCPtr, index);
    // Items are wrapped without ownership, so disposing one never deletes the native element.
    ICWindLoadArea ret = (cPtr == IntPtr.Zero) ? null : new ICWindLoadArea(cPtr, false);
    // A failure recorded on the native side during the call is rethrown here; because the check
    // follows the wrapping, no item is returned in that case.
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
