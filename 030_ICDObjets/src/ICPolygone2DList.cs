/*
 * Exposes a native list of ICPolygone2D elements as a .NET IList, with every member forwarding the
 * handle in swigCPtr to a matching CDObjetsCompVCPINVOKE call. Item reads return non-owning
 * wrappers, while GetRange, Repeat and the public constructors produce owning lists that delete
 * native storage on Dispose. Native errors are detected through SWIGPendingException after the
 * calls that check it and rethrown in managed code. The nested enumerator walks by index and ends
 * early if the element count differs from its starting snapshot.
 */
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

public class ICPolygone2DList : IDisposable, IList<ICPolygone2D>, ICollection<ICPolygone2D>, IEnumerable<ICPolygone2D>
    , IEnumerable
 {
  /// <summary>
  /// HandleRef to the native list; it keeps this object alive during native calls and becomes a
  /// zero handle once disposed.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Set when this wrapper is responsible for deleting the native list; cleared by Dispose before
  /// the delete.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native pointer as is; cMemoryOwn says whether Dispose will free it.
  /// </summary>
  internal ICPolygone2DList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null list is turned into a zero handle, so native code sees a null pointer.
  /// </summary>
  internal static HandleRef getCPtr(ICPolygone2DList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer fallback that reaches the same Dispose path as an explicit call.
  /// </summary>
  ~ICPolygone2DList() {
    Dispose();
  }

  /// <summary>
  /// Resetting swigCMemOwn before the delete and the handle after it makes repeated calls harmless;
  /// a wrapper that does not own the list only forgets its handle.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_ICPolygone2DList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
/// <summary>
/// Starts from an empty owned list via this() and appends the items in order; a null collection
/// throws, and a non-ICPolygone2D item raises InvalidCastException during the foreach.
/// </summary>
public
 ICPolygone2DList(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ICPolygone2D element in c) {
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
  public ICPolygone2D this[int index] {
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
      // Comparing int with uint widens both to long, so a negative value is below any size and
      // throws: -1 < 0 for an empty list.
      if (value < size())
        throw new ArgumentOutOfRangeException("Capacity");
      reserve((uint)value);
    }
  }

  /// <summary>
  /// Native size is unsigned and is cast to int.
  /// </summary>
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

  public void CopyTo(ICPolygone2D[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ICPolygone2D[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validation finishes before the loop starts, so rejected arguments leave the array untouched.
  /// With Count 4, index 2 and count 3, 2 + 3 = 5 &gt; 4 throws. Items are read one by one through
  /// getitemcopy.
  /// </summary>
  public void CopyTo(int index, ICPolygone2D[] array, int arrayIndex, int count)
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

  IEnumerator<ICPolygone2D> System.Collections.Generic.IEnumerable<ICPolygone2D>.GetEnumerator() {
    return new ICPolygone2DListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new ICPolygone2DListEnumerator(this);
  }

  /// <summary>
  /// A foreach on an ICPolygone2DList variable picks this public overload and uses the concrete
  /// enumerator type directly.
  /// </summary>
  public ICPolygone2DListEnumerator GetEnumerator() {
    return new ICPolygone2DListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ICPolygone2DListEnumerator : System.Collections.Generic.IEnumerator<ICPolygone2D>, IDisposable, System.Collections.IEnumerator {
    /// <summary>
    /// List whose indexer supplies each item.
    /// </summary>
    private ICPolygone2DList collectionRef;
    /// <summary>
    /// -1 means not started; also restored by Reset and Dispose.
    /// </summary>
    private int currentIndex;
    /// <summary>
    /// Last item fetched by a successful MoveNext; set to null when MoveNext fails.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Element count at construction; any later difference stops enumeration.
    /// </summary>
    private int currentSize;

public ICPolygone2DListEnumerator(ICPolygone2DList collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ICPolygone2D Current {
      get {
        if (currentIndex == -1)
          throw new InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new InvalidOperationException("Enumeration finished.");
        if (currentObject == null)
          throw new InvalidOperationException("Collection modified.");
        return (ICPolygone2D)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object System.Collections.IEnumerator.Current {
      get {
        return Current;
      }
    }

    /// <summary>
    /// Succeeds only while a next index exists and the count is unchanged. For example, with a
    /// snapshot of 2, a RemoveAt makes the count 1, so the next MoveNext returns false and Current
    /// throws.
    /// </summary>
    public bool MoveNext() {
      int size = collectionRef.Count;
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
    /// Position is cleared before the count comparison, so a thrown exception still leaves the
    /// enumerator reset, with the original snapshot kept.
    /// </summary>
    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize) {
        throw new InvalidOperationException("Collection modified.");
      }
    }


    /// <summary>
    /// Only the position is cleared; the list is not disposed.
    /// </summary>
    public void Dispose() {
        currentIndex = -1;
        currentObject = null;
    }
  }

  public void Clear() {
    CDObjetsCompVCPINVOKE.ICPolygone2DList_Clear(swigCPtr);
  }

  /// <summary>
  /// A null x is sent to the native Add as a zero pointer.
  /// </summary>
  public void Add(ICPolygone2D x) {
    CDObjetsCompVCPINVOKE.ICPolygone2DList_Add(swigCPtr, ICPolygone2D.getCPtr(x));
  }

  private uint size() {
    uint ret = CDObjetsCompVCPINVOKE.ICPolygone2DList_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = CDObjetsCompVCPINVOKE.ICPolygone2DList_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    CDObjetsCompVCPINVOKE.ICPolygone2DList_reserve(swigCPtr, n);
  }


  /// <summary>
  /// Allocates an empty native list that this wrapper owns.
  /// </summary>
  public ICPolygone2DList() : this(CDObjetsCompVCPINVOKE.new_ICPolygone2DList__SWIG_0(), true) {
  }

  /// <summary>
  /// The native constructor receives the handle of other, and the new wrapper owns the list it
  /// returns.
  /// </summary>
  public ICPolygone2DList(ICPolygone2DList other) : this(CDObjetsCompVCPINVOKE.new_ICPolygone2DList__SWIG_1(ICPolygone2DList.getCPtr(other)), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The requested capacity goes straight to the native constructor; errors surface through the
  /// pending-exception check.
  /// </summary>
  public ICPolygone2DList(int capacity) : this(CDObjetsCompVCPINVOKE.new_ICPolygone2DList__SWIG_2(capacity), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper around the returned element, or null for a zero pointer; used by CopyTo.
  /// </summary>
  private ICPolygone2D getitemcopy(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPolygone2DList_getitemcopy(swigCPtr, index);
    ICPolygone2D ret = (cPtr == IntPtr.Zero) ? null : new ICPolygone2D(cPtr, false);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Used by the indexer getter and the enumerator; the wrapper does not own the element, so
  /// disposing it leaves the native item alive.
  /// </summary>
  private ICPolygone2D getitem(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPolygone2DList_getitem(swigCPtr, index);
    ICPolygone2D ret = (cPtr == IntPtr.Zero) ? null : new ICPolygone2D(cPtr, false);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, ICPolygone2D val) {
    CDObjetsCompVCPINVOKE.ICPolygone2DList_setitem(swigCPtr, index, ICPolygone2D.getCPtr(val));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(ICPolygone2DList values) {
    CDObjetsCompVCPINVOKE.ICPolygone2DList_AddRange(swigCPtr, ICPolygone2DList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Result owns its native storage and should be disposed by the caller; null only for a zero
  /// pointer.
  /// </summary>
  public ICPolygone2DList GetRange(int index, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPolygone2DList_GetRange(swigCPtr, index, count);
    ICPolygone2DList ret = (cPtr == IntPtr.Zero) ? null : new ICPolygone2DList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, ICPolygone2D x) {
    CDObjetsCompVCPINVOKE.ICPolygone2DList_Insert(swigCPtr, index, ICPolygone2D.getCPtr(x));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, ICPolygone2DList values) {
    CDObjetsCompVCPINVOKE.ICPolygone2DList_InsertRange(swigCPtr, index, ICPolygone2DList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    CDObjetsCompVCPINVOKE.ICPolygone2DList_RemoveAt(swigCPtr, index);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    CDObjetsCompVCPINVOKE.ICPolygone2DList_RemoveRange(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned list natively from value and count; ownership rules match GetRange.
  /// </summary>
  public static ICPolygone2DList Repeat(ICPolygone2D value, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPolygone2DList_Repeat(ICPolygone2D.getCPtr(value), count);
    ICPolygone2DList ret = (cPtr == IntPtr.Zero) ? null : new ICPolygone2DList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    CDObjetsCompVCPINVOKE.ICPolygone2DList_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    CDObjetsCompVCPINVOKE.ICPolygone2DList_Reverse__SWIG_1(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, ICPolygone2DList values) {
    CDObjetsCompVCPINVOKE.ICPolygone2DList_SetRange(swigCPtr, index, ICPolygone2DList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Equality is decided on the native side, using the pointer from getCPtr.
  /// </summary>
  public bool Contains(ICPolygone2D value) {
    bool ret = CDObjetsCompVCPINVOKE.ICPolygone2DList_Contains(swigCPtr, ICPolygone2D.getCPtr(value));
    return ret;
  }

  public int IndexOf(ICPolygone2D value) {
    int ret = CDObjetsCompVCPINVOKE.ICPolygone2DList_IndexOf(swigCPtr, ICPolygone2D.getCPtr(value));
    return ret;
  }

  public int LastIndexOf(ICPolygone2D value) {
    int ret = CDObjetsCompVCPINVOKE.ICPolygone2DList_LastIndexOf(swigCPtr, ICPolygone2D.getCPtr(value));
    return ret;
  }

  public bool Remove(ICPolygone2D value) {
    bool ret = CDObjetsCompVCPINVOKE.ICPolygone2DList_Remove(swigCPtr, ICPolygone2D.getCPtr(value));
    return ret;
  }
}

}
