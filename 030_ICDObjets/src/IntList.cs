namespace ICDObjets {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// List of ints stored in a native vector; each call goes through P/Invoke, and this object holds
/// only a handle to the native memory.
/// </summary>
public class IntList : IDisposable, IList<int> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native vector; false when it only borrows memory owned by
  /// another native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal IntList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null list is passed to native code as a zero handle, so native calls receive a null pointer
  /// rather than a managed exception.
  /// </summary>
  internal static HandleRef getCPtr(IntList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose so native memory is freed even when the caller never disposes.
  /// </summary>
  ~IntList() {
    Dispose();
  }

  public virtual void Dispose() {
    // The lock stops two callers from running delete on the same native pointer at once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before delete so a second Dispose can never free the same memory
          // twice.
          swigCMemOwn = false;
          CDObjetsCompVCPINVOKE.delete_IntList(swigCPtr);
        }
        // The handle is zeroed even when not owned, so later calls pass a null pointer instead of
        // a stale one.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      GC.SuppressFinalize(this);
    }
  }
  #region Exposed standard library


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

  /// <summary>
  /// Elements are copied one at a time; an element that is not an int makes the foreach cast throw.
  /// </summary>
  public IntList(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (int element in c) {
      this.Add(element);
    }
  }

  public int this[int index]  {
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
      // Capacity may never drop below the current element count; reserve only ever grows the
      // native storage.
      if (value < size())
        throw new System.ArgumentOutOfRangeException("Capacity");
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

  public void CopyTo(int[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(int[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, int[] array, int arrayIndex, int count)
  {
    if (array == null)
      throw new System.ArgumentNullException("array");
    if (index < 0)
      throw new System.ArgumentOutOfRangeException("index", "Value is less than zero");
    if (arrayIndex < 0)
      throw new System.ArgumentOutOfRangeException("arrayIndex", "Value is less than zero");
    if (count < 0)
      throw new System.ArgumentOutOfRangeException("count", "Value is less than zero");
    if (array.Rank > 1)
      throw new System.ArgumentException("Multi dimensional array.", "array");
    // The bounds are checked here so the copy loop never asks native code for an index past the
    // end; for example, index 2 with count 3 needs Count of at least 5.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

	IEnumerator<int> IEnumerable<int>.GetEnumerator() {
		return new IntListEnumerator(this);
	}

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new IntListEnumerator(this);
  }

  public IntListEnumerator GetEnumerator() {
    return new IntListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class IntListEnumerator : IEnumerator<int>, System.Collections.IEnumerator {
    private IntList collectionRef;
    private int currentIndex;
    private object currentObject;
    /// <summary>
    /// Element count recorded at construction; MoveNext compares against it to detect added or
    /// removed elements.
    /// </summary>
    private int currentSize;

    public IntListEnumerator(IntList collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public int Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // A null cached value means MoveNext ran into a size change, which is reported as a
        // modification.
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (int)currentObject;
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
	  // Moving stops both at the end and as soon as the live count differs from the snapshot, so
	  // an enumeration over a list that grew or shrank ends early instead of reading shifted data.
	  bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
	  if (moveOkay) {
		currentIndex++;
		// The value is cached, so Current returns the element as it was read even if native code
		// later changes it.
		currentObject = collectionRef[currentIndex];
	  } else {
		currentObject = null;
	  }
	  return moveOkay;
	}

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
      // Reset rewinds first and throws afterwards, leaving the enumerator at its start even when
      // the collection changed.
      if (collectionRef.Count != currentSize) {
        throw new System.InvalidOperationException("Collection modified.");
      }
    }

	public void Dispose() {
		currentIndex = -1;
		currentObject = null;
	}
  }
  #endregion


  /// <summary>
  /// Clear this vector
  /// </summary>
  public void Clear() {
    CDObjetsCompVCPINVOKE.IntList_Clear(swigCPtr);
  }


  /// <summary>
  /// Add new element at the end of the vector
  /// </summary>
  public void Add(int x) {
    CDObjetsCompVCPINVOKE.IntList_Add(swigCPtr, x);
  }


  /// <summary>
  /// Get the number of elements in this vector
  /// </summary>
  private uint size() {
    uint ret = CDObjetsCompVCPINVOKE.IntList_size(swigCPtr);
    return ret;
  }


  /// <summary>
  /// Get the capacity of this vector in memory
  /// </summary>
  private uint capacity() {
    uint ret = CDObjetsCompVCPINVOKE.IntList_capacity(swigCPtr);
    return ret;
  }


  /// <summary>
  /// Set the new capacity of this vector in memory
  /// </summary>
  private void reserve(uint n) {
    CDObjetsCompVCPINVOKE.IntList_reserve(swigCPtr, n);
  }


  /// <summary>
  /// Default constructor
  /// </summary>
  public IntList() : this(CDObjetsCompVCPINVOKE.new_IntList__SWIG_0(), true) {
  }


  /// <summary>
  /// Copy constructor
  /// </summary>
  public IntList(IntList other) : this(CDObjetsCompVCPINVOKE.new_IntList__SWIG_1(IntList.getCPtr(other)), true) {
    // Native errors are recorded as a pending exception during the call and rethrown here, after
    // the native call returns.
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Constructor from capacity
  /// </summary>
  public IntList(int capacity) : this(CDObjetsCompVCPINVOKE.new_IntList__SWIG_2(capacity), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Get the element at the given index
  /// </summary>
  private int getitemcopy(int index) {
    int ret = CDObjetsCompVCPINVOKE.IntList_getitemcopy(swigCPtr, index);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Get the element at the given index
  /// </summary>
  private int getitem(int index) {
    int ret = CDObjetsCompVCPINVOKE.IntList_getitem(swigCPtr, index);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Set the element at the given index
  /// </summary>
  private void setitem(int index, int val) {
    CDObjetsCompVCPINVOKE.IntList_setitem(swigCPtr, index, val);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Append the content of the input vector to the end of this vector
  /// </summary>
  public void AddRange(IntList values) {
    CDObjetsCompVCPINVOKE.IntList_AddRange(swigCPtr, IntList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Retrieve a sub-vector
  /// </summary>
  public IntList GetRange(int index, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.IntList_GetRange(swigCPtr, index, count);
    // The returned sub-vector is a new native object, so this wrapper owns it and frees it on
    // Dispose.
    IntList ret = (cPtr == IntPtr.Zero) ? null : new IntList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Insert the given element at the given index
  /// </summary>
  public void Insert(int index, int x) {
    CDObjetsCompVCPINVOKE.IntList_Insert(swigCPtr, index, x);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Insert the content of the input vector at the given index
  /// </summary>
  public void InsertRange(int index, IntList values) {
    CDObjetsCompVCPINVOKE.IntList_InsertRange(swigCPtr, index, IntList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Remove the element at the given index
  /// </summary>
  public void RemoveAt(int index) {
    CDObjetsCompVCPINVOKE.IntList_RemoveAt(swigCPtr, index);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Remove a given amount of element at the given index
  /// </summary>
  public void RemoveRange(int index, int count) {
    CDObjetsCompVCPINVOKE.IntList_RemoveRange(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Create a new vector with the given element, repeated several times
  /// </summary>
  public static IntList Repeat(int value, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.IntList_Repeat(value, count);
    // A zero pointer from native code yields null instead of a wrapper around an invalid handle.
    IntList ret = (cPtr == IntPtr.Zero) ? null : new IntList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Reverse the order of the elements in this vector
  /// </summary>
  public void Reverse() {
    CDObjetsCompVCPINVOKE.IntList_Reverse__SWIG_0(swigCPtr);
  }


  /// <summary>
  /// Reverse the order of the elements in the given range
  /// </summary>
  public void Reverse(int index, int count) {
    CDObjetsCompVCPINVOKE.IntList_Reverse__SWIG_1(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Set the content of the input vector at the given index
  /// </summary>
  public void SetRange(int index, IntList values) {
    CDObjetsCompVCPINVOKE.IntList_SetRange(swigCPtr, index, IntList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Check if the given element exists in this vector
  /// </summary>
  public bool Contains(int value) {
    bool ret = CDObjetsCompVCPINVOKE.IntList_Contains(swigCPtr, value);
    return ret;
  }


  /// <summary>
  /// Find the first occurence of the given element  Returns -1 if the value is not present in this vector
  /// </summary>
  public int IndexOf(int value) {
    int ret = CDObjetsCompVCPINVOKE.IntList_IndexOf(swigCPtr, value);
    return ret;
  }


  /// <summary>
  /// Find the last occurence of the given element  Returns -1 if the value is not present in this vector
  /// </summary>
  public int LastIndexOf(int value) {
    int ret = CDObjetsCompVCPINVOKE.IntList_LastIndexOf(swigCPtr, value);
    return ret;
  }


  /// <summary>
  /// Remove the first occurence of the given element  Returns false if the element was not found
  /// </summary>
  public bool Remove(int value) {
    bool ret = CDObjetsCompVCPINVOKE.IntList_Remove(swigCPtr, value);
    return ret;
  }

}

}
