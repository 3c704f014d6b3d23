namespace ICDObjets {

using System;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

/// <summary>
/// List of ICPoint3D stored in a native vector; each call goes through P/Invoke, and this object
/// holds only a handle to the native memory.
/// </summary>
public class ICPoint3DList : IDisposable, IList<ICPoint3D> {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must free the native vector; false when it only borrows memory owned by
  /// another native object.
  /// </summary>
  protected bool swigCMemOwn;

  internal ICPoint3DList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null list is passed to native code as a zero handle.
  /// </summary>
  internal static HandleRef getCPtr(ICPoint3DList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The finalizer reuses Dispose so native memory is freed even when the caller never disposes.
  /// </summary>
  ~ICPoint3DList() {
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
          CDObjetsCompVCPINVOKE.delete_ICPoint3DList(swigCPtr);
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
  /// Each element is handed to Add; an element that is not an ICPoint3D makes the foreach cast
  /// throw.
  /// </summary>
  public ICPoint3DList(System.Collections.ICollection c) : this() {
    if (c == null)
      throw new ArgumentNullException("c");
    foreach (ICPoint3D element in c) {
      this.Add(element);
    }
  }

  public ICPoint3D this[int index]  {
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
      // Capacity may never drop below the current element count.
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

  public void CopyTo(ICPoint3D[] array)
  {
    CopyTo(0, array, 0, this.Count);
  }

  public void CopyTo(ICPoint3D[] array, int arrayIndex)
  {
    CopyTo(0, array, arrayIndex, this.Count);
  }

  public void CopyTo(int index, ICPoint3D[] array, int arrayIndex, int count)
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
    // The bounds are checked here so the copy loop stays inside both the list and the target
    // array.
    if (index+count > this.Count || arrayIndex+count > array.Length)
      throw new System.ArgumentException("Number of elements to copy is too large.");
    for (int i=0; i<count; i++)
      array.SetValue(getitemcopy(index+i), arrayIndex+i);
  }

	IEnumerator<ICPoint3D> IEnumerable<ICPoint3D>.GetEnumerator() {
		return new ICPoint3DListEnumerator(this);
	}

  IEnumerator System.Collections.IEnumerable.GetEnumerator() {
    return new ICPoint3DListEnumerator(this);
  }

  public ICPoint3DListEnumerator GetEnumerator() {
    return new ICPoint3DListEnumerator(this);
  }

  // Type-safe enumerator
  /// Note that the IEnumerator documentation requires an InvalidOperationException to be thrown
  /// whenever the collection is modified. This has been done for changes in the size of the
  /// collection but not when one of the elements of the collection is modified as it is a bit
  /// tricky to detect unmanaged code that modifies the collection under our feet.
  public sealed class ICPoint3DListEnumerator : IEnumerator<ICPoint3D>, System.Collections.IEnumerator {
    private ICPoint3DList collectionRef;
    private int currentIndex;
    private object currentObject;
    private int currentSize;

    public ICPoint3DListEnumerator(ICPoint3DList collection) {
      collectionRef = collection;
      currentIndex = -1;
      currentObject = null;
      currentSize = collectionRef.Count;
    }

    // Type-safe iterator Current
    public ICPoint3D Current {
      get {
        if (currentIndex == -1)
          throw new System.InvalidOperationException("Enumeration not started.");
        if (currentIndex > currentSize - 1)
          throw new System.InvalidOperationException("Enumeration finished.");
        // A null cached value means MoveNext ran into a size change, which is reported as a
        // modification.
        if (currentObject == null)
          throw new System.InvalidOperationException("Collection modified.");
        return (ICPoint3D)currentObject;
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
	  // Moving stops both at the end and as soon as the live count differs from the snapshot.
	  bool moveOkay = (currentIndex+1 < size) && (size == currentSize);
	  if (moveOkay) {
		currentIndex++;
		// The cached point is a non-owning view into the native vector, not a separate copy.
		currentObject = collectionRef[currentIndex];
	  } else {
		currentObject = null;
	  }
	  return moveOkay;
	}

    public void Reset() {
      currentIndex = -1;
      currentObject = null;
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
    CDObjetsCompVCPINVOKE.ICPoint3DList_Clear(swigCPtr);
  }


  /// <summary>
  /// Add new element at the end of the vector
  /// </summary>
  public void Add(ICPoint3D x) {
    // The point is passed by handle; a null point is sent as a zero pointer.
    CDObjetsCompVCPINVOKE.ICPoint3DList_Add(swigCPtr, ICPoint3D.getCPtr(x));
  }


  /// <summary>
  /// Get the number of elements in this vector
  /// </summary>
  private uint size() {
    uint ret = CDObjetsCompVCPINVOKE.ICPoint3DList_size(swigCPtr);
    return ret;
  }


  /// <summary>
  /// Get the capacity of this vector in memory
  /// </summary>
  private uint capacity() {
    uint ret = CDObjetsCompVCPINVOKE.ICPoint3DList_capacity(swigCPtr);
    return ret;
  }


  /// <summary>
  /// Set the new capacity of this vector in memory
  /// </summary>
  private void reserve(uint n) {
    CDObjetsCompVCPINVOKE.ICPoint3DList_reserve(swigCPtr, n);
  }


  /// <summary>
  /// Default constructor
  /// </summary>
  public ICPoint3DList() : this(CDObjetsCompVCPINVOKE.new_ICPoint3DList__SWIG_0(), true) {
  }


  /// <summary>
  /// Copy constructor
  /// </summary>
  public ICPoint3DList(ICPoint3DList other) : this(CDObjetsCompVCPINVOKE.new_ICPoint3DList__SWIG_1(ICPoint3DList.getCPtr(other)), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Constructor from capacity
  /// </summary>
  public ICPoint3DList(int capacity) : this(CDObjetsCompVCPINVOKE.new_ICPoint3DList__SWIG_2(capacity), true) {
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Get the element at the given index
  /// </summary>
  private ICPoint3D getitemcopy(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPoint3DList_getitemcopy(swigCPtr, index);
    // The wrapper is created with ownership false, so it only views an element the list owns; it
    // must not be used after the list is cleared, changed or disposed.
    ICPoint3D ret = (cPtr == IntPtr.Zero) ? null : new ICPoint3D(cPtr, false);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Get the element at the given index
  /// </summary>
  private ICPoint3D getitem(int index) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPoint3DList_getitem(swigCPtr, index);
    // Non-owning view into the vector's element; it is valid only while the list keeps that
    // element.
    ICPoint3D ret = (cPtr == IntPtr.Zero) ? null : new ICPoint3D(cPtr, false);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Set the element at the given index
  /// </summary>
  private void setitem(int index, ICPoint3D val) {
    CDObjetsCompVCPINVOKE.ICPoint3DList_setitem(swigCPtr, index, ICPoint3D.getCPtr(val));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Append the content of the input vector to the end of this vector
  /// </summary>
  public void AddRange(ICPoint3DList values) {
    CDObjetsCompVCPINVOKE.ICPoint3DList_AddRange(swigCPtr, ICPoint3DList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Retrieve a sub-vector
  /// </summary>
  public ICPoint3DList GetRange(int index, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPoint3DList_GetRange(swigCPtr, index, count);
    // The returned sub-vector is a new native object, so this wrapper owns it.
    ICPoint3DList ret = (cPtr == IntPtr.Zero) ? null : new ICPoint3DList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Insert the given element at the given index
  /// </summary>
  public void Insert(int index, ICPoint3D x) {
    CDObjetsCompVCPINVOKE.ICPoint3DList_Insert(swigCPtr, index, ICPoint3D.getCPtr(x));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Insert the content of the input vector at the given index
  /// </summary>
  public void InsertRange(int index, ICPoint3DList values) {
    CDObjetsCompVCPINVOKE.ICPoint3DList_InsertRange(swigCPtr, index, ICPoint3DList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Remove the element at the given index
  /// </summary>
  public void RemoveAt(int index) {
    CDObjetsCompVCPINVOKE.ICPoint3DList_RemoveAt(swigCPtr, index);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Remove a given amount of element at the given index
  /// </summary>
  public void RemoveRange(int index, int count) {
    CDObjetsCompVCPINVOKE.ICPoint3DList_RemoveRange(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Create a new vector with the given element, repeated several times
  /// </summary>
  public static ICPoint3DList Repeat(ICPoint3D value, int count) {
    IntPtr cPtr = CDObjetsCompVCPINVOKE.ICPoint3DList_Repeat(ICPoint3D.getCPtr(value), count);
    // A zero pointer from native code yields null; otherwise the new vector is owned by the
    // returned wrapper.
    ICPoint3DList ret = (cPtr == IntPtr.Zero) ? null : new ICPoint3DList(cPtr, true);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


  /// <summary>
  /// Reverse the order of the elements in this vector
  /// </summary>
  public void Reverse() {
    CDObjetsCompVCPINVOKE.ICPoint3DList_Reverse__SWIG_0(swigCPtr);
  }


  /// <summary>
  /// Reverse the order of the elements in the given range
  /// </summary>
  public void Reverse(int index, int count) {
    CDObjetsCompVCPINVOKE.ICPoint3DList_Reverse__SWIG_1(swigCPtr, index, count);
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Set the content of the input vector at the given index
  /// </summary>
  public void SetRange(int index, ICPoint3DList values) {
    CDObjetsCompVCPINVOKE.ICPoint3DList_SetRange(swigCPtr, index, ICPoint3DList.getCPtr(values));
    if (CDObjetsCompVCPINVOKE.SWIGPendingException.Pending) throw CDObjetsCompVCPINVOKE.SWIGPendingException.Retrieve();
  }


  /// <summary>
  /// Check if the given element exists in this vector
  /// </summary>
  public bool Contains(ICPoint3D value) {
    bool ret = CDObjetsCompVCPINVOKE.ICPoint3DList_Contains(swigCPtr, ICPoint3D.getCPtr(value));
    return ret;
  }


  /// <summary>
  /// Find the first occurence of the given element  Returns -1 if the value is not present in this vector
  /// </summary>
  public int IndexOf(ICPoint3D value) {
    int ret = CDObjetsCompVCPINVOKE.ICPoint3DList_IndexOf(swigCPtr, ICPoint3D.getCPtr(value));
    return ret;
  }


  /// <summary>
  /// Find the last occurence of the given element  Returns -1 if the value is not present in this vector
  /// </summary>
  public int LastIndexOf(ICPoint3D value) {
    int ret = CDObjetsCompVCPINVOKE.ICPoint3DList_LastIndexOf(swigCPtr, ICPoint3D.getCPtr(value));
    return ret;
  }


  /// <summary>
  /// Remove the first occurence of the given element  Returns false if the element was not found
  /// </summary>
  public bool Remove(ICPoint3D value) {
    bool ret = CDObjetsCompVCPINVOKE.ICPoint3DList_Remove(swigCPtr, ICPoint3D.getCPtr(value));
    return ret;
  }

}

}
