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
/// Managed view of a native list of point lists. The native object is released only when swigCMemOwn is
/// true.
/// </summary>
public class List_Point3DList : IDisposable, IList<ICPoint3DList>, ICollection<ICPoint3DList>, IEnumerable<ICPoint3DList>
    , IEnumerable
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal List_Point3DList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(List_Point3DList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~List_Point3DList() {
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
          CDObjetsCompVCPINVOKE.delete_List_Point3DList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
/// <summary>
/// A null collection throws before any Add. A non-ICPoint3DList element fails the cast in the loop,
/// after earlier elements have already been added.
/// </summary>
public
 List_Point3DList(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ICPoint3DList element in c) {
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
  public ICPoint3DList this[int index] {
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

  public void CopyTo(ICPoint3DList[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ICPoint3DList[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validation completes before copying starts. For example, arrayIndex 3, count 5 into an array
  /// of length 7 fails because 3+5 &gt; 7.
  /// </summary>
  public void CopyTo(int index, ICPoint3DList[] array, int arrayIndex, int count)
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

  IEnumerator<ICPoint3DList> System.Collections.Generic.IEnumerable<ICPoint3DList>.GetEnumerator() {
    return new List_Point3DListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new List_Point3DListEnumerator(this);
  }

  public List_Point3DListEnumerator GetEnumerator() {
    return new List_Point3DListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class List_Point3DListEnumerator : System.Collections.Generic.IEnumerator<ICPoint3DList>, IDisposable, System.Collections.IEnumerator {
    private List_Point3DList collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

/// <summary>
/// The count is fixed at creation, and a later size change is reported as modification. Element
/// replacement at the same size is not detected.
/// </summary>
public List_Point3DListEnumerator(List_Point3DList collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ICPoint3DList Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ICPoint3DList)currentObject;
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
    CDObjetsCompVCPINVOKE.List_Point3DList_Clear(swigCPtr);
  }

  public void Add(ICPoint3DList x) {
    CDObjetsCompVCPINVOKE.List_Point3DList_Add(swigCPtr, ICPoint3DList.getCPtr(x));
  }

  private uint size() {
    uint ret = CDObjetsCompVCPINVOKE.List_Point3DList_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = CDObjetsCompVCPINVOKE.List_Point3DList_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    CDObjetsCompVCPINVOKE.List_Point3DList_reserve(swigCPtr, n);
  }


  public List_Point3DList() : this(CDObjetsCompVCPINVOKE.new_List_Point3DList__SWIG_0(), true) {
  }

  public List_Point3DList(List_Point3DList other) : this(CDObjetsCompVCPINVOKE.new_List_Point3DList__SWIG_1(List_Point3DList.getCPtr(other)), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public List_Point3DList(int capacity) : this(CDObjetsCompVCPINVOKE.new_List_Point3DList__SWIG_2(capacity), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper, so disposing it leaves the native element alone.
  /// </summary>
  private ICPoint3DList getitemcopy(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.List_Point3DList_getitemcopy(swigCPtr, index);
    ICPoint3DList ret = (cPtr == IntPtr.Zero) ? null : new ICPoint3DList(cPtr, false);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ICPoint3DList getitem(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.List_Point3DList_getitem(swigCPtr, index);
    ICPoint3DList ret = (cPtr == IntPtr.Zero) ? null : new ICPoint3DList(cPtr, false);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ICPoint3DList val) {
    CDObjetsCompVCPINVOKE.List_Point3DList_setitem(swigCPtr, index, ICPoint3DList.getCPtr(val));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(List_Point3DList values) {
    CDObjetsCompVCPINVOKE.List_Point3DList_AddRange(swigCPtr, List_Point3DList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns its native list, so it must be disposed or left to the finalizer.
  /// </summary>
  public List_Point3DList GetRange(int index, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.List_Point3DList_GetRange(swigCPtr, index, count);
    List_Point3DList ret = (cPtr == IntPtr.Zero) ? null : new List_Point3DList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ICPoint3DList x) {
    CDObjetsCompVCPINVOKE.List_Point3DList_Insert(swigCPtr, index, ICPoint3DList.getCPtr(x));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, List_Point3DList values) {
    CDObjetsCompVCPINVOKE.List_Point3DList_InsertRange(swigCPtr, index, List_Point3DList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    CDObjetsCompVCPINVOKE.List_Point3DList_RemoveAt(swigCPtr, index);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    CDObjetsCompVCPINVOKE.List_Point3DList_RemoveRange(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns its native memory. A null value becomes a zero pointer for the native call.
  /// </summary>
  public static List_Point3DList Repeat(ICPoint3DList value, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.List_Point3DList_Repeat(ICPoint3DList.getCPtr(value), count);
    List_Point3DList ret = (cPtr == IntPtr.Zero) ? null : new List_Point3DList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    CDObjetsCompVCPINVOKE.List_Point3DList_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    CDObjetsCompVCPINVOKE.List_Point3DList_Reverse__SWIG_1(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, List_Point3DList values) {
    CDObjetsCompVCPINVOKE.List_Point3DList_SetRange(swigCPtr, index, List_Point3DList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(ICPoint3DList value) {
    bool ret = CDObjetsCompVCPINVOKE.List_Point3DList_Contains(swigCPtr, ICPoint3DList.getCPtr(value));
    return ret;
  }

  public int IndexOf(ICPoint3DList value) {
    int ret = CDObjetsCompVCPINVOKE.List_Point3DList_IndexOf(swigCPtr, ICPoint3DList.getCPtr(value));
    return ret;
  }

  public int LastIndexOf(ICPoint3DList value) {
    int ret = CDObjetsCompVCPINVOKE.List_Point3DList_LastIndexOf(swigCPtr, ICPoint3DList.getCPtr(value));
    return ret;
  }

  public bool Remove(ICPoint3DList value) {
    bool ret = CDObjetsCompVCPINVOKE.List_Point3DList_Remove(swigCPtr, ICPoint3DList.getCPtr(value));
    return ret;
  }
}

}
