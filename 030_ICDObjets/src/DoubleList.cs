/*
 * Wraps a native list of doubles behind the .NET IList<double> interface, so every read, write and
 * search goes through CDObjetsCompVCPINVOKE using the handle in swigCPtr. Public constructors ask
 * the native side for a new list and take ownership of it. Dispose, called directly or by the
 * finalizer, deletes an owned native list once and then zeroes the handle. Calls that can fail on
 * the native side check SWIGPendingException right after returning and rethrow the recorded error
 * in .NET. The nested enumerator reads items by index and stops once Count differs from the value
 * it captured at creation.
 */
namespace ICDObjets {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class DoubleList : IDisposable, IList<double>, ICollection<double>, IEnumerable<double>, IEnumerable {
  /// <summary>
  /// Native list pointer; HandleRef keeps this wrapper reachable for the length of each P/Invoke
  /// call that receives it, so the finalizer cannot delete the list mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native list; it is cleared before the delete so that a
  /// second Dispose cannot delete it again.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Adopts an existing native pointer; passing false for cMemoryOwn leaves the native list alive
  /// when this wrapper is disposed.
  /// </summary>
  internal DoubleList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(DoubleList obj) {
    // A null wrapper becomes a zero handle, which is what the native calls here receive for a null
    // list argument.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose, so an owned list that was never disposed is still freed when the
  /// wrapper is collected.
  /// </summary>
  ~DoubleList() {
    Dispose();
  }

  /// <summary>
  /// After the first call the handle is zero, so later calls only repeat SuppressFinalize; the lock
  /// keeps a direct call and the finalizer from both reaching the delete.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_DoubleList(swigCPtr);
        }
        // Zeroed even when not owned, so any later call on this wrapper passes a zero pointer.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Starts from an empty owned list and adds items one at a time; each element is unboxed to
  /// double, so a collection holding a boxed int throws InvalidCastException.
  /// </summary>
  public DoubleList(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (double element in c) {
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

  public double this[int index]  {
    get {
      return getitem(index);
    } 
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// Setting below the current count throws; the int/uint comparison is done as long, so a negative
  /// value throws too. With Count 5, setting 3 or -1 throws, while setting 10 reserves room for 10.
  /// </summary>
  public int Capacity {
    get {
      return (int)capacity();
    } 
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

  public void CopyTo(double[] array) 
  {
    // Copies the whole list to the start of the array, which must hold at least Count items.
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(double[] array, int arrayIndex) 
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// Checks every argument before reading anything, so a rejected call writes nothing. With Count
  /// 4, index 2 and count 3 give 5 &gt; 4 and throw; index 1, count 3 into a 5-slot array at
  /// arrayIndex 2 fills slots 2 to 4.
  /// </summary>
  public void CopyTo(int index, double[] array, int arrayIndex, int count) 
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
    // One native call per element.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<double> IEnumerable<double>.GetEnumerator() {
    return new DoubleListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new DoubleListEnumerator(this);
  }

  /// <summary>
  /// The typed public overload lets foreach use DoubleListEnumerator directly instead of going
  /// through the interface.
  /// </summary>
  public DoubleListEnumerator GetEnumerator() {
    return new DoubleListEnumerator(this);
  }
  
  // Type-safe nested enumerator
  public sealed class DoubleListEnumerator : IEnumerator<double>, System.Collections.IEnumerator
  {
    private DoubleList collectionRef;
    private int currentIndex;
    /// <summary>
    /// Boxed current item; null when there is no valid item, before the first MoveNext or after one
    /// that returned false.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count captured at creation; MoveNext and Reset compare against it to notice items being
    /// added or removed.
    /// </summary>
    private int currentSize;

    public DoubleListEnumerator(DoubleList collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public double Current
    {
      get
      {
	if (currentIndex == -1)
	  throw new InvalidOperationException("Enumeration not started.");
	if (currentIndex > currentSize - 1)
	  throw new InvalidOperationException("Enumeration finished.");
	// Reached after any MoveNext that returned false, including at the end of the list.
	if (currentObject == null)
	  throw new InvalidOperationException("Collection modified.");
	return (double)currentObject;
      }
    }

    // Type-unsafe IEnumerator.Current
    object IEnumerator.Current
    {
      get
      {
	return Current;
      }
    }

    /// <summary>
    /// Advances only when another item exists and Count still equals the snapshot. With a snapshot
    /// of 3 at index 1, an Add makes Count 4 and MoveNext returns false although items remain;
    /// changing an item through the indexer keeps Count and is not noticed.
    /// </summary>
    public bool MoveNext() 
    {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) 
      {
	currentIndex++;
	// Reads through the indexer, so a native error surfaces here as the rethrown pending
	// exception.
	currentObject = collectionRef[currentIndex];
      }
      else
      {
	currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// Rewinds before checking, so even when it throws the enumerator is back before the first
    /// item.
    /// </summary>
    public void Reset()
    {
      currentIndex = -1;
      currentObject = null;
      if (collectionRef.Count != currentSize)
      {
	throw new InvalidOperationException("Collection modified.");
      }
    }

    /// <summary>
    /// Holds nothing native; it only returns the enumerator to its not-started state.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public DoubleList() : this(CDObjetsCompVCPINVOKE.new_DoubleList__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a new owned list from other's native contents; a null other is passed as a zero handle.
  /// </summary>
  public DoubleList(DoubleList other) : this(CDObjetsCompVCPINVOKE.new_DoubleList__SWIG_1(DoubleList.getCPtr(other)), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is built first, then any pending native error is thrown.
  /// </summary>
  public DoubleList(int capacity) : this(CDObjetsCompVCPINVOKE.new_DoubleList__SWIG_2(capacity), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    CDObjetsCompVCPINVOKE.DoubleList_Clear(swigCPtr);
  }

  public void Add(double x) {
    CDObjetsCompVCPINVOKE.DoubleList_Add(swigCPtr, x);
  }

  /// <summary>
  /// Native count as uint; Count casts it to int.
  /// </summary>
  private uint size() {
    uint ret = CDObjetsCompVCPINVOKE.DoubleList_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = CDObjetsCompVCPINVOKE.DoubleList_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    CDObjetsCompVCPINVOKE.DoubleList_reserve(swigCPtr, n);
  }

  private double getitemcopy(int index) {
    double ret = CDObjetsCompVCPINVOKE.DoubleList_getitemcopy(swigCPtr, index);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private double getitem(int index) {
    double ret = CDObjetsCompVCPINVOKE.DoubleList_getitem(swigCPtr, index);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, double val) {
    CDObjetsCompVCPINVOKE.DoubleList_setitem(swigCPtr, index, val);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(DoubleList values) {
    CDObjetsCompVCPINVOKE.DoubleList_AddRange(swigCPtr, DoubleList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public DoubleList GetRange(int index, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.DoubleList_GetRange(swigCPtr, index, count);
    // A zero pointer yields null; otherwise the new wrapper owns the returned list and frees it on
    // Dispose.
    DoubleList ret = (cPtr == IntPtr.Zero) ? null : new DoubleList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, double x) {
    CDObjetsCompVCPINVOKE.DoubleList_Insert(swigCPtr, index, x);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, DoubleList values) {
    CDObjetsCompVCPINVOKE.DoubleList_InsertRange(swigCPtr, index, DoubleList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    CDObjetsCompVCPINVOKE.DoubleList_RemoveAt(swigCPtr, index);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    CDObjetsCompVCPINVOKE.DoubleList_RemoveRange(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Builds a new owned list holding count copies of value, or returns null when the native call
  /// gives a zero pointer.
  /// </summary>
  public static DoubleList Repeat(double value, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.DoubleList_Repeat(value, count);
    DoubleList ret = (cPtr == IntPtr.Zero) ? null : new DoubleList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    CDObjetsCompVCPINVOKE.DoubleList_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    CDObjetsCompVCPINVOKE.DoubleList_Reverse__SWIG_1(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, DoubleList values) {
    CDObjetsCompVCPINVOKE.DoubleList_SetRange(swigCPtr, index, DoubleList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Contains, IndexOf, LastIndexOf and Remove do not check for a pending native exception.
  /// </summary>
  public bool Contains(double value) {
    bool ret = CDObjetsCompVCPINVOKE.DoubleList_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(double value) {
    int ret = CDObjetsCompVCPINVOKE.DoubleList_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(double value) {
    int ret = CDObjetsCompVCPINVOKE.DoubleList_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(double value) {
    bool ret = CDObjetsCompVCPINVOKE.DoubleList_Remove(swigCPtr, value);
    return ret;
  }

}

}
