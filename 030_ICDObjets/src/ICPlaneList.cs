using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

namespace ICDObjets {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Generic;

/// <summary>
/// Managed view of a native list of planes. The native object is released only when swigCMemOwn is
/// true.
/// </summary>
public class ICPlaneList : IDisposable, IList<CPlane>, ICollection<CPlane>, IEnumerable<CPlane>
    , IEnumerable
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICPlaneList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICPlaneList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICPlaneList() {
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
          CDObjetsCompVCPINVOKE.delete_ICPlaneList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
/// <summary>
/// A null collection throws before any Add. A non-CPlane element fails the cast in the loop,
/// after earlier elements have already been added.
/// </summary>
public
 ICPlaneList(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (CPlane element in c) {
      this.Add(element);
    }
  }


  public bool IsFixedSize {
    get {
      return false;
    }
  }
  public bool IsReadOnly {
    get {
      return false;
    }
  }
  public CPlane this[int index] {
    get {
      return getitem(index);
    }
    set {
      setitem(index, value);
    }
  }

  public int Capacity {
    get {
      return (int)capacity();
    }
    set {
      // Rejects any capacity below the current count. For example, with 4 items, 2 throws and 10
      // reserves space.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  public int Count {
    get {
      return (int)size();
    }
  }

  public bool IsSynchronized {
    get {
      return false;
    }
  }

  public void CopyTo(CPlane[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(CPlane[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validation completes before copying starts. For example, arrayIndex 3, count 5 into an array
  /// of length 7 fails because 3+5 &gt; 7.
  /// </summary>
  public void CopyTo(int index, CPlane[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new ArgumentNullException("array");
    if (index < 0)
      throw new ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new ArgumentException("Multi dimensional array.", "array");
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<CPlane> System.Collections.Generic.IEnumerable<CPlane>.GetEnumerator() {
    return new ICPlaneListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ICPlaneListEnumerator(this);
  }

  public ICPlaneListEnumerator GetEnumerator() {
    return new ICPlaneListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ICPlaneListEnumerator : System.Collections.Generic.IEnumerator<CPlane>, IDisposable, System.Collections.IEnumerator {
    private ICPlaneList collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

/// <summary>
/// The count is fixed at creation, and a later size change is reported as modification. Element
/// replacement at the same size is not detected.
/// </summary>
public ICPlaneListEnumerator(ICPlaneList collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public CPlane Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (CPlane)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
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

    /// <summary>
    /// The position is cleared first, so even when this throws the enumerator is back before the
    /// start.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }


    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    CDObjetsCompVCPINVOKE.ICPlaneList_Clear(swigCPtr);
  }

  public void Add(CPlane x) {
    CDObjetsCompVCPINVOKE.ICPlaneList_Add(swigCPtr, CPlane.getCPtr(x));
  }

  private uint size() {
    uint ret = CDObjetsCompVCPINVOKE.ICPlaneList_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = CDObjetsCompVCPINVOKE.ICPlaneList_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    CDObjetsCompVCPINVOKE.ICPlaneList_reserve(swigCPtr, n);
  }


  public ICPlaneList() : this(CDObjetsCompVCPINVOKE.new_ICPlaneList__SWIG_0(), true) {
  }

  public ICPlaneList(ICPlaneList other) : this(CDObjetsCompVCPINVOKE.new_ICPlaneList__SWIG_1(ICPlaneList.getCPtr(other)), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICPlaneList(int capacity) : this(CDObjetsCompVCPINVOKE.new_ICPlaneList__SWIG_2(capacity), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper, so disposing it leaves the native element alone.
  /// </summary>
  private CPlane getitemcopy(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPlaneList_getitemcopy(swigCPtr, index);
    CPlane ret = (cPtr == IntPtr.Zero) ? null : new CPlane(cPtr, false);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private CPlane getitem(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPlaneList_getitem(swigCPtr, index);
    CPlane ret = (cPtr == IntPtr.Zero) ? null : new CPlane(cPtr, false);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, CPlane val) {
    CDObjetsCompVCPINVOKE.ICPlaneList_setitem(swigCPtr, index, CPlane.getCPtr(val));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ICPlaneList values) {
    CDObjetsCompVCPINVOKE.ICPlaneList_AddRange(swigCPtr, ICPlaneList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns its native list, so it must be disposed or left to the finalizer.
  /// </summary>
  public ICPlaneList GetRange(int index, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPlaneList_GetRange(swigCPtr, index, count);
    ICPlaneList ret = (cPtr == IntPtr.Zero) ? null : new ICPlaneList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, CPlane x) {
    CDObjetsCompVCPINVOKE.ICPlaneList_Insert(swigCPtr, index, CPlane.getCPtr(x));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ICPlaneList values) {
    CDObjetsCompVCPINVOKE.ICPlaneList_InsertRange(swigCPtr, index, ICPlaneList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    CDObjetsCompVCPINVOKE.ICPlaneList_RemoveAt(swigCPtr, index);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    CDObjetsCompVCPINVOKE.ICPlaneList_RemoveRange(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns its native memory. A null value becomes a zero pointer for the native call.
  /// </summary>
  public static ICPlaneList Repeat(CPlane value, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPlaneList_Repeat(CPlane.getCPtr(value), count);
    ICPlaneList ret = (cPtr == IntPtr.Zero) ? null : new ICPlaneList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    CDObjetsCompVCPINVOKE.ICPlaneList_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    CDObjetsCompVCPINVOKE.ICPlaneList_Reverse__SWIG_1(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ICPlaneList values) {
    CDObjetsCompVCPINVOKE.ICPlaneList_SetRange(swigCPtr, index, ICPlaneList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(CPlane value) {
    bool ret = CDObjetsCompVCPINVOKE.ICPlaneList_Contains(swigCPtr, CPlane.getCPtr(value));
    return ret;
  }

  public int IndexOf(CPlane value) {
    int ret = CDObjetsCompVCPINVOKE.ICPlaneList_IndexOf(swigCPtr, CPlane.getCPtr(value));
    return ret;
  }

  public int LastIndexOf(CPlane value) {
    int ret = CDObjetsCompVCPINVOKE.ICPlaneList_LastIndexOf(swigCPtr, CPlane.getCPtr(value));
    return ret;
  }

  public bool Remove(CPlane value) {
    bool ret = CDObjetsCompVCPINVOKE.ICPlaneList_Remove(swigCPtr, CPlane.getCPtr(value));
    return ret;
  }
}

}
