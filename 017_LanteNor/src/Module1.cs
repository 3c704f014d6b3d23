/*
 * Wraps a native host library for managed callers: a long list of P/Invoke entry points into
 * HostNative, followed by helpers that read and write native objects directly at fixed byte
 * offsets on a 32-bit layout, where pointers are stored as 4-byte ints. The pointer arrays share
 * one layout, a data pointer at offset 4 and an element count at offset 8, and the bounds-checked
 * accessors, range removal, copy and archive serialization helpers all rely on it. Typed
 * comparison helpers order and match values by a VType tag, and the nullable kinds use a sentinel
 * value that ranks lowest. Dialog handlers pull control values into members with UpdateData and
 * compute coordinate positions that they hand to AddDirection. The remaining methods manage module
 * start-up and shutdown through a GCHandle that carries a failure message, a thread reference
 * count, a lock object with an init count, and encoded exit-callback tables.
 */
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal unsafe partial class Module1
{
    /// <summary>
    /// Fixed-address static. OnDomainUnload sets it to 1 with Interlocked.Exchange, so its unload
    /// work runs only for the first caller that sees isExiting set. ResetExitFlag clears it again.
    /// </summary>
    [FixedAddressValueType]
    internal static int exitFlag;

    /// <summary>
    /// One of four progress-state fields (final, count, busy, done). Each has its own reset method
    /// that returns it to PS_Begin.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtDetails.Progress.State progressStateFinal;

    /// <summary>
    /// ResetIsStarted sets it to false.
    /// </summary>
    [FixedAddressValueType]
    internal static bool isStarted;

    [FixedAddressValueType]
    internal static CrtDetails.Progress.State progressStateCount;

    /// <summary>
    /// OnDomainUnload does nothing unless this is nonzero. ResetSizeState sets it back to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int isExiting;

    [FixedAddressValueType]
    internal static CrtDetails.Progress.State progressStateBusy;

    [FixedAddressValueType]
    internal static CrtDetails.Progress.State progressStateDone;

    /// <summary>
    /// Capacity of the app-domain exit list, counted in entries. _initatexit_app_domain sets it to
    /// 32 for a 128-byte block.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;

    /// <summary>
    /// Start of the app-domain exit list. It is stored in the encoded form returned by
    /// _encode_pointer, so a reader must pass it through _decode_pointer before dereferencing it.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// End marker of the same list. After initialization it equals the start, which means the list
    /// holds no entries yet.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    /// <summary>
    /// Raw GCHandle value that GetLockHandle turns back into a handle. Null means no handle.
    /// EnsureHandle clears it when it creates a new lock object.
    /// </summary>
    [FixedAddressValueType]
    internal static unsafe void* handleCookie;

    /// <summary>
    /// Counts EnsureHandle calls that DecrementInitCount has not yet matched. When
    /// DecrementInitCount brings it to zero, the lock object is released.
    /// </summary>
    [FixedAddressValueType]
    internal static int initCount;

    /// <summary>
    /// Every import below binds to the HostNative library with SetLastError set. ThisCall entries
    /// take, as their first pointer, the native object the call acts on; StdCall and Cdecl entries
    /// are free functions. All pointer parameters are raw native addresses, so the caller owns
    /// their lifetime and layout.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyInfoChiffrier(CInfoChiffrier* p0);

    /// <summary>
    /// The char* parameter takes a template name. The uint overload further down passes an integer
    /// ID cast into this same pointer slot.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CreateDialogFromResource(CDialog* p0, char* p1, CWnd* p2);

    /// <summary>
    /// Takes a raw window handle and an int flag. EnableWindowOn and DisableWindow pass 1 and 0 for
    /// the handle stored in a CWnd.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int EnableWindow(HWND__* p0, int p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CompareText(NativeLayout.NativeSlot* p0, char* p1);

    /// <summary>
    /// Locale-aware collation of two wide strings from the C library. The string branches of
    /// IsGreater, IsLess and IsEqual use only the sign of its result, or whether it is zero.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int wcscoll(char* p0, char* p1);

    /// <summary>
    /// Returns the number of bytes actually delivered. The element serializers treat any result
    /// short of the requested byte count as a failure.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe uint ReadArchive(CArchive* p0, void* p1, uint p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void AfxThrowArchiveException(int p0, char* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void WriteArchive(CArchive* p0, void* p1, uint p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern double ceil(double p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

    /// <summary>
    /// ReadArchiveCount and WriteArchiveCount carry the element count that the array serializers
    /// exchange ahead of the element block.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe uint ReadArchiveCount(CArchive* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void WriteArchiveCount(CArchive* p0, uint p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int AfxMessageBox(char* p0, uint p1, uint p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyChiffrier(CChiffrier* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void FillChiffrier(CChiffrier* p0, CInfoChiffrier* p1, ChiffrierColumnList* p2, ChiffrierRowList* p3);

    /// <summary>
    /// Looks up a child control by ID. The OnCheckItem handlers pass the result straight to
    /// EnableWnd without checking it.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CWnd* GetDlgItem(CWnd* p0, int p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CChiffrier* ConstructChiffrier(CChiffrier* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CColonneChiffrier* ConstructColonneChiffrier(CColonneChiffrier* p0, int p1, byte p2, int p3, NativeLayout.NativeSlot* p4, VType p5, CUniteChoisie* p6, double p7, double p8, double p9, void* p10, void* p11);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyChiffrierDlg(CChiffrierDlg* p0);

    /// <summary>
    /// The native bool result is marshalled as a single byte (U1), like the other bool-returning
    /// imports in this list.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool IsChiffrierValid(CChiffrier* p0);

    /// <summary>
    /// The handlers here pass 1 to move control values into members and 0 to push members back to
    /// the controls. OnOkDialog treats a zero return from the first direction as a failed exchange.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int UpdateData(CWnd* p0, int p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void SetDlgItemText(CWnd* p0, int p1, char* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int DoModalChiffrier(CChiffrierDlg* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ExchangeUniteValue(CUniteEdit* p0, CDataExchange* p1, int p2, float* p3, CUniteChoisie* p4);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DDX_Control(CDataExchange* p0, int p1, CWnd* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CDWinApp* GetCDApp();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeLayout.NativeSlot* FormatDllString(CDDLL* p0, NativeLayout.NativeSlot* p1, int p2, NativeLayout.NativeSlot* p3, NativeLayout.NativeSlot* p4, NativeLayout.NativeSlot* p5, NativeLayout.NativeSlot* p6, NativeLayout.NativeSlot* p7, NativeLayout.NativeSlot* p8, NativeLayout.NativeSlot* p9, NativeLayout.NativeSlot* p10, NativeLayout.NativeSlot* p11);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool SetChiffrierTitle(CChiffrierDlg* p0, char* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyUniteEdit(CUniteEdit* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CUniteEdit* ConstructUniteEdit(CUniteEdit* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CInfoChiffrier* ConstructInfoChiffrier(CInfoChiffrier* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void InitChiffrierDlg(CChiffrierDlg* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CChiffrierDlg* ConstructChiffrierDlg(CChiffrierDlg* p0, uint p1, CWnd* p2);

    /// <summary>
    /// Turns an int into a one-byte bool in native code. HasSecondaryFlag uses it to convert a
    /// masked bit into true or false.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern bool bool_cast(int p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CListClefTri* GetListClefTri();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* AllocateNative(uint p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void** GetMapSlot(CMapStringToPtr* p0, char* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CMapStringToPtr* ConstructMap(CMapStringToPtr* p0, int p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyMap(CMapStringToPtr* p0);

    /// <summary>
    /// AddElement calls this on the string at offset 32 of a sorted array to decide whether its
    /// order check runs.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool IsStringEmpty(NativeLayout.StringBase* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeLayout.NativeSlot* ConstructString(NativeLayout.NativeSlot* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void GetNextAssoc(CMapStringToPtr* p0, __POSITION** p1, NativeLayout.NativeSlot* p2, void** p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void RemoveAllMap(CMapStringToPtr* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int LookupMap(CMapStringToPtr* p0, char* p1, void** p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int RemoveMapKey(CMapStringToPtr* p0, char* p1);

    /// <summary>
    /// Returns the character buffer of a native string. The comparison helpers feed these buffers
    /// to wcscoll and CompareText.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe char* GetStringBuffer(NativeLayout.StringBase* p0);

    /// <summary>
    /// Called by the bounds and range checks in this class whenever an index, a count or a block
    /// pointer is rejected.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void AfxThrowInvalidArgException();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int memmove_s(void* p0, uint p1, void* p2, uint p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeLayout.NativeSlot* ConstructString(NativeLayout.NativeSlot* p0, char* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CChifVT* ConstructChifVT(CChifVT* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetBaseRuntimeClass();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* @new(uint p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyChifVT(CChifVT* p0);

    /// <summary>
    /// Raised by CopyMemoryChecked and MoveMemoryChecked when memcpy_s or memmove_s returns 12.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void AfxThrowMemoryException();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int memcpy_s(void* p0, uint p1, void* p2, uint p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeLayout.NativeSlot* ConstructString(NativeLayout.NativeSlot* p0, NativeLayout.NativeSlot* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyString(NativeLayout.NativeSlot* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void FreeBlock(void* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void delete(void* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeLayout.NativeSlot* ExtractString(NativeLayout.NativeSlot* p0, NativeLayout.NativeSlot* p1, int p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void RefreshDocument(CAffDocument* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroySystOrient(CSystOrientPlqFacade* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void IterateNoeuds(CXNoeudFacade* p0, CDIterateur* p1, VDirection p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeLayout.NativeSlot* GetNoeudName(CXNoeudFacade* p0, NativeLayout.NativeSlot* p1, NativeLayout.NativeSlot* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CGestionBD* GetGestionBD(CBDDocument* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CPoubelleFac* GetPoubelle(CDGestionData* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void RecoverFromPoubelle(CRecupere* p0, CPoubelleFac* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DrawDocument(CAffDocument* p0, [MarshalAs(UnmanagedType.U1)] bool p1, CDC* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CFondationSemelle* GetSemelle(CXFondation* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe uint GetNoeudCount(CXNoeudFacade* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CXVisualApp* GetCXApp();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CXVisualSecuriteFacade* GetSecurite(CXVisualApp* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRecupereEdition* ConstructRecupereEdition(CRecupereEdition* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HINSTANCE__* GetModuleHandleW(char* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe AFX_MODULE_STATE* AfxGetModuleState();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void EndDialogOk(CDialog* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void SetWindowText(CWnd* p0, char* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CXVisualCtns* GetCXCtn();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void SetWindowPos(CWnd* p0, int p1, int p2, int p3, int p4, int p5);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HWND__* GetParent(HWND__* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int CopyRect(tagRECT* p0, tagRECT* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetWindowPlacement(CWnd* p0, tagWINDOWPLACEMENT* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int InitDialogBase(CDialog* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DDX_CBIndex(CDataExchange* p0, int p1, int* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CWnd* GetParentWnd(CWnd* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyWnd(CWnd* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyComboBox(CComboBox* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyDialog(CDialog* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CDialog* ConstructDialog(CDialog* p0, uint p1, CWnd* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CWnd* FromHandle(HWND__* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int SendMessageW(HWND__* p0, uint p1, uint p2, int p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void GetClientRect(CWnd* p0, tagRECT* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DDX_Text(CDataExchange* p0, int p1, NativeLayout.NativeSlot* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DDV_MinMaxInt(CDataExchange* p0, int p1, int p2, int p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DDX_Text(CDataExchange* p0, int p1, int* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DDX_Check(CDataExchange* p0, int p1, int* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeLayout.NativeSlot* GetUniteLabel(CUnite* p0, NativeLayout.NativeSlot* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeLayout.NativeSlot* AssignString(NativeLayout.NativeSlot* p0, NativeLayout.NativeSlot* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeLayout.NativeSlot* AssignString(NativeLayout.NativeSlot* p0, char* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyPoint3D(CPoint3D* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ConcatStrings(NativeLayout.StringBase* p0, char* p1, int p2, char* p3, int p4);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeLayout.NativeSlot* ConstructString(NativeLayout.NativeSlot* p0, NativeLayout.IAtlStringMgr* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeLayout.IAtlStringMgr* GetStringManager(NativeLayout.NativeSlot* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int Entier(double p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern double Arrondi(double p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe float GetProfilWidth(CProfil* p0, float p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CAffConfiguration* GetAffConfiguration(CAffDocument* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe float GetProfilDepth(CProfil* p0, float p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe float* GetProfilDimension(CProfil* p0, int p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CPoint3D* AssignPoint3D(CPoint3D* p0, CPoint3D* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CPoint3D* ConstructPoint3D(CPoint3D* p0, CPoint3D* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CPoint3D* ConstructPoint3D(CPoint3D* p0, double p1, double p2, double p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe float GetFondationOffset(CXFondation* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe float ComputeFondationValue(CXFondation* p0, float p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe float InterpolateProfil(CProfil* p0, float p1, float p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CPoint3D* ConstructPoint3D(CPoint3D* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CFondationColonne* GetColonne(CXFondation* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int InvalidateRect(HWND__* p0, tagRECT* p1, int p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int BitBlt(HDC__* p0, int p1, int p2, int p3, int p4, HDC__* p5, int p6, int p7, uint p8);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CGdiObject* SelectGdiObject(HDC__* p0, void* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int AttachDC(CDC* p0, HDC__* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HDC__* CreateCompatibleDC(HDC__* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyDC(CDC* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CDC* ConstructDC(CDC* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CPoint* SetViewportOrg(CDC* p0, CPoint* p1, int p2, int p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CSize* SetWindowExt(CDC* p0, CSize* p1, int p2, int p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CSize* SetViewportExt(CDC* p0, CSize* p1, int p2, int p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyPaintDC(CPaintDC* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CPaintDC* ConstructPaintDC(CPaintDC* p0, CWnd* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int AttachGdiObject(CGdiObject* p0, void* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HBITMAP__* LoadBitmapW(HINSTANCE__* p0, char* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe HINSTANCE__* AfxFindResourceHandle(char* p0, char* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int EnableWnd(CWnd* p0, int p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void ScreenToClient(CWnd* p0, tagRECT* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetWindowRect(HWND__* p0, tagRECT* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void IterateContainer(IterableContainer* p0, CDIterateur* p1, VDirection p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int DeleteGdiObject(CGdiObject* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern int __CxxQueryExceptionSize();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int __CxxDetectRethrow(void* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CRuntimeClass* GetDialogClass();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int GetStringLength(NativeLayout.StringBase* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ToInteger(char* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DDX_Radio(CDataExchange* p0, int p1, int* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void SetItemData(CComboBoxItem* p0, void* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void SetItemText(CComboBoxItem* p0, char* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CComboBoxCtrl* GetComboBoxCtrl(byte p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyComboBoxItem(CComboBoxItem* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CComboBoxItem* ConstructComboBoxItem(CComboBoxItem* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CChifVT* ConstructChifVT(CChifVT* p0, CChifVT* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyProjetSet(CProjetSet50* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void WriteProjetInt(CProjetSet50* p0, int p1, int p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool ReadProjetBool(CProjetSet50* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void WriteProjetString(CProjetSet50* p0, NativeLayout.NativeSlot* p1, int p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void WriteProjetDouble(CProjetSet50* p0, double p1, int p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int IsRecordsetEof(CRecordset* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void WriteProjetFlag(CProjetSet50* p0, int p1, int p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void MoveNextRecord(CRecordset* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void CloseRecordset(CRecordset* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeLayout.NativeSlot* ReadProjetString(CProjetSet50* p0, NativeLayout.NativeSlot* p1);

    /// <summary>
    /// ReadProjetBool, ReadProjetFloat, ReadProjetInt and ReadProjetByte each read one value from a
    /// project record set. The Read*Field methods choose which reader to use for each field.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe float ReadProjetFloat(CProjetSet50* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int ReadProjetInt(CProjetSet50* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe byte ReadProjetByte(CProjetSet50* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int OpenRecordset(CRecordset* p0, uint p1, char* p2, uint p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CProjetSet50* ConstructProjetSet(CProjetSet50* p0, CDatabase* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CAffDatabase* GetAffDatabase(CGestionBD* p0, CGestionBD.BD p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CDDatabase* GetDDatabase(CAffDatabase* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CDPreObjet* ConstructPreObjet(CDPreObjet* p0, int p1, byte p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyPreObjet(CDPreObjet* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [return: MarshalAs(UnmanagedType.U1)]
    public static extern unsafe bool FindProfil(CProfilCtn* p0, CDDocument* p1, byte p2, CProfil* p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern double Min4(double p0, double p1, double p2, double p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern double Max4(double p0, double p1, double p2, double p3);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe float* GetProfilData(CProfil* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void SetChargementMode(CXChargementFacade* p0, byte p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyConfigurationCombin(CConfigurationCombin* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe float GetFondationHeight(CXFondation* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe NativeLayout.NativeSlot* GetProfilName(CProfil* p0, NativeLayout.NativeSlot* p1, byte p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void EndDialog(CDialog* p0, int p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void CancelDialog(CDialog* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int DoModalDialog(CDialog* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int IsKindOf(CObject* p0, CRuntimeClass* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void SetItemData(CComboBoxItem* p0, int p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DDX_Text(CDataExchange* p0, int p1, float* p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyMateriauIterateur(CMateriauIterateur* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CMateriauIterateur* ConstructMateriauIterateur(CMateriauIterateur* p0, CMateriauCtn* p1, CMateriau.MATERIAU p2);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe CDDLL* ConstructDll(CDDLL* p0, NativeLayout.NativeSlot* p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.ThisCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void DestroyDll(CDDLL* p0);

    /// <summary>
    /// Declared with MethodImpl Unmanaged and PreserveSig but without a DllImport attribute, unlike
    /// the imports around it. __security_init_cookie below is declared the same way.
    /// </summary>
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern unsafe void* _getFiberPtrId();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _amsg_exit(int p0);

    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    public static extern void __security_init_cookie();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.StdCall)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void Sleep(uint p0);

    /// <summary>
    /// Initialize passes the message stored in its handle holder to this overload, together with
    /// the caught exception.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ThrowModuleLoadException(string p0, Exception p1);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ThrowModuleLoadException(string p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ThrowNestedModuleLoadException();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void ThrowCleanupException(Exception p0, Exception p1);

    /// <summary>
    /// InitializeUninitializer passes an EventHandler wrapping OnDomainUnload to this import.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void RegisterModuleUninitializer(EventHandler p0);

    /// <summary>
    /// RunExitCleanup calls this only when native startup was run from a static constructor.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void _cexit();

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern void terminate();

    /// <summary>
    /// _encode_pointer and _decode_pointer form a pair. The exit-list pointers stored by
    /// _initatexit_m and _initatexit_app_domain are encoded values.
    /// </summary>
    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* _encode_pointer(void* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* _decode_pointer(void* p0);

    [DllImport("HostNative", SetLastError = true, CallingConvention = CallingConvention.Cdecl)]
    [SuppressUnmanagedCodeSecurity]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    public static extern unsafe void* _encoded_null();

    /// <summary>
    /// Reads no instance data; returns the base runtime class supplied by native code.
    /// </summary>
    internal static unsafe CRuntimeClass* GetRuntimeClass()
    {
        return GetBaseRuntimeClass();
    }

    /// <summary>
    /// Casts the sorted-list wrapper to its base list type and hands it to DestroyListeTri.
    /// </summary>
    internal static unsafe void DestroyList(SortedListOwner.LocalScope.CDirXVTListeTri* a)
    {
        DestroyListeTri((CListeTri*)a);
    }

    /// <summary>
    /// Records a direction type code on a CDirXVT. Each of the eight codes from 4 to 512 increments
    /// its own byte counter at offsets 41 to 48. Any other code is ORed into the flag byte at
    /// offset 40. The counters are single bytes, so the 256th increment of one code wraps it to 0.
    /// </summary>
    internal static unsafe void CountDirectionType(CDirXVT* a, int nType)
    {
        byte* p = (byte*)a;
        switch (nType)
        {
        case 4:
            p[41]++;
            break;
        case 8:
            p[42]++;
            break;
        case 16:
            p[43]++;
            break;
        case 32:
            p[44]++;
            break;
        case 64:
            p[45]++;
            break;
        case 128:
            p[46]++;
            break;
        case 256:
            p[47]++;
            break;
        case 512:
            p[48]++;
            break;
        default:
            // Examples: nType 1 sets bit 0, which HasPrimaryFlag reads; nType 3 sets bits 0 and 1.
            // An unlisted value above 255 is cut to its low byte, so 1024 leaves the flags
            // unchanged.
            p[40] = (byte)(p[40] | (byte)nType);
            break;
        }
    }

    internal static unsafe bool HasPrimaryFlag(CDirXVT* a)
    {
        // Tests bit 0 of the flag byte written by CountDirectionType's default branch.
        return (*((byte*)a + 40) & 1) != 0;
    }

    internal static unsafe bool HasSecondaryFlag(CDirXVT* a)
    {
        // Masks bit 1, which gives 0 or 2, and lets the native bool_cast turn that into a bool.
        return bool_cast(*((byte*)a + 40) & 2);
    }

    /// <summary>
    /// The counter getters from here to GetType512Count read bytes 41 through 48, one per code from
    /// 4 to 512, in the same order that CountDirectionType increments them.
    /// </summary>
    internal static unsafe byte GetType4Count(CDirXVT* a)
    {
        return *((byte*)a + 41);
    }

    internal static unsafe byte GetType8Count(CDirXVT* a)
    {
        return *((byte*)a + 42);
    }

    internal static unsafe byte GetType16Count(CDirXVT* a)
    {
        return *((byte*)a + 43);
    }

    internal static unsafe byte GetType32Count(CDirXVT* a)
    {
        return *((byte*)a + 44);
    }

    internal static unsafe byte GetType64Count(CDirXVT* a)
    {
        return *((byte*)a + 45);
    }

    internal static unsafe byte GetType128Count(CDirXVT* a)
    {
        return *((byte*)a + 46);
    }

    internal static unsafe byte GetType256Count(CDirXVT* a)
    {
        return *((byte*)a + 47);
    }

    internal static unsafe byte GetType512Count(CDirXVT* a)
    {
        return *((byte*)a + 48);
    }

    /// <summary>
    /// DirXVTArray keeps its element count as an int at offset 8 and its data pointer at offset 4.
    /// This method returns the count.
    /// </summary>
    internal static unsafe int GetCount(DirXVTArray* a)
    {
        return *(int*)((byte*)a + 8);
    }

    internal static unsafe int GetUpperBound(DirXVTArray* a)
    {
        // Returns the count minus one, so an empty array reports -1 and a three-element array
        // reports 2.
        return *(int*)((byte*)a + 8) - 1;
    }

    /// <summary>
    /// Returns the address of slot nIndex, computed as the data pointer plus 4 bytes per index.
    /// With data at D and a count of 3, index 2 yields D+8, while index 3 or -1 raises the
    /// invalid-argument exception.
    /// </summary>
    internal static unsafe CDirXVT** GetElementPointer(DirXVTArray* a, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)a + 8))
        {
            // The data pointer is read as an int, so the slot address is formed in 32-bit
            // arithmetic, in line with the rest of this layout.
            return (CDirXVT**)(nIndex * 4 + *(int*)((byte*)a + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Same bounds check and address arithmetic as GetElementPointer. The returned slot can be read
    /// or written.
    /// </summary>
    internal static unsafe CDirXVT** GetElementAt(DirXVTArray* a, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)a + 8))
        {
            return (CDirXVT**)(nIndex * 4 + *(int*)((byte*)a + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Deletes nCount pointer slots starting at nIndex by sliding the tail down and lowering the
    /// count. This method overwrites the removed pointers; it does not free them.
    /// </summary>
    internal static unsafe void RemoveRange(DirXVTArray* a, int nIndex, int nCount)
    {
        int num = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int num2 = *(int*)((byte*)a + 8);
            // The num >= nIndex and num >= nCount tests reject a sum that wrapped past
            // int.MaxValue. The num <= count test rejects a range that runs off the end.
            if (num <= num2 && num >= nIndex && num >= nCount)
            {
                // Example: count 5, nIndex 1 and nCount 2 give an end of 3 and a tail of 2 slots.
                // The method moves 8 bytes from data+12 to data+4, and the count becomes 3.
                // Removing the last slots leaves a zero tail and skips the move.
                int num3 = num2 - num;
                if (num3 != 0)
                {
                    uint num4 = (uint)(num3 * 4);
                    int num5 = *(int*)((byte*)a + 4);
                    // MoveMemoryChecked wraps memmove_s, which handles the overlapping source and
                    // destination that a downward slide produces.
                    MoveMemoryChecked((void*)(nIndex * 4 + num5), num4, (void*)(num * 4 + num5), num4);
                }
                *(int*)((byte*)a + 8) = *(int*)((byte*)a + 8) - nCount;
                return;
            }
        }
        // Negative arguments, an overflowing end or a range past the count all arrive here, and
        // the array is left unchanged.
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Searches the whole array by calling the range overload with bounds 0 and count-1. The result
    /// goes into the caller's record b, which is also returned. An empty array gives the range 0 to
    /// -1.
    /// </summary>
    internal static unsafe CFindResultat* FindElement(DirXVTSortedArray* a, CFindResultat* b, CDirXVT* objet, VFind Limite)
    {
        FindElement(a, b, objet, 0, *(int*)((byte*)a + 8) - 1, Limite);
        return b;
    }

    /// <summary>
    /// Exchanges the count and then the element block through one archive. Bit 0 of the archive's
    /// int at offset 24 picks the direction. When the bit is clear, the current count is written.
    /// When it is set, a count is read and the array is resized to it before the elements are read
    /// in place.
    /// </summary>
    internal static unsafe void SerializeColonnes(ColonneArray* a, CArchive* b)
    {
        if ((*(int*)((byte*)b + 24) & 1) == 0)
        {
            WriteArchiveCount(b, (uint)(*(int*)((byte*)a + 8)));
        }
        else
        {
            uint num = ReadArchiveCount(b);
            SetColonneSize(a, (int)num, -1);
        }
        // The data pointer and the count are read after the possible resize above, so on the read
        // path the elements fill storage of the size that was just read.
        SerializeColonneElements(b, (CColonneChiffrier**)*(int*)((byte*)a + 4), *(int*)((byte*)a + 8));
    }

    /// <summary>
    /// Releases the element block if there is one, then zeroes the data pointer and the ints at
    /// offsets 8 and 12. The result is an empty array that owns no storage. The objects the
    /// pointers referred to are not released.
    /// </summary>
    internal static unsafe void FreeData(ColonneArray* a)
    {
        uint num = (uint)(*(int*)((byte*)a + 4));
        if (num != 0)
        {
            FreeBlock((void*)num);
            *(int*)((byte*)a + 4) = 0;
        }
        *(int*)((byte*)a + 12) = 0;
        *(int*)((byte*)a + 8) = 0;
    }

    /// <summary>
    /// Copies the raw pointer values, 4 bytes each, to or from the archive. The objects they point
    /// at are not serialized here.
    /// </summary>
    internal static unsafe void SerializeColonneElements(CArchive* ar, CColonneChiffrier** pElements, int nCount)
    {
        // A null block is accepted only when the count is zero.
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            CColonneChiffrier** ptr = pElements;
            while (num > 0u)
            {
                // Each chunk holds at most 536870911 elements, so its byte count num2*4 is at most
                // 2147483644 and fits in a uint below 2^31. A count of 3 goes out as one 12-byte
                // chunk.
                uint num2 = num < 536870911u ? num : 536870911u;
                WriteArchive(ar, ptr, num2 * 4u);
                num -= num2;
                // Advances by the bytes just written, so the next chunk continues where this one
                // ended.
                ptr = (CColonneChiffrier**)((byte*)ptr + num2 * 4u);
            }
        }
        else
        {
            uint num3 = (uint)nCount;
            CColonneChiffrier** ptr2 = pElements;
            while (num3 > 0u)
            {
                uint num4 = num3 < 536870911u ? num3 : 536870911u;
                uint num5 = num4 * 4u;
                // A short read raises an archive exception with code 3. The return after it stops
                // the loop if that call comes back.
                if (ReadArchive(ar, ptr2, num5) != num5)
                {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                num3 -= num4;
                ptr2 = (CColonneChiffrier**)((byte*)ptr2 + num4 * 4u);
            }
        }
    }

    /// <summary>
    /// Stores nIndice as the int at offset 8 and returns true in every case.
    /// </summary>
    internal static unsafe bool SetSize(IndexHolder* a, int nIndice)
    {
        *(int*)((byte*)a + 8) = nIndice;
        return true;
    }

    internal static unsafe int CreateDialogFromResource(CDialog* a, uint nIDTemplate, CWnd* pParentWnd)
    {
        // Passes the numeric template ID in the name pointer slot, the integer-resource convention
        // of Win32. Only the low 16 bits survive the cast, so 70000 becomes 4464.
        return CreateDialogFromResource(a, (char*)(ushort)nIDTemplate, pParentWnd);
    }

    internal static unsafe void EnableWindowOn(CWnd* a)
    {
        // Reads the window handle stored at offset 32 of the CWnd and enables that window.
        // DisableWindow passes 0 for the same handle.
        EnableWindow((HWND__*)*(int*)((byte*)a + 32), 1);
    }

    internal static unsafe void DisableWindow(CWnd* a)
    {
        EnableWindow((HWND__*)*(int*)((byte*)a + 32), 0);
    }

    /// <summary>
    /// Dump and AssertValid have empty bodies.
    /// </summary>
    internal static unsafe void Dump(CObject* a, CDumpContext* dc)
    {
    }

    internal static unsafe void AssertValid(CObject* a)
    {
    }

    /// <summary>
    /// Compares two dates only when both status ints at offset 8 are 0, and returns false
    /// otherwise. The day value is the double at offset 0. A negative day is reflected before the
    /// comparison: -1.25 gives ceil -1, and -1 - (-0.25) = -0.75. The integer part keeps its sign
    /// while the fraction counts forward from it.
    /// </summary>
    internal static unsafe bool IsGreaterDateTime(NativeLayout.COleDateTime* a, NativeLayout.COleDateTime* date)
    {
        if (*(int*)((byte*)a + 8) == 0 && 0 == *(int*)((byte*)date + 8))
        {
            double num = *(double*)a;
            double num3;
            if (num >= 0.0)
            {
                num3 = num;
            }
            else
            {
                double num2 = ceil(num);
                num3 = num2 - (num - num2);
            }
            double num5 = *(double*)date;
            double num7;
            if (num5 >= 0.0)
            {
                num7 = num5;
            }
            else
            {
                double num6 = ceil(num5);
                num7 = num6 - (num5 - num6);
            }
            int result;
            // The comparison is strict, so equal adjusted values give false.
            if (num3 > num7)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            return result != 0;
        }
        return false;
    }

    /// <summary>
    /// Returns true when the value at pA ranks above the value at pB in the representation that
    /// nType selects. VT_Empty and any unlisted type return false.
    /// </summary>
    internal static unsafe bool IsGreater(CVariableType* a, void* pA, void* pB, VType nType)
    {
        switch (nType)
        {
        case VType.VT_UInt8:
        case VType.VT_Bool8:
            return *(byte*)pA > *(byte*)pB;
        case VType.VT_Int16:
            return *(short*)pA > *(short*)pB;
        case VType.VT_UInt16:
            return *(ushort*)pA > *(ushort*)pB;
        case VType.VT_Int32:
        // UInt32 and Index values share the signed int comparison.
        case VType.VT_UInt32:
        case VType.VT_Index:
            return *(int*)pA > *(int*)pB;
        case VType.VT_Real32:
            // Real32 values are widened to double before the comparison, which keeps the float
            // ordering.
            return (double)*(float*)pA > (double)*(float*)pB;
        case VType.VT_Real64:
            return *(double*)pA > *(double*)pB;
        case VType.VT_Bool32:
            // Bool32 compares the words as unsigned, so any nonzero word ranks above 0.
            return (uint)*(int*)pA > (uint)*(int*)pB;
        case VType.VT_String:
            // Strings are compared through wcscoll on their buffers, which is locale collation
            // rather than ordinal comparison.
            return 0 < wcscoll(GetStringBuffer((NativeLayout.StringBase*)pA), GetStringBuffer((NativeLayout.StringBase*)pB));
        case VType.VT_DateTime:
        {
            // When either status int at offset 8 is nonzero, the statuses decide the order. Status
            // 0 ranks above any other status, and status 1 ranks above status 2. Equal nonzero
            // statuses give false.
            int statusA = *(int*)((byte*)pA + 8);
            int statusB = *(int*)((byte*)pB + 8);
            if (statusA == 0 && statusB == 0)
            {
                return IsGreaterDateTime((NativeLayout.COleDateTime*)pA, (NativeLayout.COleDateTime*)pB);
            }
            return statusA == 0 || (statusB == 2 && statusA == 1);
        }
        case VType.VT_Empty:
            return false;
        case VType.VT_Pointer:
            // For VT_Pointer the addresses pA and pB themselves are compared, not the data they
            // point at.
            return (nint)pA > (nint)pB;
        case VType.VT_NullableUInt8:
            // Nullable kinds use the maximum value of their type as the null marker and rank it
            // lowest. A null A is not greater than anything, and any non-null A ranks above a null
            // B. Two nulls give false.
            if (*(byte*)pA == byte.MaxValue)
            {
                return false;
            }
            if (*(byte*)pB == byte.MaxValue)
            {
                return true;
            }
            return *(byte*)pA > *(byte*)pB;
        case VType.VT_NullableInt16:
            // The Int16 nullable uses short.MaxValue as its marker; the remaining values compare
            // as signed shorts.
            if (*(short*)pA == short.MaxValue)
            {
                return false;
            }
            if (*(short*)pB == short.MaxValue)
            {
                return true;
            }
            return *(short*)pA > *(short*)pB;
        case VType.VT_NullableUInt16:
            if (*(ushort*)pA == ushort.MaxValue)
            {
                return false;
            }
            if (*(ushort*)pB == ushort.MaxValue)
            {
                return true;
            }
            return *(ushort*)pA > *(ushort*)pB;
        case VType.VT_NullableInt32:
            if (*(int*)pA == int.MaxValue)
            {
                return false;
            }
            if (*(int*)pB == int.MaxValue)
            {
                return true;
            }
            return *(int*)pA > *(int*)pB;
        case VType.VT_NullableUInt32:
            // The UInt32 nullable uses the all-ones pattern, read as -1, as its marker. The
            // remaining values are compared as signed ints.
            if (*(int*)pA == -1)
            {
                return false;
            }
            if (*(int*)pB == -1)
            {
                return true;
            }
            return *(int*)pA > *(int*)pB;
        case VType.VT_NullableReal32:
            // The Real32 and Real64 nullables test for float.MaxValue and double.MaxValue with
            // exact equality.
            if (*(float*)pA == float.MaxValue)
            {
                return false;
            }
            if (*(float*)pB == float.MaxValue)
            {
                return true;
            }
            return (double)*(float*)pA > (double)*(float*)pB;
        case VType.VT_NullableReal64:
            if (*(double*)pA == double.MaxValue)
            {
                return false;
            }
            if (*(double*)pB == double.MaxValue)
            {
                return true;
            }
            return *(double*)pA > *(double*)pB;
        case VType.VT_NullableString:
        {
            // The first int of the CVariableType holds a pointer to the text that stands for null.
            // A value of 0 means there is no such text, and the comparison falls through to plain
            // collation.
            uint nullText = (uint)(*(int*)a);
            if (nullText != 0u)
            {
                // Text equal to the null marker ranks lowest, matching the numeric nullable kinds
                // above.
                if (IsSameText((NativeLayout.NativeSlot*)pA, (NativeLayout.NativeSlot*)nullText))
                {
                    return false;
                }
                if (IsSameText((NativeLayout.NativeSlot*)pB, (NativeLayout.NativeSlot*)*(int*)a))
                {
                    return true;
                }
            }
            return 0 < wcscoll(GetStringBuffer((NativeLayout.StringBase*)pA), GetStringBuffer((NativeLayout.StringBase*)pB));
        }
        default:
            return false;
        }
    }

    /// <summary>
    /// True when CompareText reports 0 for str1 against str2's buffer. Any case or locale handling
    /// comes from CompareText.
    /// </summary>
    internal static unsafe bool IsSameText(NativeLayout.NativeSlot* str1, NativeLayout.NativeSlot* str2)
    {
        int result;
        if (CompareText(str1, GetStringBuffer((NativeLayout.StringBase*)str2)) == 0)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    /// <summary>
    /// Mirror of IsGreaterDateTime with the final test reversed. Negative days are reflected the
    /// same way, and a nonzero status on either side gives false.
    /// </summary>
    internal static unsafe bool IsLessDateTime(NativeLayout.COleDateTime* a, NativeLayout.COleDateTime* date)
    {
        if (*(int*)((byte*)a + 8) == 0 && 0 == *(int*)((byte*)date + 8))
        {
            double num = *(double*)a;
            double num3;
            if (num >= 0.0)
            {
                num3 = num;
            }
            else
            {
                double num2 = ceil(num);
                num3 = num2 - (num - num2);
            }
            double num5 = *(double*)date;
            double num7;
            if (num5 >= 0.0)
            {
                num7 = num5;
            }
            else
            {
                double num6 = ceil(num5);
                num7 = num6 - (num5 - num6);
            }
            int result;
            if (num3 < num7)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            return result != 0;
        }
        return false;
    }

    /// <summary>
    /// Counterpart of IsGreater: true when pA ranks below pB. The per-type rules are those of
    /// IsGreater with the operands swapped, so both methods agree on the ordering, including null
    /// markers ranking lowest.
    /// </summary>
    internal static unsafe bool IsLess(CVariableType* a, void* pA, void* pB, VType nType)
    {
        switch (nType)
        {
        case VType.VT_UInt8:
        case VType.VT_Bool8:
            return *(byte*)pA < *(byte*)pB;
        case VType.VT_Int16:
            return *(short*)pA < *(short*)pB;
        case VType.VT_UInt16:
            return *(ushort*)pA < *(ushort*)pB;
        case VType.VT_Int32:
        case VType.VT_UInt32:
        case VType.VT_Index:
            return *(int*)pA < *(int*)pB;
        case VType.VT_Real32:
            return (double)*(float*)pA < (double)*(float*)pB;
        case VType.VT_Real64:
            return *(double*)pA < *(double*)pB;
        case VType.VT_Bool32:
            return (uint)*(int*)pA < (uint)*(int*)pB;
        case VType.VT_String:
            return 0 > wcscoll(GetStringBuffer((NativeLayout.StringBase*)pA), GetStringBuffer((NativeLayout.StringBase*)pB));
        case VType.VT_DateTime:
        {
            int statusA = *(int*)((byte*)pA + 8);
            // The status ordering mirrors IsGreater. A status-0 B ranks above any A with a nonzero
            // status, and status 2 ranks below status 1.
            if (statusA == 0 && *(int*)((byte*)pB + 8) == 0)
            {
                return IsLessDateTime((NativeLayout.COleDateTime*)pA, (NativeLayout.COleDateTime*)pB);
            }
            int statusB = *(int*)((byte*)pB + 8);
            return statusB == 0 || (statusA == 2 && statusB == 1);
        }
        case VType.VT_Empty:
            return false;
        case VType.VT_Pointer:
            return (nint)pA < (nint)pB;
        case VType.VT_NullableUInt8:
            // B is tested first, so two nulls give false while a null A under a non-null B gives
            // true.
            if (*(byte*)pB == byte.MaxValue)
            {
                return false;
            }
            if (*(byte*)pA == byte.MaxValue)
            {
                return true;
            }
            return *(byte*)pA < *(byte*)pB;
        case VType.VT_NullableInt16:
            if (*(short*)pB == short.MaxValue)
            {
                return false;
            }
            if (*(short*)pA == short.MaxValue)
            {
                return true;
            }
            return *(short*)pA < *(short*)pB;
        case VType.VT_NullableUInt16:
            if (*(ushort*)pB == ushort.MaxValue)
            {
                return false;
            }
            if (*(ushort*)pA == ushort.MaxValue)
            {
                return true;
            }
            return *(ushort*)pA < *(ushort*)pB;
        case VType.VT_NullableInt32:
            if (*(int*)pB == int.MaxValue)
            {
                return false;
            }
            if (*(int*)pA == int.MaxValue)
            {
                return true;
            }
            return *(int*)pA < *(int*)pB;
        case VType.VT_NullableUInt32:
            if (*(int*)pB == -1)
            {
                return false;
            }
            if (*(int*)pA == -1)
            {
                return true;
            }
            return *(int*)pA < *(int*)pB;
        case VType.VT_NullableReal32:
            if (*(float*)pB == float.MaxValue)
            {
                return false;
            }
            if (*(float*)pA == float.MaxValue)
            {
                return true;
            }
            return (double)*(float*)pA < (double)*(float*)pB;
        case VType.VT_NullableReal64:
            if (*(double*)pB == double.MaxValue)
            {
                return false;
            }
            if (*(double*)pA == double.MaxValue)
            {
                return true;
            }
            return *(double*)pA < *(double*)pB;
        case VType.VT_NullableString:
        {
            // Same null-text lookup as in IsGreater, with the roles of A and B swapped.
            uint nullText = (uint)(*(int*)a);
            if (nullText != 0u)
            {
                if (IsSameText((NativeLayout.NativeSlot*)pB, (NativeLayout.NativeSlot*)nullText))
                {
                    return false;
                }
                if (IsSameText((NativeLayout.NativeSlot*)pA, (NativeLayout.NativeSlot*)*(int*)a))
                {
                    return true;
                }
            }
            return 0 > wcscoll(GetStringBuffer((NativeLayout.StringBase*)pA), GetStringBuffer((NativeLayout.StringBase*)pB));
        }
        default:
            return false;
        }
    }

    /// <summary>
    /// Tests |A - B| &lt;= Tolerance with the difference formed in int. For example, A 10, B 13 and
    /// tolerance 2 give -3 and false, while tolerance 3 gives true. A tolerance of 0 reduces the
    /// test to equality.
    /// </summary>
    internal static bool WithinToleranceByte(byte A, byte B, byte Tolerance)
    {
        int result;
        int b = (int)A - (int)B;
        if (b >= -(int)Tolerance && b <= (int)Tolerance)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    internal static bool WithinToleranceShort(short A, short B, short Tolerance)
    {
        int result;
        // The difference is cut to 16 bits before the range test, unlike the byte and ushort
        // variants, which keep it in int.
        short num = (short)(A - B);
        if ((int)num >= -(int)Tolerance && (int)num <= (int)Tolerance)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    internal static bool WithinToleranceUShort(ushort A, ushort B, ushort Tolerance)
    {
        int result;
        // The difference is formed in int, so 0 against 65535 gives -65535 and only a tolerance of
        // at least 65535 matches.
        int num = (int)A - (int)B;
        if (num >= -(int)Tolerance && num <= (int)Tolerance)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    internal static bool WithinToleranceInt(int A, int B, int Tolerance)
    {
        int result;
        // Inclusive at both ends: A 5, B 7 and tolerance 2 give -2 and true.
        int num = A - B;
        if (num >= -Tolerance && num <= Tolerance)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    internal static bool WithinToleranceDouble(double A, double B, double Tolerance)
    {
        int result;
        // An inclusive range test on the double difference. A NaN input fails both comparisons and
        // yields false.
        double num = A - B;
        if (num >= -Tolerance && num <= Tolerance)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    /// <summary>
    /// Two dates are equal when their status ints match and either both are 0 with equal day
    /// doubles, or both are 2. Two status-1 values compare unequal here.
    /// </summary>
    internal static unsafe bool EqualsDateTime(NativeLayout.COleDateTime* a, NativeLayout.COleDateTime* date)
    {
        int num = *(int*)((byte*)a + 8);
        if (num == *(int*)((byte*)date + 8))
        {
            if (num == 0)
            {
                int result;
                if (*(double*)a == *(double*)date)
                {
                    result = 1;
                }
                else
                {
                    result = 0;
                }
                return result != 0;
            }
            return num == 2;
        }
        return false;
    }

    /// <summary>
    /// Tests pA and pB for equality under nType. An optional tolerance at pTol is read as the same
    /// type, and a null pTol means an exact comparison. Nullable kinds share the plain branches, so
    /// a null marker is compared as its sentinel value and two markers are equal.
    /// </summary>
    internal static unsafe bool IsEqual(CVariableType* a, void* pA, void* pB, VType nType, void* pTol)
    {
        switch (nType)
        {
        case VType.VT_UInt8:
        case VType.VT_NullableUInt8:
            if (pTol != null)
            {
                // The byte tolerance path forms the difference in int. For example, 250 against
                // 245 with tolerance 5 matches.
                return WithinToleranceByte(*(byte*)pA, *(byte*)pB, *(byte*)pTol);
            }
            return *(byte*)pA == *(byte*)pB;
        case VType.VT_Int16:
        case VType.VT_NullableInt16:
            if (pTol != null)
            {
                return WithinToleranceShort(*(short*)pA, *(short*)pB, *(short*)pTol);
            }
            return *(short*)pA == *(short*)pB;
        case VType.VT_UInt16:
        case VType.VT_NullableUInt16:
            if (pTol != null)
            {
                return WithinToleranceUShort(*(ushort*)pA, *(ushort*)pB, *(ushort*)pTol);
            }
            return *(ushort*)pA == *(ushort*)pB;
        case VType.VT_Int32:
        case VType.VT_NullableInt32:
            if (pTol != null)
            {
                return WithinToleranceInt(*(int*)pA, *(int*)pB, *(int*)pTol);
            }
            return *(int*)pA == *(int*)pB;
        case VType.VT_UInt32:
        case VType.VT_NullableUInt32:
        {
            int num2;
            if (pTol != null)
            {
                // UInt32 values are subtracted as signed ints and tested inline against the
                // tolerance, by the same rule as WithinToleranceInt.
                int num = *(int*)pA - *(int*)pB;
                int num3 = *(int*)pTol;
                if (num >= -num3 && num <= num3)
                {
                    num2 = 1;
                }
                else
                {
                    num2 = 0;
                }
                return num2 != 0;
            }
            return *(int*)pA == *(int*)pB;
        }
        case VType.VT_Real32:
        case VType.VT_NullableReal32:
        {
            if (pTol != null)
            {
                // The float tolerance goes through WithinToleranceFloat, which forms the
                // difference in double and rounds it to float.
                return WithinToleranceFloat(*(float*)pA, *(float*)pB, *(float*)pTol);
            }
            int num4;
            if ((double)*(float*)pA == (double)*(float*)pB)
            {
                num4 = 1;
            }
            else
            {
                num4 = 0;
            }
            return num4 != 0;
        }
        case VType.VT_Real64:
        case VType.VT_NullableReal64:
        {
            if (pTol != null)
            {
                return WithinToleranceDouble(*(double*)pA, *(double*)pB, *(double*)pTol);
            }
            int num5;
            if (*(double*)pA == *(double*)pB)
            {
                num5 = 1;
            }
            else
            {
                num5 = 0;
            }
            return num5 != 0;
        }
        // Bool8 and Bool32 compare exactly and ignore pTol, so a Bool32 holding 1 and one holding
        // 2 differ.
        case VType.VT_Bool8:
            return *(byte*)pA == *(byte*)pB;
        case VType.VT_Bool32:
            return *(int*)pA == *(int*)pB;
        case VType.VT_String:
        case VType.VT_NullableString:
            // Both string kinds ignore pTol and test wcscoll for equality. The null-text marker
            // plays no part here.
            return 0 == wcscoll(GetStringBuffer((NativeLayout.StringBase*)pA), GetStringBuffer((NativeLayout.StringBase*)pB));
        // Binary and Blob break out of the switch and reach the final return false.
        case VType.VT_Binary:
        case VType.VT_Blob:
            break;
        case VType.VT_DateTime:
        {
            int num6 = *(int*)((byte*)pA + 8);
            // When both statuses are 0, the day values are compared through EqualsDateTime.
            // Otherwise the values are equal exactly when the statuses match, so two status-1
            // values compare equal here although EqualsDateTime alone would call them unequal.
            if (num6 == 0 && *(int*)((byte*)pB + 8) == 0)
            {
                return EqualsDateTime((NativeLayout.COleDateTime*)pA, (NativeLayout.COleDateTime*)pB);
            }
            return num6 == *(int*)((byte*)pB + 8);
        }
        // All VT_Empty values are equal. VT_Pointer compares the two addresses themselves.
        case VType.VT_Empty:
            return true;
        case VType.VT_Index:
            return *(int*)pA == *(int*)pB;
        case VType.VT_Pointer:
            return (nint)pA == (nint)pB;
        }
        return false;
    }

    /// <summary>
    /// Runs memcpy_s and acts on its return code: 0 and 80 return normally, 12 raises
    /// AfxThrowMemoryException, and any other code raises the invalid-argument exception.
    /// </summary>
    internal static unsafe void CopyMemoryChecked(void* _S1, uint _S1max, void* _S2, uint _N)
    {
        int error = memcpy_s(_S1, _S1max, _S2, _N);
        if (error == 0 || error == 80)
        {
            return;
        }
        if (error == 12)
        {
            AfxThrowMemoryException();
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Same return-code handling as CopyMemoryChecked, around memmove_s. memmove_s accepts
    /// overlapping ranges, which the range-removal helpers need when they slide a tail down.
    /// </summary>
    internal static unsafe void MoveMemoryChecked(void* _S1, uint _S1max, void* _S2, uint _N)
    {
        int error = memmove_s(_S1, _S1max, _S2, _N);
        if (error == 0 || error == 80)
        {
            return;
        }
        if (error == 12)
        {
            AfxThrowMemoryException();
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Serialize and ExchangeNoData have empty bodies, so no archive data or dialog controls are
    /// exchanged through them.
    /// </summary>
    internal static unsafe void Serialize(CObject* a, CArchive* ar)
    {
    }

    internal static unsafe void ExchangeNoData(CWnd* a, CDataExchange* pDX)
    {
    }

    /// <summary>
    /// Subtracts in double, rounds the difference to float, and then compares it against plus and
    /// minus Tolerance in double. The test is inclusive, so 2.0 against 2.5 with tolerance 0.5
    /// gives -0.5 and true.
    /// </summary>
    internal static bool WithinToleranceFloat(float A, float B, float Tolerance)
    {
        int result;
        float num = (float)((double)A - (double)B);
        if ((double)num >= -(double)Tolerance && (double)num <= (double)Tolerance)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    /// <summary>
    /// CFindResultat holds a byte at offset 0, which IsFound tests, and this index as an int at
    /// offset 4.
    /// </summary>
    internal static unsafe int GetFoundIndex(CFindResultat* a)
    {
        return *(int*)((byte*)a + 4);
    }

    /// <summary>
    /// Puts a CClefTri into its reset state: the first byte is 0, the int at offset 4 is -1, and
    /// offsets 8 through 24 are zero. The pointer at offset 16 is overwritten without being
    /// released. FreeClefData is the method here that deletes it, so call FreeClefData first when
    /// that block must be freed.
    /// </summary>
    internal static unsafe CClefTri* ResetClefTri(CClefTri* a)
    {
        *(sbyte*)a = 0;
        *(int*)((byte*)a + 4) = -1;
        *(int*)((byte*)a + 8) = 0;
        *(int*)((byte*)a + 12) = 0;
        *(int*)((byte*)a + 20) = 0;
        *(int*)((byte*)a + 24) = 0;
        *(int*)((byte*)a + 16) = 0;
        return a;
    }

    internal static unsafe void FreeClefData(CClefTri* a)
    {
        delete((void*)*(int*)((byte*)a + 16));
    }

    internal static unsafe void* AllocateBlock(uint nSize)
    {
        return @new(nSize);
    }

    internal static unsafe void FreeMemory(void* p)
    {
        delete(p);
    }

    /// <summary>
    /// Same bounds-checked slot arithmetic as GetElementPointer, for arrays of CDPreObjet pointers.
    /// </summary>
    internal static unsafe CDPreObjet** GetPreObjetAt(PreObjetArray* a, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)a + 8))
        {
            return (CDPreObjet**)(nIndex * 4 + *(int*)((byte*)a + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// NodeIterator layout used by the methods below: offset 4 points to the node array, 8 is the
    /// current index, 12 is a direction flag (0 walks upward), 16 and 20 are the low and high
    /// bounds, and 24 is the step. This method writes the step.
    /// </summary>
    internal static unsafe void SetNodeStep(NodeIterator* a, int nSaut)
    {
        *(int*)((byte*)a + 24) = nSaut;
    }

    /// <summary>
    /// Returns the slot at the iterator's current index inside the node array. The index is checked
    /// against that array's count at offset 8, not against the iterator's bounds.
    /// </summary>
    internal static unsafe CDNoeud** GetCurrentNode(NodeIterator* a)
    {
        int num = *(int*)((byte*)a + 8);
        NodeArray* ptr = (NodeArray*)*(int*)((byte*)a + 4);
        if (num >= 0 && num < *(int*)((byte*)ptr + 8))
        {
            return (CDNoeud**)(num * 4 + *(int*)((byte*)ptr + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Identical to GetCurrentNode. Both return a writable slot pointer.
    /// </summary>
    internal static unsafe CDNoeud** GetCurrentNodeConst(NodeIterator* a)
    {
        int num = *(int*)((byte*)a + 8);
        NodeArray* ptr = (NodeArray*)*(int*)((byte*)a + 4);
        if (num >= 0 && num < *(int*)((byte*)ptr + 8))
        {
            return (CDNoeud**)(num * 4 + *(int*)((byte*)ptr + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// An upward walk starts at the low bound, and a downward walk starts at the high bound.
    /// </summary>
    internal static unsafe void ResetPosition(NodeIterator* a)
    {
        int num;
        if (*(int*)((byte*)a + 12) == 0)
        {
            num = *(int*)((byte*)a + 16);
        }
        else
        {
            num = *(int*)((byte*)a + 20);
        }
        *(int*)((byte*)a + 8) = num;
    }

    /// <summary>
    /// True once the current index has passed the far bound: above the high bound when walking
    /// upward, below the low bound when walking downward. With bounds 0 to 9 walking upward, index
    /// 10 gives true and index 9 gives false.
    /// </summary>
    internal static unsafe bool HasMoreForward(NodeIterator* a)
    {
        bool result;
        if (*(int*)((byte*)a + 12) == 0)
        {
            result = *(int*)((byte*)a + 8) > *(int*)((byte*)a + 20);
        }
        else
        {
            result = *(int*)((byte*)a + 8) < *(int*)((byte*)a + 16);
        }
        return result;
    }

    /// <summary>
    /// Advances the current index in place by one step in the walk direction and discards the
    /// in-range result. It does not rewind; ResetPosition returns the iterator to the start.
    /// </summary>
    internal static unsafe void MoveToFirst(NodeIterator* a)
    {
        StepForward(a, (int*)((byte*)a + 8));
    }

    internal static unsafe int GetBlockCount(NodeIterator* a)
    {
        // Number of step-sized blocks in the whole range, computed as ceil((high - low + 1) /
        // step). Bounds 0 to 9 with step 3 give ceil(10/3) = 4. The step must be nonzero.
        return (int)ceil((double)(*(int*)((byte*)a + 20) - *(int*)((byte*)a + 16) + 1) / (double)(*(int*)((byte*)a + 24)));
    }

    internal static unsafe int GetRemainingBlockCount(NodeIterator* a)
    {
        // Measured from the low bound up to the current index, whatever the direction. Current 6,
        // low 0 and step 3 give ceil(7/3) = 3.
        return (int)ceil((double)(*(int*)((byte*)a + 8) - *(int*)((byte*)a + 16) + 1) / (double)(*(int*)((byte*)a + 24)));
    }

    /// <summary>
    /// Removes nCount slots from the node array starting at the current index, with
    /// RemoveNodeRange's checks. The iterator's bounds are not adjusted.
    /// </summary>
    internal static unsafe void RemoveNodes(NodeIterator* a, int nCount)
    {
        RemoveNodeRange((NodeArrayStorage*)*(int*)((byte*)a + 4), *(int*)((byte*)a + 8), nCount);
    }

    /// <summary>
    /// Same count-then-elements archive exchange as SerializeColonnes, for arrays of CDObjetAff
    /// pointers.
    /// </summary>
    internal static unsafe void SerializeObjetsAff(ObjetAffArray* a, CArchive* b)
    {
        if ((*(int*)((byte*)b + 24) & 1) == 0)
        {
            WriteArchiveCount(b, (uint)(*(int*)((byte*)a + 8)));
        }
        else
        {
            uint num = ReadArchiveCount(b);
            SetObjetAffSize(a, (int)num, -1);
        }
        SerializeObjetAffElements(b, (CDObjetAff**)*(int*)((byte*)a + 4), *(int*)((byte*)a + 8));
    }

    /// <summary>
    /// Computes the index one step further in the walk direction, stores it through nIndice, and
    /// reports whether it is still within the far bound. Upward with current 6, step 3 and high 9,
    /// it gives 9 and true; from 9 it gives 12 and false.
    /// </summary>
    internal static unsafe bool StepForward(NodeIterator* a, int* nIndice)
    {
        int num;
        if (*(int*)((byte*)a + 12) == 0)
        {
            num = *(int*)((byte*)a + 24);
        }
        else
        {
            num = -*(int*)((byte*)a + 24);
        }
        // The new index is written before the range test, so it is stored even when it is out of
        // range. MoveToFirst points nIndice at the current index itself.
        int num2 = num + *(int*)((byte*)a + 8);
        *nIndice = num2;
        bool result;
        if (*(int*)((byte*)a + 12) == 0)
        {
            result = num2 <= *(int*)((byte*)a + 20);
        }
        else
        {
            result = num2 >= *(int*)((byte*)a + 16);
        }
        return result;
    }

    /// <summary>
    /// The opposite of StepForward: it moves back toward the starting bound and reports whether the
    /// result is still at or beyond that bound. Upward with current 3, step 3 and low 0, it gives 0
    /// and true.
    /// </summary>
    internal static unsafe bool StepBackward(NodeIterator* a, int* nIndice)
    {
        int num;
        if (*(int*)((byte*)a + 12) == 0)
        {
            num = -*(int*)((byte*)a + 24);
        }
        else
        {
            num = *(int*)((byte*)a + 24);
        }
        int num2 = num + *(int*)((byte*)a + 8);
        *nIndice = num2;
        bool result;
        if (*(int*)((byte*)a + 12) == 0)
        {
            result = num2 >= *(int*)((byte*)a + 16);
        }
        else
        {
            result = num2 <= *(int*)((byte*)a + 20);
        }
        return result;
    }

    /// <summary>
    /// Same removal and overflow checks as RemoveRange, applied to node array storage.
    /// </summary>
    internal static unsafe void RemoveNodeRange(NodeArrayStorage* a, int nIndex, int nCount)
    {
        int num = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int num2 = *(int*)((byte*)a + 8);
            if (num <= num2 && num >= nIndex && num >= nCount)
            {
                int num3 = num2 - num;
                if (num3 != 0)
                {
                    uint num4 = (uint)(num3 * 4);
                    int num5 = *(int*)((byte*)a + 4);
                    MoveMemoryChecked((void*)(nIndex * 4 + num5), num4, (void*)(num * 4 + num5), num4);
                }
                *(int*)((byte*)a + 8) = *(int*)((byte*)a + 8) - nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Same chunked exchange of raw pointer values as SerializeColonneElements.
    /// </summary>
    internal static unsafe void SerializeObjetAffElements(CArchive* ar, CDObjetAff** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            CDObjetAff** ptr = pElements;
            while (num > 0u)
            {
                uint num2 = num < 536870911u ? num : 536870911u;
                WriteArchive(ar, ptr, num2 * 4u);
                num -= num2;
                ptr = (CDObjetAff**)((byte*)ptr + num2 * 4u);
            }
        }
        else
        {
            uint num3 = (uint)nCount;
            CDObjetAff** ptr2 = pElements;
            while (num3 > 0u)
            {
                uint num4 = num3 < 536870911u ? num3 : 536870911u;
                uint num5 = num4 * 4u;
                if (ReadArchive(ar, ptr2, num5) != num5)
                {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                num3 -= num4;
                ptr2 = (CDObjetAff**)((byte*)ptr2 + num4 * 4u);
            }
        }
    }

    internal static unsafe CRuntimeClass* GetCuleeDlgBaseClass()
    {
        return GetDialogClass();
    }

    /// <summary>
    /// Returns the class's static message map. The instance pointer is not used; the other dialogs'
    /// map getters below follow the same pattern.
    /// </summary>
    internal static unsafe AFX_MSGMAP* GetCuleeDlgMessageMap(CCuleeDlg* a)
    {
        return GetCuleeDlgThisMessageMap();
    }

    /// <summary>
    /// Each handler below first copies control values into members with UpdateData(1), then enables
    /// or disables one control from a stored int. Here item 3119 follows the int at offset 268.
    /// Items 3120, 3121, 3124 and 3126 follow offsets 264, 260, 272 and 276.
    /// </summary>
    internal static unsafe void OnCheckItem3119(CCuleeDlg* a)
    {
        UpdateData((CWnd*)a, 1);
        EnableWnd(GetDlgItem((CWnd*)a, 3119), *(int*)((byte*)a + 268));
    }

    internal static unsafe void OnCheckItem3120(CCuleeDlg* a)
    {
        UpdateData((CWnd*)a, 1);
        EnableWnd(GetDlgItem((CWnd*)a, 3120), *(int*)((byte*)a + 264));
    }

    internal static unsafe void OnCheckItem3121(CCuleeDlg* a)
    {
        UpdateData((CWnd*)a, 1);
        EnableWnd(GetDlgItem((CWnd*)a, 3121), *(int*)((byte*)a + 260));
    }

    internal static unsafe void OnCheckItem3124(CCuleeDlg* a)
    {
        UpdateData((CWnd*)a, 1);
        EnableWnd(GetDlgItem((CWnd*)a, 3124), *(int*)((byte*)a + 272));
    }

    internal static unsafe void OnCheckItem3126(CCuleeDlg* a)
    {
        UpdateData((CWnd*)a, 1);
        EnableWnd(GetDlgItem((CWnd*)a, 3126), *(int*)((byte*)a + 276));
    }

    /// <summary>
    /// When the int at offset 260 is nonzero, adds two positions at plus and minus half the float
    /// at offset 348, with type code 0 and tolerance 0.01. A value of 2.0 adds -1.0 and 1.0.
    /// </summary>
    internal static unsafe void AddCenterDirections(CCuleeDlg* a, DirXVTSortedArray* vX)
    {
        if (*(int*)((byte*)a + 260) != 0)
        {
            float num = *(float*)((byte*)a + 348) * 0.5f;
            AddDirection(-num, vX, 0.01f, 0);
            AddDirection(num, vX, 0.01f, 0);
        }
    }

    /// <summary>
    /// Adds edges at plus and minus half the float at offset 320. The negative edge gets code 4 and
    /// the positive edge gets code 8, two of the codes CountDirectionType tallies.
    /// </summary>
    internal static unsafe void AddWidthDirections(CCuleeDlg* a, DirXVTSortedArray* vX)
    {
        AddDirection(-*(float*)((byte*)a + 320) * 0.5, vX, 0.01f, 4);
        AddDirection(*(float*)((byte*)a + 320) * 0.5, vX, 0.01f, 8);
    }

    /// <summary>
    /// Runs only when the int at offset 272 is nonzero. It first picks a half extent, num. On the
    /// negative side it adds -num, -num plus half the float at 380, and -num plus the whole float
    /// at 380. On the positive side it adds num minus the float at 360, num minus half of it, and
    /// num. The outer and inner positions get codes 256 and 512, and the midpoints get code 0.
    /// </summary>
    internal static unsafe void AddWallDirections(CCuleeDlg* a, DirXVTSortedArray* vX)
    {
        if (*(int*)((byte*)a + 272) != 0)
        {
            float num = 0f;
            // num is half the float at offset 320 when the int at 268 is set. Otherwise, when the
            // int at 264 is set, num covers a row: GetPileOffset 0.5, a count of 3 at offset 340
            // and a spacing of 2 at offset 336 give (0.5*2 + 2*2)*0.5 = 2.5. With neither int set,
            // num stays 0.
            if (*(int*)((byte*)a + 268) != 0)
            {
                num = *(float*)((byte*)a + 320) * 0.5f;
            }
            else if (*(int*)((byte*)a + 264) != 0)
            {
                num = (float)((GetPileOffset(a, false) * 2.0 + (double)(float)(*(int*)((byte*)a + 340) - 1) * (double)(*(float*)((byte*)a + 336))) * 0.5);
            }
            // Example with num 2.5 and both floats at 380 and 360 equal to 0.4: the six positions
            // are -2.5, -2.3, -2.1, 2.1, 2.3 and 2.5.
            AddDirection(-num, vX, 0.01f, 256);
            AddDirection(*(float*)((byte*)a + 380) * 0.5 - num, vX, 0.01f, 0);
            AddDirection((double)(*(float*)((byte*)a + 380)) - (double)num, vX, 0.01f, 512);
            AddDirection((double)num - (double)(*(float*)((byte*)a + 360)), vX, 0.01f, 256);
            AddDirection(num - *(float*)((byte*)a + 360) * 0.5, vX, 0.01f, 0);
            AddDirection(num, vX, 0.01f, 512);
        }
    }

    /// <summary>
    /// Returns a only when it is strictly smaller, so a tie, or a NaN a, returns b.
    /// </summary>
    internal static float MinFloat(float a, float b)
    {
        float result;
        if ((double)a < (double)b)
        {
            result = a;
        }
        else
        {
            result = b;
        }
        return result;
    }

    /// <summary>
    /// SectionIterator uses the NodeIterator layout: array at 4, current index at 8, direction at
    /// 12, bounds at 16 and 20, step at 24. The methods that follow repeat the node versions for
    /// CXSection arrays.
    /// </summary>
    internal static unsafe void SetSectionStep(SectionIterator* a, int nSaut)
    {
        *(int*)((byte*)a + 24) = nSaut;
    }

    /// <summary>
    /// The current index is checked against the section array's own count, not against the
    /// iterator's bounds.
    /// </summary>
    internal static unsafe CXSection** GetCurrentSection(SectionIterator* a)
    {
        int num = *(int*)((byte*)a + 8);
        SectionArray* ptr = (SectionArray*)*(int*)((byte*)a + 4);
        if (num >= 0 && num < *(int*)((byte*)ptr + 8))
        {
            return (CXSection**)(num * 4 + *(int*)((byte*)ptr + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe CXSection** GetCurrentSectionConst(SectionIterator* a)
    {
        int num = *(int*)((byte*)a + 8);
        SectionArray* ptr = (SectionArray*)*(int*)((byte*)a + 4);
        if (num >= 0 && num < *(int*)((byte*)ptr + 8))
        {
            return (CXSection**)(num * 4 + *(int*)((byte*)ptr + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Places the current index on the starting bound of the walk direction.
    /// </summary>
    internal static unsafe void ResetSectionPosition(SectionIterator* a)
    {
        int num;
        if (*(int*)((byte*)a + 12) == 0)
        {
            num = *(int*)((byte*)a + 16);
        }
        else
        {
            num = *(int*)((byte*)a + 20);
        }
        *(int*)((byte*)a + 8) = num;
    }

    /// <summary>
    /// True once the current index is past the far bound for the walk direction, by the same test
    /// as HasMoreForward.
    /// </summary>
    internal static unsafe bool HasMoreDirection(SectionIterator* a)
    {
        bool result;
        if (*(int*)((byte*)a + 12) == 0)
        {
            result = *(int*)((byte*)a + 8) > *(int*)((byte*)a + 20);
        }
        else
        {
            result = *(int*)((byte*)a + 8) < *(int*)((byte*)a + 16);
        }
        return result;
    }

    /// <summary>
    /// Advances the current index one step in place; it does not move it to the start.
    /// </summary>
    internal static unsafe void MoveSectionToFirst(SectionIterator* a)
    {
        StepSectionForward(a, (int*)((byte*)a + 8));
    }

    /// <summary>
    /// Computes ceil((high - low + 1) / step). Low 2, high 11 and step 5 give ceil(10/5) = 2.
    /// </summary>
    internal static unsafe int GetTotalCount(SectionIterator* a)
    {
        return (int)ceil((double)(*(int*)((byte*)a + 20) - *(int*)((byte*)a + 16) + 1) / (double)(*(int*)((byte*)a + 24)));
    }

    /// <summary>
    /// Counts from the low bound up to the current index. Current 7, low 2 and step 5 give
    /// ceil(6/5) = 2.
    /// </summary>
    internal static unsafe int GetRemainingCount(SectionIterator* a)
    {
        return (int)ceil((double)(*(int*)((byte*)a + 8) - *(int*)((byte*)a + 16) + 1) / (double)(*(int*)((byte*)a + 24)));
    }

    /// <summary>
    /// Removes nCount sections from the underlying storage, starting at the current index.
    /// </summary>
    internal static unsafe void RemoveSections(SectionIterator* a, int nCount)
    {
        RemoveSectionRange((SectionArrayStorage*)*(int*)((byte*)a + 4), *(int*)((byte*)a + 8), nCount);
    }

    /// <summary>
    /// Same count-then-elements exchange as SerializeColonnes, for DirXVT arrays.
    /// </summary>
    internal static unsafe void SerializeDirXVT(DirXVTArray* a, CArchive* b)
    {
        if ((*(int*)((byte*)b + 24) & 1) == 0)
        {
            WriteArchiveCount(b, (uint)(*(int*)((byte*)a + 8)));
        }
        else
        {
            uint num = ReadArchiveCount(b);
            SetDirXVTSize(a, (int)num, -1);
        }
        SerializeDirXVTElements(b, (CDirXVT**)*(int*)((byte*)a + 4), *(int*)((byte*)a + 8));
    }

    /// <summary>
    /// DirXVTSortedArray adds a byte at offset 28 to the plain array. AddElement keeps it at 1
    /// while appended elements stay in order. This method empties the array through RemoveAllBase
    /// and clears that byte.
    /// </summary>
    internal static unsafe void ResetArray(DirXVTSortedArray* a)
    {
        RemoveAllBase((DirXVTArrayBase*)a);
        *(sbyte*)((byte*)a + 28) = 0;
    }

    /// <summary>
    /// Clears the sorted byte before resizing, so later appends start from the unsorted state.
    /// </summary>
    internal static unsafe void SetSortedSize(DirXVTSortedArray* a, int nNewSize, int nGrowBy)
    {
        *(sbyte*)((byte*)a + 28) = 0;
        SetDirXVTSize((DirXVTArray*)a, nNewSize, nGrowBy);
    }

    /// <summary>
    /// Unlike ResetArray, sets the sorted byte to 1, then frees the block and zeroes the count and
    /// the int at offset 12. An array emptied this way counts as ordered.
    /// </summary>
    internal static unsafe void ClearArray(DirXVTSortedArray* a)
    {
        *(sbyte*)((byte*)a + 28) = 1;
        uint num = (uint)(*(int*)((byte*)a + 4));
        if (num != 0)
        {
            FreeBlock((void*)num);
            *(int*)((byte*)a + 4) = 0;
        }
        *(int*)((byte*)a + 12) = 0;
        *(int*)((byte*)a + 8) = 0;
    }

    /// <summary>
    /// Appends newElement and updates the sorted byte. An empty array becomes sorted. A non-empty
    /// array stays sorted only if it already was, the string at offset 32 is not empty, and
    /// IsInOrder accepts the last element followed by newElement. Returns AppendDirXVT's result.
    /// </summary>
    internal static unsafe int AddElement(DirXVTSortedArray* a, CDirXVT* newElement)
    {
        if (*(int*)((byte*)a + 8) == 0)
        {
            *(sbyte*)((byte*)a + 28) = 1;
        }
        else
        {
            bool keepSorted = false;
            // An empty string at offset 32 skips the order check and clears the sorted byte even
            // when the new element would be in order.
            if (*((byte*)a + 28) != 0 && !IsStringEmpty((NativeLayout.StringBase*)((byte*)a + 32)))
            {
                int num = *(int*)((byte*)a + 8);
                int num2 = num - 1;
                if (num2 >= 0 && num2 < num)
                {
                    // Reads the last slot directly from the data pointer at offset 4 with the
                    // 4-byte stride, rather than through an accessor.
                    CDirXVT** ppObjet = (CDirXVT**)(num2 * 4 + *(int*)((byte*)a + 4));
                    if (IsInOrder(a, *ppObjet, newElement))
                    {
                        keepSorted = true;
                    }
                }
                else
                {
                    AfxThrowInvalidArgException();
                }
            }
            // When keepSorted is false the sorted state is dropped. Later in-order appends do not
            // restore it, because the check above requires the byte to be set already. Only a
            // first element or ClearArray sets it again.
            if (!keepSorted)
            {
                *(sbyte*)((byte*)a + 28) = 0;
            }
        }
        // The element is appended either way; only the sorted byte records whether order was kept.
        return AppendDirXVT((DirXVTArray*)a, newElement);
    }

    /// <summary>
    /// Copies the sort settings — the byte at 28, the ints at 20 and 24, the string at 32 and the
    /// byte at 36 — and then the elements through CopyDirXVT. The copy keeps the source's ordering
    /// state.
    /// </summary>
    internal static unsafe void CopySorted(DirXVTSortedArray* a, DirXVTSortedArray* src)
    {
        *((byte*)a + 28) = *((byte*)src + 28);
        *(int*)((byte*)a + 20) = *(int*)((byte*)src + 20);
        *(int*)((byte*)a + 24) = *(int*)((byte*)src + 24);
        AssignString((NativeLayout.NativeSlot*)((byte*)a + 32), (NativeLayout.NativeSlot*)((byte*)src + 32));
        *((byte*)a + 36) = *((byte*)src + 36);
        CopyDirXVT((DirXVTArray*)a, (DirXVTArray*)src);
    }

    /// <summary>
    /// Both insert overloads clear the sorted byte before inserting, because no order check is made
    /// on inserted elements.
    /// </summary>
    internal static unsafe void InsertSorted(DirXVTSortedArray* a, int nStartIndex, DirXVTSortedArray* pNewArray)
    {
        *(sbyte*)((byte*)a + 28) = 0;
        InsertDirXVT((DirXVTArray*)a, nStartIndex, (DirXVTArray*)pNewArray);
    }

    internal static unsafe void InsertSorted(DirXVTSortedArray* a, int nIndex, CDirXVT* newElement, int nCount)
    {
        *(sbyte*)((byte*)a + 28) = 0;
        InsertDirXVT((DirXVTArray*)a, nIndex, newElement, nCount);
    }

    /// <summary>
    /// True when A - B, rounded to float, exceeds Tolerance. With tolerance 0.01, 1.02 against 1.0
    /// gives about 0.02 and true, while 1.005 gives false.
    /// </summary>
    internal static bool IsGreaterTolerance(float A, float B, float Tolerance)
    {
        int result;
        if ((double)((float)((double)A - (double)B)) > (double)Tolerance)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    /// <summary>
    /// True when A - B is below -Tolerance. With tolerance 0.01, 0.98 against 1.0 counts as less
    /// and 0.995 does not.
    /// </summary>
    internal static bool IsLessTolerance(float A, float B, float Tolerance)
    {
        int result;
        if ((double)((float)((double)A - (double)B)) < (double)(-Tolerance))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    /// <summary>
    /// PieuxArray uses the same layout: count at offset 8 and data at offset 4.
    /// </summary>
    internal static unsafe int GetSize(PieuxArray* a)
    {
        return *(int*)((byte*)a + 8);
    }

    /// <summary>
    /// Bounds-checked slot address inside the pile array, computed as GetElementPointer does.
    /// </summary>
    internal static unsafe CXPieux** GetPieceAt(PieuxArray* a, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((byte*)a + 8))
        {
            return (CXPieux**)(nIndex * 4 + *(int*)((byte*)a + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// The negation of an inclusive tolerance match. With tolerance 0.01, 1.0 against 1.02 is
    /// different, and 1.0 against 1.005 is not.
    /// </summary>
    internal static bool IsDifferentTolerance(float A, float B, float Tolerance)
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
        return result == 0;
    }

    /// <summary>
    /// True when A exceeds B by at most Tolerance, so 1.005 against 1.0 with tolerance 0.01 counts
    /// as less or equal.
    /// </summary>
    internal static bool IsLessOrEqualTolerance(float A, float B, float Tolerance)
    {
        int result;
        if ((double)((float)((double)A - (double)B)) <= (double)Tolerance)
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    /// <summary>
    /// True when A falls short of B by at most Tolerance. With tolerance 0.01, 0.995 against 1.0
    /// qualifies and 0.98 does not.
    /// </summary>
    internal static bool IsGreaterOrEqualTolerance(float A, float B, float Tolerance)
    {
        int result;
        if ((double)((float)((double)A - (double)B)) >= (double)(-Tolerance))
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return result != 0;
    }

    /// <summary>
    /// Section version of StepForward: writes the index one step further in the walk direction and
    /// reports whether it stays within the far bound. Downward with current 4, step 2 and low 0, it
    /// gives 2 and true.
    /// </summary>
    internal static unsafe bool StepSectionForward(SectionIterator* a, int* nIndice)
    {
        int num;
        if (*(int*)((byte*)a + 12) == 0)
        {
            num = *(int*)((byte*)a + 24);
        }
        else
        {
            num = -*(int*)((byte*)a + 24);
        }
        int num2 = num + *(int*)((byte*)a + 8);
        *nIndice = num2;
        bool result;
        if (*(int*)((byte*)a + 12) == 0)
        {
            result = num2 <= *(int*)((byte*)a + 20);
        }
        else
        {
            result = num2 >= *(int*)((byte*)a + 16);
        }
        return result;
    }

    /// <summary>
    /// Section version of StepBackward. Downward with current 8, step 2 and high 9, it gives 10 and
    /// false.
    /// </summary>
    internal static unsafe bool StepSectionBackward(SectionIterator* a, int* nIndice)
    {
        int num;
        if (*(int*)((byte*)a + 12) == 0)
        {
            num = -*(int*)((byte*)a + 24);
        }
        else
        {
            num = *(int*)((byte*)a + 24);
        }
        int num2 = num + *(int*)((byte*)a + 8);
        *nIndice = num2;
        bool result;
        if (*(int*)((byte*)a + 12) == 0)
        {
            result = num2 >= *(int*)((byte*)a + 16);
        }
        else
        {
            result = num2 <= *(int*)((byte*)a + 20);
        }
        return result;
    }

    /// <summary>
    /// Same removal with overflow checks as RemoveRange, for section storage.
    /// </summary>
    internal static unsafe void RemoveSectionRange(SectionArrayStorage* a, int nIndex, int nCount)
    {
        int num = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int num2 = *(int*)((byte*)a + 8);
            if (num <= num2 && num >= nIndex && num >= nCount)
            {
                int num3 = num2 - num;
                if (num3 != 0)
                {
                    uint num4 = (uint)(num3 * 4);
                    int num5 = *(int*)((byte*)a + 4);
                    MoveMemoryChecked((void*)(nIndex * 4 + num5), num4, (void*)(num * 4 + num5), num4);
                }
                *(int*)((byte*)a + 8) = *(int*)((byte*)a + 8) - nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Gives a a shallow copy of src: the pointer values are copied one by one, so both arrays then
    /// refer to the same CDirXVT objects. Copying an array onto itself returns at once.
    /// </summary>
    internal static unsafe void CopyDirXVT(DirXVTArray* a, DirXVTArray* src)
    {
        if (a != src)
        {
            // Resizing first makes room for src's count. A nonzero count with a null block on
            // either side raises the invalid-argument exception.
            SetDirXVTSize(a, *(int*)((byte*)src + 8), -1);
            int num = *(int*)((byte*)src + 8);
            CDirXVT** ptr = (CDirXVT**)*(int*)((byte*)src + 4);
            CDirXVT** ptr2 = (CDirXVT**)*(int*)((byte*)a + 4);
            if (num != 0)
            {
                if (ptr2 == null || ptr == null)
                {
                    AfxThrowInvalidArgException();
                }
                // Copies one 4-byte pointer value per iteration, count times.
                do
                {
                    num--;
                    *(int*)ptr2 = *(int*)ptr;
                    ptr2 = (CDirXVT**)((byte*)ptr2 + 4);
                    ptr = (CDirXVT**)((byte*)ptr + 4);
                }
                while (num != 0);
            }
        }
    }

    /// <summary>
    /// Same chunked exchange of raw pointer values as SerializeColonneElements, for CDirXVT
    /// pointers.
    /// </summary>
    internal static unsafe void SerializeDirXVTElements(CArchive* ar, CDirXVT** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
        {
            uint num = (uint)nCount;
            CDirXVT** ptr = pElements;
            while (num > 0u)
            {
                uint num2 = num < 536870911u ? num : 536870911u;
                WriteArchive(ar, ptr, num2 * 4u);
                num -= num2;
                ptr = (CDirXVT**)((byte*)ptr + num2 * 4u);
            }
        }
        else
        {
            uint num3 = (uint)nCount;
            CDirXVT** ptr2 = pElements;
            while (num3 > 0u)
            {
                uint num4 = num3 < 536870911u ? num3 : 536870911u;
                uint num5 = num4 * 4u;
                if (ReadArchive(ar, ptr2, num5) != num5)
                {
                    AfxThrowArchiveException(3, null);
                    return;
                }
                num3 -= num4;
                ptr2 = (CDirXVT**)((byte*)ptr2 + num4 * 4u);
            }
        }
    }

    /// <summary>
    /// The inverse of IsSameText: true when CompareText reports any nonzero result.
    /// </summary>
    internal static unsafe bool IsDifferentText(NativeLayout.NativeSlot* str1, NativeLayout.NativeSlot* str2)
    {
        int result;
        if (CompareText(str1, GetStringBuffer((NativeLayout.StringBase*)str2)) == 0)
        {
            result = 0;
        }
        else
        {
            result = 1;
        }
        return result != 0;
    }

    /// <summary>
    /// Float cosine computed in double through Math.Cos and rounded back; the argument is in
    /// radians.
    /// </summary>
    internal static float cos(float _X)
    {
        return (float)global::System.Math.Cos((double)_X);
    }

    /// <summary>
    /// Returns true when the first byte of the find result is nonzero.
    /// </summary>
    internal static unsafe bool IsFound(CFindResultat* a)
    {
        return *(byte*)a != 0;
    }

    /// <summary>
    /// Loads a bitmap by integer ID through the resource-handle lookup and attaches the handle to
    /// the CBitmap. As in CreateDialogFromResource, the ID is cut to 16 bits and passed in pointer
    /// slots. Returns AttachGdiObject's result.
    /// </summary>
    internal static unsafe int LoadBitmapResource(CBitmap* a, uint nIDResource)
    {
        ushort num = (ushort)nIDResource;
        return AttachGdiObject((CGdiObject*)a, (void*)LoadBitmapW(AfxFindResourceHandle((char*)num, (char*)2), (char*)num));
    }

    /// <summary>
    /// Gives every field of a pile data block a default value. The int at 0 and the flag bytes 4 to
    /// 7 become 0, the int at 28 becomes 653, the byte at 32 becomes 1, the int at 44 becomes 3,
    /// and the remaining floats get fixed values. ReadPileField later overwrites individual fields
    /// from a project record.
    /// </summary>
    internal static unsafe void InitPileData(CCustomPile.CPileData* a)
    {
        *(int*)a = 0;
        *(sbyte*)((byte*)a + 4) = 0;
        *(sbyte*)((byte*)a + 5) = 0;
        *(sbyte*)((byte*)a + 6) = 0;
        *(sbyte*)((byte*)a + 7) = 0;
        *(float*)((byte*)a + 8) = 2f;
        *(float*)((byte*)a + 12) = 1f;
        *(float*)((byte*)a + 16) = 2f;
        *(float*)((byte*)a + 20) = 5f;
        *(float*)((byte*)a + 24) = 5f;
        *(int*)((byte*)a + 28) = 653;
        *(sbyte*)((byte*)a + 32) = 1;
        *(float*)((byte*)a + 36) = 3f;
        *(float*)((byte*)a + 40) = 2f;
        *(int*)((byte*)a + 44) = 3;
        *(float*)((byte*)a + 48) = 1f;
        *(float*)((byte*)a + 52) = 0.2f;
        *(float*)((byte*)a + 56) = 0.2f;
        *(float*)((byte*)a + 60) = 6f;
        *(float*)((byte*)a + 64) = 1f;
    }

    /// <summary>
    /// Reads one pile field from the record set into a. The switch index is nID plus the set's int
    /// at offset 272 plus 119. Index 0 fills the byte at 7, indexes 1 to 18 walk from offset 64
    /// down to 4, and index 19 fills the int at 0; each of these returns false. Any other index
    /// leaves a unchanged and returns true.
    /// </summary>
    internal static unsafe bool ReadPileField(CCustomPile.CPileData* a, CProjetSet50* @set, int nID)
    {
        // Example: with the set's int at 272 equal to R, nID = 15 - 119 - R gives index 15 and
        // reads a float into offset 8.
        switch (nID + *(int*)((byte*)@set + 272) + 119)
        {
        default:
            return true;
        case 0:
            *(bool*)((byte*)a + 7) = ReadProjetBool(@set);
            break;
        case 1:
            *(float*)((byte*)a + 64) = ReadProjetFloat(@set);
            break;
        case 2:
            *(float*)((byte*)a + 60) = ReadProjetFloat(@set);
            break;
        case 3:
            *(float*)((byte*)a + 56) = ReadProjetFloat(@set);
            break;
        case 4:
            *(float*)((byte*)a + 52) = ReadProjetFloat(@set);
            break;
        case 5:
            *(float*)((byte*)a + 48) = ReadProjetFloat(@set);
            break;
        case 6:
            *(int*)((byte*)a + 44) = ReadProjetInt(@set);
            break;
        case 7:
            *(float*)((byte*)a + 40) = ReadProjetFloat(@set);
            break;
        case 8:
            *(float*)((byte*)a + 36) = ReadProjetFloat(@set);
            break;
        case 9:
            *(bool*)((byte*)a + 32) = ReadProjetBool(@set);
            break;
        case 10:
            *(int*)((byte*)a + 28) = ReadProjetInt(@set);
            break;
        case 11:
            *(float*)((byte*)a + 24) = ReadProjetFloat(@set);
            break;
        case 12:
            *(float*)((byte*)a + 20) = ReadProjetFloat(@set);
            break;
        case 13:
            *(float*)((byte*)a + 16) = ReadProjetFloat(@set);
            break;
        case 14:
            *(float*)((byte*)a + 12) = ReadProjetFloat(@set);
            break;
        case 15:
            *(float*)((byte*)a + 8) = ReadProjetFloat(@set);
            break;
        case 16:
            *(bool*)((byte*)a + 6) = ReadProjetBool(@set);
            break;
        case 17:
            *(bool*)((byte*)a + 5) = ReadProjetBool(@set);
            break;
        case 18:
            *(bool*)((byte*)a + 4) = ReadProjetBool(@set);
            break;
        case 19:
            *(int*)a = ReadProjetByte(@set);
            break;
        }
        return false;
    }

    /// <summary>
    /// Default values for a culee data block, in the same style as InitPileData. ReadCuleeField
    /// replaces fields one at a time.
    /// </summary>
    internal static unsafe void InitCuleeData(CCustomPile.CCuleeData* a)
    {
        *(int*)a = 0;
        *(sbyte*)((byte*)a + 4) = 0;
        *(sbyte*)((byte*)a + 5) = 0;
        *(sbyte*)((byte*)a + 6) = 0;
        *(sbyte*)((byte*)a + 7) = 0;
        *(sbyte*)((byte*)a + 8) = 0;
        *(sbyte*)((byte*)a + 9) = 0;
        *(float*)((byte*)a + 12) = 0.4f;
        *(int*)((byte*)a + 16) = 0;
        *(float*)((byte*)a + 20) = 1.2f;
        *(float*)((byte*)a + 24) = 4f;
        *(float*)((byte*)a + 28) = 4f;
        *(int*)((byte*)a + 32) = 653;
        *(sbyte*)((byte*)a + 36) = 1;
        *(float*)((byte*)a + 40) = 5f;
        *(float*)((byte*)a + 44) = 2f;
        *(int*)((byte*)a + 48) = 3;
        *(float*)((byte*)a + 52) = 1f;
        *(float*)((byte*)a + 56) = 6f;
        *(float*)((byte*)a + 60) = 1f;
        *(float*)((byte*)a + 64) = 4f;
        *(float*)((byte*)a + 68) = 0.45f;
        *(float*)((byte*)a + 72) = 0.5f;
        *(float*)((byte*)a + 76) = 4.4f;
        *(float*)((byte*)a + 80) = 0.6f;
        *(float*)((byte*)a + 84) = 3f;
        *(float*)((byte*)a + 88) = 0.45f;
        *(float*)((byte*)a + 92) = 0.4f;
        *(float*)((byte*)a + 96) = 4.5f;
        *(float*)((byte*)a + 100) = 0.6f;
        *(float*)((byte*)a + 104) = 0f;
        *(sbyte*)((byte*)a + 108) = 0;
        *(float*)((byte*)a + 112) = 0.45f;
        *(float*)((byte*)a + 116) = 0.75f;
        *(float*)((byte*)a + 120) = 1.5f;
    }

    /// <summary>
    /// Same scheme as ReadPileField, with 134 added to the index. Index 0 fills the flag byte at 9,
    /// indexes 1 to 33 walk from offset 120 down to 4, and index 34 fills the int at 0. Any other
    /// index returns true without changing a.
    /// </summary>
    internal static unsafe bool ReadCuleeField(CCustomPile.CCuleeData* a, CProjetSet50* @set, int nID)
    {
        switch (nID + *(int*)((byte*)@set + 272) + 134)
        {
        default:
            return true;
        case 0:
            *(bool*)((byte*)a + 9) = ReadProjetBool(@set);
            break;
        case 1:
            *(float*)((byte*)a + 120) = ReadProjetFloat(@set);
            break;
        case 2:
            *(float*)((byte*)a + 116) = ReadProjetFloat(@set);
            break;
        case 3:
            *(float*)((byte*)a + 112) = ReadProjetFloat(@set);
            break;
        case 4:
            *(bool*)((byte*)a + 108) = ReadProjetBool(@set);
            break;
        case 5:
            *(float*)((byte*)a + 104) = ReadProjetFloat(@set);
            break;
        case 6:
            *(float*)((byte*)a + 100) = ReadProjetFloat(@set);
            break;
        case 7:
            *(float*)((byte*)a + 96) = ReadProjetFloat(@set);
            break;
        case 8:
            *(float*)((byte*)a + 92) = ReadProjetFloat(@set);
            break;
        case 9:
            *(float*)((byte*)a + 88) = ReadProjetFloat(@set);
            break;
        case 10:
            *(float*)((byte*)a + 84) = ReadProjetFloat(@set);
            break;
        case 11:
            *(float*)((byte*)a + 80) = ReadProjetFloat(@set);
            break;
        case 12:
            *(float*)((byte*)a + 76) = ReadProjetFloat(@set);
            break;
        case 13:
            *(float*)((byte*)a + 72) = ReadProjetFloat(@set);
            break;
        case 14:
            *(float*)((byte*)a + 68) = ReadProjetFloat(@set);
            break;
        case 15:
            *(float*)((byte*)a + 64) = ReadProjetFloat(@set);
            break;
        case 16:
            *(float*)((byte*)a + 60) = ReadProjetFloat(@set);
            break;
        case 17:
            *(float*)((byte*)a + 56) = ReadProjetFloat(@set);
            break;
        case 18:
            *(float*)((byte*)a + 52) = ReadProjetFloat(@set);
            break;
        case 19:
            *(int*)((byte*)a + 48) = ReadProjetInt(@set);
            break;
        case 20:
            *(float*)((byte*)a + 44) = ReadProjetFloat(@set);
            break;
        case 21:
            *(float*)((byte*)a + 40) = ReadProjetFloat(@set);
            break;
        case 22:
            *(bool*)((byte*)a + 36) = ReadProjetBool(@set);
            break;
        case 23:
            *(int*)((byte*)a + 32) = ReadProjetInt(@set);
            break;
        case 24:
            *(float*)((byte*)a + 28) = ReadProjetFloat(@set);
            break;
        case 25:
            *(float*)((byte*)a + 24) = ReadProjetFloat(@set);
            break;
        case 26:
            *(float*)((byte*)a + 20) = ReadProjetFloat(@set);
            break;
        case 27:
            *(int*)((byte*)a + 16) = ReadProjetInt(@set);
            break;
        case 28:
            *(float*)((byte*)a + 12) = ReadProjetFloat(@set);
            break;
        case 29:
            *(bool*)((byte*)a + 8) = ReadProjetBool(@set);
            break;
        case 30:
            *(bool*)((byte*)a + 7) = ReadProjetBool(@set);
            break;
        case 31:
            *(bool*)((byte*)a + 6) = ReadProjetBool(@set);
            break;
        case 32:
            *(bool*)((byte*)a + 5) = ReadProjetBool(@set);
            break;
        case 33:
            *(bool*)((byte*)a + 4) = ReadProjetBool(@set);
            break;
        case 34:
            *(int*)a = ReadProjetByte(@set);
            break;
        }
        return false;
    }

    /// <summary>
    /// Defaults for a wall data block: the float at 0 is 1, the floats at 12 and 16 are 5 and 6,
    /// the other floats are 0, and the byte at 24 and the int at 28 are both 0.
    /// </summary>
    internal static unsafe void InitMurData(CCustomPile.CMurData* a)
    {
        *(float*)a = 1f;
        *(float*)((byte*)a + 4) = 0f;
        *(float*)((byte*)a + 8) = 0f;
        *(float*)((byte*)a + 12) = 5f;
        *(float*)((byte*)a + 16) = 6f;
        *(float*)((byte*)a + 20) = 0f;
        *(sbyte*)((byte*)a + 24) = 0;
        *(int*)((byte*)a + 28) = 0;
    }

    /// <summary>
    /// The index is nID plus the set's int at 272 plus 107. Indexes 0 to 7 fill one field each, and
    /// any other index returns true. Here index 2 fills the int at 28 while index 0 fills the byte
    /// at 24, so the index order does not follow the offsets.
    /// </summary>
    internal static unsafe bool ReadMurField(CCustomPile.CMurData* a, CProjetSet50* @set, int nID)
    {
        switch (nID + *(int*)((byte*)@set + 272) + 107)
        {
        default:
            return true;
        case 0:
            *(bool*)((byte*)a + 24) = ReadProjetBool(@set);
            break;
        case 1:
            *(float*)((byte*)a + 20) = ReadProjetFloat(@set);
            break;
        case 2:
            *(int*)((byte*)a + 28) = ReadProjetInt(@set);
            break;
        case 3:
            *(float*)((byte*)a + 16) = ReadProjetFloat(@set);
            break;
        case 4:
            *(float*)((byte*)a + 12) = ReadProjetFloat(@set);
            break;
        case 5:
            *(float*)((byte*)a + 8) = ReadProjetFloat(@set);
            break;
        case 6:
            *(float*)((byte*)a + 4) = ReadProjetFloat(@set);
            break;
        case 7:
            *(float*)a = ReadProjetFloat(@set);
            break;
        }
        return false;
    }

    internal static unsafe AFX_MSGMAP* GetFondationCuleeDlgMessageMap(CFondationCuleeDlg* a)
    {
        return GetFondationCuleeDlgThisMessageMap();
    }

    /// <summary>
    /// Loads dialog fields from the foundation whose pointer is at offset 128. The work sits
    /// between an UpdateData(1), which reads the controls, and an UpdateData(0), which shows the
    /// computed values. With no foundation, the four fields are set to zero.
    /// </summary>
    internal static unsafe void OnInitDialog(CFondationCuleeDlg* a)
    {
        UpdateData((CWnd*)a, 1);
        float num;
        uint num2 = (uint)(*(int*)((byte*)a + 128));
        if (num2 != 0)
        {
            *(float*)((byte*)a + 588) = *(float*)((byte*)GetSemelle((CXFondation*)num2) + 20);
            // Field 584 is half the width at 592, minus the foundation offset, minus half the
            // column double at offset 24. Width 3.0, offset 0.2 and column 0.6 give 1.5 - 0.2 -
            // 0.3 = 1.0.
            num = *(float*)((byte*)GetSemelle((CXFondation*)*(int*)((byte*)a + 128)) + 24);
            *(float*)((byte*)a + 592) = num;
            double num3 = num * 0.5 - GetFondationOffset((CXFondation*)*(int*)((byte*)a + 128));
            *(float*)((byte*)a + 584) = (float)(num3 - *(double*)((byte*)GetColonne((CXFondation*)*(int*)((byte*)a + 128)) + 24) * 0.5);
            *(float*)((byte*)a + 596) = *(float*)((byte*)GetSemelle((CXFondation*)*(int*)((byte*)a + 128)) + 16);
        }
        else
        {
            *(float*)((byte*)a + 588) = 0f;
            *(float*)((byte*)a + 592) = 0f;
            *(float*)((byte*)a + 584) = 0f;
            *(float*)((byte*)a + 596) = 0f;
        }
        // Pushes the computed fields back to the controls.
        UpdateData((CWnd*)a, 0);
    }

    /// <summary>
    /// Applies the dialog only when UpdateData(1) succeeds. If the exchange fails, the dialog stays
    /// open and the foundation is unchanged.
    /// </summary>
    internal static unsafe void OnOkDialog(CFondationCuleeDlg* a)
    {
        if (UpdateData((CWnd*)a, 1) != 0)
        {
            uint num = (uint)(*(int*)((byte*)a + 128));
            if (num != 0)
            {
                double width = *(float*)((byte*)a + 592);
                // Inverts the OnInitDialog formula and stores the result in the column float at
                // offset 40. Width 3.0, column 0.6 and field 1.0 give (3.0 - 0.6) * 0.5 - 1.0 =
                // 0.2, which is the foundation offset from the earlier example.
                float num2 = (float)((width - *(double*)((byte*)GetColonne((CXFondation*)num) + 24)) * 0.5 - *(float*)((byte*)a + 584));
                *(float*)((byte*)GetColonne((CXFondation*)*(int*)((byte*)a + 128)) + 40) = num2;
            }
            EndDialogOk((CDialog*)a);
        }
    }

    internal static unsafe CRuntimeClass* GetFondationCuleeDlgBaseClass()
    {
        return GetDialogClass();
    }

    /// <summary>
    /// Adds edges at plus and minus half the float at offset 808, with codes 4 and 8, like
    /// AddWidthDirections.
    /// </summary>
    internal static unsafe void AddMurWidthDirections(CMurDlg* a, DirXVTSortedArray* vX)
    {
        AddDirection(-*(float*)((byte*)a + 808) * 0.5, vX, 0.01f, 4);
        AddDirection(*(float*)((byte*)a + 808) * 0.5, vX, 0.01f, 8);
    }

    internal static unsafe AFX_MSGMAP* GetPileCuleeDlgMessageMap(CPileCuleeDlg* a)
    {
        return GetPileCuleeDlgThisMessageMap();
    }

    /// <summary>
    /// Before cancelling, if the byte at offset 116 is set and a foundation pointer is stored at
    /// offset 144, writes 0.001 into the float at offset 16 of its semelle. The dialog is cancelled
    /// in every case.
    /// </summary>
    internal static unsafe void OnCancelPileCulee(CPileCuleeDlg* a)
    {
        if (*((byte*)a + 116) != 0)
        {
            uint num = (uint)(*(int*)((byte*)a + 144));
            if (num != 0)
            {
                *(float*)((byte*)GetSemelle((CXFondation*)num) + 16) = 0.001f;
            }
        }
        CancelDialog((CDialog*)a);
    }

    internal static unsafe CRuntimeClass* GetPileCuleeDlgBaseClass()
    {
        return GetDialogClass();
    }

    /// <summary>
    /// Binds controls to members: the selection of combo box 3122 to offset 132, and check boxes
    /// 3118, 3114, 3116 and 3173 to offsets 136, 140, 144 and 148. The OnCheckItem handlers read
    /// the same offsets, so check box 3118 drives item 3121, 3114 drives 3120, and 3116 drives
    /// 3119.
    /// </summary>
    internal static unsafe void DoDataExchange(CPileDlg* a, CDataExchange* pDX)
    {
        DDX_CBIndex(pDX, 3122, (int*)((byte*)a + 132));
        DDX_Check(pDX, 3118, (int*)((byte*)a + 136));
        DDX_Check(pDX, 3114, (int*)((byte*)a + 140));
        DDX_Check(pDX, 3116, (int*)((byte*)a + 144));
        DDX_Check(pDX, 3173, (int*)((byte*)a + 148));
    }

    internal static unsafe AFX_MSGMAP* GetPileDlgMessageMap(CPileDlg* a)
    {
        return GetPileDlgThisMessageMap();
    }

    /// <summary>
    /// Refreshes the members from the controls, then enables item 3119 when check box 3116's value
    /// at offset 144 is nonzero.
    /// </summary>
    internal static unsafe void OnCheckItem3119(CPileDlg* a)
    {
        UpdateData((CWnd*)a, 1);
        EnableWnd(GetDlgItem((CWnd*)a, 3119), *(int*)((byte*)a + 144));
    }

    internal static unsafe void OnCheckItem3120(CPileDlg* a)
    {
        UpdateData((CWnd*)a, 1);
        // Enables item 3120 from check box 3114's value at offset 140.
        EnableWnd(GetDlgItem((CWnd*)a, 3120), *(int*)((byte*)a + 140));
    }

    internal static unsafe void OnCheckItem3121(CPileDlg* a)
    {
        UpdateData((CWnd*)a, 1);
        // Enables item 3121 from check box 3118's value at offset 136.
        EnableWnd(GetDlgItem((CWnd*)a, 3121), *(int*)((byte*)a + 136));
    }

    /// <summary>
    /// When check box 3118's value at offset 136 is set, adds four positions, all with code 0. Two
    /// are at plus and minus half the float at 228, and two are moved inward from those by the
    /// float at 224. Values 4.0 and 0.5 give -2.0, -1.5, 1.5 and 2.0.
    /// </summary>
    internal static unsafe void AddPileDirections(CPileDlg* a, DirXVTSortedArray* vX)
    {
        if (*(int*)((byte*)a + 136) != 0)
        {
            float num = *(float*)((byte*)a + 228) * 0.5f;
            AddDirection(-num, vX, 0.01f, 0);
            AddDirection((double)(*(float*)((byte*)a + 224)) - (double)num, vX, 0.01f, 0);
            AddDirection((double)num - (double)(*(float*)((byte*)a + 224)), vX, 0.01f, 0);
            AddDirection(num, vX, 0.01f, 0);
        }
    }

    /// <summary>
    /// Adds the two section widths as pairs of positions: the float at 188 as a code-0 pair, and
    /// the float at 192 as a pair tagged 4 and 8. With bTop set, the 188 pair is always added and
    /// the 192 pair follows only when 192 is the smaller. Without bTop, the 192 pair is always
    /// added and the 188 pair comes first only when 188 is the smaller.
    /// </summary>
    internal static unsafe void AddPileSectionDirections(CPileDlg* a, DirXVTSortedArray* vX, bool bTop)
    {
        if (bTop || (double)(*(float*)((byte*)a + 188)) < (double)(*(float*)((byte*)a + 192)))
        {
            AddDirection(-*(float*)((byte*)a + 188) * 0.5, vX, 0.01f, 0);
            AddDirection(*(float*)((byte*)a + 188) * 0.5, vX, 0.01f, 0);
            if (bTop && !((double)(*(float*)((byte*)a + 192)) < (double)(*(float*)((byte*)a + 188))))
            {
                return;
            }
        }
        AddDirection(-*(float*)((byte*)a + 192) * 0.5, vX, 0.01f, 4);
        AddDirection(*(float*)((byte*)a + 192) * 0.5, vX, 0.01f, 8);
    }

    /// <summary>
    /// Returns true when the dllmain reason holds uint.MaxValue, when the vcclrit reason holds
    /// anything other than uint.MaxValue, or when the dllmain reason is neither 0 nor 1. Only a
    /// dllmain reason of 0 or 1 together with a vcclrit reason of uint.MaxValue gives false.
    /// </summary>
    internal static bool IsNativeRuntimeReady()
    {
        if (__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }
        if (__native_vcclrit_reason != uint.MaxValue)
        {
            return true;
        }
        return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
    }

    /// <summary>
    /// Ignores the cookie, keeps a boxed constant alive and returns 0.
    /// </summary>
    internal static unsafe int KeepModuleAlive(void* cookie)
    {
        GC.KeepAlive((object)int.MaxValue);
        return 0;
    }

    /// <summary>
    /// Startup is pending in two cases. A per-process part exists but is not initialized. Or a
    /// native part exists, is not initialized, and its startup state is still __uninitialized.
    /// </summary>
    internal static bool IsStartupPending()
    {
        return (HasPerProcess() && !perProcessInitialized) || (HasNative() && !nativeInitialized && __native_startup_state == __enative_startup_state.__uninitialized);
    }

    /// <summary>
    /// The reset methods from here to ResetProgressStateFinal each return one static to its
    /// starting value: isExiting to 0, exitFlag to 0, isStarted to false, and the four progress
    /// states to PS_Begin.
    /// </summary>
    internal static void ResetSizeState()
    {
        isExiting = 0;
    }

    internal static void ResetExitFlag()
    {
        exitFlag = 0;
    }

    internal static void ResetIsStarted()
    {
        isStarted = false;
    }

    internal static void ResetProgressStateBusy()
    {
        progressStateBusy = CrtDetails.Progress.State.PS_Begin;
    }

    internal static void ResetProgressStateCount()
    {
        progressStateCount = CrtDetails.Progress.State.PS_Begin;
    }

    internal static void ResetProgressStateDone()
    {
        progressStateDone = CrtDetails.Progress.State.PS_Begin;
    }

    internal static void ResetProgressStateFinal()
    {
        progressStateFinal = CrtDetails.Progress.State.PS_Begin;
    }

    /// <summary>
    /// Stores the default-appdomain failure message in the holder before doing the work. If
    /// InitializeDefaultAppDomainCore then fails, Initialize reports the failure with this stage's
    /// text.
    /// </summary>
    internal static unsafe void InitializeDefaultAppDomain(CrtDetails.LanguageSupport* a)
    {
        SetHandleTarget((HandleHolder*)a, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        InitializeDefaultAppDomainCore();
    }

    [DebuggerStepThrough]
    internal static unsafe void InitializeUninitializer(CrtDetails.LanguageSupport* a)
    {
        // Follows the same message-first pattern, then registers OnDomainUnload as the handler to
        // run on unload.
        SetHandleTarget((HandleHolder*)a, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(new EventHandler(OnDomainUnload));
    }

    internal static void RunAppExitCallback()
    {
        _app_exit_callback();
    }

    /// <summary>
    /// Runs the exit callback and clears the per-process flag. Native startup is undone only when
    /// it was started from a static constructor: _cexit runs and the state returns to
    /// __uninitialized, so IsStartupPending reports pending again. Returns 0.
    /// </summary>
    internal static unsafe int RunExitCleanup(void* cookie)
    {
        _exit_callback();
        perProcessInitialized = false;
        if (nativeInitializedFromCctor)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            nativeInitializedFromCctor = false;
        }
        nativeInitialized = false;
        return 0;
    }

    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [PrePrepareMethod]
    internal static void OnDomainUnload(object source, EventArgs arguments)
    {
        // Acts only while isExiting is nonzero, and the exchange on exitFlag lets only the first
        // caller through. The thread reference count is decremented before the app exit callback
        // runs, and FinishUnload runs after the callback only if that decrement reached zero.
        if (isExiting != 0 && Interlocked.Exchange(ref exitFlag, 1) == 0)
        {
            bool flag = Interlocked.Decrement(ref threadReferenceCount) == 0;
            _app_exit_callback();
            if (flag)
            {
                FinishUnload();
            }
        }
    }

    /// <summary>
    /// Undoes the reference that Initialize took: it decrements the count, runs the app exit
    /// callback, and calls FinishUnload when the count reached zero. Any failure during this is
    /// thrown again through ThrowCleanupException together with the original load failure, so both
    /// exceptions are reported.
    /// </summary>
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [DebuggerStepThrough]
    internal static unsafe void CleanupLanguageSupport(CrtDetails.LanguageSupport* a, Exception innerException)
    {
        try
        {
            bool flag = Interlocked.Decrement(ref threadReferenceCount) == 0;
            RunAppExitCallback();
            if (flag)
            {
                FinishUnload();
            }
        }
        catch (Exception e)
        {
            ThrowCleanupException(innerException, e);
        }
        catch
        {
            // The bare catch handles exceptions that are not System.Exception and passes null in
            // place of the cleanup exception.
            ThrowCleanupException(innerException, null);
        }
    }

    /// <summary>
    /// Initializes language support inside constrained regions. The failure message is set first.
    /// The reference increment and the flag assignment run in the finally of an empty try, so an
    /// asynchronous abort cannot separate them, and on failure only a reference that was actually
    /// counted is undone.
    /// </summary>
    [DebuggerStepThrough]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static unsafe void Initialize(CrtDetails.LanguageSupport* a)
    {
        bool flag = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetHandleTarget((HandleHolder*)a, "The C++ module failed to load.\n");
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref threadReferenceCount);
                flag = true;
            }
            // Any failure from here on reports whichever message is currently in the holder. The
            // stage methods overwrite that message before their own work.
            InitializeLanguageSupport(a);
        }
        catch (Exception innerException)
        {
            if (flag)
            {
                CleanupLanguageSupport(a, innerException);
            }
            // Cleanup runs only if the increment happened, which keeps threadReferenceCount
            // balanced. The module load exception is then thrown with the current stage's message.
            ThrowModuleLoadException(GetHandleTarget((HandleHolder*)a), innerException);
        }
        catch
        {
            if (flag)
            {
                CleanupLanguageSupport(a, null);
            }
            ThrowModuleLoadException(GetHandleTarget((HandleHolder*)a), (Exception)null);
        }
    }

    /// <summary>
    /// Allocates the message handle. DestroyLanguageSupport is the matching call that frees it.
    /// </summary>
    internal static unsafe CrtDetails.LanguageSupport* ConstructLanguageSupport(CrtDetails.LanguageSupport* a)
    {
        AllocHandle((HandleHolder*)a);
        return a;
    }

    internal static unsafe void DestroyLanguageSupport(CrtDetails.LanguageSupport* a)
    {
        FreeHandle((HandleHolder*)a);
    }

    /// <summary>
    /// Allocates a GCHandle with no target and stores its value as a 32-bit int at offset 0 of the
    /// holder. SetHandleTarget, GetHandleTarget and FreeHandle rebuild the handle from that int.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe HandleHolder* AllocHandle(HandleHolder* a)
    {
        IntPtr handle = (IntPtr)GCHandle.Alloc(null);
        *(int*)a = (int)handle.ToPointer();
        return a;
    }

    [DebuggerStepThrough]
    internal static unsafe void FreeHandle(HandleHolder* a)
    {
        // Rebuilds the GCHandle from the stored int through the explicit IntPtr conversion, frees
        // it, and then zeroes the stored value.
        GCHandle handle = (GCHandle)new IntPtr(*(int*)a);
        handle.Free();
        *(int*)a = 0;
    }

    /// <summary>
    /// Replaces the handle's target with s and returns the holder. GetHandleTarget reads this
    /// string back as the failure message.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe HandleHolder* SetHandleTarget(HandleHolder* a, string s)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)a);
        handle.Target = s;
        return a;
    }

    internal static unsafe string GetHandleTarget(HandleHolder* a)
    {
        GCHandle handle = (GCHandle)new IntPtr(*(int*)a);
        return (string)handle.Target;
    }

    /// <summary>
    /// Returns the GCHandle rebuilt from handleCookie, boxed, or null when no cookie is stored.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe ValueType GetLockHandle()
    {
        if (handleCookie != null)
        {
            return (ValueType)GCHandle.FromIntPtr(new IntPtr(handleCookie));
        }
        return null;
    }

    /// <summary>
    /// Reports whether a lock object is currently stored.
    /// </summary>
    [DebuggerStepThrough]
    internal static bool HasHandle()
    {
        return GetLockObject() != null;
    }

    /// <summary>
    /// Creates a lock object on first use. Before storing the new object it clears handleCookie and
    /// restarts initCount at 0. Every call then increments initCount, and DecrementInitCount
    /// balances those increments.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe void EnsureHandle()
    {
        if (!HasHandle())
        {
            // This fresh object is the Monitor lock used by TryEnterLock and TryExitLock.
            object value = new object();
            handleCookie = null;
            SetLockObject(value);
            initCount = 0;
        }
        initCount++;
    }

    /// <summary>
    /// Enters the lock when one exists and reports whether it did. TryExitLock calls Monitor.Exit,
    /// which throws if the thread does not hold the lock, so call it only after a true result.
    /// </summary>
    [DebuggerStepThrough]
    internal static bool TryEnterLock()
    {
        bool result = false;
        if (HasHandle())
        {
            Monitor.Enter(GetLockObject());
            result = true;
        }
        return result;
    }

    [DebuggerStepThrough]
    internal static bool TryExitLock()
    {
        bool result = false;
        if (HasHandle())
        {
            Monitor.Exit(GetLockObject());
            result = true;
        }
        return result;
    }

    /// <summary>
    /// Makes sure the lock exists and increments initCount, then reports whether a lock object is
    /// stored.
    /// </summary>
    [DebuggerStepThrough]
    internal static bool EnsureAndCheckHandle()
    {
        EnsureHandle();
        return HasHandle();
    }

    /// <summary>
    /// Releases the lock object when the last EnsureHandle reference is dropped. A call made while
    /// initCount is 0 takes it to -1 and skips the release.
    /// </summary>
    [DebuggerStepThrough]
    internal static void DecrementInitCount()
    {
        initCount--;
        if (initCount == 0)
        {
            ReleaseLockObject();
        }
    }

    /// <summary>
    /// Sets up the exit list: allocates a block, stores its encoded address as both begin and end
    /// so the list starts empty, sets the capacity to 32 and returns 1. Without a lock object it
    /// allocates nothing and returns 0.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_m()
    {
        bool flag = true;
        int result = 0;
        if (EnsureAndCheckHandle() == flag)
        {
            // 128 bytes hold 32 entries at 4 bytes per function pointer.
            IntPtr val = Marshal.AllocHGlobal(128);
            // The stored pointers are encoded, so any reader must pass them through
            // _decode_pointer before using them.
            onExitBegin = (delegate*<void>*)_encode_pointer(val.ToPointer());
            onExitEnd = onExitBegin;
            exitListSize = 32u;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Same setup for the app-domain exit list, but this version returns 1 even when no lock object
    /// exists and nothing was allocated.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe int _initatexit_app_domain()
    {
        bool flag = true;
        if (EnsureAndCheckHandle() == flag)
        {
            IntPtr val = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)_encode_pointer(val.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    /// <summary>
    /// Returns the module handle of the assembly that contains CrtDetails.ThisModule, which
    /// ResolveFunctionPointer uses to resolve metadata tokens.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetThisModuleHandle()
    {
        return typeof(CrtDetails.ThisModule).Module.ModuleHandle;
    }

    /// <summary>
    /// Treats the value of the function pointer as a metadata method token, resolves it in this
    /// module, and returns the method's native entry point.
    /// </summary>
    [DebuggerStepThrough]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
    {
        ModuleHandle moduleHandle = GetThisModuleHandle();
        // The pointer value is cast to int and used as the token.
        RuntimeMethodHandle methodHandle = moduleHandle.ResolveMethodHandle((int)(void*)methodToken);
        IntPtr pointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }
}
