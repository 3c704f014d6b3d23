/*
 * Builds a native mesh through a handle. Points are appended with AddPoint and triangles with
 * AddTriangle's three int arguments, and both are read back by count and index. The public
 * constructor creates and owns the native mesh, while points and triangles returned from it are
 * non-owning wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace ICDObjets {
public class MeshedSurface : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal MeshedSurface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(MeshedSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MeshedSurface() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_MeshedSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MeshedSurface() : this(CDObjetsCompVCPINVOKE.new_MeshedSurface(), true) {
  }

  public void AddPoint(ICPoint3D point) {
    // Only the point's handle is passed, and a null point becomes a zero handle.
    CDObjetsCompVCPINVOKE.MeshedSurface_AddPoint(swigCPtr, ICPoint3D.getCPtr(point));
  }

  public void AddTriangle(int v1, int v2, int v3) {
    CDObjetsCompVCPINVOKE.MeshedSurface_AddTriangle(swigCPtr, v1, v2, v3);
  }

  public int GetPointsCount() {
    int ret = CDObjetsCompVCPINVOKE.MeshedSurface_GetPointsCount(swigCPtr);
    return ret;
  }

  public ICPoint3D GetPointAt(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.MeshedSurface_GetPointAt(swigCPtr, index);
    // The returned point is wrapped with cMemoryOwn false, so disposing it never deletes the
    // native point. The managed side does not check the index, and a zero native pointer gives
    // null.
    ICPoint3D ret = (cPtr == IntPtr.Zero) ? null : new ICPoint3D(cPtr, false);
    return ret;
  }

  public int GetIndexTriangleCount() {
    int ret = CDObjetsCompVCPINVOKE.MeshedSurface_GetIndexTriangleCount(swigCPtr);
    return ret;
  }

  public IndexTriangle GetIndexTriangleAt(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.MeshedSurface_GetIndexTriangleAt(swigCPtr, index);
    IndexTriangle ret = (cPtr == IntPtr.Zero) ? null : new IndexTriangle(cPtr, false);
    return ret;
  }
}
}
