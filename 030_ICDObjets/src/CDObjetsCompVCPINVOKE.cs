/*
 * Makes the CDObjetsCompVC entry points plain static methods that work on managed objects kept in
 * CDObjetsComp.NativeHeap. Each method turns its HandleRef arguments back into objects, calls the
 * matching member on them, and turns any object result into an IntPtr again. Four private helpers
 * handle every crossing: O resolves a handle, New registers an object built by the call, P gives
 * the pointer of an object the call only reached, and Delete drops a handle. Collection entry
 * points work on List<T>, either directly or through CDObjetsComp.Vector. SWIGPendingException
 * keeps one slot per thread and a count shared by all threads, so an exception can wait there
 * until the wrapper that made the call picks it up.
 */
namespace ICDObjets {

using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using N = CDObjetsComp;

/// <summary>
/// The P/Invoke class of the CDObjetsCompVC module (SWIG style). The native library is not to be had:
/// each entry point goes to its managed replacement in stubs/CDObjetsComp, where native pointers are
/// handles of CDObjetsComp.NativeHeap. Entry points the replacement does not have throw
/// EntryPointNotFoundException, as a missing native export would.
/// </summary>
class CDObjetsCompVCPINVOKE {

  /// <summary>
  /// Holds an exception raised on the native side until the wrapper that made the call picks it up.
  /// </summary>
  public class SWIGPendingException {
    /// <summary>
    /// Each thread gets its own slot, so an exception set on one thread can only be retrieved on
    /// that same thread. A ThreadStatic initializer runs only on the thread that first touches the
    /// class and other threads start from the default. Here the two agree because the value is null
    /// either way.
    /// </summary>
    [ThreadStatic]
    private static Exception pendingException = null;
    /// <summary>
    /// This count is shared by all threads and changes only under the lock on the
    /// CDObjetsCompVCPINVOKE type. Pending and Retrieve test it first as a cheap gate before they
    /// read this thread's own slot.
    /// </summary>
    private static int numExceptionsPending = 0;

    /// <summary>
    /// True only when at least one exception is pending somewhere and this thread's slot holds one.
    /// Example: thread A calls Set, so the count becomes 1; thread B then sees the count above zero
    /// but a null slot and gets false, while thread A gets true.
    /// </summary>
    public static bool Pending {
      get {
        bool pending = false;
        if (numExceptionsPending > 0)
          if (pendingException != null)
            pending = true;
        return pending;
      }
    }

    /// <summary>
    /// Refuses to overwrite. If this thread already holds an exception nobody retrieved, it throws
    /// ApplicationException with the new exception as its inner one. The old exception stays in the
    /// slot and the count does not change, because the throw comes before the assignment and the
    /// increment.
    /// </summary>
    public static void Set(Exception e) {
      if (pendingException != null)
        throw new ApplicationException("FATAL: An earlier pending exception from unmanaged code was missed and thus not thrown (" + pendingException.ToString() + ")", e);
      pendingException = e;
      // Only the shared counter needs the lock. The slot just written belongs to the current
      // thread, so no other thread can race on it.
      lock(typeof(CDObjetsCompVCPINVOKE)) {
        numExceptionsPending++;
      }
    }

    /// <summary>
    /// Returns null when this thread has nothing pending. Otherwise it hands back the exception,
    /// empties the slot and decrements the count, which lets a later Set on this thread go through
    /// without the fatal ApplicationException.
    /// </summary>
    public static Exception Retrieve() {
      Exception e = null;
      if (numExceptionsPending > 0) {
        if (pendingException != null) {
          e = pendingException;
          pendingException = null;
          lock(typeof(CDObjetsCompVCPINVOKE)) {
            numExceptionsPending--;
          }
        }
      }
      // The caller gets the exception itself and has not thrown it yet. After this call, Pending
      // on this thread is false until the next Set.
      return e;
    }
  }

  /// <summary>
  /// Reads the raw IntPtr out of the HandleRef and asks NativeHeap for the object stored under it,
  /// typed as T. The class constraint matches Get&lt;T&gt;. The type argument at each call site
  /// states what the entry point expects the handle to hold; for example,
  /// O&lt;List&lt;double&gt;&gt;(jarg1) for every DoubleList method.
  /// </summary>
  private static T O<T>(HandleRef h) where T : class { return N.NativeHeap.Get<T>(h.Handle); }
  /// <summary>
  /// Gives the pointer for an object the entry point got from somewhere else, such as a list item,
  /// a property or a factory product. Entry points that build the object themselves go through New
  /// instead.
  /// </summary>
  private static IntPtr P(object o) { return N.NativeHeap.Pointer(o); }
  /// <summary>
  /// Registers an object made inside the entry point and returns its new pointer. Constructors,
  /// GetRange, Repeat and GetSolid use it, and each delete_ entry point later hands such a pointer
  /// to Delete.
  /// </summary>
  private static IntPtr New(object o) { return N.NativeHeap.New(o); }
  /// <summary>
  /// Drops the handle from NativeHeap. Every delete_ entry point in this class does nothing but
  /// call this, whatever the object's type.
  /// </summary>
  private static void Delete(HandleRef h) { N.NativeHeap.Delete(h.Handle); }
  /// <summary>
  /// Only builds the exception; callers write throw Missing(...). Because of that, the compiler
  /// sees those methods end in a throw and asks for no return value, whatever their declared return
  /// type.
  /// </summary>
  private static Exception Missing(string entryPoint) {
    return new EntryPointNotFoundException("Unable to find an entry point named '" + entryPoint + "' in the CDObjetsComp replacement.");
  }
  
  // DoubleList: std::vector<double>
  public static void DoubleList_Clear(HandleRef jarg1) { O<List<double>>(jarg1).Clear(); }
  /// <summary>
  /// Each list section repeats one pattern for its element type. Members List&lt;T&gt; has itself
  /// (Clear, Add, Contains, IndexOf, Remove, whole-list Reverse) are called directly, and the rest
  /// go through N.Vector. Value elements such as double cross as themselves. Object elements cross
  /// as HandleRef going in and IntPtr coming out.
  /// </summary>
  public static void DoubleList_Add(HandleRef jarg1, double jarg2) { O<List<double>>(jarg1).Add(jarg2); }
  /// <summary>
  /// Count is never negative, so the cast to uint keeps its value; three elements give 3u.
  /// </summary>
  public static uint DoubleList_size(HandleRef jarg1) { return (uint)O<List<double>>(jarg1).Count; }
  /// <summary>
  /// This is List&lt;T&gt;.Capacity, the number of allocated slots, which is never below size. A
  /// list from new_DoubleList__SWIG_0 reports 0 until its first Add, after which List&lt;T&gt;
  /// grows it to 4.
  /// </summary>
  public static uint DoubleList_capacity(HandleRef jarg1) { return (uint)O<List<double>>(jarg1).Capacity; }
  public static void DoubleList_reserve(HandleRef jarg1, uint jarg2) { N.Vector.Reserve(O<List<double>>(jarg1), jarg2); }
  /// <summary>
  /// Three constructors, all registered with New. SWIG_0 makes an empty list, SWIG_1 builds one
  /// through N.Vector.New from the list behind jarg1, and SWIG_2 passes its int to
  /// N.Vector.New&lt;double&gt;.
  /// </summary>
  public static IntPtr new_DoubleList__SWIG_0() { return New(new List<double>()); }
  public static IntPtr new_DoubleList__SWIG_1(HandleRef jarg1) { return New(N.Vector.New(O<List<double>>(jarg1))); }
  public static IntPtr new_DoubleList__SWIG_2(int jarg1) { return New(N.Vector.New<double>(jarg1)); }
  /// <summary>
  /// getitemcopy and getitem make the very same N.Vector.GetItem call. For double elements, the
  /// result is a value either way.
  /// </summary>
  public static double DoubleList_getitemcopy(HandleRef jarg1, int jarg2) { return N.Vector.GetItem(O<List<double>>(jarg1), jarg2); }
  public static double DoubleList_getitem(HandleRef jarg1, int jarg2) { return N.Vector.GetItem(O<List<double>>(jarg1), jarg2); }
  public static void DoubleList_setitem(HandleRef jarg1, int jarg2, double jarg3) { N.Vector.SetItem(O<List<double>>(jarg1), jarg2, jarg3); }
  public static void DoubleList_AddRange(HandleRef jarg1, HandleRef jarg2) { N.Vector.AddRange(O<List<double>>(jarg1), O<List<double>>(jarg2)); }
  /// <summary>
  /// The range comes back as a new handle registered with New. It lives apart from the source
  /// list's handle and goes away through its own delete_DoubleList call.
  /// </summary>
  public static IntPtr DoubleList_GetRange(HandleRef jarg1, int jarg2, int jarg3) { return New(N.Vector.GetRange(O<List<double>>(jarg1), jarg2, jarg3)); }
  public static void DoubleList_Insert(HandleRef jarg1, int jarg2, double jarg3) { N.Vector.Insert(O<List<double>>(jarg1), jarg2, jarg3); }
  public static void DoubleList_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.InsertRange(O<List<double>>(jarg1), jarg2, O<List<double>>(jarg3)); }
  public static void DoubleList_RemoveAt(HandleRef jarg1, int jarg2) { N.Vector.RemoveAt(O<List<double>>(jarg1), jarg2); }
  public static void DoubleList_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.RemoveRange(O<List<double>>(jarg1), jarg2, jarg3); }
  /// <summary>
  /// Takes no list handle. It builds a new list from the value and the count, so Repeat(2.5, 3)
  /// gives a new handle to a list produced by N.Vector.Repeat(2.5, 3).
  /// </summary>
  public static IntPtr DoubleList_Repeat(double jarg1, int jarg2) { return New(N.Vector.Repeat(jarg1, jarg2)); }
  /// <summary>
  /// SWIG_0 reverses the whole list in place with List&lt;T&gt;.Reverse. SWIG_1 hands an index and
  /// a count to N.Vector.Reverse.
  /// </summary>
  public static void DoubleList_Reverse__SWIG_0(HandleRef jarg1) { O<List<double>>(jarg1).Reverse(); }
  public static void DoubleList_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.Reverse(O<List<double>>(jarg1), jarg2, jarg3); }
  public static void DoubleList_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.SetRange(O<List<double>>(jarg1), jarg2, O<List<double>>(jarg3)); }
  /// <summary>
  /// Matching uses the default equality for double, which is exact. A stored 0.1 + 0.2 is not found
  /// when searching for 0.3. A stored NaN is found, because double.Equals treats NaN as equal to
  /// itself.
  /// </summary>
  public static bool DoubleList_Contains(HandleRef jarg1, double jarg2) { return O<List<double>>(jarg1).Contains(jarg2); }
  /// <summary>
  /// Returns -1 when the value is absent. With the list [1, 2, 1], IndexOf(1) gives 0 and
  /// LastIndexOf(1) gives 2.
  /// </summary>
  public static int DoubleList_IndexOf(HandleRef jarg1, double jarg2) { return O<List<double>>(jarg1).IndexOf(jarg2); }
  public static int DoubleList_LastIndexOf(HandleRef jarg1, double jarg2) { return O<List<double>>(jarg1).LastIndexOf(jarg2); }
  /// <summary>
  /// Takes out the first match only and returns false when there is none. Removing 1 from [1, 2, 1]
  /// leaves [2, 1].
  /// </summary>
  public static bool DoubleList_Remove(HandleRef jarg1, double jarg2) { return O<List<double>>(jarg1).Remove(jarg2); }
  public static void delete_DoubleList(HandleRef jarg1) { Delete(jarg1); }
  
  // IntList: std::vector<int>
  public static void IntList_Clear(HandleRef jarg1) { O<List<int>>(jarg1).Clear(); }
  /// <summary>
  /// Same entry points as DoubleList over List&lt;int&gt;. Int equality has no rounding, so
  /// Contains, IndexOf and Remove match exactly what was stored.
  /// </summary>
  public static void IntList_Add(HandleRef jarg1, int jarg2) { O<List<int>>(jarg1).Add(jarg2); }
  /// <summary>
  /// Count is cast to uint just as for DoubleList, while every index argument in this section stays
  /// an int.
  /// </summary>
  public static uint IntList_size(HandleRef jarg1) { return (uint)O<List<int>>(jarg1).Count; }
  public static uint IntList_capacity(HandleRef jarg1) { return (uint)O<List<int>>(jarg1).Capacity; }
  public static void IntList_reserve(HandleRef jarg1, uint jarg2) { N.Vector.Reserve(O<List<int>>(jarg1), jarg2); }
  /// <summary>
  /// Same three constructors as DoubleList. Each list is a separate NativeHeap handle that
  /// delete_IntList releases.
  /// </summary>
  public static IntPtr new_IntList__SWIG_0() { return New(new List<int>()); }
  public static IntPtr new_IntList__SWIG_1(HandleRef jarg1) { return New(N.Vector.New(O<List<int>>(jarg1))); }
  public static IntPtr new_IntList__SWIG_2(int jarg1) { return New(N.Vector.New<int>(jarg1)); }
  public static int IntList_getitemcopy(HandleRef jarg1, int jarg2) { return N.Vector.GetItem(O<List<int>>(jarg1), jarg2); }
  public static int IntList_getitem(HandleRef jarg1, int jarg2) { return N.Vector.GetItem(O<List<int>>(jarg1), jarg2); }
  public static void IntList_setitem(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.SetItem(O<List<int>>(jarg1), jarg2, jarg3); }
  public static void IntList_AddRange(HandleRef jarg1, HandleRef jarg2) { N.Vector.AddRange(O<List<int>>(jarg1), O<List<int>>(jarg2)); }
  public static IntPtr IntList_GetRange(HandleRef jarg1, int jarg2, int jarg3) { return New(N.Vector.GetRange(O<List<int>>(jarg1), jarg2, jarg3)); }
  public static void IntList_Insert(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.Insert(O<List<int>>(jarg1), jarg2, jarg3); }
  public static void IntList_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.InsertRange(O<List<int>>(jarg1), jarg2, O<List<int>>(jarg3)); }
  public static void IntList_RemoveAt(HandleRef jarg1, int jarg2) { N.Vector.RemoveAt(O<List<int>>(jarg1), jarg2); }
  public static void IntList_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.RemoveRange(O<List<int>>(jarg1), jarg2, jarg3); }
  /// <summary>
  /// Value first, then count. The result is a new handle, separate from any existing IntList.
  /// </summary>
  public static IntPtr IntList_Repeat(int jarg1, int jarg2) { return New(N.Vector.Repeat(jarg1, jarg2)); }
  public static void IntList_Reverse__SWIG_0(HandleRef jarg1) { O<List<int>>(jarg1).Reverse(); }
  public static void IntList_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.Reverse(O<List<int>>(jarg1), jarg2, jarg3); }
  public static void IntList_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.SetRange(O<List<int>>(jarg1), jarg2, O<List<int>>(jarg3)); }
  public static bool IntList_Contains(HandleRef jarg1, int jarg2) { return O<List<int>>(jarg1).Contains(jarg2); }
  public static int IntList_IndexOf(HandleRef jarg1, int jarg2) { return O<List<int>>(jarg1).IndexOf(jarg2); }
  public static int IntList_LastIndexOf(HandleRef jarg1, int jarg2) { return O<List<int>>(jarg1).LastIndexOf(jarg2); }
  public static bool IntList_Remove(HandleRef jarg1, int jarg2) { return O<List<int>>(jarg1).Remove(jarg2); }
  public static void delete_IntList(HandleRef jarg1) { Delete(jarg1); }
  
  // unsignedList: std::vector<uint>
  public static void unsignedList_Clear(HandleRef jarg1) { O<List<uint>>(jarg1).Clear(); }
  /// <summary>
  /// Element values are uint (Add, setitem, Repeat, Contains), but positions and counts are still
  /// int. IndexOf also returns an int, which is -1 when the value is absent.
  /// </summary>
  public static void unsignedList_Add(HandleRef jarg1, uint jarg2) { O<List<uint>>(jarg1).Add(jarg2); }
  public static uint unsignedList_size(HandleRef jarg1) { return (uint)O<List<uint>>(jarg1).Count; }
  public static uint unsignedList_capacity(HandleRef jarg1) { return (uint)O<List<uint>>(jarg1).Capacity; }
  public static void unsignedList_reserve(HandleRef jarg1, uint jarg2) { N.Vector.Reserve(O<List<uint>>(jarg1), jarg2); }
  public static IntPtr new_unsignedList__SWIG_0() { return New(new List<uint>()); }
  public static IntPtr new_unsignedList__SWIG_1(HandleRef jarg1) { return New(N.Vector.New(O<List<uint>>(jarg1))); }
  public static IntPtr new_unsignedList__SWIG_2(int jarg1) { return New(N.Vector.New<uint>(jarg1)); }
  public static uint unsignedList_getitemcopy(HandleRef jarg1, int jarg2) { return N.Vector.GetItem(O<List<uint>>(jarg1), jarg2); }
  public static uint unsignedList_getitem(HandleRef jarg1, int jarg2) { return N.Vector.GetItem(O<List<uint>>(jarg1), jarg2); }
  public static void unsignedList_setitem(HandleRef jarg1, int jarg2, uint jarg3) { N.Vector.SetItem(O<List<uint>>(jarg1), jarg2, jarg3); }
  public static void unsignedList_AddRange(HandleRef jarg1, HandleRef jarg2) { N.Vector.AddRange(O<List<uint>>(jarg1), O<List<uint>>(jarg2)); }
  public static IntPtr unsignedList_GetRange(HandleRef jarg1, int jarg2, int jarg3) { return New(N.Vector.GetRange(O<List<uint>>(jarg1), jarg2, jarg3)); }
  public static void unsignedList_Insert(HandleRef jarg1, int jarg2, uint jarg3) { N.Vector.Insert(O<List<uint>>(jarg1), jarg2, jarg3); }
  public static void unsignedList_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.InsertRange(O<List<uint>>(jarg1), jarg2, O<List<uint>>(jarg3)); }
  public static void unsignedList_RemoveAt(HandleRef jarg1, int jarg2) { N.Vector.RemoveAt(O<List<uint>>(jarg1), jarg2); }
  public static void unsignedList_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.RemoveRange(O<List<uint>>(jarg1), jarg2, jarg3); }
  /// <summary>
  /// Builds a new list of jarg2 copies of the uint value, registered with New like the other Repeat
  /// entry points.
  /// </summary>
  public static IntPtr unsignedList_Repeat(uint jarg1, int jarg2) { return New(N.Vector.Repeat(jarg1, jarg2)); }
  public static void unsignedList_Reverse__SWIG_0(HandleRef jarg1) { O<List<uint>>(jarg1).Reverse(); }
  public static void unsignedList_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.Reverse(O<List<uint>>(jarg1), jarg2, jarg3); }
  public static void unsignedList_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.SetRange(O<List<uint>>(jarg1), jarg2, O<List<uint>>(jarg3)); }
  public static bool unsignedList_Contains(HandleRef jarg1, uint jarg2) { return O<List<uint>>(jarg1).Contains(jarg2); }
  public static int unsignedList_IndexOf(HandleRef jarg1, uint jarg2) { return O<List<uint>>(jarg1).IndexOf(jarg2); }
  public static int unsignedList_LastIndexOf(HandleRef jarg1, uint jarg2) { return O<List<uint>>(jarg1).LastIndexOf(jarg2); }
  public static bool unsignedList_Remove(HandleRef jarg1, uint jarg2) { return O<List<uint>>(jarg1).Remove(jarg2); }
  public static void delete_unsignedList(HandleRef jarg1) { Delete(jarg1); }
  
  // ICPoint2DList: std::vector<N.CPoint2D>
  public static void ICPoint2DList_Clear(HandleRef jarg1) { O<List<N.CPoint2D>>(jarg1).Clear(); }
  /// <summary>
  /// First list of object elements. Add resolves jarg2 with O and stores that same object
  /// reference, with no copy made in this code. A point added twice therefore shows up twice as the
  /// same object.
  /// </summary>
  public static void ICPoint2DList_Add(HandleRef jarg1, HandleRef jarg2) { O<List<N.CPoint2D>>(jarg1).Add(O<N.CPoint2D>(jarg2)); }
  public static uint ICPoint2DList_size(HandleRef jarg1) { return (uint)O<List<N.CPoint2D>>(jarg1).Count; }
  public static uint ICPoint2DList_capacity(HandleRef jarg1) { return (uint)O<List<N.CPoint2D>>(jarg1).Capacity; }
  public static void ICPoint2DList_reserve(HandleRef jarg1, uint jarg2) { N.Vector.Reserve(O<List<N.CPoint2D>>(jarg1), jarg2); }
  public static IntPtr new_ICPoint2DList__SWIG_0() { return New(new List<N.CPoint2D>()); }
  public static IntPtr new_ICPoint2DList__SWIG_1(HandleRef jarg1) { return New(N.Vector.New(O<List<N.CPoint2D>>(jarg1))); }
  public static IntPtr new_ICPoint2DList__SWIG_2(int jarg1) { return New(N.Vector.New<N.CPoint2D>(jarg1)); }
  /// <summary>
  /// For object elements, both item getters return P of the stored object. Neither makes a copy
  /// here, so getitemcopy does nothing more than getitem.
  /// </summary>
  public static IntPtr ICPoint2DList_getitemcopy(HandleRef jarg1, int jarg2) { return P(N.Vector.GetItem(O<List<N.CPoint2D>>(jarg1), jarg2)); }
  public static IntPtr ICPoint2DList_getitem(HandleRef jarg1, int jarg2) { return P(N.Vector.GetItem(O<List<N.CPoint2D>>(jarg1), jarg2)); }
  public static void ICPoint2DList_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.SetItem(O<List<N.CPoint2D>>(jarg1), jarg2, O<N.CPoint2D>(jarg3)); }
  public static void ICPoint2DList_AddRange(HandleRef jarg1, HandleRef jarg2) { N.Vector.AddRange(O<List<N.CPoint2D>>(jarg1), O<List<N.CPoint2D>>(jarg2)); }
  public static IntPtr ICPoint2DList_GetRange(HandleRef jarg1, int jarg2, int jarg3) { return New(N.Vector.GetRange(O<List<N.CPoint2D>>(jarg1), jarg2, jarg3)); }
  public static void ICPoint2DList_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.Insert(O<List<N.CPoint2D>>(jarg1), jarg2, O<N.CPoint2D>(jarg3)); }
  public static void ICPoint2DList_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.InsertRange(O<List<N.CPoint2D>>(jarg1), jarg2, O<List<N.CPoint2D>>(jarg3)); }
  public static void ICPoint2DList_RemoveAt(HandleRef jarg1, int jarg2) { N.Vector.RemoveAt(O<List<N.CPoint2D>>(jarg1), jarg2); }
  public static void ICPoint2DList_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.RemoveRange(O<List<N.CPoint2D>>(jarg1), jarg2, jarg3); }
  /// <summary>
  /// The item to repeat comes in as a handle resolved with O. The new list gets its own handle
  /// through New.
  /// </summary>
  public static IntPtr ICPoint2DList_Repeat(HandleRef jarg1, int jarg2) { return New(N.Vector.Repeat(O<N.CPoint2D>(jarg1), jarg2)); }
  public static void ICPoint2DList_Reverse__SWIG_0(HandleRef jarg1) { O<List<N.CPoint2D>>(jarg1).Reverse(); }
  public static void ICPoint2DList_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.Reverse(O<List<N.CPoint2D>>(jarg1), jarg2, jarg3); }
  public static void ICPoint2DList_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.SetRange(O<List<N.CPoint2D>>(jarg1), jarg2, O<List<N.CPoint2D>>(jarg3)); }
  /// <summary>
  /// Matching uses CPoint2D's Equals, which is reference identity unless CPoint2D overrides it.
  /// Under plain reference identity, a separately created point with the same coordinates is not
  /// found.
  /// </summary>
  public static bool ICPoint2DList_Contains(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CPoint2D>>(jarg1).Contains(O<N.CPoint2D>(jarg2)); }
  public static int ICPoint2DList_IndexOf(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CPoint2D>>(jarg1).IndexOf(O<N.CPoint2D>(jarg2)); }
  public static int ICPoint2DList_LastIndexOf(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CPoint2D>>(jarg1).LastIndexOf(O<N.CPoint2D>(jarg2)); }
  public static bool ICPoint2DList_Remove(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CPoint2D>>(jarg1).Remove(O<N.CPoint2D>(jarg2)); }
  public static void delete_ICPoint2DList(HandleRef jarg1) { Delete(jarg1); }
  
  // ICPoint3DList: std::vector<N.CPoint3D>
  public static void ICPoint3DList_Clear(HandleRef jarg1) { O<List<N.CPoint3D>>(jarg1).Clear(); }
  /// <summary>
  /// Same object-element pattern as ICPoint2DList, over CPoint3D. Arguments are resolved with O and
  /// stored elements come back through P.
  /// </summary>
  public static void ICPoint3DList_Add(HandleRef jarg1, HandleRef jarg2) { O<List<N.CPoint3D>>(jarg1).Add(O<N.CPoint3D>(jarg2)); }
  public static uint ICPoint3DList_size(HandleRef jarg1) { return (uint)O<List<N.CPoint3D>>(jarg1).Count; }
  public static uint ICPoint3DList_capacity(HandleRef jarg1) { return (uint)O<List<N.CPoint3D>>(jarg1).Capacity; }
  public static void ICPoint3DList_reserve(HandleRef jarg1, uint jarg2) { N.Vector.Reserve(O<List<N.CPoint3D>>(jarg1), jarg2); }
  public static IntPtr new_ICPoint3DList__SWIG_0() { return New(new List<N.CPoint3D>()); }
  public static IntPtr new_ICPoint3DList__SWIG_1(HandleRef jarg1) { return New(N.Vector.New(O<List<N.CPoint3D>>(jarg1))); }
  public static IntPtr new_ICPoint3DList__SWIG_2(int jarg1) { return New(N.Vector.New<N.CPoint3D>(jarg1)); }
  /// <summary>
  /// Both getters return P of the stored CPoint3D. The pointer can be used with the ICPoint3D_*
  /// entry points.
  /// </summary>
  public static IntPtr ICPoint3DList_getitemcopy(HandleRef jarg1, int jarg2) { return P(N.Vector.GetItem(O<List<N.CPoint3D>>(jarg1), jarg2)); }
  public static IntPtr ICPoint3DList_getitem(HandleRef jarg1, int jarg2) { return P(N.Vector.GetItem(O<List<N.CPoint3D>>(jarg1), jarg2)); }
  public static void ICPoint3DList_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.SetItem(O<List<N.CPoint3D>>(jarg1), jarg2, O<N.CPoint3D>(jarg3)); }
  public static void ICPoint3DList_AddRange(HandleRef jarg1, HandleRef jarg2) { N.Vector.AddRange(O<List<N.CPoint3D>>(jarg1), O<List<N.CPoint3D>>(jarg2)); }
  public static IntPtr ICPoint3DList_GetRange(HandleRef jarg1, int jarg2, int jarg3) { return New(N.Vector.GetRange(O<List<N.CPoint3D>>(jarg1), jarg2, jarg3)); }
  public static void ICPoint3DList_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.Insert(O<List<N.CPoint3D>>(jarg1), jarg2, O<N.CPoint3D>(jarg3)); }
  public static void ICPoint3DList_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.InsertRange(O<List<N.CPoint3D>>(jarg1), jarg2, O<List<N.CPoint3D>>(jarg3)); }
  public static void ICPoint3DList_RemoveAt(HandleRef jarg1, int jarg2) { N.Vector.RemoveAt(O<List<N.CPoint3D>>(jarg1), jarg2); }
  public static void ICPoint3DList_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.RemoveRange(O<List<N.CPoint3D>>(jarg1), jarg2, jarg3); }
  public static IntPtr ICPoint3DList_Repeat(HandleRef jarg1, int jarg2) { return New(N.Vector.Repeat(O<N.CPoint3D>(jarg1), jarg2)); }
  public static void ICPoint3DList_Reverse__SWIG_0(HandleRef jarg1) { O<List<N.CPoint3D>>(jarg1).Reverse(); }
  public static void ICPoint3DList_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.Reverse(O<List<N.CPoint3D>>(jarg1), jarg2, jarg3); }
  public static void ICPoint3DList_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.SetRange(O<List<N.CPoint3D>>(jarg1), jarg2, O<List<N.CPoint3D>>(jarg3)); }
  /// <summary>
  /// Matching uses CPoint3D's Equals, which is reference identity unless that class overrides it.
  /// </summary>
  public static bool ICPoint3DList_Contains(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CPoint3D>>(jarg1).Contains(O<N.CPoint3D>(jarg2)); }
  public static int ICPoint3DList_IndexOf(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CPoint3D>>(jarg1).IndexOf(O<N.CPoint3D>(jarg2)); }
  public static int ICPoint3DList_LastIndexOf(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CPoint3D>>(jarg1).LastIndexOf(O<N.CPoint3D>(jarg2)); }
  public static bool ICPoint3DList_Remove(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CPoint3D>>(jarg1).Remove(O<N.CPoint3D>(jarg2)); }
  public static void delete_ICPoint3DList(HandleRef jarg1) { Delete(jarg1); }
  
  // ICPolygone2DList: std::vector<N.CPolygone2D>
  public static void ICPolygone2DList_Clear(HandleRef jarg1) { O<List<N.CPolygone2D>>(jarg1).Clear(); }
  /// <summary>
  /// Same pattern over CPolygone2D. A list built here can go to ICMembrure_SetSection__SWIG_1 or
  /// SetSectionIce__SWIG_1.
  /// </summary>
  public static void ICPolygone2DList_Add(HandleRef jarg1, HandleRef jarg2) { O<List<N.CPolygone2D>>(jarg1).Add(O<N.CPolygone2D>(jarg2)); }
  public static uint ICPolygone2DList_size(HandleRef jarg1) { return (uint)O<List<N.CPolygone2D>>(jarg1).Count; }
  public static uint ICPolygone2DList_capacity(HandleRef jarg1) { return (uint)O<List<N.CPolygone2D>>(jarg1).Capacity; }
  public static void ICPolygone2DList_reserve(HandleRef jarg1, uint jarg2) { N.Vector.Reserve(O<List<N.CPolygone2D>>(jarg1), jarg2); }
  public static IntPtr new_ICPolygone2DList__SWIG_0() { return New(new List<N.CPolygone2D>()); }
  public static IntPtr new_ICPolygone2DList__SWIG_1(HandleRef jarg1) { return New(N.Vector.New(O<List<N.CPolygone2D>>(jarg1))); }
  public static IntPtr new_ICPolygone2DList__SWIG_2(int jarg1) { return New(N.Vector.New<N.CPolygone2D>(jarg1)); }
  /// <summary>
  /// The returned pointer names the polygon inside the list. ICPolygone2D_* calls made on it act on
  /// the object the list holds.
  /// </summary>
  public static IntPtr ICPolygone2DList_getitemcopy(HandleRef jarg1, int jarg2) { return P(N.Vector.GetItem(O<List<N.CPolygone2D>>(jarg1), jarg2)); }
  public static IntPtr ICPolygone2DList_getitem(HandleRef jarg1, int jarg2) { return P(N.Vector.GetItem(O<List<N.CPolygone2D>>(jarg1), jarg2)); }
  public static void ICPolygone2DList_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.SetItem(O<List<N.CPolygone2D>>(jarg1), jarg2, O<N.CPolygone2D>(jarg3)); }
  public static void ICPolygone2DList_AddRange(HandleRef jarg1, HandleRef jarg2) { N.Vector.AddRange(O<List<N.CPolygone2D>>(jarg1), O<List<N.CPolygone2D>>(jarg2)); }
  public static IntPtr ICPolygone2DList_GetRange(HandleRef jarg1, int jarg2, int jarg3) { return New(N.Vector.GetRange(O<List<N.CPolygone2D>>(jarg1), jarg2, jarg3)); }
  public static void ICPolygone2DList_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.Insert(O<List<N.CPolygone2D>>(jarg1), jarg2, O<N.CPolygone2D>(jarg3)); }
  public static void ICPolygone2DList_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.InsertRange(O<List<N.CPolygone2D>>(jarg1), jarg2, O<List<N.CPolygone2D>>(jarg3)); }
  public static void ICPolygone2DList_RemoveAt(HandleRef jarg1, int jarg2) { N.Vector.RemoveAt(O<List<N.CPolygone2D>>(jarg1), jarg2); }
  public static void ICPolygone2DList_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.RemoveRange(O<List<N.CPolygone2D>>(jarg1), jarg2, jarg3); }
  public static IntPtr ICPolygone2DList_Repeat(HandleRef jarg1, int jarg2) { return New(N.Vector.Repeat(O<N.CPolygone2D>(jarg1), jarg2)); }
  public static void ICPolygone2DList_Reverse__SWIG_0(HandleRef jarg1) { O<List<N.CPolygone2D>>(jarg1).Reverse(); }
  public static void ICPolygone2DList_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.Reverse(O<List<N.CPolygone2D>>(jarg1), jarg2, jarg3); }
  public static void ICPolygone2DList_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.SetRange(O<List<N.CPolygone2D>>(jarg1), jarg2, O<List<N.CPolygone2D>>(jarg3)); }
  public static bool ICPolygone2DList_Contains(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CPolygone2D>>(jarg1).Contains(O<N.CPolygone2D>(jarg2)); }
  public static int ICPolygone2DList_IndexOf(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CPolygone2D>>(jarg1).IndexOf(O<N.CPolygone2D>(jarg2)); }
  public static int ICPolygone2DList_LastIndexOf(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CPolygone2D>>(jarg1).LastIndexOf(O<N.CPolygone2D>(jarg2)); }
  public static bool ICPolygone2DList_Remove(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CPolygone2D>>(jarg1).Remove(O<N.CPolygone2D>(jarg2)); }
  public static void delete_ICPolygone2DList(HandleRef jarg1) { Delete(jarg1); }
  
  // ICMembrureList: std::vector<N.CMembrure>
  public static void ICMembrureList_Clear(HandleRef jarg1) { O<List<N.CMembrure>>(jarg1).Clear(); }
  /// <summary>
  /// Same pattern over CMembrure. These lists are what ICPyloneUtility_GetIceWeightByLevel and
  /// GetWindLoadByLevel read as their member-list arguments.
  /// </summary>
  public static void ICMembrureList_Add(HandleRef jarg1, HandleRef jarg2) { O<List<N.CMembrure>>(jarg1).Add(O<N.CMembrure>(jarg2)); }
  public static uint ICMembrureList_size(HandleRef jarg1) { return (uint)O<List<N.CMembrure>>(jarg1).Count; }
  public static uint ICMembrureList_capacity(HandleRef jarg1) { return (uint)O<List<N.CMembrure>>(jarg1).Capacity; }
  public static void ICMembrureList_reserve(HandleRef jarg1, uint jarg2) { N.Vector.Reserve(O<List<N.CMembrure>>(jarg1), jarg2); }
  public static IntPtr new_ICMembrureList__SWIG_0() { return New(new List<N.CMembrure>()); }
  public static IntPtr new_ICMembrureList__SWIG_1(HandleRef jarg1) { return New(N.Vector.New(O<List<N.CMembrure>>(jarg1))); }
  public static IntPtr new_ICMembrureList__SWIG_2(int jarg1) { return New(N.Vector.New<N.CMembrure>(jarg1)); }
  /// <summary>
  /// Returns P of the stored CMembrure, so ICMembrure_* setters called on it change the object the
  /// list holds.
  /// </summary>
  public static IntPtr ICMembrureList_getitemcopy(HandleRef jarg1, int jarg2) { return P(N.Vector.GetItem(O<List<N.CMembrure>>(jarg1), jarg2)); }
  public static IntPtr ICMembrureList_getitem(HandleRef jarg1, int jarg2) { return P(N.Vector.GetItem(O<List<N.CMembrure>>(jarg1), jarg2)); }
  public static void ICMembrureList_setitem(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.SetItem(O<List<N.CMembrure>>(jarg1), jarg2, O<N.CMembrure>(jarg3)); }
  public static void ICMembrureList_AddRange(HandleRef jarg1, HandleRef jarg2) { N.Vector.AddRange(O<List<N.CMembrure>>(jarg1), O<List<N.CMembrure>>(jarg2)); }
  public static IntPtr ICMembrureList_GetRange(HandleRef jarg1, int jarg2, int jarg3) { return New(N.Vector.GetRange(O<List<N.CMembrure>>(jarg1), jarg2, jarg3)); }
  public static void ICMembrureList_Insert(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.Insert(O<List<N.CMembrure>>(jarg1), jarg2, O<N.CMembrure>(jarg3)); }
  public static void ICMembrureList_InsertRange(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.InsertRange(O<List<N.CMembrure>>(jarg1), jarg2, O<List<N.CMembrure>>(jarg3)); }
  public static void ICMembrureList_RemoveAt(HandleRef jarg1, int jarg2) { N.Vector.RemoveAt(O<List<N.CMembrure>>(jarg1), jarg2); }
  public static void ICMembrureList_RemoveRange(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.RemoveRange(O<List<N.CMembrure>>(jarg1), jarg2, jarg3); }
  public static IntPtr ICMembrureList_Repeat(HandleRef jarg1, int jarg2) { return New(N.Vector.Repeat(O<N.CMembrure>(jarg1), jarg2)); }
  public static void ICMembrureList_Reverse__SWIG_0(HandleRef jarg1) { O<List<N.CMembrure>>(jarg1).Reverse(); }
  public static void ICMembrureList_Reverse__SWIG_1(HandleRef jarg1, int jarg2, int jarg3) { N.Vector.Reverse(O<List<N.CMembrure>>(jarg1), jarg2, jarg3); }
  public static void ICMembrureList_SetRange(HandleRef jarg1, int jarg2, HandleRef jarg3) { N.Vector.SetRange(O<List<N.CMembrure>>(jarg1), jarg2, O<List<N.CMembrure>>(jarg3)); }
  public static bool ICMembrureList_Contains(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CMembrure>>(jarg1).Contains(O<N.CMembrure>(jarg2)); }
  public static int ICMembrureList_IndexOf(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CMembrure>>(jarg1).IndexOf(O<N.CMembrure>(jarg2)); }
  public static int ICMembrureList_LastIndexOf(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CMembrure>>(jarg1).LastIndexOf(O<N.CMembrure>(jarg2)); }
  public static bool ICMembrureList_Remove(HandleRef jarg1, HandleRef jarg2) { return O<List<N.CMembrure>>(jarg1).Remove(O<N.CMembrure>(jarg2)); }
  public static void delete_ICMembrureList(HandleRef jarg1) { Delete(jarg1); }
  
  // List_Point3DList: std::vector<List<N.CPoint3D>>
  public static void List_Point3DList_Add(HandleRef jarg1, HandleRef jarg2) { O<List<List<N.CPoint3D>>>(jarg1).Add(O<List<N.CPoint3D>>(jarg2)); }
  public static uint List_Point3DList_size(HandleRef jarg1) { return (uint)O<List<List<N.CPoint3D>>>(jarg1).Count; }
  /// <summary>
  /// The inner list comes back through P, so the ICPoint3DList entry points can read and edit it.
  /// This nested type is also what ICMembrure_SetSection__SWIG_0 and SetSectionIce__SWIG_0 accept.
  /// </summary>
  public static IntPtr List_Point3DList_getitem(HandleRef jarg1, int jarg2) { return P(N.Vector.GetItem(O<List<List<N.CPoint3D>>>(jarg1), jarg2)); }
  
  // ICWindLoadAreaList: std::vector<N.CWindLoadArea>
  public static void ICWindLoadAreaList_Add(HandleRef jarg1, HandleRef jarg2) { O<List<N.CWindLoadArea>>(jarg1).Add(O<N.CWindLoadArea>(jarg2)); }
  /// <summary>
  /// Registered with New, so the handle stays until delete_ICWindLoadAreaList. This list is passed
  /// as jarg4 to ICPyloneUtility_GetWindLoadByLevel.
  /// </summary>
  public static IntPtr new_ICWindLoadAreaList__SWIG_0() { return New(new List<N.CWindLoadArea>()); }
  public static IntPtr ICWindLoadAreaList_getitem(HandleRef jarg1, int jarg2) { return P(N.Vector.GetItem(O<List<N.CWindLoadArea>>(jarg1), jarg2)); }
  public static void delete_ICWindLoadAreaList(HandleRef jarg1) { Delete(jarg1); }
  
  // ICWindFaceList: std::vector<N.CWindFace>
  public static void ICWindFaceList_Add(HandleRef jarg1, HandleRef jarg2) { O<List<N.CWindFace>>(jarg1).Add(O<N.CWindFace>(jarg2)); }
  public static IntPtr new_ICWindFaceList__SWIG_0() { return New(new List<N.CWindFace>()); }
  public static void delete_ICWindFaceList(HandleRef jarg1) { Delete(jarg1); }
  
  // ICPlaneList: std::vector<N.CPlane>
  public static void ICPlaneList_Add(HandleRef jarg1, HandleRef jarg2) { O<List<N.CPlane>>(jarg1).Add(O<N.CPlane>(jarg2)); }
  public static IntPtr new_ICPlaneList__SWIG_0() { return New(new List<N.CPlane>()); }
  public static void delete_ICPlaneList(HandleRef jarg1) { Delete(jarg1); }
  
  // IMeshedSurfaceList: std::vector<N.CMeshedSurface>
  public static void IMeshedSurfaceList_Add(HandleRef jarg1, HandleRef jarg2) { O<List<N.CMeshedSurface>>(jarg1).Add(O<N.CMeshedSurface>(jarg2)); }
  /// <summary>
  /// The size is cast to uint, while IMeshedSurfaceList_getitem takes an int index.
  /// </summary>
  public static uint IMeshedSurfaceList_size(HandleRef jarg1) { return (uint)O<List<N.CMeshedSurface>>(jarg1).Count; }
  public static IntPtr new_IMeshedSurfaceList__SWIG_0() { return New(new List<N.CMeshedSurface>()); }
  /// <summary>
  /// Returns P of the stored surface, which the MeshedSurface_* entry points can then read.
  /// </summary>
  public static IntPtr IMeshedSurfaceList_getitem(HandleRef jarg1, int jarg2) { return P(N.Vector.GetItem(O<List<N.CMeshedSurface>>(jarg1), jarg2)); }
  public static void delete_IMeshedSurfaceList(HandleRef jarg1) { Delete(jarg1); }
  
  // ICPoint2D
  public static void delete_ICPoint2D(HandleRef jarg1) { Delete(jarg1); }
  /// <summary>
  /// Results are float here, while the matching ICPoint3D entry points return double.
  /// </summary>
  public static float ICPoint2D_LongueurCarree(HandleRef jarg1) { return O<N.CPoint2D>(jarg1).LongueurCarree(); }
  public static float ICPoint2D_Module(HandleRef jarg1) { return O<N.CPoint2D>(jarg1).Module(); }
  /// <summary>
  /// The 2D getters return the point's X and Y as float, so a point built from doubles comes back
  /// at float precision.
  /// </summary>
  public static float ICPoint2D_i_GetfX(HandleRef jarg1) { return O<N.CPoint2D>(jarg1).X; }
  public static float ICPoint2D_i_GetfY(HandleRef jarg1) { return O<N.CPoint2D>(jarg1).Y; }
  
  // ICPoint3D
  public static void delete_ICPoint3D(HandleRef jarg1) { Delete(jarg1); }
  /// <summary>
  /// The 3D getters return double coordinates straight from the CPoint3D properties.
  /// </summary>
  public static double ICPoint3D_i_GetfX(HandleRef jarg1) { return O<N.CPoint3D>(jarg1).X; }
  public static double ICPoint3D_i_GetfY(HandleRef jarg1) { return O<N.CPoint3D>(jarg1).Y; }
  public static double ICPoint3D_i_GetfZ(HandleRef jarg1) { return O<N.CPoint3D>(jarg1).Z; }
  public static double ICPoint3D_LongueurCarree(HandleRef jarg1) { return O<N.CPoint3D>(jarg1).LongueurCarree(); }
  public static double ICPoint3D_Module(HandleRef jarg1) { return O<N.CPoint3D>(jarg1).Module(); }
  /// <summary>
  /// The three entry points differ only in the axis index they pass: 0 for X, 1 for Y and 2 for Z.
  /// The double argument is passed through unchanged, so IsVerticaleSelonYGravite(h, t) calls
  /// IsVerticaleSelon(1, t).
  /// </summary>
  public static bool ICPoint3D_IsVerticaleSelonXGravite(HandleRef jarg1, double jarg2) { return O<N.CPoint3D>(jarg1).IsVerticaleSelon(0, jarg2); }
  public static bool ICPoint3D_IsVerticaleSelonYGravite(HandleRef jarg1, double jarg2) { return O<N.CPoint3D>(jarg1).IsVerticaleSelon(1, jarg2); }
  public static bool ICPoint3D_IsVerticaleSelonZGravite(HandleRef jarg1, double jarg2) { return O<N.CPoint3D>(jarg1).IsVerticaleSelon(2, jarg2); }
  
  // ICPolygone2D
  public static void delete_ICPolygone2D(HandleRef jarg1) { Delete(jarg1); }
  /// <summary>
  /// Acts on the polygon behind jarg1 in place and returns nothing. Other handles to the same
  /// object see the change.
  /// </summary>
  public static void ICPolygone2D_ResetPolygone(HandleRef jarg1) { O<N.CPolygone2D>(jarg1).ResetPolygone(); }
  /// <summary>
  /// The point is resolved with O and handed over as an object. The int result comes from
  /// CPolygone2D.AddPoint unchanged.
  /// </summary>
  public static int ICPolygone2D_i_AddPoint(HandleRef jarg1, HandleRef jarg2) { return O<N.CPolygone2D>(jarg1).AddPoint(O<N.CPoint2D>(jarg2)); }
  public static void ICPolygone2D_Translation(HandleRef jarg1, float jarg2, float jarg3) { O<N.CPolygone2D>(jarg1).Translation(jarg2, jarg3); }
  public static void ICPolygone2D_ScaleXY(HandleRef jarg1, float jarg2, float jarg3) { O<N.CPolygone2D>(jarg1).ScaleXY(jarg2, jarg3); }
  /// <summary>
  /// Uniform scaling is the two-axis call with one factor used for both axes, so Scale(h, 2) equals
  /// ScaleXY(h, 2, 2).
  /// </summary>
  public static void ICPolygone2D_Scale(HandleRef jarg1, float jarg2) { O<N.CPolygone2D>(jarg1).ScaleXY(jarg2, jarg2); }
  public static void ICPolygone2D_Rotation(HandleRef jarg1, float jarg2) { O<N.CPolygone2D>(jarg1).Rotation(jarg2); }
  public static void ICPolygone2D_FlipVertical(HandleRef jarg1) { O<N.CPolygone2D>(jarg1).FlipVertical(); }
  public static void ICPolygone2D_Scinder(HandleRef jarg1, int jarg2) { O<N.CPolygone2D>(jarg1).Scinder(jarg2); }
  public static void ICPolygone2D_RendreAntiHoraire(HandleRef jarg1) { O<N.CPolygone2D>(jarg1).RendreAntiHoraire(); }
  /// <summary>
  /// Returns P of whatever GetPoint yields for the index. That pointer works with the ICPoint2D_*
  /// entry points.
  /// </summary>
  public static IntPtr ICPolygone2D_i_GetPoint2D(HandleRef jarg1, int jarg2) { return P(O<N.CPolygone2D>(jarg1).GetPoint(jarg2)); }
  /// <summary>
  /// Reads the Points collection's Count directly, without asking the polygon to compute it.
  /// </summary>
  public static int ICPolygone2D_GetNbrPoints(HandleRef jarg1) { return O<N.CPolygone2D>(jarg1).Points.Count; }
  public static float ICPolygone2D_GetAire(HandleRef jarg1) { return O<N.CPolygone2D>(jarg1).GetAire(); }
  public static float ICPolygone2D_GetPerimetre(HandleRef jarg1) { return O<N.CPolygone2D>(jarg1).GetPerimetre(); }
  public static float ICPolygone2D_Getx(HandleRef jarg1) { return O<N.CPolygone2D>(jarg1).Getx(); }
  public static float ICPolygone2D_Gety(HandleRef jarg1) { return O<N.CPolygone2D>(jarg1).Gety(); }
  public static float ICPolygone2D_GetIy(HandleRef jarg1) { return O<N.CPolygone2D>(jarg1).GetIy(); }
  public static float ICPolygone2D_GetIx(HandleRef jarg1) { return O<N.CPolygone2D>(jarg1).GetIx(); }
  public static float ICPolygone2D_GetJ(HandleRef jarg1) { return O<N.CPolygone2D>(jarg1).GetJ(); }
  public static float ICPolygone2D_GetRadius(HandleRef jarg1) { return O<N.CPolygone2D>(jarg1).GetRadius(); }
  public static float ICPolygone2D_GetLargeurSection(HandleRef jarg1, float jarg2) { return O<N.CPolygone2D>(jarg1).GetLargeurSection(jarg2); }
  /// <summary>
  /// SWIG_1 is SWIG_0 with false as its third argument, so IsInclu(h, x, y) calls IsInclu(x, y,
  /// false).
  /// </summary>
  public static bool ICPolygone2D_IsInclu__SWIG_0(HandleRef jarg1, double jarg2, double jarg3, bool jarg4) { return O<N.CPolygone2D>(jarg1).IsInclu(jarg2, jarg3, jarg4); }
  public static bool ICPolygone2D_IsInclu__SWIG_1(HandleRef jarg1, double jarg2, double jarg3) { return O<N.CPolygone2D>(jarg1).IsInclu(jarg2, jarg3, false); }
  public static bool ICPolygone2D_IsCercle(HandleRef jarg1) { return O<N.CPolygone2D>(jarg1).IsCercle(); }
  public static float ICPolygone2D_CalculIx(HandleRef jarg1, float jarg2) { return O<N.CPolygone2D>(jarg1).CalculIx(jarg2); }
  // The properties are worked out on each call, so there is nothing to refresh.
  public static void ICPolygone2D_CalculIxIyCentroide(HandleRef jarg1) { O<N.CPolygone2D>(jarg1).GetAire(); }
  /// <summary>
  /// Reorders the polygon's own points in place. Indexes used earlier with
  /// ICPolygone2D_i_GetPoint2D may then name other points.
  /// </summary>
  public static void ICPolygone2D_TrierPointsEnY(HandleRef jarg1) { O<N.CPolygone2D>(jarg1).TrierPointsEnY(); }
  /// <summary>
  /// SWIG_1 passes the fixed tolerance 0.0001f, and SWIG_0 passes whatever the caller gives.
  /// </summary>
  public static bool ICPolygone2D_IsValide__SWIG_0(HandleRef jarg1, float jarg2) { return O<N.CPolygone2D>(jarg1).IsValide(jarg2); }
  public static bool ICPolygone2D_IsValide__SWIG_1(HandleRef jarg1) { return O<N.CPolygone2D>(jarg1).IsValide(0.0001f); }
  public static bool ICPolygone2D_IsClockWise(HandleRef jarg1) { return O<N.CPolygone2D>(jarg1).IsClockWise(); }
  /// <summary>
  /// SWIG_1 is SWIG_0 with true as its second argument.
  /// </summary>
  public static bool ICPolygone2D_IsRegionEnclaveeValide__SWIG_0(HandleRef jarg1, float jarg2, bool jarg3) { return O<N.CPolygone2D>(jarg1).IsRegionEnclaveeValide(jarg2, jarg3); }
  public static bool ICPolygone2D_IsRegionEnclaveeValide__SWIG_1(HandleRef jarg1, float jarg2) { return O<N.CPolygone2D>(jarg1).IsRegionEnclaveeValide(jarg2, true); }
  /// <summary>
  /// Sets the Trou flag to true. No entry point in this class sets it back to false, and
  /// ICPolygone2D_IsTrou reads it.
  /// </summary>
  public static void ICPolygone2D_SetTrou(HandleRef jarg1) { O<N.CPolygone2D>(jarg1).Trou = true; }
  public static bool ICPolygone2D_IsTrou(HandleRef jarg1) { return O<N.CPolygone2D>(jarg1).Trou; }
  /// <summary>
  /// Resolves jarg1 and jarg2 as single polygons and jarg3 to jarg5 as CPolygones2D collections. It
  /// passes these with the float jarg6 to OperationsBool and returns the bool it gets back.
  /// </summary>
  public static bool ICPolygone2D_i_OperationsBool(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, float jarg6) {
    return O<N.CPolygone2D>(jarg1).OperationsBool(O<N.CPolygone2D>(jarg2), O<N.CPolygones2D>(jarg3), O<N.CPolygones2D>(jarg4), O<N.CPolygones2D>(jarg5), jarg6);
  }
  
  // ICPolygones2D
  public static void delete_ICPolygones2D(HandleRef jarg1) { Delete(jarg1); }
  /// <summary>
  /// The ICPolygones2D entry points follow the ICPolygone2D ones but act on a CPolygones2D object,
  /// which holds several polygons.
  /// </summary>
  public static void ICPolygones2D_ResetPolygones(HandleRef jarg1) { O<N.CPolygones2D>(jarg1).ResetPolygones(); }
  /// <summary>
  /// The added polygon is the object behind jarg2, so later changes made through its own handle act
  /// on that same object.
  /// </summary>
  public static void ICPolygones2D_i_AddPolygone2D(HandleRef jarg1, HandleRef jarg2) { O<N.CPolygones2D>(jarg1).AddPolygone2D(O<N.CPolygone2D>(jarg2)); }
  public static void ICPolygones2D_Translation(HandleRef jarg1, float jarg2, float jarg3) { O<N.CPolygones2D>(jarg1).Translation(jarg2, jarg3); }
  public static void ICPolygones2D_ScaleXY(HandleRef jarg1, float jarg2, float jarg3) { O<N.CPolygones2D>(jarg1).ScaleXY(jarg2, jarg3); }
  /// <summary>
  /// As for a single polygon, uniform scale is ScaleXY with the one factor used for both axes.
  /// </summary>
  public static void ICPolygones2D_Scale(HandleRef jarg1, float jarg2) { O<N.CPolygones2D>(jarg1).ScaleXY(jarg2, jarg2); }
  public static void ICPolygones2D_Rotation(HandleRef jarg1, float jarg2) { O<N.CPolygones2D>(jarg1).Rotation(jarg2); }
  /// <summary>
  /// Hands off to the collection's own SetTrou, unlike ICPolygone2D_SetTrou, which sets the flag
  /// property directly.
  /// </summary>
  public static void ICPolygones2D_SetTrou(HandleRef jarg1) { O<N.CPolygones2D>(jarg1).SetTrou(); }
  public static void ICPolygones2D_Scinder(HandleRef jarg1, int jarg2) { O<N.CPolygones2D>(jarg1).Scinder(jarg2); }
  /// <summary>
  /// Returns P of the polygon at the index. It can be used with every ICPolygone2D_* entry point.
  /// </summary>
  public static IntPtr ICPolygones2D_i_GetPolygone2D(HandleRef jarg1, int jarg2) { return P(O<N.CPolygones2D>(jarg1).GetPolygone2D(jarg2)); }
  /// <summary>
  /// Reads the Polygones collection's Count directly.
  /// </summary>
  public static int ICPolygones2D_i_GetNbrPolygones(HandleRef jarg1) { return O<N.CPolygones2D>(jarg1).Polygones.Count; }
  public static float ICPolygones2D_GetAire(HandleRef jarg1) { return O<N.CPolygones2D>(jarg1).GetAire(); }
  public static float ICPolygones2D_GetPerimetre(HandleRef jarg1) { return O<N.CPolygones2D>(jarg1).GetPerimetre(); }
  public static float ICPolygones2D_Getx(HandleRef jarg1) { return O<N.CPolygones2D>(jarg1).Getx(); }
  public static float ICPolygones2D_Gety(HandleRef jarg1) { return O<N.CPolygones2D>(jarg1).Gety(); }
  public static float ICPolygones2D_GetIx(HandleRef jarg1) { return O<N.CPolygones2D>(jarg1).GetIx(); }
  public static float ICPolygones2D_GetIy(HandleRef jarg1) { return O<N.CPolygones2D>(jarg1).GetIy(); }
  public static float ICPolygones2D_GetIxy(HandleRef jarg1) { return O<N.CPolygones2D>(jarg1).GetIxy(); }
  public static float ICPolygones2D_GetJ(HandleRef jarg1) { return O<N.CPolygones2D>(jarg1).GetJ(); }
  /// <summary>
  /// Both floats go to ConserverPortion unchanged. The collection is changed in place and nothing
  /// is returned.
  /// </summary>
  public static void ICPolygones2D_ConserverPortion(HandleRef jarg1, float jarg2, float jarg3) { O<N.CPolygones2D>(jarg1).ConserverPortion(jarg2, jarg3); }
  public static float ICPolygones2D_GetLargeurSection(HandleRef jarg1, float jarg2) { return O<N.CPolygones2D>(jarg1).GetLargeurSection(jarg2); }
  // Not in the replacement library: nothing in the project calls them.
  public static double ICPolygones2D_GetPortionCalcul_j_SectionFF(HandleRef jarg1) { throw Missing("ICPolygones2D_GetPortionCalcul_j_SectionFF"); }
  /// <summary>
  /// This getter and the three after it pass the collection's own float results straight back.
  /// </summary>
  public static float ICPolygones2D_GetDSup(HandleRef jarg1) { return O<N.CPolygones2D>(jarg1).GetDSup(); }
  public static float ICPolygones2D_GetDInf(HandleRef jarg1) { return O<N.CPolygones2D>(jarg1).GetDInf(); }
  public static float ICPolygones2D_GetBGauche(HandleRef jarg1) { return O<N.CPolygones2D>(jarg1).GetBGauche(); }
  public static float ICPolygones2D_GetBDroite(HandleRef jarg1) { return O<N.CPolygones2D>(jarg1).GetBDroite(); }
  /// <summary>
  /// Throws on every call before the handle is ever resolved, so even a handle that resolves to
  /// nothing gets the EntryPointNotFoundException.
  /// </summary>
  public static float ICPolygones2D_GetIyc(HandleRef jarg1) { throw Missing("ICPolygones2D_GetIyc"); }
  
  // ICProgress
  public static void delete_ICProgress(HandleRef jarg1) { Delete(jarg1); }
  // The base class reports nothing and lets the work go on; a subclass's overrides come through the director.
  public static bool ICProgress_ReportProgress__SWIG_0(HandleRef jarg1, int jarg2) { O<N.CProgress>(jarg1); return true; }
  /// <summary>
  /// This overload also returns true without looking at the message string.
  /// </summary>
  public static bool ICProgress_ReportProgress__SWIG_1(HandleRef jarg1, int jarg2, string jarg3) { O<N.CProgress>(jarg1); return true; }
  /// <summary>
  /// The base class never reports a pending cancellation. Only callbacks connected through
  /// director_connect can hold another answer.
  /// </summary>
  public static bool ICProgress_CancellationPending(HandleRef jarg1) { O<N.CProgress>(jarg1); return false; }
  /// <summary>
  /// Registered with New. This handle is what director_connect and the ICPyloneUtility calculations
  /// resolve as CProgress.
  /// </summary>
  public static IntPtr new_ICProgress() { return New(new N.CProgress()); }
  /// <summary>
  /// Each SWIG delegate is wrapped as a Func of the same shape: delegate0 as Func&lt;int, bool&gt;,
  /// delegate1 as Func&lt;int, string, bool&gt; and delegate2 as Func&lt;bool&gt;. A null delegate
  /// leaves its callback null. The callbacks are stored on the CProgress object that the two
  /// ICPyloneUtility calculations receive.
  /// </summary>
  public static void ICProgress_director_connect(HandleRef jarg1, ICProgress.SwigDelegateICProgress_0 delegate0, ICProgress.SwigDelegateICProgress_1 delegate1, ICProgress.SwigDelegateICProgress_2 delegate2) {
    N.CProgress progress = O<N.CProgress>(jarg1);
    progress.ReportProgressCallback = delegate0 == null ? null : new Func<int, bool>(delegate0);
    progress.ReportProgressStateCallback = delegate1 == null ? null : new Func<int, string, bool>(delegate1);
    progress.CancellationPendingCallback = delegate2 == null ? null : new Func<bool>(delegate2);
  }
  
  // ICPyloneUtility
  public static void delete_ICPyloneUtility(HandleRef jarg1) { Delete(jarg1); }
  // Not in the replacement library: nothing in the project calls it.
  public static double ICPyloneUtility_GetIceWeightByLevel_old(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, double jarg5, double jarg6, double jarg7, double jarg8, HandleRef jarg9, HandleRef jarg10, bool jarg11) { throw Missing("ICPyloneUtility_GetIceWeightByLevel_old"); }
  /// <summary>
  /// Arguments map in order: jarg2 member list, jarg3 double list, jarg4 point list, jarg5 double
  /// list, then three doubles, a CPoint3D, a CProgress and a bool. The bool result comes from
  /// GetIceWeightByLevel unchanged.
  /// </summary>
  public static bool ICPyloneUtility_GetIceWeightByLevel(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, double jarg6, double jarg7, double jarg8, HandleRef jarg9, HandleRef jarg10, bool jarg11) {
    return O<N.CPyloneUtility>(jarg1).GetIceWeightByLevel(O<List<N.CMembrure>>(jarg2), O<List<double>>(jarg3), O<List<N.CPoint3D>>(jarg4), O<List<double>>(jarg5), jarg6, jarg7, jarg8, O<N.CPoint3D>(jarg9), O<N.CProgress>(jarg10), jarg11);
  }
  /// <summary>
  /// Arguments map in order: two member lists, a wind-load-area list, a double list, a wind-face
  /// list, then three doubles, a CPoint3D, a CProgress and a bool. Results land in the objects
  /// passed in, and the returned bool is passed back.
  /// </summary>
  public static bool ICPyloneUtility_GetWindLoadByLevel(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5, HandleRef jarg6, double jarg7, double jarg8, double jarg9, HandleRef jarg10, HandleRef jarg11, bool jarg12) {
    return O<N.CPyloneUtility>(jarg1).GetWindLoadByLevel(O<List<N.CMembrure>>(jarg2), O<List<N.CMembrure>>(jarg3), O<List<N.CWindLoadArea>>(jarg4), O<List<double>>(jarg5), O<List<N.CWindFace>>(jarg6), jarg7, jarg8, jarg9, O<N.CPoint3D>(jarg10), O<N.CProgress>(jarg11), jarg12);
  }
  
  // ICWindFace
  public static void delete_ICWindFace(HandleRef jarg1) { Delete(jarg1); }
  /// <summary>
  /// FaceID is an int, while the three coordinate getters below return float.
  /// </summary>
  public static int ICWindFace_GetFaceID(HandleRef jarg1) { return O<N.CWindFace>(jarg1).FaceID; }
  public static float ICWindFace_GetX(HandleRef jarg1) { return O<N.CWindFace>(jarg1).X; }
  public static float ICWindFace_GetY(HandleRef jarg1) { return O<N.CWindFace>(jarg1).Y; }
  public static float ICWindFace_GetZ(HandleRef jarg1) { return O<N.CWindFace>(jarg1).Z; }
  
  // MeshedSurface
  public static void delete_MeshedSurface(HandleRef jarg1) { Delete(jarg1); }
  /// <summary>
  /// Registered with New. Points and triangles are then added one call at a time.
  /// </summary>
  public static IntPtr new_MeshedSurface() { return New(new N.CMeshedSurface()); }
  /// <summary>
  /// The point is resolved with O and handed to AddPoint as an object.
  /// </summary>
  public static void MeshedSurface_AddPoint(HandleRef jarg1, HandleRef jarg2) { O<N.CMeshedSurface>(jarg1).AddPoint(O<N.CPoint3D>(jarg2)); }
  /// <summary>
  /// The three ints pass to AddTriangle unchanged. The resulting triangles are read back through
  /// MeshedSurface_GetIndexTriangleAt.
  /// </summary>
  public static void MeshedSurface_AddTriangle(HandleRef jarg1, int jarg2, int jarg3, int jarg4) { O<N.CMeshedSurface>(jarg1).AddTriangle(jarg2, jarg3, jarg4); }
  public static int MeshedSurface_GetPointsCount(HandleRef jarg1) { return O<N.CMeshedSurface>(jarg1).Points.Count; }
  /// <summary>
  /// Reads the point at the index from the surface's Points collection through N.Vector.GetItem and
  /// returns it with P.
  /// </summary>
  public static IntPtr MeshedSurface_GetPointAt(HandleRef jarg1, int jarg2) { return P(N.Vector.GetItem(O<N.CMeshedSurface>(jarg1).Points, jarg2)); }
  public static int MeshedSurface_GetIndexTriangleCount(HandleRef jarg1) { return O<N.CMeshedSurface>(jarg1).Triangles.Count; }
  /// <summary>
  /// Returns P of a CIndexTriangle from Triangles. The IndexTriangle_GetIndexV1 to V3 entry points
  /// read its three ints.
  /// </summary>
  public static IntPtr MeshedSurface_GetIndexTriangleAt(HandleRef jarg1, int jarg2) { return P(N.Vector.GetItem(O<N.CMeshedSurface>(jarg1).Triangles, jarg2)); }
  
  // IndexTriangle
  public static void delete_IndexTriangle(HandleRef jarg1) { Delete(jarg1); }
  public static int IndexTriangle_GetIndexV1(HandleRef jarg1) { return O<N.CIndexTriangle>(jarg1).V1; }
  public static int IndexTriangle_GetIndexV2(HandleRef jarg1) { return O<N.CIndexTriangle>(jarg1).V2; }
  public static int IndexTriangle_GetIndexV3(HandleRef jarg1) { return O<N.CIndexTriangle>(jarg1).V3; }
  
  // ICMembrure
  public static void delete_ICMembrure(HandleRef jarg1) { Delete(jarg1); }
  /// <summary>
  /// Assigns the list object the handle resolves to, with no copy made in this code. Later edits
  /// through that list's handle are seen in Path, and GetPath returns P of that same object.
  /// </summary>
  public static void ICMembrure_SetPath(HandleRef jarg1, HandleRef jarg2) { O<N.CMembrure>(jarg1).Path = O<List<N.CPoint3D>>(jarg2); }
  public static IntPtr ICMembrure_GetPath(HandleRef jarg1) { return P(O<N.CMembrure>(jarg1).Path); }
  /// <summary>
  /// Type is stored and read back as a plain int, and CableType is set the same way without a
  /// getter.
  /// </summary>
  public static void ICMembrure_SetType(HandleRef jarg1, int jarg2) { O<N.CMembrure>(jarg1).Type = jarg2; }
  public static int ICMembrure_GetType(HandleRef jarg1) { return O<N.CMembrure>(jarg1).Type; }
  public static void ICMembrure_SetCableType(HandleRef jarg1, int jarg2) { O<N.CMembrure>(jarg1).CableType = jarg2; }
  public static void ICMembrure_SetCableName(HandleRef jarg1, string jarg2) { O<N.CMembrure>(jarg1).CableName = jarg2; }
  /// <summary>
  /// The ice thickness setting is the only Pct value with a getter here. The other Pct and Echelon
  /// setters just store their double unchanged.
  /// </summary>
  public static void ICMembrure_SetPctIceTickness(HandleRef jarg1, double jarg2) { O<N.CMembrure>(jarg1).PctIceTickness = jarg2; }
  public static double ICMembrure_GetPctIceTickness(HandleRef jarg1) { return O<N.CMembrure>(jarg1).PctIceTickness; }
  public static void ICMembrure_SetPctShielded(HandleRef jarg1, double jarg2) { O<N.CMembrure>(jarg1).PctShielded = jarg2; }
  public static void ICMembrure_SetPctShieldedIce(HandleRef jarg1, double jarg2) { O<N.CMembrure>(jarg1).PctShieldedIce = jarg2; }
  public static void ICMembrure_SetEchelonEspacement(HandleRef jarg1, double jarg2) { O<N.CMembrure>(jarg1).EchelonEspacement = jarg2; }
  public static void ICMembrure_SetEchelonLongueur(HandleRef jarg1, double jarg2) { O<N.CMembrure>(jarg1).EchelonLongueur = jarg2; }
  /// <summary>
  /// Both overloads assign the Section property, one from nested point lists and one from a polygon
  /// list. Whichever is called last is the one that stays.
  /// </summary>
  public static void ICMembrure_SetSection__SWIG_0(HandleRef jarg1, HandleRef jarg2) { O<N.CMembrure>(jarg1).Section = O<List<List<N.CPoint3D>>>(jarg2); }
  public static void ICMembrure_SetSection__SWIG_1(HandleRef jarg1, HandleRef jarg2) { O<N.CMembrure>(jarg1).Section = O<List<N.CPolygone2D>>(jarg2); }
  /// <summary>
  /// The same two overloads for SectionIce, taking the same two list types as Section.
  /// </summary>
  public static void ICMembrure_SetSectionIce__SWIG_0(HandleRef jarg1, HandleRef jarg2) { O<N.CMembrure>(jarg1).SectionIce = O<List<List<N.CPoint3D>>>(jarg2); }
  public static void ICMembrure_SetSectionIce__SWIG_1(HandleRef jarg1, HandleRef jarg2) { O<N.CMembrure>(jarg1).SectionIce = O<List<N.CPolygone2D>>(jarg2); }
  
  // ICWindLoadArea
  public static void delete_ICWindLoadArea(HandleRef jarg1) { Delete(jarg1); }
  /// <summary>
  /// Each getter returns a stored double property of the CWindLoadArea and does no computing here.
  /// </summary>
  public static double ICWindLoadArea_GetAireFlatMember(HandleRef jarg1) { return O<N.CWindLoadArea>(jarg1).AireFlatMember; }
  public static double ICWindLoadArea_GetAireRoundMember(HandleRef jarg1) { return O<N.CWindLoadArea>(jarg1).AireRoundMember; }
  public static double ICWindLoadArea_GetAireIceMember(HandleRef jarg1) { return O<N.CWindLoadArea>(jarg1).AireIceMember; }
  public static double ICWindLoadArea_GetAireFlatEquipment(HandleRef jarg1) { return O<N.CWindLoadArea>(jarg1).AireFlatEquipment; }
  public static double ICWindLoadArea_GetAireRoundEquipment(HandleRef jarg1) { return O<N.CWindLoadArea>(jarg1).AireRoundEquipment; }
  public static double ICWindLoadArea_GetAireIceEquipment(HandleRef jarg1) { return O<N.CWindLoadArea>(jarg1).AireIceEquipment; }
  public static double ICWindLoadArea_GetAireFlatEchelon(HandleRef jarg1) { return O<N.CWindLoadArea>(jarg1).AireFlatEchelon; }
  public static double ICWindLoadArea_GetAireRoundEchelon(HandleRef jarg1) { return O<N.CWindLoadArea>(jarg1).AireRoundEchelon; }
  public static double ICWindLoadArea_GetAireIceEchelon(HandleRef jarg1) { return O<N.CWindLoadArea>(jarg1).AireIceEchelon; }
  /// <summary>
  /// AireSum is read as its own stored property. It is not added up here from the nine area getters
  /// above.
  /// </summary>
  public static double ICWindLoadArea_GetAireSum(HandleRef jarg1) { return O<N.CWindLoadArea>(jarg1).AireSum; }
  
  // CPlane
  public static void delete_CPlane(HandleRef jarg1) { Delete(jarg1); }
  /// <summary>
  /// The point is resolved with O and passed with the double to the CPlane constructor. The new
  /// plane gets its own handle through New.
  /// </summary>
  public static IntPtr new_CPlane(HandleRef jarg1, double jarg2) { return New(new N.CPlane(O<N.CPoint3D>(jarg1), jarg2)); }
  
  // ICDObjetsFactory
  public static void delete_ICDObjetsFactory(HandleRef jarg1) { Delete(jarg1); }
  /// <summary>
  /// The factory itself is registered with New and released through delete_ICDObjetsFactory.
  /// </summary>
  public static IntPtr new_ICDObjetsFactory() { return New(new N.CDObjetsFactory()); }
  /// <summary>
  /// The coordinates go in as doubles, but ICPoint2D_i_GetfX and GetfY return float. A value such
  /// as 0.1 therefore comes back at float precision.
  /// </summary>
  public static IntPtr ICDObjetsFactory_CreateICPoint2D(HandleRef jarg1, double jarg2, double jarg3) { return P(O<N.CDObjetsFactory>(jarg1).CreateICPoint2D(jarg2, jarg3)); }
  public static IntPtr ICDObjetsFactory_CreateICPoint3D(HandleRef jarg1, double jarg2, double jarg3, double jarg4) { return P(O<N.CDObjetsFactory>(jarg1).CreateICPoint3D(jarg2, jarg3, jarg4)); }
  /// <summary>
  /// Unlike the constructors in this class, the Create* results go through P, not New.
  /// </summary>
  public static IntPtr ICDObjetsFactory_CreateICPolygone2D(HandleRef jarg1) { return P(O<N.CDObjetsFactory>(jarg1).CreateICPolygone2D()); }
  /// <summary>
  /// The centre is resolved as a CPoint2D. The float and int that follow pass to
  /// CreateICPolygone2DCircle unchanged.
  /// </summary>
  public static IntPtr ICDObjetsFactory_CreateICPolygone2DCircle(HandleRef jarg1, HandleRef jarg2, float jarg3, int jarg4) { return P(O<N.CDObjetsFactory>(jarg1).CreateICPolygone2DCircle(O<N.CPoint2D>(jarg2), jarg3, jarg4)); }
  public static IntPtr ICDObjetsFactory_CreateICPolygone2DEllipse(HandleRef jarg1, HandleRef jarg2, float jarg3, float jarg4, float jarg5, int jarg6) { return P(O<N.CDObjetsFactory>(jarg1).CreateICPolygone2DEllipse(O<N.CPoint2D>(jarg2), jarg3, jarg4, jarg5, jarg6)); }
  public static IntPtr ICDObjetsFactory_CreateICPolygone2DSquare(HandleRef jarg1, HandleRef jarg2, float jarg3, float jarg4, float jarg5) { return P(O<N.CDObjetsFactory>(jarg1).CreateICPolygone2DSquare(O<N.CPoint2D>(jarg2), jarg3, jarg4, jarg5)); }
  public static IntPtr ICDObjetsFactory_CreateICPolygones2D(HandleRef jarg1) { return P(O<N.CDObjetsFactory>(jarg1).CreateICPolygones2D()); }
  public static IntPtr ICDObjetsFactory_CreateICMembrure(HandleRef jarg1) { return P(O<N.CDObjetsFactory>(jarg1).CreateICMembrure()); }
  public static IntPtr ICDObjetsFactory_CreateICWindFace(HandleRef jarg1, int jarg2, float jarg3, float jarg4, float jarg5) { return P(O<N.CDObjetsFactory>(jarg1).CreateICWindFace(jarg2, jarg3, jarg4, jarg5)); }
  public static IntPtr ICDObjetsFactory_CreateICWindLoadArea(HandleRef jarg1) { return P(O<N.CDObjetsFactory>(jarg1).CreateICWindLoadArea()); }
  /// <summary>
  /// The three Vec creators return empty-collection objects through P. Their handles are then
  /// worked on with the matching list entry points.
  /// </summary>
  public static IntPtr ICDObjetsFactory_CreateVecICPoint3D(HandleRef jarg1) { return P(O<N.CDObjetsFactory>(jarg1).CreateVecICPoint3D()); }
  public static IntPtr ICDObjetsFactory_CreateVecVecICPoint3D(HandleRef jarg1) { return P(O<N.CDObjetsFactory>(jarg1).CreateVecVecICPoint3D()); }
  public static IntPtr ICDObjetsFactory_CreateVecICPolygone2D(HandleRef jarg1) { return P(O<N.CDObjetsFactory>(jarg1).CreateVecICPolygone2D()); }
  /// <summary>
  /// Forwards to the factory's ReleaseAll. No handle is dropped from NativeHeap in this method.
  /// </summary>
  public static void ICDObjetsFactory_ReleaseAll(HandleRef jarg1) { O<N.CDObjetsFactory>(jarg1).ReleaseAll(); }
  
  // ICDOCCFactory
  public static void delete_ICDOCCFactory(HandleRef jarg1) { Delete(jarg1); }
  /// <summary>
  /// Registered with New; CreatePyloneUtility is the only way in this class to get an
  /// ICPyloneUtility handle.
  /// </summary>
  public static IntPtr new_ICDOCCFactory() { return New(new N.CDOCCFactory()); }
  public static IntPtr ICDOCCFactory_CreatePyloneUtility(HandleRef jarg1) { return P(O<N.CDOCCFactory>(jarg1).CreatePyloneUtility()); }
  public static void ICDOCCFactory_ReleaseAll(HandleRef jarg1) { O<N.CDOCCFactory>(jarg1).ReleaseAll(); }
  
  // SolidFactory
  public static void delete_SolidFactory(HandleRef jarg1) { Delete(jarg1); }
  /// <summary>
  /// Registered with New. Its GetSolid results are also registered with New, so each solid gets a
  /// fresh handle.
  /// </summary>
  public static IntPtr new_SolidFactory() { return New(new N.CSolidFactory()); }
  /// <summary>
  /// SWIG_0 builds from a single polygon and SWIG_1 from a list of 3D points. Both then take two
  /// CPoint3D handles and a CPlane list.
  /// </summary>
  public static IntPtr SolidFactory_GetSolid__SWIG_0(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5) { return New(O<N.CSolidFactory>(jarg1).GetSolid(O<N.CPolygone2D>(jarg2), O<N.CPoint3D>(jarg3), O<N.CPoint3D>(jarg4), O<List<N.CPlane>>(jarg5))); }
  public static IntPtr SolidFactory_GetSolid__SWIG_1(HandleRef jarg1, HandleRef jarg2, HandleRef jarg3, HandleRef jarg4, HandleRef jarg5) { return New(O<N.CSolidFactory>(jarg1).GetSolid(O<List<N.CPoint3D>>(jarg2), O<N.CPoint3D>(jarg3), O<N.CPoint3D>(jarg4), O<List<N.CPlane>>(jarg5))); }
}

}
