/*
 * Forwards three by-level calculations to native code: each method passes this object's handle
 * together with the native handles of its list, point and progress arguments and returns the
 * native result. Only GetIceWeightByLevel_old checks for a pending native exception; the two bool
 * methods return whatever the native call gives. Dispose deletes the native object once, only when
 * this wrapper owns it.
 */
namespace ICDObjets {

using System;
using System.Runtime.InteropServices;

public class ICPyloneUtility : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when Dispose must delete the native object; cleared before the delete so it happens at
  /// most once.
  /// </summary>
  protected bool swigCMemOwn;

  internal ICPyloneUtility(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICPyloneUtility obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer reuses Dispose so an owned native object is freed on collection.
  /// </summary>
  ~ICPyloneUtility() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICPyloneUtility(swigCPtr);
        }
        // Handle is zeroed whether or not it was owned, so later calls pass a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double GetIceWeightByLevel_old(List_Point3DList pEquipPathList, ICPolygone2DList pEquipmentSectionList, ICPolygone2DList pIceAndEquipSectionList, double levelStartElevation, double levelEndElevation, double nodeBottomElevation, double nodeTopElevation, ICPoint3D centerOfMass, ICPoint3D gravity, bool bConsiderThicknessVar) {
    // Reference arguments are passed as native handles, not copied, so the native code works on
    // the caller's own lists and points; a null argument becomes a zero handle.
    double ret = CDObjetsCompVCPINVOKE.ICPyloneUtility_GetIceWeightByLevel_old(swigCPtr, List_Point3DList.getCPtr(pEquipPathList), ICPolygone2DList.getCPtr(pEquipmentSectionList), ICPolygone2DList.getCPtr(pIceAndEquipSectionList), levelStartElevation, levelEndElevation, nodeBottomElevation, nodeTopElevation, ICPoint3D.getCPtr(centerOfMass), ICPoint3D.getCPtr(gravity), bConsiderThicknessVar);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public virtual bool GetIceWeightByLevel(ICMembrureList pEquipements, DoubleList levelElevation, ICPoint3DList pCenterOfMassList, DoubleList pVolumeList, double IceTickenesse, double ReferenceLevel, double PrecisionGlace, ICPoint3D gravity, ICProgress progress, bool bConsiderThicknessVar) {
    // No pending-exception check follows this call, so the outcome reaches the caller through the
    // returned bool and any arguments the native code changes.
    bool ret = CDObjetsCompVCPINVOKE.ICPyloneUtility_GetIceWeightByLevel(swigCPtr, ICMembrureList.getCPtr(pEquipements), DoubleList.getCPtr(levelElevation), ICPoint3DList.getCPtr(pCenterOfMassList), DoubleList.getCPtr(pVolumeList), IceTickenesse, ReferenceLevel, PrecisionGlace, ICPoint3D.getCPtr(gravity), ICProgress.getCPtr(progress), bConsiderThicknessVar);
    return ret;
  }

  public virtual bool GetWindLoadByLevel(ICMembrureList pMembers, ICMembrureList pEquipements, ICWindLoadAreaList ICWindLoadArea, DoubleList levelElevation, ICWindFaceList FaceList, double IceTickenesse, double ReferenceLevel, double PrecisionGlace, ICPoint3D gravity, ICProgress progress, bool bConsiderThicknessVar) {
    // Members and equipment go as two separate lists; like GetIceWeightByLevel, nothing is
    // rethrown after the call.
    bool ret = CDObjetsCompVCPINVOKE.ICPyloneUtility_GetWindLoadByLevel(swigCPtr, ICMembrureList.getCPtr(pMembers), ICMembrureList.getCPtr(pEquipements), ICWindLoadAreaList.getCPtr(ICWindLoadArea), DoubleList.getCPtr(levelElevation), ICWindFaceList.getCPtr(FaceList), IceTickenesse, ReferenceLevel, PrecisionGlace, ICPoint3D.getCPtr(gravity), ICProgress.getCPtr(progress), bConsiderThicknessVar);
    return ret;
  }

}

}
