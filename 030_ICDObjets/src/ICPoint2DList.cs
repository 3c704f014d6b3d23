/*
 * Presents a native list of 2D points as an IList<ICPoint2D>, and sends every read, write and
 * range operation to CDObjetsCompVCPINVOKE through the list's handle. Elements returned by the
 * indexer or by CopyTo are non-owning wrappers around native objects. Lists returned by GetRange
 * and Repeat own their native memory. Most calls that take an index check SWIGPendingException
 * afterwards and rethrow any exception the native side left pending. The nested enumerator records
 * Count when it is created and stops as soon as the size differs from that value.
 */
using System;
using System.Runtime.InteropServices;

namespace ICDObjets {
public class ICPoint2DList : IDisposable, System.Collections.Generic.IList<ICPoint2D> {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal ICPoint2DList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(ICPoint2DList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ICPoint2DList() {
    Dispose();
  }

  public virtual void Dispose() {
    // Once the handle is zero, later calls do nothing beyond SuppressFinalize. A wrapper that does
    // not own its list only drops the handle and never calls delete_ICPoint2DList.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICPoint2DList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// This constructor chains to the parameterless one, so a native list already exists before c is
  /// checked. foreach casts each element to ICPoint2D, so a collection holding any other type
  /// throws InvalidCastException partway through, and the elements added before that point stay in
  /// the list.
  /// </summary>
  public ICPoint2DList(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ICPoint2D element in c) {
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

  public ICPoint2D this[int index]  {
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
    // Negative values and values below the current size both throw, because value is compared with
    // the uint size after both are widened to long. With Count 0, Capacity = -1 compares -1 < 0
    // and throws. With Count 5, Capacity = 3 throws, while Capacity = 10 calls reserve(10).
    set {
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

  public void CopyTo(ICPoint2D[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ICPoint2D[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, ICPoint2D[] array, int arrayIndex, int count)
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
    // Bounds are checked against both the list and the array before anything is written. For
    // example, with Count 4, index 2 and count 3 give 5 > 4, so the call throws and the array is
    // left untouched.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new ArgumentException("Number of elements to copy is too large.");
    // Elements come from getitemcopy, not from the indexer's getitem. Each is wrapped as a
    // non-owning ICPoint2D, or is null when the native side returns a zero pointer.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  System.Collections.Generic.IEnumerator<ICPoint2D> System.Collections.Generic.IEnumerable<ICPoint2D>.GetEnumerator() {
    return new ICPoint2DListEnumerator(this);
  }

  System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ICPoint2DListEnumerator(this);
  }

  public ICPoint2DListEnumerator GetEnumerator() {
    return new ICPoint2DListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ICPoint2DListEnumerator : System.Collections.Generic.IEnumerator<ICPoint2D>
  {
    private ICPoint2DList collectionRef;
    private int currentIndex;
    /// <summary>
    /// Holds the element fetched by the last successful MoveNext. Null means there is no valid
    /// current element, and Current reports that as an error.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count as recorded at construction. MoveNext and Reset compare the live Count against it to
    /// detect elements that were added or removed.
    /// </summary>
    private int currentSize;

    public ICPoint2DListEnumerator(ICPoint2DList collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ICPoint2D Current {
      get {
        // The checks run in this order: enumeration not yet started, index beyond the recorded
        // size, then currentObject cleared by a MoveNext that returned false.
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ICPoint2D)currentObject;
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
      // A size change ends the enumeration here without throwing, by returning false. With 3
      // elements, the first three calls move to indexes 0, 1 and 2, and the fourth returns false.
      // If an element had been added after construction, the very next call would return false.
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) {
        currentIndex++;
        currentObject = collectionRef[currentIndex];
      } else {
        currentObject = null;
      }
      return moveOkay;
    }

    public void Reset() {
	  // The position is cleared before the size check, so even when Reset throws, the enumerator
	  // is back before the first element. The recorded size is never refreshed, so after a size
	  // change every Reset throws and every MoveNext returns false.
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
    CDObjetsCompVCPINVOKE.ICPoint2DList_Clear(swigCPtr);
  }

  public void Add(ICPoint2D x) {
    // A null point is passed as a zero handle. Unlike the index-based members below, this call is
    // not followed by a pending-exception check.
    CDObjetsCompVCPINVOKE.ICPoint2DList_Add(swigCPtr, ICPoint2D.getCPtr(x));
  }

  private uint size() {
    uint ret = CDObjetsCompVCPINVOKE.ICPoint2DList_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = CDObjetsCompVCPINVOKE.ICPoint2DList_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    CDObjetsCompVCPINVOKE.ICPoint2DList_reserve(swigCPtr, n);
  }

  /// <summary>
  /// Each of the three public constructors creates a new native list and takes ownership of it, so
  /// Dispose deletes that list.
  /// </summary>
  public ICPoint2DList() : this(CDObjetsCompVCPINVOKE.new_ICPoint2DList__SWIG_0(), true) {
  }

  public ICPoint2DList(ICPoint2DList other) : this(CDObjetsCompVCPINVOKE.new_ICPoint2DList__SWIG_1(ICPoint2DList.getCPtr(other)), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICPoint2DList(int capacity) : this(CDObjetsCompVCPINVOKE.new_ICPoint2DList__SWIG_2(capacity), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  private ICPoint2D getitemcopy(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPoint2DList_getitemcopy(swigCPtr, index);
    // A zero pointer becomes null. Otherwise the wrapper is non-owning, so disposing the returned
    // element never calls delete_ICPoint2D.
    ICPoint2D ret = (cPtr == IntPtr.Zero) ? null : new ICPoint2D(cPtr, false);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private ICPoint2D getitem(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPoint2DList_getitem(swigCPtr, index);
    ICPoint2D ret = (cPtr == IntPtr.Zero) ? null : new ICPoint2D(cPtr, false);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ICPoint2D val) {
    CDObjetsCompVCPINVOKE.ICPoint2DList_setitem(swigCPtr, index, ICPoint2D.getCPtr(val));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ICPoint2DList values) {
    CDObjetsCompVCPINVOKE.ICPoint2DList_AddRange(swigCPtr, ICPoint2DList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public ICPoint2DList GetRange(int index, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPoint2DList_GetRange(swigCPtr, index, count);
    // Unlike single elements, the returned range owns its native list and frees it on Dispose. A
    // zero native pointer gives null.
    ICPoint2DList ret = (cPtr == IntPtr.Zero) ? null : new ICPoint2DList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ICPoint2D x) {
    CDObjetsCompVCPINVOKE.ICPoint2DList_Insert(swigCPtr, index, ICPoint2D.getCPtr(x));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ICPoint2DList values) {
    CDObjetsCompVCPINVOKE.ICPoint2DList_InsertRange(swigCPtr, index, ICPoint2DList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    CDObjetsCompVCPINVOKE.ICPoint2DList_RemoveAt(swigCPtr, index);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    CDObjetsCompVCPINVOKE.ICPoint2DList_RemoveRange(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public static ICPoint2DList Repeat(ICPoint2D value, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPoint2DList_Repeat(ICPoint2D.getCPtr(value), count);
    ICPoint2DList ret = (cPtr == IntPtr.Zero) ? null : new ICPoint2DList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    CDObjetsCompVCPINVOKE.ICPoint2DList_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    CDObjetsCompVCPINVOKE.ICPoint2DList_Reverse__SWIG_1(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ICPoint2DList values) {
    CDObjetsCompVCPINVOKE.ICPoint2DList_SetRange(swigCPtr, index, ICPoint2DList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(ICPoint2D value) {
    // Contains, IndexOf, LastIndexOf and Remove pass only the point's handle, so the native side
    // decides how elements are matched. None of these four checks for a pending exception.
    bool ret = CDObjetsCompVCPINVOKE.ICPoint2DList_Contains(swigCPtr, ICPoint2D.getCPtr(value));
    return ret;
  }

  public int IndexOf(ICPoint2D value) {
    int ret = CDObjetsCompVCPINVOKE.ICPoint2DList_IndexOf(swigCPtr, ICPoint2D.getCPtr(value));
    return ret;
  }

  public int LastIndexOf(ICPoint2D value) {
    int ret = CDObjetsCompVCPINVOKE.ICPoint2DList_LastIndexOf(swigCPtr, ICPoint2D.getCPtr(value));
    return ret;
  }

  public bool Remove(ICPoint2D value) {
    bool ret = CDObjetsCompVCPINVOKE.ICPoint2DList_Remove(swigCPtr, ICPoint2D.getCPtr(value));
    return ret;
  }

}
}
