/*
 * Wraps a native progress object whose three virtual methods can be overridden in C# so that
 * native code calls back into managed code. The public constructor creates an owned native object,
 * then SwigDirectorConnect builds a delegate for each method a subclass overrides. It passes all
 * three, null where a method is not overridden, to the native side.
 */
namespace ICDObjets {

using System;
using System.Runtime.InteropServices;

public class ICProgress : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICProgress(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICProgress obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICProgress() {
    Dispose();
  }

  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICProgress(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }


    // ReportProgress Function
  public virtual bool ReportProgress(int i)
   {
    // The base implementation forwards to the native object; a subclass override replaces it for
    // both managed and native callers.
    bool ret = CDObjetsCompVCPINVOKE.ICProgress_ReportProgress__SWIG_0(swigCPtr, i);
    return ret;
  }

  public virtual bool ReportProgress(int i, string userState) {
    bool ret = CDObjetsCompVCPINVOKE.ICProgress_ReportProgress__SWIG_1(swigCPtr, i, userState);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

    // CancellationPending Function
  public virtual bool CancellationPending() {
    bool ret = CDObjetsCompVCPINVOKE.ICProgress_CancellationPending(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Connection runs after the native object exists, because director_connect needs its handle.
  /// </summary>
  public ICProgress() : this(CDObjetsCompVCPINVOKE.new_ICProgress(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("ReportProgress", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateICProgress_0(SwigDirectorReportProgress__SWIG_0);
    if (SwigDerivedClassHasMethod("ReportProgress", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateICProgress_1(SwigDirectorReportProgress__SWIG_1);
    if (SwigDerivedClassHasMethod("CancellationPending", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateICProgress_2(SwigDirectorCancellationPending);
    CDObjetsCompVCPINVOKE.ICProgress_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// Looks up the method by exact parameter types so overloads stay apart. IsSubclassOf is false
  /// for ICProgress itself, so only an override in a derived type counts: a subclass P overriding
  /// ReportProgress(int) yields P and true.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ICProgress));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The virtual call dispatches to the subclass override.
  /// </summary>
  private bool SwigDirectorReportProgress__SWIG_0(int i) {
    return ReportProgress(i);
  }

  private bool SwigDirectorReportProgress__SWIG_1(int i, string userState) {
    return ReportProgress(i, userState);
  }

  private bool SwigDirectorCancellationPending() {
    return CancellationPending();
  }

  public delegate bool SwigDelegateICProgress_0(int i);
  public delegate bool SwigDelegateICProgress_1(int i, string userState);
  public delegate bool SwigDelegateICProgress_2();

  /// <summary>
  /// These fields keep the delegates referenced while the object lives; a delegate marshaled to
  /// native code must stay reachable while native code may call it.
  /// </summary>
  private SwigDelegateICProgress_0 swigDelegate0;
  private SwigDelegateICProgress_1 swigDelegate1;
  private SwigDelegateICProgress_2 swigDelegate2;

  /// <summary>
  /// Parameter lists that tell the overloads apart for SwigDerivedClassHasMethod.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(int) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(int), typeof(string) };
  private static Type[] swigMethodTypes2 = new Type[] {  };
}

}
