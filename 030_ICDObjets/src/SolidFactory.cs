/*
 * Wraps a native solid factory that is owned when made by the public constructor. GetSolid sends a
 * section, the two end points of the extrusion and a plane list to the native side, then wraps the
 * surface list it gets back. A 2D polygon section and a 3D point list section reach separate
 * native entry points.
 */
namespace ICDObjets {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Builds the meshed surfaces of a section extruded between two points and cut by planes.
/// </summary>
public class SolidFactory : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal SolidFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(SolidFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SolidFactory() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_SolidFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Owned, so Dispose or the finalizer deletes this factory's native object.
  /// </summary>
  public SolidFactory() : this(CDObjetsCompVCPINVOKE.new_SolidFactory(), true) {
  }

  public virtual IMeshedSurfaceList GetSolid(ICPolygone2D pSection, ICPoint3D pStart, ICPoint3D pEnd, ICPlaneList pPlanes) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.SolidFactory_GetSolid__SWIG_0(swigCPtr, ICPolygone2D.getCPtr(pSection), ICPoint3D.getCPtr(pStart), ICPoint3D.getCPtr(pEnd), ICPlaneList.getCPtr(pPlanes));
    // Unlike list items, the result is owned: the caller should Dispose it, or its finalizer
    // deletes the native list later. A zero pointer returns null.
    IMeshedSurfaceList ret = (cPtr == IntPtr.Zero) ? null : new IMeshedSurfaceList(cPtr, true);
    return ret;
  }

  public virtual IMeshedSurfaceList GetSolid(ICPoint3DList pSection, ICPoint3D pStart, ICPoint3D pEnd, ICPlaneList pPlanes) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.SolidFactory_GetSolid__SWIG_1(swigCPtr, ICPoint3DList.getCPtr(pSection), ICPoint3D.getCPtr(pStart), ICPoint3D.getCPtr(pEnd), ICPlaneList.getCPtr(pPlanes));
    IMeshedSurfaceList ret = (cPtr == IntPtr.Zero) ? null : new IMeshedSurfaceList(cPtr, true);
    return ret;
  }

}

}
