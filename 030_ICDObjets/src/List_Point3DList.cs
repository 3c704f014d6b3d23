/*
 * Wraps a native list of point lists, which ICMembrure accepts as one form of section: Count and
 * the indexer read the list, and Add appends a point list by its native pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace ICDObjets {

/// <summary>
/// Managed view of a native list of point lists.
/// </summary>
public class List_Point3DList {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// The class has no Dispose or finalizer, so the native list is never deleted through this
  /// wrapper, whatever swigCMemOwn holds.
  /// </summary>
  internal List_Point3DList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(List_Point3DList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  public ICPoint3DList this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public void Add(ICPoint3DList x) {
    CDObjetsCompVCPINVOKE.List_Point3DList_Add(swigCPtr, ICPoint3DList.getCPtr(x));
  }

  private uint size() {
    uint ret = CDObjetsCompVCPINVOKE.List_Point3DList_size(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Items come back without ownership, and a failure the native side recorded is rethrown after
  /// the call.
  /// </summary>
  private ICPoint3DList getitem(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.List_Point3DList_getitem(swigCPtr, index);
    ICPoint3DList ret = (cPtr == IntPtr.Zero) ? null : new ICPoint3DList(cPtr, false);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
