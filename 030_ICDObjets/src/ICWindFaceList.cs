/*
 * Wraps a native list of wind faces that is filled one face at a time with Add. The public
 * constructor creates a new native list owned by this wrapper, and Dispose or the finalizer
 * deletes that list at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace ICDObjets {

/// <summary>
/// Managed view of a native list of wind faces. The native object is released only when swigCMemOwn is
/// true.
/// </summary>
public class ICWindFaceList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICWindFaceList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICWindFaceList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICWindFaceList() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICWindFaceList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Passes the face's native pointer, or a zero pointer when x is null; nothing is returned.
  /// </summary>
  public void Add(ICWindFace x) {
    CDObjetsCompVCPINVOKE.ICWindFaceList_Add(swigCPtr, ICWindFace.getCPtr(x));
  }

  public ICWindFaceList() : this(CDObjetsCompVCPINVOKE.new_ICWindFaceList__SWIG_0(), true) {
  }
}

}
