/*
 * Wraps one native triangle whose three getters each return a vertex index, read from the native
 * object on every call. The indices give the triangle's points by position. The native triangle is
 * deleted on Dispose only when this wrapper owns it.
 */
namespace ICDObjets {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// One triangle of a MeshedSurface, by the indices of its three points.
/// </summary>
public class IndexTriangle : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IndexTriangle(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IndexTriangle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~IndexTriangle() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_IndexTriangle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Each of the three getters is a single native call, and no range check is made on the index
  /// here.
  /// </summary>
  public virtual int GetIndexV1() {
    int ret = CDObjetsCompVCPINVOKE.IndexTriangle_GetIndexV1(swigCPtr);
    return ret;
  }

  public virtual int GetIndexV2() {
    int ret = CDObjetsCompVCPINVOKE.IndexTriangle_GetIndexV2(swigCPtr);
    return ret;
  }

  public virtual int GetIndexV3() {
    int ret = CDObjetsCompVCPINVOKE.IndexTriangle_GetIndexV3(swigCPtr);
    return ret;
  }

}

}
