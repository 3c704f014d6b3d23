using System;
using System.Runtime.InteropServices;

namespace ICDObjets {

/// <summary>
/// Managed view of a native list of meshed surfaces. The native object is released only when swigCMemOwn is
/// true.
/// </summary>
public class IMeshedSurfaceList : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IMeshedSurfaceList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  ~IMeshedSurfaceList() {
    Dispose();
  }

  /// <summary>
  /// Idempotent: the handle is zeroed after the first call, and ownership is cleared before the
  /// delete so it can never run twice.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_IMeshedSurfaceList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  public MeshedSurface this[int index] {
    get {
      return getitem(index);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public IMeshedSurfaceListEnumerator GetEnumerator() {
    return new IMeshedSurfaceListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class IMeshedSurfaceListEnumerator {
    private IMeshedSurfaceList collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

/// <summary>
/// The count is fixed at creation, and a later size change is reported as modification. Element
/// replacement at the same size is not detected.
/// </summary>
public IMeshedSurfaceListEnumerator(IMeshedSurfaceList collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public MeshedSurface Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (MeshedSurface)currentObject;
      }
    }

    public bool MoveNext() {
      int size = collectionRef.Count;
      // Both conditions must hold: the next index must be in range, and the size must be unchanged
      // since construction.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);

      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }
  }

  public void Add(MeshedSurface x) {
    CDObjetsCompVCPINVOKE.IMeshedSurfaceList_Add(swigCPtr, MeshedSurface.getCPtr(x));
  }

  private uint size() {
    uint ret = CDObjetsCompVCPINVOKE.IMeshedSurfaceList_size(swigCPtr);
    return ret;
  }

  public IMeshedSurfaceList() : this(CDObjetsCompVCPINVOKE.new_IMeshedSurfaceList__SWIG_0(), true) {
  }

  private MeshedSurface getitem(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.IMeshedSurfaceList_getitem(swigCPtr, index);
    MeshedSurface ret = (cPtr == IntPtr.Zero) ? null : new MeshedSurface(cPtr, false);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}
