/*
 * Managed handle to a native member object: each setter forwards its value through one P/Invoke
 * entry point keyed to this handle, and the few getters read values back the same way. Sections,
 * bare and iced, can be given either as a list of 3D point lists or as a list of 2D polygons, and
 * each form reaches its own native entry point. The native object is deleted by Dispose or the
 * finalizer only when this wrapper owns it.
 */
namespace ICDObjets {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// A member or a linear equipment handed to the native pylone utility: path, type code, sections (bare and iced) and equipment proportions. Made by ICDObjetsFactory.CreateICMembrure.
/// </summary>
public class ICMembrure : IDisposable {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the whole of each native call; after Dispose it
  /// holds a zero pointer.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// When true, Dispose deletes the native object; it is cleared before the deletion so the
  /// deletion happens at most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ICMembrure(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper becomes a zero pointer, so the native call receives a null argument instead of
  /// failing here.
  /// </summary>
  internal static HandleRef getCPtr(ICMembrure obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICMembrure() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICMembrure(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual void SetPath(ICPoint3DList pPath) {
    CDObjetsCompVCPINVOKE.ICMembrure_SetPath(swigCPtr, ICPoint3DList.getCPtr(pPath));
  }

  public virtual ICPoint3DList GetPath() {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICMembrure_GetPath(swigCPtr);
    // The returned wrapper does not own the native list, so disposing it never deletes that list;
    // a zero pointer yields null.
    ICPoint3DList ret = (cPtr == IntPtr.Zero) ? null : new ICPoint3DList(cPtr, false);
    return ret;
  }

  public virtual void SetType(int nType) {
    CDObjetsCompVCPINVOKE.ICMembrure_SetType(swigCPtr, nType);
  }

  /// <summary>
  /// As a parameterless method, it hides object.GetType(); a call through an object-typed reference
  /// still returns System.Type.
  /// </summary>
  public virtual int GetType() {
    int ret = CDObjetsCompVCPINVOKE.ICMembrure_GetType(swigCPtr);
    return ret;
  }

  public virtual void SetCableType(int nCableType) {
    CDObjetsCompVCPINVOKE.ICMembrure_SetCableType(swigCPtr, nCableType);
  }

  public virtual void SetCableName(string name) {
    CDObjetsCompVCPINVOKE.ICMembrure_SetCableName(swigCPtr, name);
  }

  public virtual void SetPctIceTickness(double pct) {
    CDObjetsCompVCPINVOKE.ICMembrure_SetPctIceTickness(swigCPtr, pct);
  }

  public virtual double GetPctIceTickness() {
    double ret = CDObjetsCompVCPINVOKE.ICMembrure_GetPctIceTickness(swigCPtr);
    return ret;
  }

  public virtual void SetPctShielded(double pct) {
    CDObjetsCompVCPINVOKE.ICMembrure_SetPctShielded(swigCPtr, pct);
  }

  public virtual void SetPctShieldedIce(double pct) {
    CDObjetsCompVCPINVOKE.ICMembrure_SetPctShieldedIce(swigCPtr, pct);
  }

  public virtual void SetEchelonEspacement(double espacement) {
    CDObjetsCompVCPINVOKE.ICMembrure_SetEchelonEspacement(swigCPtr, espacement);
  }

  public virtual void SetEchelonLongueur(double longueur) {
    CDObjetsCompVCPINVOKE.ICMembrure_SetEchelonLongueur(swigCPtr, longueur);
  }

  public virtual void SetSection(List_Point3DList pSection) {
    CDObjetsCompVCPINVOKE.ICMembrure_SetSection__SWIG_0(swigCPtr, List_Point3DList.getCPtr(pSection));
  }

  public virtual void SetSection(ICPolygone2DList pSection) {
    CDObjetsCompVCPINVOKE.ICMembrure_SetSection__SWIG_1(swigCPtr, ICPolygone2DList.getCPtr(pSection));
  }

  public virtual void SetSectionIce(List_Point3DList pSection) {
    CDObjetsCompVCPINVOKE.ICMembrure_SetSectionIce__SWIG_0(swigCPtr, List_Point3DList.getCPtr(pSection));
  }

  public virtual void SetSectionIce(ICPolygone2DList pSection) {
    CDObjetsCompVCPINVOKE.ICMembrure_SetSectionIce__SWIG_1(swigCPtr, ICPolygone2DList.getCPtr(pSection));
  }

}

}
