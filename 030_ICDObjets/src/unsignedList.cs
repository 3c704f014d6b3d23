/*
 * Wraps a native list of unsigned ints behind IList<uint>, sending every read, write and search
 * through CDObjetsCompVCPINVOKE with the handle in swigCPtr. Public constructors create a native
 * list owned by the wrapper; Dispose, direct or from the finalizer, deletes it once and zeroes the
 * handle. Native calls that can fail are followed by a SWIGPendingException check that rethrows
 * the recorded error. The nested enumerator walks items by index and ends early when Count no
 * longer matches the value seen at its creation.
 */
namespace ICDObjets {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;

public class unsignedList : IDisposable, IList<uint>, ICollection<uint>, IEnumerable<uint>, IEnumerable {
  /// <summary>
  /// Native list pointer held as HandleRef so the wrapper stays reachable during each P/Invoke call
  /// using it.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// Decides whether Dispose deletes the native list; reset before the delete so it runs once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Takes an existing native pointer; with cMemoryOwn false the native list survives this
  /// wrapper's Dispose.
  /// </summary>
  internal unsignedList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  internal static HandleRef getCPtr(unsignedList obj) {
    // Null maps to a zero handle, which native calls then receive in place of a list.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~unsignedList() {
    Dispose();
  }

  /// <summary>
  /// The lock keeps a direct call and the finalizer from deleting together; repeat calls find a
  /// zero handle and only suppress finalization again.
  /// </summary>
  public virtual void Dispose() {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_unsignedList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }

  /// <summary>
  /// Begins with an empty owned list and appends each element after unboxing it to uint; a boxed
  /// int or long in the collection throws InvalidCastException.
  /// </summary>
  public unsignedList(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (uint element in c) {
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

  public uint this[int index]  {
    get {
      return getitem(index);
    } 
    set {
      setitem(index, value);
    }
  }

  /// <summary>
  /// The setter compares int against uint as long, so negative values throw instead of wrapping to
  /// a huge uint; with Count 4, setting 2 throws and setting 8 reserves 8.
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

  /// <summary>
  /// The uint native size is cast to int.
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

  public void CopyTo(uint[] array) 
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(uint[] array, int arrayIndex) 
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  /// <summary>
  /// All arguments are checked before any item is read. With Count 6, index 4 and count 3 give 7
  /// &gt; 6 and throw; index 0, count 2 into a 3-slot array at arrayIndex 1 fills slots 1 and 2.
  /// </summary>
  public void CopyTo(int index, uint[] array, int arrayIndex, int count) 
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
    // One native read per copied element.
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

  IEnumerator<uint> IEnumerable<uint>.GetEnumerator() {
    return new unsignedListEnumerator(this);
  }

  IEnumerator IEnumerable.GetEnumerator() {
    return new unsignedListEnumerator(this);
  }

  public unsignedListEnumerator GetEnumerator() {
    return new unsignedListEnumerator(this);
  }
  
  // Type-safe nested enumerator
  public sealed class unsignedListEnumerator : IEnumerator<uint>, System.Collections.IEnumerator
  {
    private unsignedList collectionRef;
    private int currentIndex;
    /// <summary>
    /// Boxed current item, or null when no item is valid: before the first MoveNext or after one
    /// that failed.
    /// </summary>
    private object currentObject;
    /// <summary>
    /// Count snapshot; a later difference makes MoveNext stop and Reset throw.
    /// </summary>
    private int currentSize;

    public unsignedListEnumerator(unsignedList collection)
    {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public uint Current
    {
      get
      {
	if (currentIndex == -1)
	  throw new InvalidOperationException("Enumeration not started.");
	if (currentIndex > currentSize - 1)
	  throw new InvalidOperationException("Enumeration finished.");
	if (currentObject == null)
	  throw new InvalidOperationException("Collection modified.");
	return (uint)currentObject;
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
    /// Moves on only while an item remains and Count equals the snapshot. Snapshot 2, index 0: a
    /// RemoveAt makes Count 1 and MoveNext returns false; overwriting an item keeps Count and goes
    /// unnoticed.
    /// </summary>
    public bool MoveNext() 
    {
      int size = collectionRef.Count;
      bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
      if (moveOkay) 
      {
	currentIndex++;
	// Indexer read, so a native error shows up here as the rethrown pending exception.
	currentObject = collectionRef[currentIndex];
      }
      else
      {
	currentObject = null;
      }
      return moveOkay;
    }

    /// <summary>
    /// The rewind happens before the check, so the enumerator is reset even when this throws.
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
    /// Only resets position; there is no native resource here.
    /// </summary>
    public void Dispose() {
      currentIndex = -1;
      currentObject = null;
    }
  }

  public unsignedList() : this(CDObjetsCompVCPINVOKE.new_unsignedList__SWIG_0(), true) {
  }

  /// <summary>
  /// Copies other's native contents into a new owned list; null other is passed as a zero handle.
  /// </summary>
  public unsignedList(unsignedList other) : this(CDObjetsCompVCPINVOKE.new_unsignedList__SWIG_1(unsignedList.getCPtr(other)), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper exists before the pending-exception check, which may then throw.
  /// </summary>
  public unsignedList(int capacity) : this(CDObjetsCompVCPINVOKE.new_unsignedList__SWIG_2(capacity), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Clear() {
    CDObjetsCompVCPINVOKE.unsignedList_Clear(swigCPtr);
  }

  public void Add(uint x) {
    CDObjetsCompVCPINVOKE.unsignedList_Add(swigCPtr, x);
  }

  private uint size() {
    uint ret = CDObjetsCompVCPINVOKE.unsignedList_size(swigCPtr);
    return ret;
  }

  private uint capacity() {
    uint ret = CDObjetsCompVCPINVOKE.unsignedList_capacity(swigCPtr);
    return ret;
  }

  private void reserve(uint n) {
    CDObjetsCompVCPINVOKE.unsignedList_reserve(swigCPtr, n);
  }

  private uint getitemcopy(int index) {
    uint ret = CDObjetsCompVCPINVOKE.unsignedList_getitemcopy(swigCPtr, index);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private uint getitem(int index) {
    uint ret = CDObjetsCompVCPINVOKE.unsignedList_getitem(swigCPtr, index);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  private void setitem(int index, uint val) {
    CDObjetsCompVCPINVOKE.unsignedList_setitem(swigCPtr, index, val);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddRange(unsignedList values) {
    CDObjetsCompVCPINVOKE.unsignedList_AddRange(swigCPtr, unsignedList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Zero pointer gives null; otherwise the wrapper owns the new native list and frees it on
  /// Dispose.
  /// </summary>
  public unsignedList GetRange(int index, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.unsignedList_GetRange(swigCPtr, index, count);
    unsignedList ret = (cPtr == IntPtr.Zero) ? null : new unsignedList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Insert(int index, uint x) {
    CDObjetsCompVCPINVOKE.unsignedList_Insert(swigCPtr, index, x);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void InsertRange(int index, unsignedList values) {
    CDObjetsCompVCPINVOKE.unsignedList_InsertRange(swigCPtr, index, unsignedList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveAt(int index) {
    CDObjetsCompVCPINVOKE.unsignedList_RemoveAt(swigCPtr, index);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RemoveRange(int index, int count) {
    CDObjetsCompVCPINVOKE.unsignedList_RemoveRange(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owned list of count copies of value, or null for a zero native pointer; a
  /// pending native error is thrown after wrapping.
  /// </summary>
  public static unsignedList Repeat(uint value, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.unsignedList_Repeat(value, count);
    unsignedList ret = (cPtr == IntPtr.Zero) ? null : new unsignedList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Reverse() {
    CDObjetsCompVCPINVOKE.unsignedList_Reverse__SWIG_0(swigCPtr);
  }

  public void Reverse(int index, int count) {
    CDObjetsCompVCPINVOKE.unsignedList_Reverse__SWIG_1(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetRange(int index, unsignedList values) {
    CDObjetsCompVCPINVOKE.unsignedList_SetRange(swigCPtr, index, unsignedList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// These four lookups return the native result directly, with no pending-exception check.
  /// </summary>
  public bool Contains(uint value) {
    bool ret = CDObjetsCompVCPINVOKE.unsignedList_Contains(swigCPtr, value);
    return ret;
  }

  public int IndexOf(uint value) {
    int ret = CDObjetsCompVCPINVOKE.unsignedList_IndexOf(swigCPtr, value);
    return ret;
  }

  public int LastIndexOf(uint value) {
    int ret = CDObjetsCompVCPINVOKE.unsignedList_LastIndexOf(swigCPtr, value);
    return ret;
  }

  public bool Remove(uint value) {
    bool ret = CDObjetsCompVCPINVOKE.unsignedList_Remove(swigCPtr, value);
    return ret;
  }

}

}
