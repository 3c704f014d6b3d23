/*
 * Wraps the native object factory. Each Create method forwards its arguments to a single native
 * call, turning any wrapper arguments into native handles first. It wraps the returned pointer
 * without ownership, or returns null for a zero pointer. Disposing a returned wrapper therefore
 * only clears its handle and never frees the native object. The factory owns its own native object
 * when built with the public constructor. Results feed later calls, as when a point from
 * CreateICPoint2D becomes the center of a polygon shape.
 */
namespace ICDObjets {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Makes the native objects. The factory keeps what it makes (the wrappers it returns do not own them) until ReleaseAll or its own disposal.
/// </summary>
public class ICDObjetsFactory : IDisposable {
  /// <summary>
  /// Native factory handle, set to zero after disposal. Every method below passes it to native code
  /// as it stands.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native object. It is cleared before the delete,
  /// so the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ICDObjetsFactory(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Returns a zero handle for null, so a null wrapper can still be passed to native calls.
  /// </summary>
  internal static HandleRef getCPtr(ICDObjetsFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICDObjetsFactory() {
    Dispose();
  }

  /// <summary>
  /// The lock serializes an explicit call with the finalizer's call. SuppressFinalize stops the
  /// garbage collector from calling again after an explicit Dispose.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICDObjetsFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public ICDObjetsFactory() : this(CDObjetsCompVCPINVOKE.new_ICDObjetsFactory(), true) {
  }

  public virtual ICPoint2D CreateICPoint2D(double fX, double fY) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICDObjetsFactory_CreateICPoint2D(swigCPtr, fX, fY);
    // Passing false makes the wrapper non-owning, so its Dispose will not delete the point.
    ICPoint2D ret = (cPtr == IntPtr.Zero) ? null : new ICPoint2D(cPtr, false);
    return ret;
  }

  public virtual ICPoint3D CreateICPoint3D(double fX, double fY, double fZ) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICDObjetsFactory_CreateICPoint3D(swigCPtr, fX, fY, fZ);
    ICPoint3D ret = (cPtr == IntPtr.Zero) ? null : new ICPoint3D(cPtr, false);
    return ret;
  }

  public virtual ICPolygone2D CreateICPolygone2D() {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICDObjetsFactory_CreateICPolygone2D(swigCPtr);
    ICPolygone2D ret = (cPtr == IntPtr.Zero) ? null : new ICPolygone2D(cPtr, false);
    return ret;
  }

  public virtual ICPolygone2D CreateICPolygone2DCircle(ICPoint2D center, float fRadius, int nbPoints) {
    // fRadius is a float while point coordinates are doubles. nbPoints is forwarded unchecked, so
    // a zero or negative count reaches native code unchanged.
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICDObjetsFactory_CreateICPolygone2DCircle(swigCPtr, ICPoint2D.getCPtr(center), fRadius, nbPoints);
    ICPolygone2D ret = (cPtr == IntPtr.Zero) ? null : new ICPolygone2D(cPtr, false);
    return ret;
  }

  public virtual ICPolygone2D CreateICPolygone2DEllipse(ICPoint2D center, float fRotation, float fRadiusY, float fRadiusX, int nbPoints) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICDObjetsFactory_CreateICPolygone2DEllipse(swigCPtr, ICPoint2D.getCPtr(center), fRotation, fRadiusY, fRadiusX, nbPoints);
    ICPolygone2D ret = (cPtr == IntPtr.Zero) ? null : new ICPolygone2D(cPtr, false);
    return ret;
  }

  public virtual ICPolygone2D CreateICPolygone2DSquare(ICPoint2D center, float fRotation, float fHeight, float fWidth) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICDObjetsFactory_CreateICPolygone2DSquare(swigCPtr, ICPoint2D.getCPtr(center), fRotation, fHeight, fWidth);
    ICPolygone2D ret = (cPtr == IntPtr.Zero) ? null : new ICPolygone2D(cPtr, false);
    return ret;
  }

  public virtual ICPolygones2D CreateICPolygones2D() {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICDObjetsFactory_CreateICPolygones2D(swigCPtr);
    ICPolygones2D ret = (cPtr == IntPtr.Zero) ? null : new ICPolygones2D(cPtr, false);
    return ret;
  }

  public virtual ICMembrure CreateICMembrure() {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICDObjetsFactory_CreateICMembrure(swigCPtr);
    ICMembrure ret = (cPtr == IntPtr.Zero) ? null : new ICMembrure(cPtr, false);
    return ret;
  }

  public virtual ICWindFace CreateICWindFace(int nFaceID, float fX, float fY, float fZ) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICDObjetsFactory_CreateICWindFace(swigCPtr, nFaceID, fX, fY, fZ);
    ICWindFace ret = (cPtr == IntPtr.Zero) ? null : new ICWindFace(cPtr, false);
    return ret;
  }

  public virtual ICWindLoadArea CreateICWindLoadArea() {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICDObjetsFactory_CreateICWindLoadArea(swigCPtr);
    ICWindLoadArea ret = (cPtr == IntPtr.Zero) ? null : new ICWindLoadArea(cPtr, false);
    return ret;
  }

  public virtual ICPoint3DList CreateVecICPoint3D() {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICDObjetsFactory_CreateVecICPoint3D(swigCPtr);
    ICPoint3DList ret = (cPtr == IntPtr.Zero) ? null : new ICPoint3DList(cPtr, false);
    return ret;
  }

  public virtual List_Point3DList CreateVecVecICPoint3D() {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICDObjetsFactory_CreateVecVecICPoint3D(swigCPtr);
    List_Point3DList ret = (cPtr == IntPtr.Zero) ? null : new List_Point3DList(cPtr, false);
    return ret;
  }

  public virtual ICPolygone2DList CreateVecICPolygone2D() {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICDObjetsFactory_CreateVecICPolygone2D(swigCPtr);
    ICPolygone2DList ret = (cPtr == IntPtr.Zero) ? null : new ICPolygone2DList(cPtr, false);
    return ret;
  }

  /// <summary>
  /// Acts on the factory handle alone. Wrappers returned earlier still hold their pointers, because
  /// nothing here clears them.
  /// </summary>
  public virtual void ReleaseAll() {
    CDObjetsCompVCPINVOKE.ICDObjetsFactory_ReleaseAll(swigCPtr);
  }

}

}
