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
/// Managed view of a native list of meshed surfaces. The native object is released only when swigCMemOwn is
/// true.
/// </summary>
public class IMeshedSurfaceList : IDisposable, IList<MeshedSurface>, ICollection<MeshedSurface>, IEnumerable<MeshedSurface>
    , IEnumerable
 {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  internal IMeshedSurfaceList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(IMeshedSurfaceList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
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
/// <summary>
/// A null collection throws before any Add. A non-MeshedSurface element fails the cast in the loop,
/// after earlier elements have already been added.
/// </summary>
public
 IMeshedSurfaceList(ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (MeshedSurface element in c) {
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
  public MeshedSurface this[int index] {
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

  public void CopyTo(MeshedSurface[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(MeshedSurface[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Validation completes before copying starts. For example, arrayIndex 3, count 5 into an array
  /// of length 7 fails because 3+5 &gt; 7.
  /// </summary>
  public void CopyTo(int index, MeshedSurface[] array, int arrayIndex, int count)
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

  IEnumerator<MeshedSurface> System.Collections.Generic.IEnumerable<MeshedSurface>.GetEnumerator() {
    return new IMeshedSurfaceListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new IMeshedSurfaceListEnumerator(this);
  }

  public IMeshedSurfaceListEnumerator GetEnumerator() {
    return new IMeshedSurfaceListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class IMeshedSurfaceListEnumerator : System.Collections.Generic.IEnumerator<MeshedSurface>, IDisposable, System.Collections.IEnumerator {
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
    CDObjetsCompVCPINVOKE.IMeshedSurfaceList_Clear(swigCPtr);
  }

  public void Add(MeshedSurface x) {
    CDObjetsCompVCPINVOKE.IMeshedSurfaceList_Add(swigCPtr, MeshedSurface.getCPtr(x));
  }

  private uint size() {
    uint ret = CDObjetsCompVCPINVOKE.IMeshedSurfaceList_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = CDObjetsCompVCPINVOKE.IMeshedSurfaceList_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    CDObjetsCompVCPINVOKE.IMeshedSurfaceList_reserve(swigCPtr, n);
  }


  public IMeshedSurfaceList() : this(CDObjetsCompVCPINVOKE.new_IMeshedSurfaceList__SWIG_0(), true) {
  }

  public IMeshedSurfaceList(IMeshedSurfaceList other) : this(CDObjetsCompVCPINVOKE.new_IMeshedSurfaceList__SWIG_1(IMeshedSurfaceList.getCPtr(other)), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public IMeshedSurfaceList(int capacity) : this(CDObjetsCompVCPINVOKE.new_IMeshedSurfaceList__SWIG_2(capacity), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Non-owning wrapper, so disposing it leaves the native element alone.
  /// </summary>
  private MeshedSurface getitemcopy(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.IMeshedSurfaceList_getitemcopy(swigCPtr, index);
    MeshedSurface ret = (cPtr == IntPtr.Zero) ? null : new MeshedSurface(cPtr, false);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private MeshedSurface getitem(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.IMeshedSurfaceList_getitem(swigCPtr, index);
    MeshedSurface ret = (cPtr == IntPtr.Zero) ? null : new MeshedSurface(cPtr, false);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, MeshedSurface val) {
    CDObjetsCompVCPINVOKE.IMeshedSurfaceList_setitem(swigCPtr, index, MeshedSurface.getCPtr(val));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(IMeshedSurfaceList values) {
    CDObjetsCompVCPINVOKE.IMeshedSurfaceList_AddRange(swigCPtr, IMeshedSurfaceList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns its native list, so it must be disposed or left to the finalizer.
  /// </summary>
  public IMeshedSurfaceList GetRange(int index, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.IMeshedSurfaceList_GetRange(swigCPtr, index, count);
    IMeshedSurfaceList ret = (cPtr == IntPtr.Zero) ? null : new IMeshedSurfaceList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, MeshedSurface x) {
    CDObjetsCompVCPINVOKE.IMeshedSurfaceList_Insert(swigCPtr, index, MeshedSurface.getCPtr(x));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, IMeshedSurfaceList values) {
    CDObjetsCompVCPINVOKE.IMeshedSurfaceList_InsertRange(swigCPtr, index, IMeshedSurfaceList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    CDObjetsCompVCPINVOKE.IMeshedSurfaceList_RemoveAt(swigCPtr, index);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    CDObjetsCompVCPINVOKE.IMeshedSurfaceList_RemoveRange(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The result owns its native memory. A null value becomes a zero pointer for the native call.
  /// </summary>
  public static IMeshedSurfaceList Repeat(MeshedSurface value, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.IMeshedSurfaceList_Repeat(MeshedSurface.getCPtr(value), count);
    IMeshedSurfaceList ret = (cPtr == IntPtr.Zero) ? null : new IMeshedSurfaceList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    CDObjetsCompVCPINVOKE.IMeshedSurfaceList_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    CDObjetsCompVCPINVOKE.IMeshedSurfaceList_Reverse__SWIG_1(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, IMeshedSurfaceList values) {
    CDObjetsCompVCPINVOKE.IMeshedSurfaceList_SetRange(swigCPtr, index, IMeshedSurfaceList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool Contains(MeshedSurface value) {
    bool ret = CDObjetsCompVCPINVOKE.IMeshedSurfaceList_Contains(swigCPtr, MeshedSurface.getCPtr(value));
    return ret;
  }

  public int IndexOf(MeshedSurface value) {
    int ret = CDObjetsCompVCPINVOKE.IMeshedSurfaceList_IndexOf(swigCPtr, MeshedSurface.getCPtr(value));
    return ret;
  }

  public int LastIndexOf(MeshedSurface value) {
    int ret = CDObjetsCompVCPINVOKE.IMeshedSurfaceList_LastIndexOf(swigCPtr, MeshedSurface.getCPtr(value));
    return ret;
  }

  public bool Remove(MeshedSurface value) {
    bool ret = CDObjetsCompVCPINVOKE.IMeshedSurfaceList_Remove(swigCPtr, MeshedSurface.getCPtr(value));
    return ret;
  }
}

}
