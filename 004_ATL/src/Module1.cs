/*
 * Connects managed code to the native host library and builds list, archive, comparison, dialog
 * and module start-up helpers on raw 32-bit memory layouts that the rest of the program reaches
 * only through offsets. The list helpers share one layout: an element buffer pointer at offset 4,
 * a count at 8, an int at 12 that is cleared with them, a flag byte at 28 and a string at 32, with
 * every entry 4 bytes wide. The archive helpers test bit 0 of the int at offset 24 of a CArchive:
 * when it is clear they write the count and then the raw entry bytes, and when it is set they read
 * both back. The variant comparisons dispatch on VType and treat fixed per-type values as null
 * markers. The start-up and exit code counts loaded instances in afm, keeps its current failure
 * message in a GC handle, and lets OnProcessExit run the exit callbacks once for each reset of
 * exitCallbackGuard.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal partial class Module1
{
    /// <summary>
    /// OnProcessExit sets this to 1 with Interlocked.Exchange, and only the caller that saw 0 runs
    /// the exit callbacks, so later or racing calls do nothing. ResetExitGuard sets it back to 0 so
    /// the callbacks can run again.
    /// </summary>
    [FixedAddressValueType]
    internal static int exitCallbackGuard;
    /// <summary>
    /// ResetStartupProgress sets this to Uninitialized. FixedAddressValueType keeps each of these
    /// statics at one fixed address for the life of the process.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State startupProgress;
    /// <summary>
    /// ResetInitFlag sets this back to false.
    /// </summary>
    [FixedAddressValueType]
    internal static bool isInitialized;
    /// <summary>
    /// ResetUnloadProgress sets this back to Uninitialized.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State unloadProgress;
    /// <summary>
    /// While this is 0, OnProcessExit returns at once without touching the guard or the afm
    /// counter. The exit callbacks therefore run only after something sets it to a nonzero value,
    /// and ResetAppDomainFlag clears it again.
    /// </summary>
    [FixedAddressValueType]
    internal static int appDomainExitRegistered;
    /// <summary>
    /// ResetExitProgress sets this back to Uninitialized.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State exitProgress;
    /// <summary>
    /// ResetRegisterProgress sets this back to Uninitialized.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State registerProgress;
    /// <summary>
    /// Capacity of the app-domain exit list, counted in 4-byte entries. _initatexit_app_domain sets
    /// it to 32 to match the 128-byte block it allocates, because 128 / 4 = 32.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Holds the start of the app-domain exit block in the form returned by _encode_pointer, not
    /// the raw address from AllocHGlobal.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;
    /// <summary>
    /// _initatexit_app_domain sets this equal to the begin pointer, so the list starts with no
    /// entries between begin and end.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Holds a GCHandle as a raw pointer. GetFiberObject turns a non-null value back into a handle,
    /// and EnsureLockObject sets it to null whenever it creates a fresh lock object.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* fiberHandle;
    /// <summary>
    /// Nesting count for the lock object. EnsureLockObject sets it to 0 when it creates the object
    /// and then increments it on every call. DecrementLockDepth calls azk once the count drops back
    /// to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockDepth;

    /// <summary>
    /// These declarations resolve their entry points in HostNative with the calling convention each
    /// one names. For ThisCall entries the first pointer argument is passed as the native this
    /// pointer. SetLastError = true makes the marshaller record the native last-error value after
    /// each call.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeletePoint3D(CPoint3D* p0);

    /// <summary>
    /// IsStringEqual calls this with the first string handle and the character buffer of the
    /// second, and treats a result of 0 as equality.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int CompareStringAtl(Handle* p0, char* p1);

    /// <summary>
    /// The string cases of IsGreaterVariant, IsLessVariant and IsVariantEqual pass the two string
    /// buffers here and use only the sign of the result: greater than 0, less than 0, or equal to
    /// 0.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int wcscoll(char* p0, char* p1);

    /// <summary>
    /// The read paths of the block archive helpers compare the returned value with the number of
    /// bytes they asked for and treat any shortfall as an archive failure.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe uint ReadArchiveBytes(CArchive* p0, void* p1, uint p2);

    /// <summary>
    /// The read paths call this with code 3 and a null name when ReadArchiveBytes returns fewer
    /// bytes than requested.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void AfxThrowArchiveException(int p0, char* p1);

    /// <summary>
    /// The write paths of the block archive helpers call this with at most 536870911 × 4 bytes per
    /// call.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void WriteArchiveBytes(CArchive* p0, void* p1, uint p2);

    /// <summary>
    /// The CopyVector family calls this to copy the string at offset 32 of the source list into the
    /// destination list. The overload with a char* second argument is chosen only when a raw buffer
    /// is passed.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe Handle* AssignString(Handle* p0, Handle* p1);

    /// <summary>
    /// The two date comparison helpers call this only for negative date values, as part of the
    /// remapping r - (v - r).
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static double RoundUp(double p0);

    /// <summary>
    /// The read path of each count-and-block serializer reads the element count through this before
    /// it resizes the array and reads the entries.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe uint ReadArchiveCount(CArchive* p0);

    /// <summary>
    /// The write path of each count-and-block serializer writes the count at offset 8 through this,
    /// before the raw entry bytes.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void WriteArchiveCount(CArchive* p0, uint p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CPoint2D* GetPolygonPoint(CPolygone2D* p0, int p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CPoint2D* ConstructPoint2D(CPoint2D* p0, CPoint2D* p1);

    /// <summary>
    /// The U1 return marshalling reads the native result as a single byte, where 0 is false and any
    /// other value is true. The other U1 declarations below work the same way.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static unsafe bool IsPointInPolygon(CPolygone2D* p0, CPoint2D* p1, CPoint2D* p2, CPoint2D* p3, float p4);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int GetPolygonPointCount(CPolygone2D* p0, CPoint2D* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void FillPolygonRegular(float p0, float p1, float p2, float p3, float p4, int p5, CPolygone2D* p6);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void ClearPolygon(CPolygone2D* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CPolygone2D* ClonePolygon(CPolygone2D* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static unsafe bool IntersectSegments(CPoint2D* p0, CPoint2D* p1, CPoint2D* p2, CPoint2D* p3, float p4, float* p5, float* p6, float* p7, float* p8);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CPoint2D* ConstructPoint2D(CPoint2D* p0, double p1, double p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeletePoint2D(CPoint2D* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CPoint2D* ConstructPoint2D(CPoint2D* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CPoint3D* AddPoint3D(CPoint3D* p0, CPoint3D* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteUniteEdit(CUniteEdit* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteDialog(CDialog* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe Handle* CreateDDLLRecord(CDDLL* p0, Handle* p1, int p2, Handle* p3, Handle* p4, Handle* p5, Handle* p6, Handle* p7, Handle* p8, Handle* p9, Handle* p10, Handle* p11);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CMateriau* GetMateriauAt(CMateriauCtn* p0, int p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CXVisualCtns* GetCXCtn();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CConfigurationItem* GetConfigurationItem(CConfigurationItem* p0, Handle* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CAffConfiguration* GetAffConfiguration(CAffDocument* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CPoint3D* ConstructPoint3D(CPoint3D* p0, double p1, double p2, double p3);

    /// <summary>
    /// The Add*Element helpers call this on the string at offset 32 of a list. When it reports
    /// empty, the flag byte at 28 is cleared on the next non-first add.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static unsafe bool IsAtlStringEmpty(ATL.CMFCString* p0);

    /// <summary>
    /// Returns the character buffer of an ATL string. The comparisons use it to feed wcscoll and
    /// CompareStringAtl.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe char* GetAtlStringBuffer(ATL.CMFCString* p0);

    /// <summary>
    /// Paired with FreeMemory. Both the dispose and reset helpers give element buffers at offset 4
    /// back through FreeMemory.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* AllocateMemory(uint p0);

    /// <summary>
    /// CreateDlgData uses this for its three 40-byte list blocks and pairs it with FreeRaw through
    /// FreeRawB.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* AllocateRaw(uint p0);

    /// <summary>
    /// Every bounds, null and overflow check in this class calls this. Any code written after the
    /// call runs only if the call returns.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void AfxThrowInvalidArgException();

    /// <summary>
    /// MoveMemoryChecked wraps this and turns each nonzero result into one of the two exception
    /// calls. The RemoveRange helpers need a move rather than a copy because their source and
    /// destination ranges can overlap.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int memmove_s(void* p0, uint p1, void* p2, uint p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe Handle* AssignString(Handle* p0, char* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe Handle* ConstructString(Handle* p0, char* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe Handle* ConstructString(Handle* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CPoint3D* ConstructPoint3D(CPoint3D* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void AfxThrowMemoryException();

    /// <summary>
    /// CopyMemoryChecked wraps this with the same mapping of results as MoveMemoryChecked.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int memcpy_s(void* p0, uint p1, void* p2, uint p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DestroyString(Handle* p0);

    /// <summary>
    /// Frees the element buffer at offset 4 in the Dispose and ResetColonnes helpers. Those helpers
    /// skip the call when the buffer pointer is 0.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void FreeMemory(void* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void FreeRaw(void* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteInfoChiffrier(CInfoChiffrier* p0);

    /// <summary>
    /// This native form takes the template as a char*. The uint overload of the same name, further
    /// down, converts a numeric template ID into that pointer form before calling it.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int CreateDialogResource(CDialog* p0, char* p1, CWnd* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int EnableWindow(HWND__* p0, int p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int AfxMessageBox(char* p0, uint p1, uint p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteChiffrier(CChiffrier* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void InitChiffrier(CChiffrier* p0, CInfoChiffrier* p1, ColonneChiffrierList* p2, ChiffrierCellList* p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CChiffrier* GetChiffrierSelf(CChiffrier* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CColonneChiffrier* ConstructColonneChiffrier(CColonneChiffrier* p0, int p1, byte p2, int p3, Handle* p4, VType p5, CUniteChoisie* p6, double p7, double p8, double p9, void* p10, void* p11);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CListClefTri* CreateClefTriList();

    /// <summary>
    /// The dialog update helpers call this on a child window found by GetDlgItemWnd, passing either
    /// a stored int field or a literal 0 or 1.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int SetWindowIntValue(CWnd* p0, int p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int InvalidateRect(HWND__* p0, tagRECT* p1, int p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void RefreshChiffrierDlg(CChiffrierDlg* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static unsafe bool IsChiffrierValid(CChiffrier* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static unsafe bool IsChiffrierIDlgChecked(CChiffrierIDlg* p0, int p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteChiffrierIDlg(CChiffrierIDlg* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe Handle* GetChiffrierCtrlText(CChiffrierCtrl* p0, Handle* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CChiffrierIDlg* InitChiffrierIDlg(CChiffrierIDlg* p0, CChiffrierCtrl* p1, Handle* p2, CWnd* p3, uint p4);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int GetDialogResult(CDialog* p0);

    /// <summary>
    /// Declared without DllImport, so no library or calling convention is named here. The same
    /// holds for every MethodImpl-only extern that follows.
    /// </summary>
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteMontantDlg(CMontantDlg* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CMontantDlg* InitMontantDlg(CMontantDlg* p0, CWnd* p1, MontantList* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void SetWindowText(CWnd* p0, int p1, char* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void SetWindowTextChar(CWnd* p0, char* p1);

    /// <summary>
    /// The dialog helpers call this on the dialog itself with 1 before they read or change fields
    /// and with 0 after. ValidateAndClose and ValidateTopTieDlg also require a nonzero result
    /// before they go on.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int EnableControl(CWnd* p0, int p1);

    /// <summary>
    /// Looks up a child control of the dialog by its numeric ID. Callers pass the returned window
    /// straight to SetWindowIntValue without checking it.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CWnd* GetDlgItemWnd(CWnd* p0, int p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int InitChiffrierDlg(CChiffrierDlg* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void SetChiffrierRange(CChiffrier* p0, int p1, int p2, int p3, int p4);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void ExchangeUniteEdit(CUniteEdit* p0, CDataExchange* p1, int p2, float* p3, CUniteChoisie* p4, float p5, float p6);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void ExchangeUniteEditValue(CUniteEdit* p0, CDataExchange* p1, int p2, float* p3, CUniteChoisie* p4);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DDV_MinMaxInt(CDataExchange* p0, int p1, int p2, int p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DDX_Text(CDataExchange* p0, int p1, int* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DDV_MinMaxByte(CDataExchange* p0, byte p1, byte p2, byte p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DDX_Text(CDataExchange* p0, int p1, byte* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DDX_Check(CDataExchange* p0, int p1, int* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DDX_CBIndex(CDataExchange* p0, int p1, int* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DDX_Control(CDataExchange* p0, int p1, CWnd* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CDirYVT* GetDirYVT(CDirYVT* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CRuntimeClass* GetRuntimeClassA();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CDWinApp* GetCDApp();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CInfoChiffrier* GetInfoChiffrier(CInfoChiffrier* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CUniteEdit* GetUniteEdit(CUniteEdit* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteChiffrierDlg(CChiffrierDlg* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CChiffrierDlg* InitChiffrierDlgWnd(CChiffrierDlg* p0, uint p1, CWnd* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteChifVT(CChifVT* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int SendMessageW(HWND__* p0, uint p1, uint p2, int p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CDialog* InitDialogWnd(CDialog* p0, uint p1, CWnd* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe Handle* GetDWinAppImplText(CDWinAppImpl* p0, Handle* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CDWinAppImpl* GetDWinAppImpl(CDWinApp* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe Handle* GetDWinAppImplString(CDWinAppImpl* p0, Handle* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static unsafe bool GetFileVersion(int p0, Handle* p1, Handle* p2, Handle* p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe HINSTANCE__* GetModuleHandleW(char* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe AFX_MODULE_STATE* AfxGetModuleState();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int IsDialogInitialized(CDialog* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe Handle* ConstructString(Handle* p0, Handle* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CDDLL* InitDDLL(CDDLL* p0, Handle* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteDDLL(CDDLL* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteDialogObject(CDialog* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DDX_Radio(CDataExchange* p0, int p1, int* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CObject* GetObjectA();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CRuntimeClass* GetRuntimeClassB();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CObject* GetObjectB();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CRuntimeClass* GetRuntimeClassC();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CObject* GetObjectC();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CRuntimeClass* GetRuntimeClassD();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static float carre(float p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteDirYDlg(CDirYDlg* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CDirYDlg* InitDirYDlg(CDirYDlg* p0, CWnd* p1, DirYList* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteDirXDlg(CDirXDlg* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CDirXDlg* InitDirXDlg(CDirXDlg* p0, CWnd* p1, DirXList* p2);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteDirZDlg(CDirZDlg* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CDirZDlg* InitDirZDlg(CDirZDlg* p0, CWnd* p1, DirZList* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteComboStringFormat(IComboStringFormat* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe IComboStringFormat* GetComboStringFormat(IComboStringFormat* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void FormatStringPair(ATL.CMFCString* p0, char* p1, int p2, char* p3, int p4);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe Handle* ConstructString(Handle* p0, ATL.IAtlStringMgr* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe ATL.IAtlStringMgr* GetAtlStringMgr(Handle* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int GetChiffrierIndices(CChiffrier* p0, int* p1, int* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteChiffrierData(CChiffrier* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CRect* GetChiffrierRect(CChiffrier* p0, CRect* p1, int p2, int p3, int p4);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static unsafe bool IsColonneValid(CColonneChiffrier* p0, CChifVT* p1, void* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CColonneChiffrier* ConstructColonneChiffrier(CColonneChiffrier* p0, int p1, byte p2, int p3, Handle* p4, VType p5, CComboBoxCtrl* p6, int p7, void* p8, void* p9);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CLangueApp* GetLngApp();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe Handle* CreateLangueRecord(CLangueApp* p0, Handle* p1, int p2, Handle* p3, Handle* p4, Handle* p5, Handle* p6, Handle* p7, Handle* p8, Handle* p9, Handle* p10, Handle* p11);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CColonneChiffrier* ConstructColonneChiffrier(CColonneChiffrier* p0, int p1, byte p2, int p3, Handle* p4, VType p5, void* p6, void* p7);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteMateriauIterateur(CMateriauIterateur* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CMateriauIterateur* InitMateriauIterateur(CMateriauIterateur* p0, CMateriauCtn* p1, CMateriau.MATERIAU p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CComboBoxCtrl* GetComboBoxCtrl(byte p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static unsafe bool IsChiffrierCtrlValid(CChiffrierCtrl* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void DeleteChiffrierCtrl(CChiffrierCtrl* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CChiffrierCtrl* InitChiffrierCtrl(CChiffrierCtrl* p0, IActionSurSelection* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CChifVT* GetChifVT(CChifVT* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CRuntimeClass* GetRuntimeClassE();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int GetStringLength(ATL.CMFCString* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int GetWideStringLength(char* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CObject* GetObjectD();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe CRuntimeClass* GetRuntimeClassF();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void SetChifVTFlag(CChifVT* p0, [MarshalAs(UnmanagedType.U1)] bool p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    [return: MarshalAs(UnmanagedType.U1)]
    public extern static unsafe bool IsChiffrierDlgReady(CChiffrierDlg* p0, char* p1);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* _getFiberPtrId();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void _amsg_exit(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void __security_init_cookie();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void Sleep(uint p0);

    /// <summary>
    /// StartNativeModule calls this after a failed load, with the message from the GC handle and
    /// the caught exception, or null when the thrown object was not an Exception.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void ThrowModuleLoadFailure(string p0, System.Exception p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void ThrowModuleLoadFailure(string p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void ReportFatalError();

    /// <summary>
    /// OnDomainUnloadFailure calls this to attach a failure that happened during cleanup to the
    /// original failure, passing null when the cleanup error was not an Exception.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void ChainExceptions(System.Exception p0, System.Exception p1);

    /// <summary>
    /// ReportUnloadRegistrationFailure passes an EventHandler for OnProcessExit here.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void RegisterUnloadHandler(System.EventHandler p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void _cexit();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static void terminate();

    /// <summary>
    /// The two _initatexit functions store the result of this call, not the raw block address, in
    /// their begin pointers.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* _encode_pointer(void* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* _decode_pointer(void* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    public extern static unsafe void* _encoded_null();

    /// <summary>
    /// Allocates three 40-byte list blocks and runs agy, ahr and aii on them in turn. The results
    /// go into the int slots at offsets 0, 4 and 8 of p, and p is returned. Each slot holds a
    /// 32-bit pointer, so this layout relies on 4-byte addresses.
    /// </summary>
    internal static unsafe CDlgData* CreateDlgData(CDlgData* p)
    {
        // A null block skips its constructor and leaves a null in the slot. The later blocks are
        // still allocated.
        MontantList* ptr = (MontantList*)AllocateRaw(40u);
        bool flag = false;
        MontantList* ptr2;
        // The flag is set only after agy returns. If agy fails, the finally block sees the flag
        // still false and passes the raw block to ___CxxCallUnwindDelDtor with FreeRawB, so the
        // memory is released without treating it as a built list. On success the block is kept.
        try
        {
            if (ptr != null)
            {
                ptr2 = agy(ptr);
            }
            else
            {
                ptr2 = null;
            }
            flag = true;
        }
        finally
        {
            if (!flag)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&FreeRawB, ptr);
            }
        }
        *(int*)p = (int)ptr2;
        // The second block gets the same allocate, build and unwind pattern through ahr, and the
        // result lands at offset 4.
        DirYList* ptr5 = (DirYList*)AllocateRaw(40u);
        bool flag2 = false;
        DirYList* ptr3;
        try
        {
            if (ptr5 != null)
            {
                ptr3 = ahr(ptr5);
            }
            else
            {
                ptr3 = null;
            }
            flag2 = true;
        }
        finally
        {
            if (!flag2)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&FreeRawB, ptr5);
            }
        }
        *(int*)((nint)p + 4) = (int)ptr3;
        // The third block goes through aii the same way, and the result lands at offset 8.
        MatSecList* ptr6 = (MatSecList*)AllocateRaw(40u);
        bool flag3 = false;
        MatSecList* ptr4;
        try
        {
            if (ptr6 != null)
            {
                ptr4 = aii(ptr6);
            }
            else
            {
                ptr4 = null;
            }
            flag3 = true;
        }
        finally
        {
            if (!flag3)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&FreeRawB, ptr6);
            }
        }
        *(int*)((nint)p + 8) = (int)ptr4;
        return p;
    }

    /// <summary>
    /// Returns the element count stored at offset 8.
    /// </summary>
    internal static unsafe int GetTopCount(MontantPtrArray* p)
    {
        return *(int*)((nint)p + 8);
    }

    /// <summary>
    /// Returns the count minus one: 3 entries give 2, and an empty array gives -1, which is not a
    /// valid index.
    /// </summary>
    internal static unsafe int GetTopIndex(MontantPtrArray* p)
    {
        return *(int*)((nint)p + 8) - 1;
    }

    /// <summary>
    /// Only indexes from 0 up to count - 1 pass. The entry address is the base at offset 4 plus 4 ×
    /// index, so with base 0x1000 and index 3 the result is 0x100C.
    /// </summary>
    internal static unsafe CMontantVT** GetElementPointer(MontantPtrArray* p, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)p + 8))
        {
            return (CMontantVT**)(nIndex * 4 + *(int*)((nint)p + 4));
        }
        // An index of -1 or an index equal to the count ends here. The null is returned only if
        // the exception call comes back.
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Works in both directions despite its name. When bit 0 of the archive's int at offset 24 is
    /// clear it writes the count and then the entries; when the bit is set it reads the count,
    /// resizes, and reads the entries into the buffer.
    /// </summary>
    internal static unsafe void WriteVectorToArchive(MontantPtrArray* p, CArchive* s)
    {
        if ((*(int*)((nint)s + 24) & 1) == 0)
        {
            WriteArchiveCount(s, (uint)(*(int*)((nint)p + 8)));
        }
        else
        {
            // The count read here goes to ajd along with -1. The block read that follows fills
            // that many entries starting at the buffer at offset 4, so that buffer must hold them
            // once ajd returns.
            uint num = ReadArchiveCount(s);
            ajd(p, (int)num, -1);
        }
        // The buffer and count are read again after the branch, so on the read path the new values
        // set by ajd are used.
        WriteBlockToArchive(s, (CMontantVT**)(*(int*)((nint)p + 4)), *(int*)((nint)p + 8));
    }

    /// <summary>
    /// Runs agx on the list first and then clears the flag byte at 28, so the list never keeps a
    /// set flag after a reset.
    /// </summary>
    internal static unsafe void ResetVector(MontantList* p)
    {
        agx((MontantArray*)p);
        *(sbyte*)((nint)p + 28) = 0;
    }

    /// <summary>
    /// Clears the flag byte at 28 before resizing, because a resize changes which entries are
    /// present, and then hands the size and growth step to ajd.
    /// </summary>
    internal static unsafe void InitVector(MontantList* p, int nNewSize, int nGrowBy)
    {
        *(sbyte*)((nint)p + 28) = 0;
        ajd((MontantPtrArray*)p, nNewSize, nGrowBy);
    }

    /// <summary>
    /// Sets the flag byte at 28 to 1, the same value AddVectorElement gives an empty list. It then
    /// frees only the entry buffer, not the objects the entries point to, and zeroes the count and
    /// the int at offset 12.
    /// </summary>
    internal static unsafe void DisposeVector(MontantList* p)
    {
        *(sbyte*)((nint)p + 28) = 1;
        uint num = (uint)(*(int*)((nint)p + 4));
        // A buffer pointer of 0 means nothing was allocated, so FreeMemory is skipped and a second
        // dispose does no harm.
        if (num != 0u)
        {
            FreeMemory((void*)num);
            *(int*)((nint)p + 4) = 0;
        }
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 8) = 0;
    }

    /// <summary>
    /// Appends through aje and returns its result. The flag byte at 28 is set to 1 when the list
    /// was empty. Otherwise it stays set only when it was already set, the string at offset 32 is
    /// not empty, and ajj accepts the current last entry against the new one.
    /// </summary>
    internal static unsafe int AddVectorElement(MontantList* p, CMontantVT* newElement)
    {
        // An empty list has nothing to compare with, so the first add always sets the flag.
        if (*(int*)((nint)p + 8) == 0)
        {
            *(sbyte*)((nint)p + 28) = 1;
        }
        else
        {
            // Starts out false, so any path that skips the ajj call clears the flag.
            bool stillSorted = false;
            // An empty string at offset 32 clears the flag on the next add, even when the entries
            // would compare in order.
            if (*(byte*)((nint)p + 28) != 0 && !IsAtlStringEmpty((ATL.CMFCString*)((nint)p + 32)))
            {
                int num = *(int*)((nint)p + 8);
                int num2 = num - 1;
                // The count is nonzero in this branch, so this check fails only when the count is
                // negative.
                if (num2 >= 0 && num2 < num)
                {
                    CMontantVT** ptr = (CMontantVT**)(num2 * 4 + *(int*)((nint)p + 4));
                    // ajj receives the pointer stored in the last slot and the new element. For a
                    // list of 4 entries the slot read is index 3, at base + 12.
                    stillSorted = ajj(p, *ptr, newElement);
                }
                else
                {
                    AfxThrowInvalidArgException();
                }
            }
            // Once the flag is cleared it stays cleared for later adds, because the test above
            // requires it to be set.
            if (!stillSorted)
            {
                *(sbyte*)((nint)p + 28) = 0;
            }
        }
        // The flag is settled before aje appends, so the element compared against is the old last
        // entry and not the new one.
        return aje((MontantPtrArray*)p, newElement);
    }

    /// <summary>
    /// Copies the flag byte at 28, the ints at 20 and 24, the string at 32 and the byte at 36, then
    /// the entries. CopyBlock copies the pointer values only, so both lists end up pointing at the
    /// same element objects.
    /// </summary>
    internal static unsafe void CopyVector(MontantList* p, MontantList* src)
    {
        *(byte*)((nint)p + 28) = *(byte*)((nint)src + 28);
        *(int*)((nint)p + 20) = *(int*)((nint)src + 20);
        *(int*)((nint)p + 24) = *(int*)((nint)src + 24);
        // The string is assigned through the native call, not by copying its 4 raw bytes.
        AssignString((Handle*)((nint)p + 32), (Handle*)((nint)src + 32));
        *(byte*)((nint)p + 36) = *(byte*)((nint)src + 36);
        // CopyBlock does nothing when p and src are the same list, so copying a list onto itself
        // leaves it unchanged.
        CopyBlock((MontantPtrArray*)p, (MontantPtrArray*)src);
    }

    /// <summary>
    /// Clears the flag byte at 28 before inserting another list's entries at nStartIndex through
    /// ajg. Unlike AddVectorElement, no ajj check is made here.
    /// </summary>
    internal static unsafe void InsertVectorElements(MontantList* p, int nStartIndex, MontantList* pNewArray)
    {
        *(sbyte*)((nint)p + 28) = 0;
        ajg((MontantPtrArray*)p, nStartIndex, (MontantPtrArray*)pNewArray);
    }

    /// <summary>
    /// Same as the overload above, but inserts nCount copies of one element pointer at nIndex.
    /// </summary>
    internal static unsafe void InsertVectorElements(MontantList* p, int nIndex, CMontantVT* newElement, int nCount)
    {
        *(sbyte*)((nint)p + 28) = 0;
        ajg((MontantPtrArray*)p, nIndex, newElement, nCount);
    }

    /// <summary>
    /// Returns the count at offset 8 of a DirYPtrArray.
    /// </summary>
    internal static unsafe int GetTopCountB(DirYPtrArray* p)
    {
        return *(int*)((nint)p + 8);
    }

    /// <summary>
    /// The count minus one, so an empty array gives -1.
    /// </summary>
    internal static unsafe int GetTopIndexB(DirYPtrArray* p)
    {
        return *(int*)((nint)p + 8) - 1;
    }

    /// <summary>
    /// Same bounds rule and address formula as GetElementPointer, on a DirYPtrArray. With 2
    /// entries, only indexes 0 and 1 pass.
    /// </summary>
    internal static unsafe CDirYVT** GetElementPointerB(DirYPtrArray* p, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)p + 8))
        {
            return (CDirYVT**)(nIndex * 4 + *(int*)((nint)p + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Works both ways, like WriteVectorToArchive: when the archive bit is clear it writes the
    /// count, and when it is set it reads the count and resizes through ajm before the block
    /// transfer.
    /// </summary>
    internal static unsafe void WriteVectorToArchiveB(DirYPtrArray* p, CArchive* s)
    {
        if ((*(int*)((nint)s + 24) & 1) == 0)
        {
            WriteArchiveCount(s, (uint)(*(int*)((nint)p + 8)));
        }
        else
        {
            uint num = ReadArchiveCount(s);
            // ajm receives the count read from the archive and -1, before WriteBlockToArchiveB
            // fills the buffer at offset 4.
            ajm(p, (int)num, -1);
        }
        WriteBlockToArchiveB(s, (CDirYVT**)(*(int*)((nint)p + 4)), *(int*)((nint)p + 8));
    }

    /// <summary>
    /// Runs ahq first and then clears the flag byte at 28.
    /// </summary>
    internal static unsafe void ResetVectorB(DirYList* p)
    {
        ahq((DirYArray*)p);
        *(sbyte*)((nint)p + 28) = 0;
    }

    /// <summary>
    /// Clears the flag, then resizes through ajm with the given size and growth step.
    /// </summary>
    internal static unsafe void InitVectorB(DirYList* p, int nNewSize, int nGrowBy)
    {
        *(sbyte*)((nint)p + 28) = 0;
        ajm((DirYPtrArray*)p, nNewSize, nGrowBy);
    }

    /// <summary>
    /// Sets the flag to 1, frees the entry buffer when one is present, and zeroes the count and the
    /// int at offset 12. The objects the entries point to are not touched.
    /// </summary>
    internal static unsafe void DisposeVectorB(DirYList* p)
    {
        *(sbyte*)((nint)p + 28) = 1;
        uint num = (uint)(*(int*)((nint)p + 4));
        if (num != 0u)
        {
            FreeMemory((void*)num);
            *(int*)((nint)p + 4) = 0;
        }
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 8) = 0;
    }

    /// <summary>
    /// Same flag rule as AddVectorElement, with ajs comparing the last entry and the new one and
    /// ajn doing the append.
    /// </summary>
    internal static unsafe int AddVectorElementB(DirYList* p, CDirYVT* newElement)
    {
        if (*(int*)((nint)p + 8) == 0)
        {
            *(sbyte*)((nint)p + 28) = 1;
        }
        else
        {
            bool stillSorted = false;
            // The flag survives only when it is set and the string at offset 32 is not empty.
            if (*(byte*)((nint)p + 28) != 0 && !IsAtlStringEmpty((ATL.CMFCString*)((nint)p + 32)))
            {
                int num = *(int*)((nint)p + 8);
                int num2 = num - 1;
                if (num2 >= 0 && num2 < num)
                {
                    CDirYVT** ptr = (CDirYVT**)(num2 * 4 + *(int*)((nint)p + 4));
                    stillSorted = ajs(p, *ptr, newElement);
                }
                else
                {
                    AfxThrowInvalidArgException();
                }
            }
            if (!stillSorted)
            {
                *(sbyte*)((nint)p + 28) = 0;
            }
        }
        return ajn((DirYPtrArray*)p, newElement);
    }

    /// <summary>
    /// Copies the same header fields as CopyVector, then the entry pointers through CopyBlockB, so
    /// the element objects are shared between the two lists.
    /// </summary>
    internal static unsafe void CopyVectorB(DirYList* p, DirYList* src)
    {
        *(byte*)((nint)p + 28) = *(byte*)((nint)src + 28);
        *(int*)((nint)p + 20) = *(int*)((nint)src + 20);
        *(int*)((nint)p + 24) = *(int*)((nint)src + 24);
        AssignString((Handle*)((nint)p + 32), (Handle*)((nint)src + 32));
        *(byte*)((nint)p + 36) = *(byte*)((nint)src + 36);
        CopyBlockB((DirYPtrArray*)p, (DirYPtrArray*)src);
    }

    /// <summary>
    /// Clears the flag, then inserts another list's entries through ajp.
    /// </summary>
    internal static unsafe void InsertVectorElementsB(DirYList* p, int nStartIndex, DirYList* pNewArray)
    {
        *(sbyte*)((nint)p + 28) = 0;
        ajp((DirYPtrArray*)p, nStartIndex, (DirYPtrArray*)pNewArray);
    }

    /// <summary>
    /// Clears the flag, then inserts nCount copies of one element through ajp.
    /// </summary>
    internal static unsafe void InsertVectorElementsB(DirYList* p, int nIndex, CDirYVT* newElement, int nCount)
    {
        *(sbyte*)((nint)p + 28) = 0;
        ajp((DirYPtrArray*)p, nIndex, newElement, nCount);
    }

    /// <summary>
    /// Bounds-checked entry address for a MatSecPtrArray: base at offset 4 plus 4 × index.
    /// </summary>
    internal static unsafe CMatSecVT** GetElementPointerC(MatSecPtrArray* p, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)p + 8))
        {
            return (CMatSecVT**)(nIndex * 4 + *(int*)((nint)p + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same two-way count-and-block transfer, resizing through ajv on the read path.
    /// </summary>
    internal static unsafe void WriteVectorToArchiveC(MatSecPtrArray* p, CArchive* s)
    {
        if ((*(int*)((nint)s + 24) & 1) == 0)
        {
            WriteArchiveCount(s, (uint)(*(int*)((nint)p + 8)));
        }
        else
        {
            uint num = ReadArchiveCount(s);
            ajv(p, (int)num, -1);
        }
        WriteBlockToArchiveC(s, (CMatSecVT**)(*(int*)((nint)p + 4)), *(int*)((nint)p + 8));
    }

    /// <summary>
    /// Runs aih first and then clears the flag byte at 28.
    /// </summary>
    internal static unsafe void ResetVectorC(MatSecList* p)
    {
        aih((MatSecArray*)p);
        *(sbyte*)((nint)p + 28) = 0;
    }

    /// <summary>
    /// Clears the flag, then resizes through ajv.
    /// </summary>
    internal static unsafe void InitVectorC(MatSecList* p, int nNewSize, int nGrowBy)
    {
        *(sbyte*)((nint)p + 28) = 0;
        ajv((MatSecPtrArray*)p, nNewSize, nGrowBy);
    }

    /// <summary>
    /// Sets the flag to 1, frees the buffer and zeroes the count and the int at offset 12. The
    /// pointed-to objects are left alone.
    /// </summary>
    internal static unsafe void DisposeVectorC(MatSecList* p)
    {
        *(sbyte*)((nint)p + 28) = 1;
        uint num = (uint)(*(int*)((nint)p + 4));
        if (num != 0u)
        {
            FreeMemory((void*)num);
            *(int*)((nint)p + 4) = 0;
        }
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 8) = 0;
    }

    /// <summary>
    /// Same flag rule as AddVectorElement, with aka as the comparison and ajw as the append.
    /// </summary>
    internal static unsafe int AddVectorElementC(MatSecList* p, CMatSecVT* newElement)
    {
        if (*(int*)((nint)p + 8) == 0)
        {
            *(sbyte*)((nint)p + 28) = 1;
        }
        else
        {
            bool stillSorted = false;
            if (*(byte*)((nint)p + 28) != 0 && !IsAtlStringEmpty((ATL.CMFCString*)((nint)p + 32)))
            {
                int num = *(int*)((nint)p + 8);
                int num2 = num - 1;
                if (num2 >= 0 && num2 < num)
                {
                    CMatSecVT** ptr = (CMatSecVT**)(num2 * 4 + *(int*)((nint)p + 4));
                    stillSorted = aka(p, *ptr, newElement);
                }
                else
                {
                    AfxThrowInvalidArgException();
                }
            }
            if (!stillSorted)
            {
                *(sbyte*)((nint)p + 28) = 0;
            }
        }
        return ajw((MatSecPtrArray*)p, newElement);
    }

    /// <summary>
    /// Copies the header fields and the string, then the entry pointers through CopyBlockC.
    /// </summary>
    internal static unsafe void CopyVectorC(MatSecList* p, MatSecList* src)
    {
        *(byte*)((nint)p + 28) = *(byte*)((nint)src + 28);
        *(int*)((nint)p + 20) = *(int*)((nint)src + 20);
        *(int*)((nint)p + 24) = *(int*)((nint)src + 24);
        AssignString((Handle*)((nint)p + 32), (Handle*)((nint)src + 32));
        *(byte*)((nint)p + 36) = *(byte*)((nint)src + 36);
        CopyBlockC((MatSecPtrArray*)p, (MatSecPtrArray*)src);
    }

    /// <summary>
    /// Clears the flag, then inserts another list's entries through ajy.
    /// </summary>
    internal static unsafe void InsertVectorElementsC(MatSecList* p, int nStartIndex, MatSecList* pNewArray)
    {
        *(sbyte*)((nint)p + 28) = 0;
        ajy((MatSecPtrArray*)p, nStartIndex, (MatSecPtrArray*)pNewArray);
    }

    /// <summary>
    /// Clears the flag, then inserts repeated copies of one element through ajy.
    /// </summary>
    internal static unsafe void InsertVectorElementsC(MatSecList* p, int nIndex, CMatSecVT* newElement, int nCount)
    {
        *(sbyte*)((nint)p + 28) = 0;
        ajy((MatSecPtrArray*)p, nIndex, newElement, nCount);
    }

    /// <summary>
    /// Makes p hold the same entry pointers as src. ajd resizes p to src's count with -1, and then
    /// each 4-byte entry is copied in order. The objects themselves are not duplicated.
    /// </summary>
    internal static unsafe void CopyBlock(MontantPtrArray* p, MontantPtrArray* src)
    {
        // Copying an array onto itself is skipped. Without this check the resize would run on the
        // source and destination at the same moment.
        if ((nint)p != (nint)src)
        {
            ajd(p, *(int*)((nint)src + 8), -1);
            int num = *(int*)((nint)src + 8);
            // Both buffer pointers are read after the resize, so the destination pointer reflects
            // any buffer ajd put in place.
            CMontantVT** ptr = (CMontantVT**)(*(int*)((nint)src + 4));
            CMontantVT** ptr2 = (CMontantVT**)(*(int*)((nint)p + 4));
            if (num != 0)
            {
                // An empty source skips this check, so two null buffers with count 0 are allowed.
                // With a nonzero count either null buffer leads to the exception call.
                if (ptr2 == null || ptr == null)
                {
                    AfxThrowInvalidArgException();
                }
                // Copies one 4-byte entry per pass and counts down. For a count of 3, entries 0, 1
                // and 2 are copied, 12 bytes in total.
                do
                {
                    num--;
                    *(int*)ptr2 = *(int*)ptr;
                    ptr2 = (CMontantVT**)((nint)ptr2 + 4);
                    ptr = (CMontantVT**)((nint)ptr + 4);
                }
                while (num != 0);
            }
        }
    }

    /// <summary>
    /// Removes nCount entries starting at nIndex. Later entries are shifted down over the gap and
    /// the count is reduced. The removed pointers are not freed, and the slots left past the new
    /// count keep their old values.
    /// </summary>
    internal static unsafe void RemoveRange(MontantPtrArray* p, int nIndex, int nCount)
    {
        int num = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int num2 = *(int*)((nint)p + 8);
            // num is the end index. The two tests against nIndex and nCount catch a sum that
            // wrapped around: nIndex 2 with nCount int.MaxValue gives a negative num, which fails
            // num >= nIndex.
            if (num <= num2 && num >= nIndex && num >= nCount)
            {
                // num3 is the number of entries after the removed range. Removing the range from 1
                // to 3 out of 5 gives num = 3 and num3 = 2.
                int num3 = num2 - num;
                if (num3 != 0)
                {
                    uint nByteLen = (uint)(num3 * 4);
                    int num4 = *(int*)((nint)p + 4);
                    // In that example 8 bytes are moved from index 3 down to index 1. The ranges
                    // can overlap, which is why a move rather than a copy is used, and the byte
                    // length doubles as the destination limit.
                    MoveMemoryChecked((void*)(nIndex * 4 + num4), nByteLen, (void*)(num * 4 + num4), nByteLen);
                }
                *(int*)((nint)p + 8) = *(int*)((nint)p + 8) - nCount;
                // Removing a range that ends at the last entry only lowers the count, since num3
                // is 0 and nothing is moved.
                return;
            }
        }
        // A negative argument or a range past the count reaches here.
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Transfers the raw 4-byte entries of an array to or from the archive, so the stored data are
    /// the pointer values themselves. Transfers go in chunks of at most 536870911 entries, so each
    /// byte count, at most 2147483644, fits both a uint and the int cast used to advance the
    /// pointer.
    /// </summary>
    internal static unsafe void WriteBlockToArchive(CArchive* ar, CMontantVT** pElements, int nCount)
    {
        // A null buffer is allowed only with a count of 0, in which case both loops do nothing.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        // A clear bit 0 at offset 24 of the archive selects writing. A set bit selects reading
        // into the same buffer.
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            CMontantVT** ptr = pElements;
            while (num > 0u)
            {
                uint nMax;
                // Any count below the cap goes in one chunk. For 1,000 entries that is a single
                // 4,000-byte write.
                if (num < 536870911u)
                {
                    nMax = num;
                }
                else
                {
                    nMax = 536870911u;
                }
                WriteArchiveBytes(ar, ptr, nMax * 4u);
                num -= nMax;
                ptr = (CMontantVT**)((nint)ptr + (int)(nMax * 4u));
            }
            return;
        }
        // The read path uses the same chunking. The count is taken as a uint, so a negative nCount
        // would become a very large entry count.
        uint num2 = (uint)nCount;
        CMontantVT** ptr2 = pElements;
        while (num2 > 0u)
        {
            uint num4;
            if (num2 < 536870911u)
            {
                num4 = num2;
            }
            else
            {
                num4 = 536870911u;
            }
            uint num5 = num4 * 4u;
            // A short read, such as 4,000 bytes requested and 3,996 returned, leads to the archive
            // exception with code 3. The return after it stops the loop if that call comes back,
            // and the entries before the failing chunk stay filled.
            if (ReadArchiveBytes(ar, ptr2, num5) != num5)
            {
                AfxThrowArchiveException(3, null);
                return;
            }
            num2 -= num4;
            ptr2 = (CMontantVT**)((nint)ptr2 + (int)(num4 * 4u));
        }
    }

    /// <summary>
    /// Same as CopyBlock for DirYPtrArray: it skips self-copy, resizes through ajm to src's count
    /// and copies the pointer values one by one.
    /// </summary>
    internal static unsafe void CopyBlockB(DirYPtrArray* p, DirYPtrArray* src)
    {
        if ((nint)p != (nint)src)
        {
            ajm(p, *(int*)((nint)src + 8), -1);
            int num = *(int*)((nint)src + 8);
            CDirYVT** ptr = (CDirYVT**)(*(int*)((nint)src + 4));
            CDirYVT** ptr2 = (CDirYVT**)(*(int*)((nint)p + 4));
            if (num != 0)
            {
                if (ptr2 == null || ptr == null)
                {
                    AfxThrowInvalidArgException();
                }
                do
                {
                    num--;
                    *(int*)ptr2 = *(int*)ptr;
                    ptr2 = (CDirYVT**)((nint)ptr2 + 4);
                    ptr = (CDirYVT**)((nint)ptr + 4);
                }
                while (num != 0);
            }
        }
    }

    /// <summary>
    /// Same checks, shift and count update as RemoveRange, on a DirYPtrArray. Removing index 0,
    /// count 1 from 3 entries moves 8 bytes from index 1 down to index 0.
    /// </summary>
    internal static unsafe void RemoveRangeB(DirYPtrArray* p, int nIndex, int nCount)
    {
        int num = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int num2 = *(int*)((nint)p + 8);
            if (num <= num2 && num >= nIndex && num >= nCount)
            {
                int num3 = num2 - num;
                if (num3 != 0)
                {
                    uint nByteLen = (uint)(num3 * 4);
                    int num4 = *(int*)((nint)p + 4);
                    MoveMemoryChecked((void*)(nIndex * 4 + num4), nByteLen, (void*)(num * 4 + num4), nByteLen);
                }
                *(int*)((nint)p + 8) = *(int*)((nint)p + 8) - nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Same chunked raw transfer as WriteBlockToArchive for CDirYVT pointers, in either direction
    /// depending on the archive bit.
    /// </summary>
    internal static unsafe void WriteBlockToArchiveB(CArchive* ar, CDirYVT** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            CDirYVT** ptr = pElements;
            while (num > 0u)
            {
                uint nMax;
                if (num < 536870911u)
                {
                    nMax = num;
                }
                else
                {
                    nMax = 536870911u;
                }
                WriteArchiveBytes(ar, ptr, nMax * 4u);
                num -= nMax;
                ptr = (CDirYVT**)((nint)ptr + (int)(nMax * 4u));
            }
            return;
        }
        uint num2 = (uint)nCount;
        CDirYVT** ptr2 = pElements;
        while (num2 > 0u)
        {
            uint num4;
            if (num2 < 536870911u)
            {
                num4 = num2;
            }
            else
            {
                num4 = 536870911u;
            }
            uint num5 = num4 * 4u;
            // A short read leads to the archive exception with code 3 and stops the transfer.
            if (ReadArchiveBytes(ar, ptr2, num5) != num5)
            {
                AfxThrowArchiveException(3, null);
                return;
            }
            num2 -= num4;
            ptr2 = (CDirYVT**)((nint)ptr2 + (int)(num4 * 4u));
        }
    }

    /// <summary>
    /// Same pointer copy for MatSecPtrArray, resizing through ajv first.
    /// </summary>
    internal static unsafe void CopyBlockC(MatSecPtrArray* p, MatSecPtrArray* src)
    {
        if ((nint)p != (nint)src)
        {
            ajv(p, *(int*)((nint)src + 8), -1);
            int num = *(int*)((nint)src + 8);
            CMatSecVT** ptr = (CMatSecVT**)(*(int*)((nint)src + 4));
            CMatSecVT** ptr2 = (CMatSecVT**)(*(int*)((nint)p + 4));
            if (num != 0)
            {
                if (ptr2 == null || ptr == null)
                {
                    AfxThrowInvalidArgException();
                }
                do
                {
                    num--;
                    *(int*)ptr2 = *(int*)ptr;
                    ptr2 = (CMatSecVT**)((nint)ptr2 + 4);
                    ptr = (CMatSecVT**)((nint)ptr + 4);
                }
                while (num != 0);
            }
        }
    }

    /// <summary>
    /// Same chunked two-way transfer for CMatSecVT pointers.
    /// </summary>
    internal static unsafe void WriteBlockToArchiveC(CArchive* ar, CMatSecVT** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            CMatSecVT** ptr = pElements;
            while (num > 0u)
            {
                uint nMax;
                if (num < 536870911u)
                {
                    nMax = num;
                }
                else
                {
                    nMax = 536870911u;
                }
                WriteArchiveBytes(ar, ptr, nMax * 4u);
                num -= nMax;
                ptr = (CMatSecVT**)((nint)ptr + (int)(nMax * 4u));
            }
            return;
        }
        uint num2 = (uint)nCount;
        CMatSecVT** ptr2 = pElements;
        while (num2 > 0u)
        {
            uint num4;
            if (num2 < 536870911u)
            {
                num4 = num2;
            }
            else
            {
                num4 = 536870911u;
            }
            uint num5 = num4 * 4u;
            if (ReadArchiveBytes(ar, ptr2, num5) != num5)
            {
                AfxThrowArchiveException(3, null);
                return;
            }
            num2 -= num4;
            ptr2 = (CMatSecVT**)((nint)ptr2 + (int)(num4 * 4u));
        }
    }

    /// <summary>
    /// Stores the index at offset 8 of the iterator without any range check and always returns
    /// true, so the caller cannot learn from the result whether the index is valid.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetIndexTrue(MontantIterator* p, int nIndice)
    {
        *(int*)((nint)p + 8) = nIndice;
        return true;
    }

    /// <summary>
    /// Same as SetIndexTrue for a DirYIterator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetIndexTrueB(DirYIterator* p, int nIndice)
    {
        *(int*)((nint)p + 8) = nIndice;
        return true;
    }

    /// <summary>
    /// Same as SetIndexTrue for a MatSecIterator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetIndexTrueC(MatSecIterator* p, int nIndice)
    {
        *(int*)((nint)p + 8) = nIndice;
        return true;
    }

    /// <summary>
    /// Intentionally does nothing, whatever the context passed in.
    /// </summary>
    internal static unsafe void DumpNoOp(CObject* p, CDumpContext* dc)
    {
    }

    /// <summary>
    /// Takes the object and does nothing with it.
    /// </summary>
    internal static unsafe void NoOpObject(CObject* p)
    {
    }

    /// <summary>
    /// Despite its name, returns true only when both int fields at offset 8 are 0 and p's remapped
    /// value is strictly greater than date's. Any other pair of fields gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessThanDate(ATL.COleDateTime* p, ATL.COleDateTime* date)
    {
        if (*(int*)((nint)p + 8) == 0 && 0 == *(int*)((nint)date + 8))
        {
            double num = *(double*)p;
            double num2;
            // Values of 0 or more are compared as they are. A negative value v becomes r - (v -
            // r), that is 2r - v with r = RoundUp(v). For v = -2.5 this gives 2 × RoundUp(-2.5) +
            // 2.5.
            if (num >= 0.0)
            {
                num2 = num;
            }
            else
            {
                double num3 = RoundUp(num);
                num2 = num3 - (num - num3);
            }
            double num4 = *(double*)date;
            double num5;
            if (num4 >= 0.0)
            {
                num5 = num4;
            }
            else
            {
                double num6 = RoundUp(num4);
                num5 = num6 - (num4 - num6);
            }
            int result;
            // The comparison is strict, so equal remapped values give false.
            if (num2 > num5)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            return (byte)result != 0;
        }
        // A nonzero field at offset 8 on either side gives false without reading the doubles.
        return false;
    }

    /// <summary>
    /// Returns true when the value at pA ranks above the value at pB for the given VType. Nullable
    /// types put null below every real value, and an unlisted type gives false. Only the StringNull
    /// case reads p, taking its first int as the address of the string that marks null.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsGreaterVariant(CVariableType* p, void* pA, void* pB, VType nType)
    {
        switch (nType)
        {
            case VType.Byte:
            {
                // Both bytes are widened to unsigned before the comparison, so 200 ranks above
                // 100.
                return (byte)((uint)(*(byte*)pA) > (uint)(*(byte*)pB) ? 1 : 0) != 0;
            }
            case VType.Short:
            {
                return (byte)(*(short*)pA > *(short*)pB ? 1 : 0) != 0;
            }
            case VType.UShort:
            {
                return (byte)((uint)(*(ushort*)pA) > (uint)(*(ushort*)pB) ? 1 : 0) != 0;
            }
            case VType.Int:
            {
                return (byte)(*(int*)pA > *(int*)pB ? 1 : 0) != 0;
            }
            // Long reads only 4 bytes and compares them as signed ints, the same way Int does.
            case VType.Long:
            {
                return (byte)(*(int*)pA > *(int*)pB ? 1 : 0) != 0;
            }
            case VType.Float:
            {
                // The floats are widened to double first, which does not change which one is
                // larger. A NaN on either side gives false.
                return (byte)((double)(*(float*)pA) > (double)(*(float*)pB) ? 1 : 0) != 0;
            }
            case VType.Double:
            {
                return (byte)(*(double*)pA > *(double*)pB ? 1 : 0) != 0;
            }
            case VType.Bool:
            {
                return (byte)((uint)(*(byte*)pA) > (uint)(*(byte*)pB) ? 1 : 0) != 0;
            }
            // The 4 bytes are reinterpreted as unsigned, so a stored -1 becomes 4294967295 and
            // ranks above 1.
            case VType.UInt:
            {
                return (byte)((uint)(*(int*)pA) > (uint)(*(int*)pB) ? 1 : 0) != 0;
            }
            case VType.String:
            {
                // Order follows wcscoll: the result is true only when the collation result is
                // positive.
                return (byte)(0 < wcscoll(GetAtlStringBuffer((ATL.CMFCString*)pA), GetAtlStringBuffer((ATL.CMFCString*)pB)) ? 1 : 0) != 0;
            }
            case VType.Date:
            {
                // Reads the int field at offset 8 of each date. When both are 0 the doubles are
                // compared through IsLessThanDate.
                int num = *(int*)((nint)pA + 8);
                if (num == 0 && *(int*)((nint)pB + 8) == 0)
                {
                    return IsLessThanDate((ATL.COleDateTime*)pA, (ATL.COleDateTime*)pB);
                }
                // Otherwise A ranks above B when A's field is 0 and B's is not, or when A's field
                // is 1 and B's is 2. Fields of 1 and 1, or 2 and 2, give false.
                return num == 0 || (*(int*)((nint)pB + 8) == 2 && num == 1);
            }
            case VType.Empty:
            {
                return false;
            }
            case VType.EnumValue:
            {
                return (byte)(*(int*)pA > *(int*)pB ? 1 : 0) != 0;
            }
            case VType.Pointer:
            {
                // Compares the two addresses, not the data they point to.
                return (byte)((nint)pA > (nint)pB ? 1 : 0) != 0;
            }
            case VType.ByteNull:
            {
                // 255 marks null. A null A is never greater, and a non-null A is always greater
                // than a null B.
                if (*(byte*)pA == 255)
                {
                    return false;
                }
                if (*(byte*)pB == 255)
                {
                    return true;
                }
                // When neither byte is 255, control breaks out of the switch to the unsigned byte
                // comparison at the end of the method.
                break;
            }
            case VType.ShortNull:
            {
                // 32767 marks null. A null A gives false, a null B with a non-null A gives true,
                // and otherwise the shorts are compared as signed.
                if (*(short*)pA == 32767)
                {
                    return false;
                }
                if (*(short*)pB != 32767)
                {
                    return (byte)(*(short*)pA > *(short*)pB ? 1 : 0) != 0;
                }
                return true;
            }
            case VType.UShortNull:
            {
                // 65535 marks null, with the same rules as ShortNull.
                if (*(ushort*)pA == 65535)
                {
                    return false;
                }
                if (*(ushort*)pB != 65535)
                {
                    return (byte)((uint)(*(ushort*)pA) > (uint)(*(ushort*)pB) ? 1 : 0) != 0;
                }
                return true;
            }
            case VType.IntNull:
            {
                // int.MaxValue marks null. For A = 5 and B = int.MaxValue the result is true.
                if (*(int*)pA == 2147483647)
                {
                    return false;
                }
                if (*(int*)pB != 2147483647)
                {
                    return (byte)(*(int*)pA > *(int*)pB ? 1 : 0) != 0;
                }
                return true;
            }
            case VType.LongNull:
            {
                // Here -1 marks null, so a real value of -1 cannot be told apart from null.
                if (*(int*)pA == -1)
                {
                    return false;
                }
                if (*(int*)pB != -1)
                {
                    return (byte)(*(int*)pA > *(int*)pB ? 1 : 0) != 0;
                }
                return true;
            }
            case VType.FloatNull:
            {
                // float.MaxValue marks null, matched by exact equality.
                if (*(float*)pA == 3.4028235E+38f)
                {
                    return false;
                }
                if (*(float*)pB != 3.4028235E+38f)
                {
                    return (byte)((double)(*(float*)pA) > (double)(*(float*)pB) ? 1 : 0) != 0;
                }
                return true;
            }
            case VType.DoubleNull:
            {
                // double.MaxValue marks null, matched by exact equality.
                if (*(double*)pA == 1.7976931348623157E+308)
                {
                    return false;
                }
                if (*(double*)pB != 1.7976931348623157E+308)
                {
                    return (byte)(*(double*)pA > *(double*)pB ? 1 : 0) != 0;
                }
                return true;
            }
            case VType.StringNull:
            {
                // A zero address means there is no null marker, and the strings are compared by
                // collation alone. Otherwise a match on A gives false and a match on B gives true,
                // both tested through IsStringEqual.
                uint num3 = (uint)(*(int*)p);
                if (num3 != 0u)
                {
                    if (IsStringEqual((Handle*)pA, (Handle*)num3))
                    {
                        return false;
                    }
                    if (IsStringEqual((Handle*)pB, (Handle*)(*(int*)p)))
                    {
                        return true;
                    }
                }
                return (byte)(0 < wcscoll(GetAtlStringBuffer((ATL.CMFCString*)pA), GetAtlStringBuffer((ATL.CMFCString*)pB)) ? 1 : 0) != 0;
            }
            default:
            {
                return false;
            }
        }
        // Reached only by a ByteNull pair where neither side holds 255.
        return (byte)((uint)(*(byte*)pA) > (uint)(*(byte*)pB) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Compares str1 with the character buffer of str2 through CompareStringAtl, and reports
    /// equality only when the result is exactly 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsStringEqual(Handle* str1, Handle* str2)
    {
        return (byte)(CompareStringAtl(str1, GetAtlStringBuffer((ATL.CMFCString*)str2)) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Mirror of IsLessThanDate: it applies the same negative-value remapping and returns true when
    /// p's remapped value is strictly below date's, again only when both int fields at offset 8 are
    /// 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessThanDateB(ATL.COleDateTime* p, ATL.COleDateTime* date)
    {
        if (*(int*)((nint)p + 8) == 0 && 0 == *(int*)((nint)date + 8))
        {
            double num = *(double*)p;
            double num2;
            if (num >= 0.0)
            {
                num2 = num;
            }
            else
            {
                double num3 = RoundUp(num);
                num2 = num3 - (num - num3);
            }
            double num4 = *(double*)date;
            double num5;
            if (num4 >= 0.0)
            {
                num5 = num4;
            }
            else
            {
                double num6 = RoundUp(num4);
                num5 = num6 - (num4 - num6);
            }
            int result;
            if (num2 < num5)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            return (byte)result != 0;
        }
        return false;
    }

    /// <summary>
    /// Mirror of IsGreaterVariant: it returns true when pA ranks strictly below pB. Here null ranks
    /// below every real value, so a null A is less than any non-null B, and nothing is less than a
    /// null B.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLessVariant(CVariableType* p, void* pA, void* pB, VType nType)
    {
        switch (nType)
        {
            case VType.Byte:
            {
                // Unsigned byte comparison, so 100 is less than 200.
                return (byte)((uint)(*(byte*)pA) < (uint)(*(byte*)pB) ? 1 : 0) != 0;
            }
            case VType.Short:
            {
                return (byte)(*(short*)pA < *(short*)pB ? 1 : 0) != 0;
            }
            case VType.UShort:
            {
                return (byte)((uint)(*(ushort*)pA) < (uint)(*(ushort*)pB) ? 1 : 0) != 0;
            }
            case VType.Int:
            {
                return (byte)(*(int*)pA < *(int*)pB ? 1 : 0) != 0;
            }
            case VType.Long:
            {
                // Long again reads 4 bytes as a signed int.
                return (byte)(*(int*)pA < *(int*)pB ? 1 : 0) != 0;
            }
            case VType.Float:
            {
                return (byte)((double)(*(float*)pA) < (double)(*(float*)pB) ? 1 : 0) != 0;
            }
            case VType.Double:
            {
                return (byte)(*(double*)pA < *(double*)pB ? 1 : 0) != 0;
            }
            case VType.Bool:
            {
                return (byte)((uint)(*(byte*)pA) < (uint)(*(byte*)pB) ? 1 : 0) != 0;
            }
            case VType.UInt:
            {
                // The unsigned reinterpretation makes a stored -1 not less than 1.
                return (byte)((uint)(*(int*)pA) < (uint)(*(int*)pB) ? 1 : 0) != 0;
            }
            case VType.String:
            {
                // True only when wcscoll returns a negative result.
                return (byte)(0 > wcscoll(GetAtlStringBuffer((ATL.CMFCString*)pA), GetAtlStringBuffer((ATL.CMFCString*)pB)) ? 1 : 0) != 0;
            }
            case VType.Date:
            {
                // Both int fields at offset 8 equal to 0 sends the doubles to IsLessThanDateB.
                int num = *(int*)((nint)pA + 8);
                if (num == 0 && *(int*)((nint)pB + 8) == 0)
                {
                    return IsLessThanDateB((ATL.COleDateTime*)pA, (ATL.COleDateTime*)pB);
                }
                int num2 = *(int*)((nint)pB + 8);
                // Otherwise A ranks below B when B's field is 0 and A's is not, or when A's field
                // is 2 and B's is 1. This is the exact reverse of the rule in IsGreaterVariant.
                return num2 == 0 || (num == 2 && num2 == 1);
            }
            case VType.Empty:
            {
                return false;
            }
            case VType.EnumValue:
            {
                return (byte)(*(int*)pA < *(int*)pB ? 1 : 0) != 0;
            }
            case VType.Pointer:
            {
                // Compares the addresses pA and pB themselves.
                return (byte)((nint)pA < (nint)pB ? 1 : 0) != 0;
            }
            case VType.ByteNull:
            {
                // A null B gives false, and a null A with a non-null B gives true. When neither is
                // 255 the bytes are compared at the end of the method.
                if (*(byte*)pB == 255)
                {
                    return false;
                }
                if (*(byte*)pA == 255)
                {
                    return true;
                }
                break;
            }
            case VType.ShortNull:
            {
                // The 32767 marker is tested on B first, so two nulls give false.
                if (*(short*)pB == 32767)
                {
                    return false;
                }
                if (*(short*)pA != 32767)
                {
                    return (byte)(*(short*)pA < *(short*)pB ? 1 : 0) != 0;
                }
                return true;
            }
            case VType.UShortNull:
            {
                if (*(ushort*)pB == 65535)
                {
                    return false;
                }
                if (*(ushort*)pA != 65535)
                {
                    return (byte)((uint)(*(ushort*)pA) < (uint)(*(ushort*)pB) ? 1 : 0) != 0;
                }
                return true;
            }
            case VType.IntNull:
            {
                // The int.MaxValue marker on B gives false. For A = int.MaxValue and B = 7 the
                // result is true.
                if (*(int*)pB == 2147483647)
                {
                    return false;
                }
                if (*(int*)pA != 2147483647)
                {
                    return (byte)(*(int*)pA < *(int*)pB ? 1 : 0) != 0;
                }
                return true;
            }
            case VType.LongNull:
            {
                // -1 is the marker here too, so a real -1 counts as null.
                if (*(int*)pB == -1)
                {
                    return false;
                }
                if (*(int*)pA != -1)
                {
                    return (byte)(*(int*)pA < *(int*)pB ? 1 : 0) != 0;
                }
                return true;
            }
            case VType.FloatNull:
            {
                // A float.MaxValue in B gives false, and a float.MaxValue in A with a real B gives
                // true.
                if (*(float*)pB == 3.4028235E+38f)
                {
                    return false;
                }
                if (*(float*)pA != 3.4028235E+38f)
                {
                    return (byte)((double)(*(float*)pA) < (double)(*(float*)pB) ? 1 : 0) != 0;
                }
                return true;
            }
            case VType.DoubleNull:
            {
                // The same marker rules apply with double.MaxValue.
                if (*(double*)pB == 1.7976931348623157E+308)
                {
                    return false;
                }
                if (*(double*)pA != 1.7976931348623157E+308)
                {
                    return (byte)(*(double*)pA < *(double*)pB ? 1 : 0) != 0;
                }
                return true;
            }
            case VType.StringNull:
            {
                // The null-marker string is the one whose address p holds. B matching it gives
                // false and A matching it gives true, both checked only when that address is
                // nonzero.
                uint num4 = (uint)(*(int*)p);
                if (num4 != 0u)
                {
                    if (IsStringEqual((Handle*)pB, (Handle*)num4))
                    {
                        return false;
                    }
                    if (IsStringEqual((Handle*)pA, (Handle*)(*(int*)p)))
                    {
                        return true;
                    }
                }
                return (byte)(0 > wcscoll(GetAtlStringBuffer((ATL.CMFCString*)pA), GetAtlStringBuffer((ATL.CMFCString*)pB)) ? 1 : 0) != 0;
            }
            default:
            {
                return false;
            }
        }
        // Reached only by a ByteNull pair where neither side holds 255.
        return (byte)((uint)(*(byte*)pA) < (uint)(*(byte*)pB) ? 1 : 0) != 0;
    }

    /// <summary>
    /// True when A - B lies within plus or minus Tolerance, bounds included. The bytes are
    /// subtracted as ints, so A = 10, B = 7, Tolerance = 3 gives 3, which is within range.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsWithinByteTolerance(byte A, byte B, byte Tolerance)
    {
        int result;
        int b = (int)A - (int)B;
        if (b >= -Tolerance && b <= Tolerance)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// The difference is cut back to a short before the test. A = 30000 and B = -30000 gives 60000,
    /// which becomes -5536 and then fails against any tolerance below 5536.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsWithinShortTolerance(short A, short B, short Tolerance)
    {
        int result;
        short num = (short)(A - B);
        if (num >= -Tolerance && num <= Tolerance)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// The difference is taken as an int, so no wrap occurs: A = 0, B = 65535 gives -65535.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsWithinUShortTolerance(ushort A, ushort B, ushort Tolerance)
    {
        int result;
        int num = (int)A - (int)B;
        if (num >= -Tolerance && num <= Tolerance)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// The subtraction is plain int arithmetic. A = int.MaxValue with B = -1 wraps to int.MinValue
    /// and fails any tolerance.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsWithinIntTolerance(int A, int B, int Tolerance)
    {
        int result;
        int num = A - B;
        if (num >= -Tolerance && num <= Tolerance)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Bounds are inclusive. A NaN difference fails both comparisons and gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsWithinDoubleTolerance(double A, double B, double Tolerance)
    {
        int result;
        double num = A - B;
        if (num >= -Tolerance && num <= Tolerance)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// The int fields at offset 8 must match. When both are 0 the doubles must be exactly equal,
    /// and otherwise the dates count as equal only when both fields are 2, so two dates with field
    /// 1 are never equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsDateEqual(ATL.COleDateTime* p, ATL.COleDateTime* date)
    {
        int num = *(int*)((nint)p + 8);
        if (num == *(int*)((nint)date + 8))
        {
            if (num == 0)
            {
                int num2;
                if (*(double*)p == *(double*)date)
                {
                    num2 = 1;
                }
                else
                {
                    num2 = 0;
                }
                return (byte)num2 != 0;
            }
            return (byte)(num == 2 ? 1 : 0) != 0;
        }
        return false;
    }

    /// <summary>
    /// Tests equality for the given VType. When pTol is non-null the numeric kinds accept a
    /// difference within that tolerance. Unlike the ordering helpers, the nullable kinds share the
    /// plain path here, so two null markers compare equal as ordinary values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsVariantEqual(CVariableType* p, void* pA, void* pB, VType nType, void* pTol)
    {
        switch (nType)
        {
            case VType.Byte:
            case VType.ByteNull:
            {
                // A null pTol means an exact match is required. Otherwise the tolerance is read
                // with the same width as the values.
                if (pTol != null)
                {
                    return IsWithinByteTolerance(*(byte*)pA, *(byte*)pB, *(byte*)pTol);
                }
                return (byte)(*(byte*)pA == *(byte*)pB ? 1 : 0) != 0;
            }
            case VType.Short:
            case VType.ShortNull:
            {
                if (pTol != null)
                {
                    return IsWithinShortTolerance(*(short*)pA, *(short*)pB, *(short*)pTol);
                }
                return (byte)(*(short*)pA == *(short*)pB ? 1 : 0) != 0;
            }
            case VType.UShort:
            case VType.UShortNull:
            {
                if (pTol != null)
                {
                    return IsWithinUShortTolerance(*(ushort*)pA, *(ushort*)pB, *(ushort*)pTol);
                }
                return (byte)(*(ushort*)pA == *(ushort*)pB ? 1 : 0) != 0;
            }
            case VType.Int:
            case VType.IntNull:
            {
                if (pTol != null)
                {
                    return IsWithinIntTolerance(*(int*)pA, *(int*)pB, *(int*)pTol);
                }
                return (byte)(*(int*)pA == *(int*)pB ? 1 : 0) != 0;
            }
            case VType.Long:
            case VType.LongNull:
            {
                // Long does its tolerance test inline, on 4-byte ints, with the same inclusive
                // bounds as IsWithinIntTolerance.
                if (pTol != null)
                {
                    int result;
                    if (*(int*)pA - *(int*)pB >= -*(int*)pTol && *(int*)pA - *(int*)pB <= *(int*)pTol)
                    {
                        result = 1;
                    }
                    else
                    {
                        result = 0;
                    }
                    return (byte)result != 0;
                }
                return (byte)(*(int*)pA == *(int*)pB ? 1 : 0) != 0;
            }
            case VType.Float:
            case VType.FloatNull:
            {
                if (pTol != null)
                {
                    return IsWithinFloatTolerance(*(float*)pA, *(float*)pB, *(float*)pTol);
                }
                int result2;
                // The floats are widened to double, so the exact test is unchanged, and NaN never
                // equals anything.
                if ((double)(*(float*)pA) == (double)(*(float*)pB))
                {
                    result2 = 1;
                }
                else
                {
                    result2 = 0;
                }
                return (byte)result2 != 0;
            }
            case VType.Double:
            case VType.DoubleNull:
            {
                if (pTol != null)
                {
                    return IsWithinDoubleTolerance(*(double*)pA, *(double*)pB, *(double*)pTol);
                }
                int result3;
                if (*(double*)pA == *(double*)pB)
                {
                    result3 = 1;
                }
                else
                {
                    result3 = 0;
                }
                return (byte)result3 != 0;
            }
            // Bool ignores pTol and needs the two bytes to be identical.
            case VType.Bool:
            {
                return (byte)(*(byte*)pA == *(byte*)pB ? 1 : 0) != 0;
            }
            // UInt ignores pTol and compares the 4-byte values exactly.
            case VType.UInt:
            {
                return (byte)(*(int*)pA == *(int*)pB ? 1 : 0) != 0;
            }
            case VType.String:
            case VType.StringNull:
            {
                // Strings count as equal when wcscoll returns 0, which is a collation test rather
                // than a test of identical characters. StringNull does not consult the marker held
                // by p.
                return (byte)(0 == wcscoll(GetAtlStringBuffer((ATL.CMFCString*)pA), GetAtlStringBuffer((ATL.CMFCString*)pB)) ? 1 : 0) != 0;
            }
            // Blob and Array never compare equal, even to themselves.
            case VType.Blob:
            case VType.Array:
            {
                return false;
            }
            case VType.Date:
            {
                int num = *(int*)((nint)pA + 8);
                // Both int fields at offset 8 equal to 0 sends the pair to IsDateEqual for the
                // double test.
                if (num == 0 && *(int*)((nint)pB + 8) == 0)
                {
                    return IsDateEqual((ATL.COleDateTime*)pA, (ATL.COleDateTime*)pB);
                }
                // Otherwise matching fields alone count as equal, so two dates with field 1 match
                // here even though IsDateEqual would reject them.
                return (byte)(num == *(int*)((nint)pB + 8) ? 1 : 0) != 0;
            }
            // Two Empty values always compare equal.
            case VType.Empty:
            {
                return true;
            }
            case VType.EnumValue:
            {
                return (byte)(*(int*)pA == *(int*)pB ? 1 : 0) != 0;
            }
            case VType.Pointer:
            {
                // Compares the addresses pA and pB, not what they point to.
                return (byte)((nint)pA == (nint)pB ? 1 : 0) != 0;
            }
            default:
            {
                return false;
            }
        }
    }

    /// <summary>
    /// Returns normally when memmove_s returns 0 or 80. Code 12 leads to AfxThrowMemoryException,
    /// and any other nonzero code, or a return from that call, reaches AfxThrowInvalidArgException.
    /// </summary>
    internal static unsafe void MoveMemoryChecked(void* _S1, uint _S1max, void* _S2, uint _N)
    {
        int num = memmove_s(_S1, _S1max, _S2, _N);
        switch (num)
        {
            case 0:
            case 80:
            {
                return;
            }
            case 12:
            {
                AfxThrowMemoryException();
                break;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Same result handling as MoveMemoryChecked around memcpy_s, which expects source and
    /// destination not to overlap.
    /// </summary>
    internal static unsafe void CopyMemoryChecked(void* _S1, uint _S1max, void* _S2, uint _N)
    {
        int num = memcpy_s(_S1, _S1max, _S2, _N);
        switch (num)
        {
            case 0:
            case 80:
            {
                return;
            }
            case 12:
            {
                AfxThrowMemoryException();
                break;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Writes and reads nothing, whatever the archive direction.
    /// </summary>
    internal static unsafe void SerializeNoOp(CObject* p, CArchive* ar)
    {
    }

    /// <summary>
    /// The difference is worked out in double and then stored as a float before the inclusive test.
    /// For A = 1.0, B = 0.95 and Tolerance = 0.05 the outcome depends on float rounding of those
    /// values.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsWithinFloatTolerance(float A, float B, float Tolerance)
    {
        int result;
        float num = (float)((double)A - (double)B);
        if ((double)num >= (double)(-Tolerance) && (double)num <= (double)Tolerance)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Forwards the size to AllocateRaw unchanged.
    /// </summary>
    internal static unsafe void* AllocateRawB(uint nSize)
    {
        return AllocateRaw(nSize);
    }

    /// <summary>
    /// Used as the cleanup callback in CreateDlgData, so a block whose builder failed goes back
    /// through FreeRaw.
    /// </summary>
    internal static unsafe void FreeRawB(void* p)
    {
        FreeRaw(p);
    }

    /// <summary>
    /// Ignores p and returns the map from ame, so every CBprDlg shares one message map.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetMessageMap(CBprDlg* p)
    {
        return ame();
    }

    /// <summary>
    /// Brackets the update with EnableControl 1 and 0. In between it maps the index at offset 1676
    /// to a tolerance float at offset 1660: 0 gives 0, 1 gives 0.05, and so on up to 6, which gives
    /// 0.4. Index 3 gives 0.15. Any other index, such as -1 or 7, leaves the float unchanged.
    /// </summary>
    internal static unsafe void UpdateToleranceCombo(CBprDlg* p)
    {
        EnableControl((CWnd*)p, 1);
        int num = *(int*)((nint)p + 1676);
        switch (num)
        {
            case 0:
            {
                *(float*)((nint)p + 1660) = 0f;
                break;
            }
            case 1:
            {
                *(float*)((nint)p + 1660) = 0.05f;
                break;
            }
            case 2:
            {
                *(float*)((nint)p + 1660) = 0.1f;
                break;
            }
            case 3:
            {
                *(float*)((nint)p + 1660) = 0.15f;
                break;
            }
            case 4:
            {
                *(float*)((nint)p + 1660) = 0.2f;
                break;
            }
            case 5:
            {
                *(float*)((nint)p + 1660) = 0.3f;
                break;
            }
            case 6:
            {
                *(float*)((nint)p + 1660) = 0.4f;
                break;
            }
        }
        EnableControl((CWnd*)p, 0);
    }

    /// <summary>
    /// Refreshes the dialog only when all three steps succeed in order: the object at offset 116 is
    /// valid, EnableControl returns nonzero, and amo accepts p. The evaluation stops at the first
    /// failure, so amo never runs for an invalid object.
    /// </summary>
    internal static unsafe void ValidateAndClose(CBprDlg* p)
    {
        if (IsChiffrierValid((CChiffrier*)(*(int*)((nint)p + 116))) && EnableControl((CWnd*)p, 1) != 0 && amo(p))
        {
            RefreshChiffrierDlg((CChiffrierDlg*)p);
        }
    }

    /// <summary>
    /// Ignores the column and the null argument, calls EnableControl with 1 and returns 1.
    /// </summary>
    internal static unsafe int OnSelectionChanged(CBprDlg* p, uint nColonne, int nNULL)
    {
        EnableControl((CWnd*)p, 1);
        return 1;
    }

    /// <summary>
    /// Calls EnableControl with 0 and then invalidates the whole window, whose handle sits at
    /// offset 32, with erase set. It returns 1.
    /// </summary>
    internal static unsafe int OnSelectionCleared(CBprDlg* p, uint nColonne, int nNULL)
    {
        EnableControl((CWnd*)p, 0);
        InvalidateRect((HWND__*)(*(int*)((nint)p + 32)), null, 1);
        return 1;
    }

    /// <summary>
    /// Calls EnableControl with 1 and then puts the int at offset 1680 into control 1061. There is
    /// no matching call with 0 afterwards.
    /// </summary>
    internal static unsafe void UpdateCombo(CBprDlg* p)
    {
        EnableControl((CWnd*)p, 1);
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1061), *(int*)((nint)p + 1680));
    }

    /// <summary>
    /// Sends the same int, from offset 1724, to controls 1013, 1012, 1007, 1002, 1001 and 1000,
    /// between EnableControl calls with 1 and 0. Changing the value changes all six controls
    /// together.
    /// </summary>
    internal static unsafe void UpdateFieldValues(CBprDlg* p)
    {
        EnableControl((CWnd*)p, 1);
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1013), *(int*)((nint)p + 1724));
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1012), *(int*)((nint)p + 1724));
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1007), *(int*)((nint)p + 1724));
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1002), *(int*)((nint)p + 1724));
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1001), *(int*)((nint)p + 1724));
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1000), *(int*)((nint)p + 1724));
        EnableControl((CWnd*)p, 0);
    }

    /// <summary>
    /// Puts the int at offset 1728 into control 1037 between the EnableControl calls with 1 and 0.
    /// </summary>
    internal static unsafe void UpdateRangeField(CBprDlg* p)
    {
        EnableControl((CWnd*)p, 1);
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1037), *(int*)((nint)p + 1728));
        EnableControl((CWnd*)p, 0);
    }

    /// <summary>
    /// Stores the list pointer as a 32-bit int at offset 20, the same slot that the CopyVector
    /// family copies, and always returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetListClefTri(DirYList* p, CListClefTri* pListClefTri)
    {
        *(int*)((nint)p + 20) = (int)pListClefTri;
        return true;
    }

    /// <summary>
    /// Two-way count-and-block transfer for a column array. On the read path the count read from
    /// the archive goes to ani with -1 before WriteColonneArray fills the buffer.
    /// </summary>
    internal static unsafe void WriteChiffrierColonnes(ColonneChiffrierArray* p, CArchive* s)
    {
        if ((*(int*)((nint)s + 24) & 1) == 0)
        {
            WriteArchiveCount(s, (uint)(*(int*)((nint)p + 8)));
        }
        else
        {
            uint num = ReadArchiveCount(s);
            ani(p, (int)num, -1);
        }
        WriteColonneArray(s, (CColonneChiffrier**)(*(int*)((nint)p + 4)), *(int*)((nint)p + 8));
    }

    /// <summary>
    /// Frees the buffer and zeroes the count and the int at offset 12. Unlike the list Dispose
    /// helpers, it has no flag byte to set.
    /// </summary>
    internal static unsafe void ResetColonnes(ColonneChiffrierArray* p)
    {
        uint num = (uint)(*(int*)((nint)p + 4));
        if (num != 0u)
        {
            FreeMemory((void*)num);
            *(int*)((nint)p + 4) = 0;
        }
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 8) = 0;
    }

    /// <summary>
    /// Same chunked raw transfer for CColonneChiffrier pointers: a clear archive bit writes, a set
    /// bit reads, and a short read leads to the archive exception with code 3.
    /// </summary>
    internal static unsafe void WriteColonneArray(CArchive* ar, CColonneChiffrier** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            CColonneChiffrier** ptr = pElements;
            while (num > 0u)
            {
                uint nMax;
                if (num < 536870911u)
                {
                    nMax = num;
                }
                else
                {
                    nMax = 536870911u;
                }
                WriteArchiveBytes(ar, ptr, nMax * 4u);
                num -= nMax;
                ptr = (CColonneChiffrier**)((nint)ptr + (int)(nMax * 4u));
            }
            return;
        }
        uint num2 = (uint)nCount;
        CColonneChiffrier** ptr2 = pElements;
        while (num2 > 0u)
        {
            uint num4;
            if (num2 < 536870911u)
            {
                num4 = num2;
            }
            else
            {
                num4 = 536870911u;
            }
            uint num5 = num4 * 4u;
            if (ReadArchiveBytes(ar, ptr2, num5) != num5)
            {
                AfxThrowArchiveException(3, null);
                return;
            }
            num2 -= num4;
            ptr2 = (CColonneChiffrier**)((nint)ptr2 + (int)(num4 * 4u));
        }
    }

    /// <summary>
    /// Turns a numeric template ID into a pointer value from its low 16 bits and calls the native
    /// overload. ID 1140 becomes pointer value 1140, while 0x10001 would become 1.
    /// </summary>
    internal static unsafe int CreateDialogResource(CDialog* p, uint nIDTemplate, CWnd* pParentWnd)
    {
        return CreateDialogResource(p, (char*)(ushort)nIDTemplate, pParentWnd);
    }

    /// <summary>
    /// Enables the window whose handle is at offset 32 of the CWnd.
    /// </summary>
    internal static unsafe void EnableWindowOn(CWnd* p)
    {
        EnableWindow((HWND__*)(*(int*)((nint)p + 32)), 1);
    }

    /// <summary>
    /// Disables the same window handle at offset 32.
    /// </summary>
    internal static unsafe void EnableWindowOff(CWnd* p)
    {
        EnableWindow((HWND__*)(*(int*)((nint)p + 32)), 0);
    }

    /// <summary>
    /// Invalidates the whole client area, because a null rectangle is passed, and hands the erase
    /// choice through unchanged.
    /// </summary>
    internal static unsafe void InvalidateWindow(CWnd* p, int bErase)
    {
        InvalidateRect((HWND__*)(*(int*)((nint)p + 32)), null, bErase);
    }

    /// <summary>
    /// Leaves every control and field alone during a data exchange.
    /// </summary>
    internal static unsafe void ExchangeNoOp(CWnd* p, CDataExchange* pDX)
    {
    }

    /// <summary>
    /// Hands the dialog straight to DeleteDialog.
    /// </summary>
    internal static unsafe void CloseChoixStructure(CChoixStructureDlg* p)
    {
        DeleteDialog((CDialog*)p);
    }

    /// <summary>
    /// Exchanges the selected index of combo box 1140 with the int at offset 116, in whichever
    /// direction pDX is set.
    /// </summary>
    internal static unsafe void ExchangeChoixStructure(CChoixStructureDlg* p, CDataExchange* pDX)
    {
        DDX_CBIndex(pDX, 1140, (int*)((nint)p + 116));
    }

    /// <summary>
    /// Calls IsDialogInitialized, ignores its result and always returns 1.
    /// </summary>
    internal static unsafe int InitSeismeDlg(CSeismeCNBDlg* p)
    {
        IsDialogInitialized((CDialog*)p);
        return 1;
    }

    /// <summary>
    /// Ignores p and returns the map from aog.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetTypePatteMessageMap(CTypePatteDlg* p)
    {
        return aog();
    }

    /// <summary>
    /// Sets controls 1048, 1052 and 1085 to 1 in that order. EnableTypePatteControlsB does exactly
    /// the same.
    /// </summary>
    internal static unsafe void EnableTypePatteControls(CTypePatteDlg* p)
    {
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1048), 1);
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1052), 1);
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1085), 1);
    }

    internal static unsafe void EnableTypePatteControlsB(CTypePatteDlg* p)
    {
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1048), 1);
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1052), 1);
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1085), 1);
    }

    /// <summary>
    /// Sets the same three controls to 0, which undoes the two Enable variants.
    /// </summary>
    internal static unsafe void DisableTypePatteControls(CTypePatteDlg* p)
    {
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1048), 0);
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1052), 0);
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1085), 0);
    }

    /// <summary>
    /// Returns the count at offset 8 of a DirXPtrArray.
    /// </summary>
    internal static unsafe int GetTopCountC(DirXPtrArray* p)
    {
        return *(int*)((nint)p + 8);
    }

    /// <summary>
    /// The count minus one. An empty array gives -1.
    /// </summary>
    internal static unsafe int GetTopIndexC(DirXPtrArray* p)
    {
        return *(int*)((nint)p + 8) - 1;
    }

    /// <summary>
    /// Bounds-checked entry address at offset 4 plus 4 × index. With 5 entries, index 5 fails.
    /// </summary>
    internal static unsafe CDirXVT** GetElementPointerD(DirXPtrArray* p, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)p + 8))
        {
            return (CDirXVT**)(nIndex * 4 + *(int*)((nint)p + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same removal rule as RemoveRange on a DirXPtrArray. Removing index 4, count 1 from 5 entries
    /// moves nothing and just lowers the count to 4.
    /// </summary>
    internal static unsafe void RemoveRangeC(DirXPtrArray* p, int nIndex, int nCount)
    {
        int num = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int num2 = *(int*)((nint)p + 8);
            if (num <= num2 && num >= nIndex && num >= nCount)
            {
                int num3 = num2 - num;
                if (num3 != 0)
                {
                    uint nByteLen = (uint)(num3 * 4);
                    int num4 = *(int*)((nint)p + 4);
                    MoveMemoryChecked((void*)(nIndex * 4 + num4), nByteLen, (void*)(num * 4 + num4), nByteLen);
                }
                *(int*)((nint)p + 8) = *(int*)((nint)p + 8) - nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Stores the list pointer at offset 20 of a DirXList and always returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetListClefTriB(DirXList* p, CListClefTri* pListClefTri)
    {
        *(int*)((nint)p + 20) = (int)pListClefTri;
        return true;
    }

    /// <summary>
    /// Chunked two-way raw transfer of CMessage pointers, with the same null-buffer check and
    /// short-read handling as WriteBlockToArchive.
    /// </summary>
    internal static unsafe void WriteMessageArray(CArchive* ar, CMessage** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            CMessage** ptr = pElements;
            while (num > 0u)
            {
                uint nMax;
                if (num < 536870911u)
                {
                    nMax = num;
                }
                else
                {
                    nMax = 536870911u;
                }
                WriteArchiveBytes(ar, ptr, nMax * 4u);
                num -= nMax;
                ptr = (CMessage**)((nint)ptr + (int)(nMax * 4u));
            }
            return;
        }
        uint num2 = (uint)nCount;
        CMessage** ptr2 = pElements;
        while (num2 > 0u)
        {
            uint num4;
            if (num2 < 536870911u)
            {
                num4 = num2;
            }
            else
            {
                num4 = 536870911u;
            }
            uint num5 = num4 * 4u;
            if (ReadArchiveBytes(ar, ptr2, num5) != num5)
            {
                AfxThrowArchiveException(3, null);
                return;
            }
            num2 -= num4;
            ptr2 = (CMessage**)((nint)ptr2 + (int)(num4 * 4u));
        }
    }

    /// <summary>
    /// Count-and-block transfer for a message array. On the read path apc resizes to the stored
    /// count before WriteMessageArray reads the entries.
    /// </summary>
    internal static unsafe void WriteMessageBlock(MessageArray* p, CArchive* s)
    {
        if ((*(int*)((nint)s + 24) & 1) == 0)
        {
            WriteArchiveCount(s, (uint)(*(int*)((nint)p + 8)));
        }
        else
        {
            uint num = ReadArchiveCount(s);
            apc(p, (int)num, -1);
        }
        WriteMessageArray(s, (CMessage**)(*(int*)((nint)p + 4)), *(int*)((nint)p + 8));
    }

    /// <summary>
    /// Returns the count at offset 8 of a DirZPtrArray.
    /// </summary>
    internal static unsafe int GetTopCountD(DirZPtrArray* p)
    {
        return *(int*)((nint)p + 8);
    }

    /// <summary>
    /// The count minus one, which is -1 for an empty array.
    /// </summary>
    internal static unsafe int GetTopIndexD(DirZPtrArray* p)
    {
        return *(int*)((nint)p + 8) - 1;
    }

    /// <summary>
    /// Bounds-checked entry address for a DirZPtrArray.
    /// </summary>
    internal static unsafe CDirZVT** GetElementPointerE(DirZPtrArray* p, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)p + 8))
        {
            return (CDirZVT**)(nIndex * 4 + *(int*)((nint)p + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same removal checks and shift as RemoveRange. Removing index 1, count 3 from 4 entries gives
    /// num = 4, so nothing moves and the count becomes 1.
    /// </summary>
    internal static unsafe void RemoveRangeD(DirZPtrArray* p, int nIndex, int nCount)
    {
        int num = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int num2 = *(int*)((nint)p + 8);
            if (num <= num2 && num >= nIndex && num >= nCount)
            {
                int num3 = num2 - num;
                if (num3 != 0)
                {
                    uint nByteLen = (uint)(num3 * 4);
                    int num4 = *(int*)((nint)p + 4);
                    MoveMemoryChecked((void*)(nIndex * 4 + num4), nByteLen, (void*)(num * 4 + num4), nByteLen);
                }
                *(int*)((nint)p + 8) = *(int*)((nint)p + 8) - nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Stores the list pointer at offset 20 of a DirZList and always returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetListClefTriC(DirZList* p, CListClefTri* pListClefTri)
    {
        *(int*)((nint)p + 20) = (int)pListClefTri;
        return true;
    }

    /// <summary>
    /// Ignores p and returns the map from app.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetDriveInMessageMap(CDriveInDlg* p)
    {
        return app();
    }

    /// <summary>
    /// The order is fixed: the initialization check, whose result is ignored, then the six controls
    /// are filled from offset 1156, then control 1139 is set to 0, then apy runs. It always returns
    /// 1.
    /// </summary>
    internal static unsafe int InitDriveInDlg(CDriveInDlg* p)
    {
        IsDialogInitialized((CDialog*)p);
        UpdateDriveInControls(p);
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1139), 0);
        apy(p);
        return 1;
    }

    /// <summary>
    /// Sends the int at offset 1156 to the same six control IDs that UpdateFieldValues uses,
    /// between EnableControl calls with 1 and 0.
    /// </summary>
    internal static unsafe void UpdateDriveInControls(CDriveInDlg* p)
    {
        EnableControl((CWnd*)p, 1);
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1013), *(int*)((nint)p + 1156));
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1012), *(int*)((nint)p + 1156));
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1007), *(int*)((nint)p + 1156));
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1002), *(int*)((nint)p + 1156));
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1001), *(int*)((nint)p + 1156));
        SetWindowIntValue(GetDlgItemWnd((CWnd*)p, 1000), *(int*)((nint)p + 1156));
        EnableControl((CWnd*)p, 0);
    }

    /// <summary>
    /// Calls EnableControl with 1 and, only if aqa accepts the dialog, passes it to
    /// DeleteDialogObject. The result of EnableControl is not checked here.
    /// </summary>
    internal static unsafe void ValidateDriveIn(CDriveInDlg* p)
    {
        EnableControl((CWnd*)p, 1);
        if (aqa(p))
        {
            DeleteDialogObject((CDialog*)p);
        }
    }

    /// <summary>
    /// Count-and-block transfer for DirX entries, resizing through asv before a read.
    /// </summary>
    internal static unsafe void WriteDirXVTBlock(DirXPtrArray* p, CArchive* s)
    {
        if ((*(int*)((nint)s + 24) & 1) == 0)
        {
            WriteArchiveCount(s, (uint)(*(int*)((nint)p + 8)));
        }
        else
        {
            uint num = ReadArchiveCount(s);
            asv(p, (int)num, -1);
        }
        WriteDirXVTArray(s, (CDirXVT**)(*(int*)((nint)p + 4)), *(int*)((nint)p + 8));
    }

    /// <summary>
    /// Runs aqt first and then clears the flag byte at 28.
    /// </summary>
    internal static unsafe void ResetDirXVTVector(DirXList* p)
    {
        aqt((DirXArray*)p);
        *(sbyte*)((nint)p + 28) = 0;
    }

    /// <summary>
    /// Clears the flag, then resizes through asv.
    /// </summary>
    internal static unsafe void InitDirXVTVector(DirXList* p, int nNewSize, int nGrowBy)
    {
        *(sbyte*)((nint)p + 28) = 0;
        asv((DirXPtrArray*)p, nNewSize, nGrowBy);
    }

    /// <summary>
    /// Sets the flag to 1, frees the buffer and zeroes the count and the int at offset 12. The
    /// element objects stay allocated.
    /// </summary>
    internal static unsafe void DisposeDirXVTVector(DirXList* p)
    {
        *(sbyte*)((nint)p + 28) = 1;
        uint num = (uint)(*(int*)((nint)p + 4));
        if (num != 0u)
        {
            FreeMemory((void*)num);
            *(int*)((nint)p + 4) = 0;
        }
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 8) = 0;
    }

    /// <summary>
    /// Same flag rule as AddVectorElement, with ata comparing the last and the new entry and asw
    /// appending. An empty list sets the flag, and an empty string at offset 32 clears it.
    /// </summary>
    internal static unsafe int AddDirXVTElement(DirXList* p, CDirXVT* newElement)
    {
        if (*(int*)((nint)p + 8) == 0)
        {
            *(sbyte*)((nint)p + 28) = 1;
        }
        else
        {
            bool stillSorted = false;
            if (*(byte*)((nint)p + 28) != 0 && !IsAtlStringEmpty((ATL.CMFCString*)((nint)p + 32)))
            {
                int num = *(int*)((nint)p + 8);
                int num2 = num - 1;
                if (num2 >= 0 && num2 < num)
                {
                    CDirXVT** ptr = (CDirXVT**)(num2 * 4 + *(int*)((nint)p + 4));
                    stillSorted = ata(p, *ptr, newElement);
                }
                else
                {
                    AfxThrowInvalidArgException();
                }
            }
            if (!stillSorted)
            {
                *(sbyte*)((nint)p + 28) = 0;
            }
        }
        return asw((DirXPtrArray*)p, newElement);
    }

    /// <summary>
    /// Copies the header fields and string, then the entry pointers through CopyDirXVTBlock, so the
    /// elements are shared with src.
    /// </summary>
    internal static unsafe void CopyDirXVTVector(DirXList* p, DirXList* src)
    {
        *(byte*)((nint)p + 28) = *(byte*)((nint)src + 28);
        *(int*)((nint)p + 20) = *(int*)((nint)src + 20);
        *(int*)((nint)p + 24) = *(int*)((nint)src + 24);
        AssignString((Handle*)((nint)p + 32), (Handle*)((nint)src + 32));
        *(byte*)((nint)p + 36) = *(byte*)((nint)src + 36);
        CopyDirXVTBlock((DirXPtrArray*)p, (DirXPtrArray*)src);
    }

    /// <summary>
    /// Clears the flag, then inserts another list's entries through asy.
    /// </summary>
    internal static unsafe void InsertDirXVTElements(DirXList* p, int nStartIndex, DirXList* pNewArray)
    {
        *(sbyte*)((nint)p + 28) = 0;
        asy((DirXPtrArray*)p, nStartIndex, (DirXPtrArray*)pNewArray);
    }

    /// <summary>
    /// Clears the flag, then inserts nCount copies of one element through asy.
    /// </summary>
    internal static unsafe void InsertDirXVTElements(DirXList* p, int nIndex, CDirXVT* newElement, int nCount)
    {
        *(sbyte*)((nint)p + 28) = 0;
        asy((DirXPtrArray*)p, nIndex, newElement, nCount);
    }

    /// <summary>
    /// Count-and-block transfer for DirZ entries, resizing through atd before a read.
    /// </summary>
    internal static unsafe void WriteDirZVTBlock(DirZPtrArray* p, CArchive* s)
    {
        if ((*(int*)((nint)s + 24) & 1) == 0)
        {
            WriteArchiveCount(s, (uint)(*(int*)((nint)p + 8)));
        }
        else
        {
            uint num = ReadArchiveCount(s);
            atd(p, (int)num, -1);
        }
        WriteDirZVTArray(s, (CDirZVT**)(*(int*)((nint)p + 4)), *(int*)((nint)p + 8));
    }

    /// <summary>
    /// Runs arj first and then clears the flag byte at 28.
    /// </summary>
    internal static unsafe void ResetDirZVTVector(DirZList* p)
    {
        arj((DirZArray*)p);
        *(sbyte*)((nint)p + 28) = 0;
    }

    /// <summary>
    /// Clears the flag, then resizes through atd.
    /// </summary>
    internal static unsafe void InitDirZVTVector(DirZList* p, int nNewSize, int nGrowBy)
    {
        *(sbyte*)((nint)p + 28) = 0;
        atd((DirZPtrArray*)p, nNewSize, nGrowBy);
    }

    /// <summary>
    /// Sets the flag to 1, frees the buffer and zeroes the count and the int at offset 12.
    /// </summary>
    internal static unsafe void DisposeDirZVTVector(DirZList* p)
    {
        *(sbyte*)((nint)p + 28) = 1;
        uint num = (uint)(*(int*)((nint)p + 4));
        if (num != 0u)
        {
            FreeMemory((void*)num);
            *(int*)((nint)p + 4) = 0;
        }
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 8) = 0;
    }

    /// <summary>
    /// Same flag rule as AddVectorElement, with ati comparing and ate appending.
    /// </summary>
    internal static unsafe int AddDirZVTElement(DirZList* p, CDirZVT* newElement)
    {
        if (*(int*)((nint)p + 8) == 0)
        {
            *(sbyte*)((nint)p + 28) = 1;
        }
        else
        {
            bool stillSorted = false;
            if (*(byte*)((nint)p + 28) != 0 && !IsAtlStringEmpty((ATL.CMFCString*)((nint)p + 32)))
            {
                int num = *(int*)((nint)p + 8);
                int num2 = num - 1;
                if (num2 >= 0 && num2 < num)
                {
                    CDirZVT** ptr = (CDirZVT**)(num2 * 4 + *(int*)((nint)p + 4));
                    stillSorted = ati(p, *ptr, newElement);
                }
                else
                {
                    AfxThrowInvalidArgException();
                }
            }
            if (!stillSorted)
            {
                *(sbyte*)((nint)p + 28) = 0;
            }
        }
        return ate((DirZPtrArray*)p, newElement);
    }

    /// <summary>
    /// Copies the header fields and string, then the entry pointers through CopyDirZVTBlock.
    /// </summary>
    internal static unsafe void CopyDirZVTVector(DirZList* p, DirZList* src)
    {
        *(byte*)((nint)p + 28) = *(byte*)((nint)src + 28);
        *(int*)((nint)p + 20) = *(int*)((nint)src + 20);
        *(int*)((nint)p + 24) = *(int*)((nint)src + 24);
        AssignString((Handle*)((nint)p + 32), (Handle*)((nint)src + 32));
        *(byte*)((nint)p + 36) = *(byte*)((nint)src + 36);
        CopyDirZVTBlock((DirZPtrArray*)p, (DirZPtrArray*)src);
    }

    /// <summary>
    /// Clears the flag, then inserts another list's entries through atg.
    /// </summary>
    internal static unsafe void InsertDirZVTElements(DirZList* p, int nStartIndex, DirZList* pNewArray)
    {
        *(sbyte*)((nint)p + 28) = 0;
        atg((DirZPtrArray*)p, nStartIndex, (DirZPtrArray*)pNewArray);
    }

    /// <summary>
    /// Clears the flag, then inserts repeated copies of one element through atg.
    /// </summary>
    internal static unsafe void InsertDirZVTElements(DirZList* p, int nIndex, CDirZVT* newElement, int nCount)
    {
        *(sbyte*)((nint)p + 28) = 0;
        atg((DirZPtrArray*)p, nIndex, newElement, nCount);
    }

    /// <summary>
    /// Count-and-block transfer for TopTie entries, resizing through atl before a read.
    /// </summary>
    internal static unsafe void WriteTopTieBlock(TopTiePtrArray* p, CArchive* s)
    {
        if ((*(int*)((nint)s + 24) & 1) == 0)
        {
            WriteArchiveCount(s, (uint)(*(int*)((nint)p + 8)));
        }
        else
        {
            uint num = ReadArchiveCount(s);
            atl(p, (int)num, -1);
        }
        WriteTopTieArray(s, (CTopTieVT**)(*(int*)((nint)p + 4)), *(int*)((nint)p + 8));
    }

    /// <summary>
    /// Runs arz first and then clears the flag byte at 28.
    /// </summary>
    internal static unsafe void ResetTopTieVector(TopTieList* p)
    {
        arz((TopTieArray*)p);
        *(sbyte*)((nint)p + 28) = 0;
    }

    /// <summary>
    /// Clears the flag, then resizes through atl.
    /// </summary>
    internal static unsafe void InitTopTieVector(TopTieList* p, int nNewSize, int nGrowBy)
    {
        *(sbyte*)((nint)p + 28) = 0;
        atl((TopTiePtrArray*)p, nNewSize, nGrowBy);
    }

    /// <summary>
    /// Sets the flag to 1, frees the buffer and zeroes the count and the int at offset 12.
    /// </summary>
    internal static unsafe void DisposeTopTieVector(TopTieList* p)
    {
        *(sbyte*)((nint)p + 28) = 1;
        uint num = (uint)(*(int*)((nint)p + 4));
        if (num != 0u)
        {
            FreeMemory((void*)num);
            *(int*)((nint)p + 4) = 0;
        }
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 8) = 0;
    }

    /// <summary>
    /// Same flag rule as AddVectorElement, with atr comparing and atn appending.
    /// </summary>
    internal static unsafe int AddTopTieElement(TopTieList* p, CTopTieVT* newElement)
    {
        if (*(int*)((nint)p + 8) == 0)
        {
            *(sbyte*)((nint)p + 28) = 1;
        }
        else
        {
            bool stillSorted = false;
            if (*(byte*)((nint)p + 28) != 0 && !IsAtlStringEmpty((ATL.CMFCString*)((nint)p + 32)))
            {
                int num = *(int*)((nint)p + 8);
                int num2 = num - 1;
                if (num2 >= 0 && num2 < num)
                {
                    CTopTieVT** ptr = (CTopTieVT**)(num2 * 4 + *(int*)((nint)p + 4));
                    stillSorted = atr(p, *ptr, newElement);
                }
                else
                {
                    AfxThrowInvalidArgException();
                }
            }
            if (!stillSorted)
            {
                *(sbyte*)((nint)p + 28) = 0;
            }
        }
        return atn((TopTiePtrArray*)p, newElement);
    }

    /// <summary>
    /// Copies the header fields and string, then the entry pointers through CopyTopTieBlock.
    /// </summary>
    internal static unsafe void CopyTopTieVector(TopTieList* p, TopTieList* src)
    {
        *(byte*)((nint)p + 28) = *(byte*)((nint)src + 28);
        *(int*)((nint)p + 20) = *(int*)((nint)src + 20);
        *(int*)((nint)p + 24) = *(int*)((nint)src + 24);
        AssignString((Handle*)((nint)p + 32), (Handle*)((nint)src + 32));
        *(byte*)((nint)p + 36) = *(byte*)((nint)src + 36);
        CopyTopTieBlock((TopTiePtrArray*)p, (TopTiePtrArray*)src);
    }

    /// <summary>
    /// Clears the flag, then inserts another list's entries through atp.
    /// </summary>
    internal static unsafe void InsertTopTieElements(TopTieList* p, int nStartIndex, TopTieList* pNewArray)
    {
        *(sbyte*)((nint)p + 28) = 0;
        atp((TopTiePtrArray*)p, nStartIndex, (TopTiePtrArray*)pNewArray);
    }

    /// <summary>
    /// Clears the flag, then inserts repeated copies of one element through atp.
    /// </summary>
    internal static unsafe void InsertTopTieElements(TopTieList* p, int nIndex, CTopTieVT* newElement, int nCount)
    {
        *(sbyte*)((nint)p + 28) = 0;
        atp((TopTiePtrArray*)p, nIndex, newElement, nCount);
    }

    /// <summary>
    /// Skips self-copy, resizes p through asv to src's count, then copies each 4-byte pointer. A
    /// count of 0 copies nothing and needs no buffers.
    /// </summary>
    internal static unsafe void CopyDirXVTBlock(DirXPtrArray* p, DirXPtrArray* src)
    {
        if ((nint)p != (nint)src)
        {
            asv(p, *(int*)((nint)src + 8), -1);
            int num = *(int*)((nint)src + 8);
            CDirXVT** ptr = (CDirXVT**)(*(int*)((nint)src + 4));
            CDirXVT** ptr2 = (CDirXVT**)(*(int*)((nint)p + 4));
            if (num != 0)
            {
                if (ptr2 == null || ptr == null)
                {
                    AfxThrowInvalidArgException();
                }
                do
                {
                    num--;
                    *(int*)ptr2 = *(int*)ptr;
                    ptr2 = (CDirXVT**)((nint)ptr2 + 4);
                    ptr = (CDirXVT**)((nint)ptr + 4);
                }
                while (num != 0);
            }
        }
    }

    /// <summary>
    /// Chunked two-way raw transfer of CDirXVT pointers. A null buffer with a nonzero count leads
    /// to the exception call first.
    /// </summary>
    internal static unsafe void WriteDirXVTArray(CArchive* ar, CDirXVT** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            CDirXVT** ptr = pElements;
            while (num > 0u)
            {
                uint nMax;
                if (num < 536870911u)
                {
                    nMax = num;
                }
                else
                {
                    nMax = 536870911u;
                }
                WriteArchiveBytes(ar, ptr, nMax * 4u);
                num -= nMax;
                ptr = (CDirXVT**)((nint)ptr + (int)(nMax * 4u));
            }
            return;
        }
        uint num2 = (uint)nCount;
        CDirXVT** ptr2 = pElements;
        while (num2 > 0u)
        {
            uint num4;
            if (num2 < 536870911u)
            {
                num4 = num2;
            }
            else
            {
                num4 = 536870911u;
            }
            uint num5 = num4 * 4u;
            if (ReadArchiveBytes(ar, ptr2, num5) != num5)
            {
                AfxThrowArchiveException(3, null);
                return;
            }
            num2 -= num4;
            ptr2 = (CDirXVT**)((nint)ptr2 + (int)(num4 * 4u));
        }
    }

    /// <summary>
    /// Same pointer copy for DirZ arrays, resizing through atd first.
    /// </summary>
    internal static unsafe void CopyDirZVTBlock(DirZPtrArray* p, DirZPtrArray* src)
    {
        if ((nint)p != (nint)src)
        {
            atd(p, *(int*)((nint)src + 8), -1);
            int num = *(int*)((nint)src + 8);
            CDirZVT** ptr = (CDirZVT**)(*(int*)((nint)src + 4));
            CDirZVT** ptr2 = (CDirZVT**)(*(int*)((nint)p + 4));
            if (num != 0)
            {
                if (ptr2 == null || ptr == null)
                {
                    AfxThrowInvalidArgException();
                }
                do
                {
                    num--;
                    *(int*)ptr2 = *(int*)ptr;
                    ptr2 = (CDirZVT**)((nint)ptr2 + 4);
                    ptr = (CDirZVT**)((nint)ptr + 4);
                }
                while (num != 0);
            }
        }
    }

    /// <summary>
    /// Chunked two-way raw transfer of CDirZVT pointers, with the same handling of short reads.
    /// </summary>
    internal static unsafe void WriteDirZVTArray(CArchive* ar, CDirZVT** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            CDirZVT** ptr = pElements;
            while (num > 0u)
            {
                uint nMax;
                if (num < 536870911u)
                {
                    nMax = num;
                }
                else
                {
                    nMax = 536870911u;
                }
                WriteArchiveBytes(ar, ptr, nMax * 4u);
                num -= nMax;
                ptr = (CDirZVT**)((nint)ptr + (int)(nMax * 4u));
            }
            return;
        }
        uint num2 = (uint)nCount;
        CDirZVT** ptr2 = pElements;
        while (num2 > 0u)
        {
            uint num4;
            if (num2 < 536870911u)
            {
                num4 = num2;
            }
            else
            {
                num4 = 536870911u;
            }
            uint num5 = num4 * 4u;
            if (ReadArchiveBytes(ar, ptr2, num5) != num5)
            {
                AfxThrowArchiveException(3, null);
                return;
            }
            num2 -= num4;
            ptr2 = (CDirZVT**)((nint)ptr2 + (int)(num4 * 4u));
        }
    }

    /// <summary>
    /// Bounds-checked entry address for a TopTiePtrArray.
    /// </summary>
    internal static unsafe CTopTieVT** GetTopTieElementPointer(TopTiePtrArray* p, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)p + 8))
        {
            return (CTopTieVT**)(nIndex * 4 + *(int*)((nint)p + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same pointer copy for TopTie arrays, resizing through atl first.
    /// </summary>
    internal static unsafe void CopyTopTieBlock(TopTiePtrArray* p, TopTiePtrArray* src)
    {
        if ((nint)p != (nint)src)
        {
            atl(p, *(int*)((nint)src + 8), -1);
            int num = *(int*)((nint)src + 8);
            CTopTieVT** ptr = (CTopTieVT**)(*(int*)((nint)src + 4));
            CTopTieVT** ptr2 = (CTopTieVT**)(*(int*)((nint)p + 4));
            if (num != 0)
            {
                if (ptr2 == null || ptr == null)
                {
                    AfxThrowInvalidArgException();
                }
                do
                {
                    num--;
                    *(int*)ptr2 = *(int*)ptr;
                    ptr2 = (CTopTieVT**)((nint)ptr2 + 4);
                    ptr = (CTopTieVT**)((nint)ptr + 4);
                }
                while (num != 0);
            }
        }
    }

    /// <summary>
    /// Chunked two-way raw transfer of CTopTieVT pointers.
    /// </summary>
    internal static unsafe void WriteTopTieArray(CArchive* ar, CTopTieVT** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            CTopTieVT** ptr = pElements;
            while (num > 0u)
            {
                uint nMax;
                if (num < 536870911u)
                {
                    nMax = num;
                }
                else
                {
                    nMax = 536870911u;
                }
                WriteArchiveBytes(ar, ptr, nMax * 4u);
                num -= nMax;
                ptr = (CTopTieVT**)((nint)ptr + (int)(nMax * 4u));
            }
            return;
        }
        uint num2 = (uint)nCount;
        CTopTieVT** ptr2 = pElements;
        while (num2 > 0u)
        {
            uint num4;
            if (num2 < 536870911u)
            {
                num4 = num2;
            }
            else
            {
                num4 = 536870911u;
            }
            uint num5 = num4 * 4u;
            if (ReadArchiveBytes(ar, ptr2, num5) != num5)
            {
                AfxThrowArchiveException(3, null);
                return;
            }
            num2 -= num4;
            ptr2 = (CTopTieVT**)((nint)ptr2 + (int)(num4 * 4u));
        }
    }

    /// <summary>
    /// Stores the index at offset 8 without checking it and always returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetIndexTrueD(DirXIterator* p, int nIndice)
    {
        *(int*)((nint)p + 8) = nIndice;
        return true;
    }

    /// <summary>
    /// Same unchecked store for a DirZIterator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetIndexTrueE(DirZIterator* p, int nIndice)
    {
        *(int*)((nint)p + 8) = nIndice;
        return true;
    }

    /// <summary>
    /// Same unchecked store for a TopTieIterator.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetIndexTrueF(TopTieIterator* p, int nIndice)
    {
        *(int*)((nint)p + 8) = nIndice;
        return true;
    }

    /// <summary>
    /// Returns the same result as GetRuntimeClassE. GetRuntimeClassH and GetRuntimeClassI do the
    /// same.
    /// </summary>
    internal static unsafe CRuntimeClass* GetRuntimeClassG()
    {
        return GetRuntimeClassE();
    }

    /// <summary>
    /// Does not look at p and always returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsMatSecChValid(CMatSecCh* p)
    {
        return true;
    }

    /// <summary>
    /// Returns the object's address as an int and ignores p, which relies on addresses fitting in
    /// 32 bits.
    /// </summary>
    internal static unsafe int GetObjectPointer(CContenirListDetail* p, void* pObjet)
    {
        return (int)pObjet;
    }

    /// <summary>
    /// Stores the list pointer at offset 20 of a MontantList and always returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetListClefTriD(MontantList* p, CListClefTri* pListClefTri)
    {
        *(int*)((nint)p + 20) = (int)pListClefTri;
        return true;
    }

    internal static unsafe CRuntimeClass* GetRuntimeClassH()
    {
        return GetRuntimeClassE();
    }

    internal static unsafe CRuntimeClass* GetRuntimeClassI()
    {
        return GetRuntimeClassE();
    }

    /// <summary>
    /// Performs no exchange in either direction.
    /// </summary>
    internal static unsafe void ExchangeTopTieNoOp(CTopTieDlg* p, CDataExchange* pDX)
    {
    }

    /// <summary>
    /// Runs the shared dialog initialization, then awg, then awi, in that order, and always returns
    /// 1 whatever those calls did.
    /// </summary>
    internal static unsafe int InitTopTieDlg(CTopTieDlg* p)
    {
        InitChiffrierDlg((CChiffrierDlg*)p);
        awg(p);
        awi(p);
        return 1;
    }

    /// <summary>
    /// Same three-step gate as ValidateAndClose, with awj as the final check before the refresh.
    /// </summary>
    internal static unsafe void ValidateTopTieDlg(CTopTieDlg* p)
    {
        if (IsChiffrierValid((CChiffrier*)(*(int*)((nint)p + 116))) && EnableControl((CWnd*)p, 1) != 0 && awj(p))
        {
            RefreshChiffrierDlg((CChiffrierDlg*)p);
        }
    }

    /// <summary>
    /// Count-and-block transfer for picture entries, resizing through axi before a read.
    /// </summary>
    internal static unsafe void WriteFoBlock(PicturePtrArray* p, CArchive* s)
    {
        if ((*(int*)((nint)s + 24) & 1) == 0)
        {
            WriteArchiveCount(s, (uint)(*(int*)((nint)p + 8)));
        }
        else
        {
            uint num = ReadArchiveCount(s);
            axi(p, (int)num, -1);
        }
        WriteFoArray(s, (CPictureVT**)(*(int*)((nint)p + 4)), *(int*)((nint)p + 8));
    }

    /// <summary>
    /// Runs aws first and then clears the flag byte at 28.
    /// </summary>
    internal static unsafe void ResetFoVector(PictureList* p)
    {
        aws((PictureArray*)p);
        *(sbyte*)((nint)p + 28) = 0;
    }

    /// <summary>
    /// Clears the flag, then resizes through axi.
    /// </summary>
    internal static unsafe void InitFoVector(PictureList* p, int nNewSize, int nGrowBy)
    {
        *(sbyte*)((nint)p + 28) = 0;
        axi((PicturePtrArray*)p, nNewSize, nGrowBy);
    }

    /// <summary>
    /// Sets the flag to 1, frees the buffer and zeroes the count and the int at offset 12.
    /// </summary>
    internal static unsafe void DisposeFoVector(PictureList* p)
    {
        *(sbyte*)((nint)p + 28) = 1;
        uint num = (uint)(*(int*)((nint)p + 4));
        if (num != 0u)
        {
            FreeMemory((void*)num);
            *(int*)((nint)p + 4) = 0;
        }
        *(int*)((nint)p + 12) = 0;
        *(int*)((nint)p + 8) = 0;
    }

    /// <summary>
    /// Same flag rule as AddVectorElement, with axo comparing and axk appending.
    /// </summary>
    internal static unsafe int AddFoElement(PictureList* p, CPictureVT* newElement)
    {
        if (*(int*)((nint)p + 8) == 0)
        {
            *(sbyte*)((nint)p + 28) = 1;
        }
        else
        {
            bool stillSorted = false;
            if (*(byte*)((nint)p + 28) != 0 && !IsAtlStringEmpty((ATL.CMFCString*)((nint)p + 32)))
            {
                int num = *(int*)((nint)p + 8);
                int num2 = num - 1;
                if (num2 >= 0 && num2 < num)
                {
                    CPictureVT** ptr = (CPictureVT**)(num2 * 4 + *(int*)((nint)p + 4));
                    stillSorted = axo(p, *ptr, newElement);
                }
                else
                {
                    AfxThrowInvalidArgException();
                }
            }
            if (!stillSorted)
            {
                *(sbyte*)((nint)p + 28) = 0;
            }
        }
        return axk((PicturePtrArray*)p, newElement);
    }

    /// <summary>
    /// Copies the header fields and string, then the entry pointers through CopyFoBlock.
    /// </summary>
    internal static unsafe void CopyFoVector(PictureList* p, PictureList* src)
    {
        *(byte*)((nint)p + 28) = *(byte*)((nint)src + 28);
        *(int*)((nint)p + 20) = *(int*)((nint)src + 20);
        *(int*)((nint)p + 24) = *(int*)((nint)src + 24);
        AssignString((Handle*)((nint)p + 32), (Handle*)((nint)src + 32));
        *(byte*)((nint)p + 36) = *(byte*)((nint)src + 36);
        CopyFoBlock((PicturePtrArray*)p, (PicturePtrArray*)src);
    }

    /// <summary>
    /// Clears the flag, then inserts another list's entries through axm.
    /// </summary>
    internal static unsafe void InsertFoElements(PictureList* p, int nStartIndex, PictureList* pNewArray)
    {
        *(sbyte*)((nint)p + 28) = 0;
        axm((PicturePtrArray*)p, nStartIndex, (PicturePtrArray*)pNewArray);
    }

    /// <summary>
    /// Clears the flag, then inserts repeated copies of one element through axm.
    /// </summary>
    internal static unsafe void InsertFoElements(PictureList* p, int nIndex, CPictureVT* newElement, int nCount)
    {
        *(sbyte*)((nint)p + 28) = 0;
        axm((PicturePtrArray*)p, nIndex, newElement, nCount);
    }

    /// <summary>
    /// Bounds-checked entry address for a PicturePtrArray.
    /// </summary>
    internal static unsafe CPictureVT** GetFoElementPointer(PicturePtrArray* p, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)p + 8))
        {
            return (CPictureVT**)(nIndex * 4 + *(int*)((nint)p + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same pointer copy for picture arrays, resizing through axi first.
    /// </summary>
    internal static unsafe void CopyFoBlock(PicturePtrArray* p, PicturePtrArray* src)
    {
        if ((nint)p != (nint)src)
        {
            axi(p, *(int*)((nint)src + 8), -1);
            int num = *(int*)((nint)src + 8);
            CPictureVT** ptr = (CPictureVT**)(*(int*)((nint)src + 4));
            CPictureVT** ptr2 = (CPictureVT**)(*(int*)((nint)p + 4));
            if (num != 0)
            {
                if (ptr2 == null || ptr == null)
                {
                    AfxThrowInvalidArgException();
                }
                do
                {
                    num--;
                    *(int*)ptr2 = *(int*)ptr;
                    ptr2 = (CPictureVT**)((nint)ptr2 + 4);
                    ptr = (CPictureVT**)((nint)ptr + 4);
                }
                while (num != 0);
            }
        }
    }

    /// <summary>
    /// Chunked two-way raw transfer of CPictureVT pointers.
    /// </summary>
    internal static unsafe void WriteFoArray(CArchive* ar, CPictureVT** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            CPictureVT** ptr = pElements;
            while (num > 0u)
            {
                uint nMax;
                if (num < 536870911u)
                {
                    nMax = num;
                }
                else
                {
                    nMax = 536870911u;
                }
                WriteArchiveBytes(ar, ptr, nMax * 4u);
                num -= nMax;
                ptr = (CPictureVT**)((nint)ptr + (int)(nMax * 4u));
            }
            return;
        }
        uint num2 = (uint)nCount;
        CPictureVT** ptr2 = pElements;
        while (num2 > 0u)
        {
            uint num4;
            if (num2 < 536870911u)
            {
                num4 = num2;
            }
            else
            {
                num4 = 536870911u;
            }
            uint num5 = num4 * 4u;
            if (ReadArchiveBytes(ar, ptr2, num5) != num5)
            {
                AfxThrowArchiveException(3, null);
                return;
            }
            num2 -= num4;
            ptr2 = (CPictureVT**)((nint)ptr2 + (int)(num4 * 4u));
        }
    }

    /// <summary>
    /// Stores the index at offset 8 without checking it and always returns true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool SetIndexTrueG(PictureIterator* p, int nIndice)
    {
        *(int*)((nint)p + 8) = nIndice;
        return true;
    }

    /// <summary>
    /// Returns true when __native_dllmain_reason still holds the all-ones value or
    /// __native_vcclrit_reason holds anything else. When the dllmain reason is set and the vcclrit
    /// reason is all-ones, it returns true only if the dllmain reason is neither 1 nor 0; for
    /// example, a reason of 1 gives false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeStartupComplete()
    {
        int result;
        if (__native_dllmain_reason == 4294967295u)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        if ((byte)result == 0)
        {
            return true;
        }
        int result2;
        if (__native_vcclrit_reason == 4294967295u)
        {
            result2 = 0;
        }
        else
        {
            result2 = 1;
        }
        if ((byte)result2 != 0)
        {
            return true;
        }
        int result3;
        if ((byte)((__native_dllmain_reason != 1u) ? 0 : 1) == 0 && (byte)((__native_dllmain_reason != 0u) ? 0 : 1) == 0)
        {
            result3 = 1;
        }
        else
        {
            result3 = 0;
        }
        return (byte)result3 != 0;
    }

    /// <summary>
    /// Ignores the cookie and returns 0.
    /// </summary>
    internal static unsafe int KeepAliveCookie(void* cookie)
    {
        GC.KeepAlive(2147483647);
        return 0;
    }

    /// <summary>
    /// &amp;&amp; binds tighter than ||, so this is true when ayc holds and afj is false, or when
    /// ayd holds, afl is false and the native start-up state is still uninitialized.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsManagedStartupPending()
    {
        int result;
        if (ayc() && !afj || ayd() && !afl && __native_startup_state == __enative_startup_state.__uninitialized)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Clears the flag that OnProcessExit checks first, so exits are ignored until it is set again.
    /// </summary>
    internal static void ResetAppDomainFlag()
    {
        appDomainExitRegistered = 0;
    }

    /// <summary>
    /// Reopens the one-time gate in OnProcessExit.
    /// </summary>
    internal static void ResetExitGuard()
    {
        exitCallbackGuard = 0;
    }

    internal static void ResetInitFlag()
    {
        isInitialized = false;
    }

    internal static void ResetExitProgress()
    {
        exitProgress = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    internal static void ResetUnloadProgress()
    {
        unloadProgress = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    internal static void ResetRegisterProgress()
    {
        registerProgress = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    internal static void ResetStartupProgress()
    {
        startupProgress = CrtImplementationDetails.Progress.State.Uninitialized;
    }

    /// <summary>
    /// Puts the default-appdomain failure message into the GC handle first, so a failure inside ayf
    /// is reported with that text.
    /// </summary>
    internal static unsafe void ReportInitFailure(CrtImplementationDetails.LanguageSupport* p)
    {
        SetGCHandleTarget((StringHandleRoot*)p, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        ayf();
    }

    /// <summary>
    /// Sets the registration failure message, then registers OnProcessExit. If the registration
    /// fails, the message already describes it.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void ReportUnloadRegistrationFailure(CrtImplementationDetails.LanguageSupport* p)
    {
        SetGCHandleTarget((StringHandleRoot*)p, "The C++ module failed to load during registration for the unload events.\n");
        RegisterUnloadHandler(new EventHandler(OnProcessExit));
    }

    /// <summary>
    /// Forwards to _app_exit_callback with no guard. Unlike OnProcessExit, it does not check
    /// appDomainExitRegistered.
    /// </summary>
    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback first and then clears afj. Only when afp is set does it call _cexit, put
    /// the native state back to uninitialized and clear afp. afl is cleared in every case, and the
    /// result is always 0.
    /// </summary>
    internal static unsafe int RunExitCallbacks(void* cookie)
    {
        _exit_callback();
        afj = false;
        if (afp)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            afp = false;
        }
        afl = false;
        return 0;
    }

    /// <summary>
    /// The PrePrepareMethod and reliability attributes mark this as a constrained-execution handler
    /// that runs on exit events.
    /// </summary>
    [PrePrepareMethod]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void OnProcessExit(object @source, EventArgs arguments)
    {
        // The whole handler does nothing until appDomainExitRegistered is nonzero, and then the
        // afm counter is left untouched.
        if (appDomainExitRegistered == 0)
        {
            return;
        }
        // Exchange swaps in 1 and returns the old value, so of several racing calls only the one
        // that saw 0 goes on.
        if (Interlocked.Exchange(ref exitCallbackGuard, 1) == 0)
        {
            // The result of the decrement is taken before the callback runs, so ayw runs after the
            // callbacks only for the instance that brought afm to 0.
            bool isLast = Interlocked.Decrement(ref afm) == 0;
            _app_exit_callback();
            if (isLast)
            {
                ayw();
            }
        }
    }

    /// <summary>
    /// Undoes the count taken in StartNativeModule: it decrements afm, runs the app exit callback,
    /// and calls ayw when this was the last instance. Any failure during that cleanup is chained to
    /// innerException rather than replacing it.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void OnDomainUnloadFailure(CrtImplementationDetails.LanguageSupport* p, Exception @innerException)
    {
        try
        {
            bool flag = Interlocked.Decrement(ref afm) == 0;
            RunAppExitCallback();
            if (flag)
            {
                ayw();
            }
        }
        catch (Exception val)
        {
            ChainExceptions(@innerException, val);
        }
        catch
        {
            // A thrown object that is not an Exception is chained as null.
            ChainExceptions(@innerException, null);
        }
    }

    /// <summary>
    /// Records the load-failure message, counts this instance in afm and calls ayt. If anything
    /// fails, it undoes the count when one was taken and reports the failure with the message in
    /// force at that moment.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static unsafe void StartNativeModule(CrtImplementationDetails.LanguageSupport* p)
    {
        bool flag = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetGCHandleTarget((StringHandleRoot*)p, "The C++ module failed to load.\n");
            // The empty try with its work in finally means the increment of afm and the setting of
            // flag run together or not at all, so the catch blocks undo only a count that was
            // actually taken.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref afm);
                flag = true;
            }
            // ayt runs with the GC handle at p available, so it can set a more specific message
            // before it fails.
            ayt(p);
        }
        catch (Exception val)
        {
            if (flag)
            {
                OnDomainUnloadFailure(p, val);
            }
            // The message is read from the handle after the cleanup, so a message set later, even
            // during OnDomainUnloadFailure, is the one reported.
            ThrowModuleLoadFailure(GetGCHandleTarget((StringHandleRoot*)p), val);
        }
        catch
        {
            if (flag)
            {
                OnDomainUnloadFailure(p, null);
            }
            ThrowModuleLoadFailure(GetGCHandleTarget((StringHandleRoot*)p), (Exception)null);
        }
    }

    /// <summary>
    /// Allocates the message handle in the slot at p and returns the same pointer.
    /// </summary>
    internal static unsafe CrtImplementationDetails.LanguageSupport* CreateHandleHolder(CrtImplementationDetails.LanguageSupport* p)
    {
        AllocateGCHandle((StringHandleRoot*)p);
        return p;
    }

    /// <summary>
    /// Frees the handle and zeroes the slot. A second call would then build a handle from 0.
    /// </summary>
    internal static unsafe void FreeHandleHolder(CrtImplementationDetails.LanguageSupport* p)
    {
        FreeGCHandle((StringHandleRoot*)p);
    }

    /// <summary>
    /// Allocates a normal handle with a null target and stores its value as a 32-bit int in the
    /// first slot of p. SetGCHandleTarget later fills in a string.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe StringHandleRoot* AllocateGCHandle(StringHandleRoot* p)
    {
        IntPtr intPtr = GCHandle.ToIntPtr(GCHandle.Alloc(null));
        *(int*)p = (int)intPtr.ToPointer();
        return p;
    }

    /// <summary>
    /// Rebuilds the handle from the stored int, frees it and writes 0 so no stale value stays in
    /// the slot.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void FreeGCHandle(StringHandleRoot* p)
    {
        IntPtr intPtr = new IntPtr(*(int*)p);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Free();
        *(int*)p = 0;
    }

    /// <summary>
    /// Replaces the handle's target with s in place. The handle value in p stays the same, so
    /// readers keep finding the latest message.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe StringHandleRoot* SetGCHandleTarget(StringHandleRoot* p, string s)
    {
        IntPtr intPtr = new IntPtr(*(int*)p);
        GCHandle gCHandle = (GCHandle)intPtr;
        gCHandle.Target = s;
        return p;
    }

    /// <summary>
    /// Casts the target back to string, so a target of any other type would make the cast fail.
    /// </summary>
    internal static unsafe string GetGCHandleTarget(StringHandleRoot* p)
    {
        IntPtr intPtr = new IntPtr(*(int*)p);
        GCHandle gCHandle = (GCHandle)intPtr;
        return (string)gCHandle.Target;
    }

    /// <summary>
    /// A null fiberHandle gives null. Otherwise the stored pointer is turned back into a GCHandle
    /// and returned boxed, not the object that handle refers to.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe ValueType GetFiberObject()
    {
        if (fiberHandle != null)
        {
            IntPtr intPtr = new IntPtr(fiberHandle);
            return (ValueType)GCHandle.FromIntPtr(intPtr);
        }
        return null;
    }

    /// <summary>
    /// True exactly when azj returns a non-null object.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool HasLockObject()
    {
        int result;
        if (azj() != null)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Creates and stores a new lock object through azi only when none exists. It resets
    /// fiberHandle and the depth at that moment, then counts one more nesting level on every call.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void EnsureLockObject()
    {
        if (!HasLockObject())
        {
            object value = new object();
            fiberHandle = null;
            azi(value);
            lockDepth = 0;
        }
        lockDepth++;
    }

    /// <summary>
    /// Enters the monitor on the object from azj only when one exists. The result tells the caller
    /// whether ExitLock must be paired with this call.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool TryEnterLock()
    {
        bool result = false;
        if (HasLockObject())
        {
            Monitor.Enter(azj());
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Exits the monitor on the current object when one exists. Calling it without a matching
    /// successful TryEnterLock on the same thread makes Monitor.Exit fail.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ExitLock()
    {
        bool result = false;
        if (HasLockObject())
        {
            Monitor.Exit(azj());
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Makes sure the object exists and that the depth is counted, then reports whether the object
    /// is present. It does not enter the monitor itself.
    /// </summary>
    [DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnsureLockAcquired()
    {
        EnsureLockObject();
        return HasLockObject();
    }

    /// <summary>
    /// Counts one nesting level down. azk runs only when the depth reaches exactly 0, so an extra
    /// call drives the depth negative and azk does not run again.
    /// </summary>
    [DebuggerStepThrough]
    internal static void DecrementLockDepth()
    {
        lockDepth--;
        if (lockDepth == 0)
        {
            azk();
        }
    }

    /// <summary>
    /// Allocates a 128-byte exit block, that is 32 entries of 4 bytes, stores its encoded address
    /// in afu and also as the end pointer afv, and sets the capacity aft to 32. It returns 1 only
    /// on this path and 0 when the lock step reports no object.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        bool flag = true;
        int result = 0;
        if (EnsureLockAcquired() == flag)
        {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            afu = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            afv = afu;
            aft = 32u;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same block set-up for the app-domain fields, but it returns 1 even when the lock step fails
    /// and no block was allocated.
    /// </summary>
    [DebuggerStepThrough]
    internal unsafe static int _initatexit_app_domain()
    {
        bool flag = true;
        if (EnsureLockAcquired() == flag)
        {
            IntPtr intPtr = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(intPtr.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    /// <summary>
    /// The module that defines ThisModule is the one whose handle is returned, which is the module
    /// containing this code.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the function pointer value as an int metadata token, resolves it to a method in this
    /// module and returns that method's native entry point as a function pointer.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        IntPtr functionPointer = GetThisModuleHandle().ResolveMethodHandle((int)(void*)methodToken).GetFunctionPointer();
        return (delegate*<void*>)functionPointer.ToPointer();
    }
}
