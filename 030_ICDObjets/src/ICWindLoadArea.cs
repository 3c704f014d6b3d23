/*
 * Read-only managed view of a native wind load area: each getter makes one P/Invoke call and
 * returns the native value unchanged, with no caching, so a value read after the native side
 * changes reflects that change. The areas are grouped as member, equipment and echelon, each split
 * into flat, round and ice parts, plus a total.
 */
namespace ICDObjets {

using System;
using System.Runtime.InteropServices;

/// <summary>
/// Projected wind areas of one tower level seen normal to one face, filled by ICPyloneUtility.GetWindLoadByLevel. Ice areas are what the ice adds to the bare areas.
/// </summary>
public class ICWindLoadArea : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// ICWindLoadAreaList uses this for its items and passes false, so that disposing an item leaves
  /// the native element alone.
  /// </summary>
  internal ICWindLoadArea(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICWindLoadArea obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICWindLoadArea() {
    Dispose();
  }

  /// <summary>
  /// The lock stops a Dispose racing the finalizer from deleting twice; once the handle is zeroed,
  /// later getter calls pass a null pointer.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICWindLoadArea(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public virtual double GetAireFlatMember() {
    double ret = CDObjetsCompVCPINVOKE.ICWindLoadArea_GetAireFlatMember(swigCPtr);
    return ret;
  }

  public virtual double GetAireRoundMember() {
    double ret = CDObjetsCompVCPINVOKE.ICWindLoadArea_GetAireRoundMember(swigCPtr);
    return ret;
  }

  public virtual double GetAireIceMember() {
    double ret = CDObjetsCompVCPINVOKE.ICWindLoadArea_GetAireIceMember(swigCPtr);
    return ret;
  }

  public virtual double GetAireFlatEquipment() {
    double ret = CDObjetsCompVCPINVOKE.ICWindLoadArea_GetAireFlatEquipment(swigCPtr);
    return ret;
  }

  public virtual double GetAireRoundEquipment() {
    double ret = CDObjetsCompVCPINVOKE.ICWindLoadArea_GetAireRoundEquipment(swigCPtr);
    return ret;
  }

  public virtual double GetAireIceEquipment() {
    double ret = CDObjetsCompVCPINVOKE.ICWindLoadArea_GetAireIceEquipment(swigCPtr);
    return ret;
  }

  public virtual double GetAireFlatEchelon() {
    double ret = CDObjetsCompVCPINVOKE.ICWindLoadArea_GetAireFlatEchelon(swigCPtr);
    return ret;
  }

  public virtual double GetAireRoundEchelon() {
    double ret = CDObjetsCompVCPINVOKE.ICWindLoadArea_GetAireRoundEchelon(swigCPtr);
    return ret;
  }

  public virtual double GetAireIceEchelon() {
    double ret = CDObjetsCompVCPINVOKE.ICWindLoadArea_GetAireIceEchelon(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The native object returns this total; it is not summed here from the other nine getters.
  /// </summary>
  public virtual double GetAireSum() {
    double ret = CDObjetsCompVCPINVOKE.ICWindLoadArea_GetAireSum(swigCPtr);
    return ret;
  }

}

}
