/*
 * Declares entry points into the native HostNative library and builds helpers on top of them that
 * read and write native objects directly through fixed byte offsets. One group works on pointer
 * arrays: a stepping cursor with direction and bounds, range removal by block move, and chunked
 * archive load and store. A second group pairs Init and Load routines for CCustomPonceau parameter
 * blocks. Init fills a block with built-in defaults, ApplyPonceauType picks which Init writes the
 * block at offset 64 for a type byte, and Load replaces one field at a time from a CProjetSet50
 * record. A third group holds per-dialog Update methods that recompute derived dimensions from the
 * values a dialog currently holds. Addresses are stored and reloaded as int and array slots are 4
 * bytes wide, so every layout assumes 4-byte pointers.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;

internal partial class Module1
{
	/// <summary>
	/// Every import here binds to HostNative with SetLastError set, so Marshal.GetLastWin32Error
	/// can read the native error code right after a call. The ThisCall imports pass their first
	/// pointer argument as the native this pointer, so that argument must be the object the method
	/// belongs to.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ReleasePoint(CPoint3D* p0);

	/// <summary>
	/// SerializeObjects compares the returned byte count with the count it asked for and treats any
	/// shortfall as a failed read.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static uint ReadArchive(CArchive* p0, void* p1, uint p2);

	/// <summary>
	/// SerializeObjects calls this with code 3 and a null second argument when a read comes back
	/// short.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void AfxThrowArchiveException(int p0, char* p1);

	/// <summary>
	/// SerializeObjects uses this on the store path; the routine returns nothing, so a short write
	/// can't be seen from managed code.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void WriteArchive(CArchive* p0, void* p1, uint p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static double ceil(double p0);

	/// <summary>
	/// On the load path SerializeBlock reads the element count with this and passes it to xy before
	/// any element is read.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static uint ReadArchiveCount(CArchive* p0);

	/// <summary>
	/// On the store path SerializeBlock writes the count held at offset 8 of the block with this,
	/// ahead of the raw elements.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void WriteArchiveCount(CArchive* p0, uint p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CPoint3D* AddPoints(CPoint3D* p0, CPoint3D* p1, CPoint3D* p2);

	/// <summary>
	/// carre has a float overload further down; C# overload resolution picks between them by the
	/// argument's static type.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static double carre(double p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static double _copysign(double p0, double p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CPoint3D* SubtractPoints(CPoint3D* p0, CPoint3D* p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CPoint3D* CrossPoints(CPoint3D* p0, CPoint3D* p1, CPoint3D* p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static double ArrondiPlusGrand(double p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static int Entier(double p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void SetScenarioBounds(CScenarioFacade* p0, byte p1, float p2, float p3, float p4, float p5, float p6, float p7);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static NativeHandle* InvokeDll(CDDLL* p0, NativeHandle* p1, int p2, NativeHandle* p3, NativeHandle* p4, NativeHandle* p5, NativeHandle* p6, NativeHandle* p7, NativeHandle* p8, NativeHandle* p9, NativeHandle* p10, NativeHandle* p11);

	/// <summary>
	/// ReleaseModifyDialog reaches this import by passing the address of a CProjetModifieDlg as a
	/// CDialog pointer.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ReleaseDialog(CDialog* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CXVisualApp* GetCXApp();

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CXVisualSecuriteFacade* GetSecurityFacade(CXVisualApp* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ReleaseConfiguration(CConfigurationCombin* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CAffConfiguration* GetAffConfiguration(CAffDocument* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static NativeHandle* ConcatString(NativeHandle* p0, NativeHandle* p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void SetDocumentFlags(CAffDocument* p0, [MarshalAs(UnmanagedType.U1)] bool p1, [MarshalAs(UnmanagedType.U1)] bool p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void IterateNode(CXNoeudFacade* p0, CDIterateur* p1, VDirection p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static NativeHandle* InsertNode(CXNoeudFacade* p0, NativeHandle* p1, NativeHandle* p2, [MarshalAs(UnmanagedType.U1)] bool p3);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CGestionBD* GetDatabaseManager(CBDDocument* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CPoubelleFac* GetTrashFactory(CDGestionData* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void RecoverToTrash(CRecupere* p0, CPoubelleFac* p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CRecupereEdition* GetRecoverEdition(CRecupereEdition* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DrawDocument(CAffDocument* p0, [MarshalAs(UnmanagedType.U1)] bool p1, CDC* p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static uint GetNodeCount(CXNoeudFacade* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CPoint3D* OffsetPoint(CPoint3D* p0, double p1, double p2, double p3);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static char* GetBkText(ATL.bk* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void* Allocate(uint p0);

	/// <summary>
	/// AllocateBlock forwards its byte count here unchanged and returns the pointer this import
	/// yields.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void* NewMemory(uint p0);

	/// <summary>
	/// GetNodeSlot, GetNodeSlotChecked, RemoveRange, SerializeObjects, SafeMove and SafeCopy call
	/// this when an index, count, pointer or copy result fails their checks.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static void AfxThrowInvalidArgException();

	/// <summary>
	/// SafeMove maps this routine's integer result to success or to one of the two Afx throw
	/// imports.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int memmove_s(void* p0, uint p1, void* p2, uint p3);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static NativeHandle* AppendText(NativeHandle* p0, char* p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ReleaseString(NativeHandle* p0);

	/// <summary>
	/// SafeMove and SafeCopy call this when the copy routine returns 12.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static void AfxThrowMemoryException();

	/// <summary>
	/// SafeCopy uses this; as with memcpy_s in the C runtime, overlapping source and destination
	/// ranges are not supported.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int memcpy_s(void* p0, uint p1, void* p2, uint p3);

	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void FreeMemory(void* p0);

	/// <summary>
	/// FreeBlock passes its pointer straight to this import.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void delete(void* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static HINSTANCE__* GetModuleHandleW(char* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static AFX_MODULE_STATE* AfxGetModuleState();

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ReleaseProjectSet(CProjetSet50* p0);

	/// <summary>
	/// Only the ConSpan loaders use this, each for the single double-valued field of its block.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static double GetProjectDouble(CProjetSet50* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void SetProjectRange(CProjetSet50* p0, int p1, int p2);

	/// <summary>
	/// The return value is marshalled as a one-byte bool, and the Cm4Standard, RectElas and
	/// RectGousElas loaders store it straight into a byte flag of their block.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool GetProjectFlag(CProjetSet50* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void SetProjectValue(CProjetSet50* p0, double p1, int p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int GetRecordCount(CRecordset* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void SetProjectPair(CProjetSet50* p0, int p1, int p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void MoveFirstRecord(CRecordset* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void MoveNextRecord(CRecordset* p0);

	/// <summary>
	/// Every Load method reads its float fields through this. It takes only the record set, so the
	/// value that comes back depends entirely on that record set's current state.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static float GetProjectFloat(CProjetSet50* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int GetProjectInt(CProjetSet50* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static byte GetProjectByte(CProjetSet50* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int GetRecordText(CRecordset* p0, uint p1, char* p2, uint p3);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static NativeHandle* ConcatText(NativeHandle* p0, char* p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CProjetSet50* AttachDatabase(CProjetSet50* p0, CDatabase* p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CAffDatabase* OpenDatabase(CGestionBD* p0, CGestionBD.BD p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CDDatabase* GetDatabaseDocument(CAffDatabase* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ReleasePreObject(CDPreObjet* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CDPreObjet* SetPreObjectState(CDPreObjet* p0, int p1, byte p2);

	/// <summary>
	/// ShowDialogById calls this with a resource ID packed into the char* parameter, not with a
	/// pointer to text.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int ShowDialogMessage(CDialog* p0, char* p1, CWnd* p2);

	/// <summary>
	/// ExchangeModifyDialog calls this to bind radio control 3322 to an int field of the dialog.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DDX_Radio(CDataExchange* p0, int p1, int* p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void InitDialog(CDialog* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int AfxMessageBox(char* p0, uint p1, uint p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int IsKindOf(CObject* p0, CRuntimeClass* p1);

	/// <summary>
	/// Most Update methods below call this with 1 before their arithmetic and with 0 after it. The
	/// check-box helpers call it with 1 only.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int SetRedraw(CWnd* p0, int p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void SetWindowTextByIndex(CWnd* p0, int p1, char* p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void SetWindowText(CWnd* p0, char* p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int GetWindowFlag(CWnd* p0, int p1);

	/// <summary>
	/// The check-box helpers pass the result of this lookup straight to SetCheck, one control ID at
	/// a time.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CWnd* GetDlgItem(CWnd* p0, int p1);

	/// <summary>
	/// The check-box helpers pass an int read from the dialog as the state, so whatever value the
	/// dialog holds there reaches this import unchanged.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int SetCheck(CWnd* p0, int p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void SetComboText(CComboBoxItem* p0, char* p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void SetComboIndex(CComboBoxItem* p0, int p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ResetComboItem(CComboBoxItem* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CComboBoxItem* GetComboItem(CComboBoxItem* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int GetDialogResult(CDialog* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ExchangeUnitFloat(CUniteEdit* p0, CDataExchange* p1, int p2, float* p3, CUniteChoisie* p4);

	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DDX_Check(CDataExchange* p0, int p1, int* p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DDV_MinMaxInt(CDataExchange* p0, int p1, int p2, int p3);

	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DDX_Text(CDataExchange* p0, int p1, int* p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DDX_CBIndex(CDataExchange* p0, int p1, int* p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DDX_Control(CDataExchange* p0, int p1, CWnd* p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DDX_Text(CDataExchange* p0, int p1, float* p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CDWinApp* GetCDApp();

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ResetMaterialIterator(CMateriauIterateur* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CMateriauIterateur* SetMaterialIterator(CMateriauIterateur* p0, CMateriauCtn* p1, CMateriau.MATERIAU p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CComboBoxCtrl* GetComboBoxCtrl(byte p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CXVisualCtns* GetCXCtn();

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CMateriau* GetMaterial(CMateriauCtn* p0, int p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CWnd* GetParentWnd(CWnd* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DestroyWnd(CWnd* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ResetComboBox(CComboBox* p0);

	/// <summary>
	/// DisableWindow and EnableWindowOf pass the handle stored as an int at offset 32 of a CWnd,
	/// with 0 or 1 as the second argument.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int EnableWindow(HWND__* p0, int p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ResetUniteEdit(CUniteEdit* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CUniteEdit* GetUniteEditOwner(CUniteEdit* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CDialog* CreateDialog(CDialog* p0, uint p1, CWnd* p2);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe extern static bool IsBkEmpty(ATL.bk* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static NativeHandle* AppendString(NativeHandle* p0, NativeHandle* p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int SendMessageW(HWND__* p0, uint p1, uint p2, int p3);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static NativeHandle* CopyString(NativeHandle* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CDDLL* AttachDll(CDDLL* p0, NativeHandle* p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void DetachDll(CDDLL* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CWnd* GetWindowFromHandle(HWND__* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static HWND__* GetFocus();

	/// <summary>
	/// Takes no argument. Every Get...Class helper below forwards to it, so all of them return
	/// whatever it returns, whatever dialog type appears in their name.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.StdCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CRuntimeClass* GetRuntimeClass();

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static CPoint3D* GetPointCopy(CPoint3D* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void ExchangeUnitDouble(CUniteEdit* p0, CDataExchange* p1, int p2, double* p3, CUniteChoisie* p4);

	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	[return: MarshalAs(UnmanagedType.U1)]
	public extern static bool bool_cast(int p0);

	/// <summary>
	/// The three ConSpan Update methods combine this result with Math.PI, Math.Sin and Math.Cos,
	/// which all work in radians.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static double arccos(double p0);

	/// <summary>
	/// Float overload of the double carre import above; a float argument selects this one.
	/// </summary>
	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public extern static float carre(float p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static void CopyBkText(ATL.bk* p0, char* p1, int p2, char* p3, int p4);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static NativeHandle* AppendWithManager(NativeHandle* p0, ATL.IAtlStringMgr* p1);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static ATL.IAtlStringMgr* GetStringManager(NativeHandle* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.ThisCall, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int GetBkLength(ATL.bk* p0);

	[DllImport("HostNative", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
	[MethodImpl(MethodImplOptions.Unmanaged)]
	[SuppressUnmanagedCodeSecurity]
	public unsafe extern static int StrLength(char* p0);

	/// <summary>
	/// Passes the same address on as a CDialog pointer, so this relies on the CDialog part sitting
	/// at the very start of the CProjetModifieDlg object.
	/// </summary>
	internal unsafe static void ReleaseModifyDialog(CProjetModifieDlg* f)
	{
		ReleaseDialog((CDialog*)f);
	}

	/// <summary>
	/// Stores the step size at offset 24 of f. StepForward, StepBackward and both page-count
	/// methods read it from there, and the page counts divide by it, so it should be non-zero
	/// before either count is taken.
	/// </summary>
	internal unsafe static void SetStepCount(k* f, int nSaut)
	{
		*(int*)((nint)f + 24) = nSaut;
	}

	/// <summary>
	/// Returns the address of one slot in a pointer array. The index is the int at offset 8 of f,
	/// and the array header is the object whose address is stored as an int at offset 4. That
	/// header keeps its buffer address at its own offset 4 and its element count at offset 8, so
	/// index 2 with buffer address B gives B + 8.
	/// </summary>
	internal unsafe static CDNoeud** GetNodeSlot(k* f)
	{
		// The index is read fresh on each call, so the slot follows any cursor move made by
		// AdvanceCursor or ResetCursor.
		int num = *(int*)((nint)f + 8);
		o* ptr = (o*)*(int*)((nint)f + 4);
		// Index 0 through count minus 1 passes. A negative index or one equal to the count fails,
		// so an empty array rejects every index.
		if (num >= 0 && num < *(int*)((nint)ptr + 8))
		{
			// Slots are 4 bytes wide, matching the int-sized addresses used throughout this code.
			return (CDNoeud**)(num * 4 + *(int*)((nint)ptr + 4));
		}
		// After the failure call the method returns null. A caller that gets control back here
		// must not dereference the result.
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Same body as GetNodeSlot: the same bound check against the count at offset 8 of the header,
	/// the same 4-byte slot arithmetic, and the same null result after a failed check.
	/// </summary>
	internal unsafe static CDNoeud** GetNodeSlotChecked(k* f)
	{
		int num = *(int*)((nint)f + 8);
		o* ptr = (o*)*(int*)((nint)f + 4);
		if (num >= 0 && num < *(int*)((nint)ptr + 8))
		{
			return (CDNoeud**)(num * 4 + *(int*)((nint)ptr + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Puts the cursor index at offset 8 back at the end it starts from. When the direction flag at
	/// offset 12 is zero that is the lower bound at offset 16, otherwise the upper bound at offset
	/// 20. With bounds 2 and 9, a zero flag gives 2 and a non-zero flag gives 9, which matches the
	/// way StepForward then moves the index.
	/// </summary>
	internal unsafe static void ResetCursor(k* f)
	{
		int num;
		if (*(int*)((nint)f + 12) == 0)
		{
			num = *(int*)((nint)f + 16);
		}
		else
		{
			num = *(int*)((nint)f + 20);
		}
		*(int*)((nint)f + 8) = num;
	}

	/// <summary>
	/// Tells whether the cursor has gone past the far end of its range. With a zero flag the result
	/// is true when the index exceeds the upper bound at offset 20; with a non-zero flag it is true
	/// when the index falls below the lower bound at offset 16. With bounds 2 and 9 and a zero
	/// flag, index 9 gives false and index 10 gives true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool HasMoreItems(k* f)
	{
		bool result;
		if (*(int*)((nint)f + 12) == 0)
		{
			// The comparison is strict, so an index sitting exactly on the bound still counts as
			// inside the range.
			result = *(int*)((nint)f + 8) > *(int*)((nint)f + 20);
		}
		else
		{
			result = *(int*)((nint)f + 8) < *(int*)((nint)f + 16);
		}
		return result;
	}

	/// <summary>
	/// Passes the cursor's own index field as StepForward's output, so the index at offset 8 is
	/// overwritten even when the new value lands past the bound. The bool StepForward returns is
	/// dropped, so the new position has to be tested separately, for example with HasMoreItems.
	/// </summary>
	internal unsafe static void AdvanceCursor(k* f)
	{
		StepForward(f, (int*)((nint)f + 8));
	}

	/// <summary>
	/// Counts how many steps of the size at offset 24 cover the whole inclusive range from offset
	/// 16 to offset 20, rounding up. Bounds 0 and 9 with step 4 give ceil(10 / 4) = 3. The division
	/// is done in double, so a zero step produces an infinite quotient instead of a
	/// DivideByZeroException.
	/// </summary>
	internal unsafe static int GetPageCountFromEnd(k* f)
	{
		return (int)Math.Ceiling((double)(*(int*)((nint)f + 20) - *(int*)((nint)f + 16) + 1) / (double)(*(int*)((nint)f + 24)));
	}

	/// <summary>
	/// Uses the same rounding, but over the part of the range from the lower bound up to and
	/// including the current index. Lower bound 0, index 5 and step 2 give ceil(6 / 2) = 3. An
	/// index below the lower bound makes the numerator zero or negative, which gives a count of
	/// zero or less.
	/// </summary>
	internal unsafe static int GetPageCountFromStart(k* f)
	{
		return (int)Math.Ceiling((double)(*(int*)((nint)f + 8) - *(int*)((nint)f + 16) + 1) / (double)(*(int*)((nint)f + 24)));
	}

	/// <summary>
	/// Removes nCount slots starting at the current cursor index from the array whose address is
	/// stored at offset 4. The cursor is not moved, so afterwards it points at the first element
	/// that followed the removed run. Bounds and count checks are left to RemoveRange.
	/// </summary>
	internal unsafe static void RemoveItems(k* f, int nCount)
	{
		RemoveRange((u*)*(int*)((nint)f + 4), *(int*)((nint)f + 8), nCount);
	}

	/// <summary>
	/// Bit 0 of the int at offset 24 of the archive selects the direction: clear stores and set
	/// loads. On store, the count at offset 8 is written first. On load, the count is read and
	/// passed to xy with -1 before any element is read.
	/// </summary>
	internal unsafe static void SerializeBlock(q* f, CArchive* n)
	{
		if ((*(int*)((nint)n + 24) & 1) == 0)
		{
			WriteArchiveCount(n, (uint)(*(int*)((nint)f + 8)));
		}
		else
		{
			// The count comes back as uint and is cast to int for xy, so a value above
			// int.MaxValue arrives as a negative number.
			uint num = ReadArchiveCount(n);
			xy(f, (int)num, -1);
		}
		// Runs for both directions after the count step. The buffer pointer at offset 4 and the
		// count at offset 8 are read only now, so on load they reflect whatever state xy left
		// behind.
		SerializeObjects(n, (CDObjetAff**)*(int*)((nint)f + 4), *(int*)((nint)f + 8));
	}

	/// <summary>
	/// Computes the index one step away in the direction set by the flag at offset 12 and writes it
	/// to nIndice. It returns whether that index is still within the range. With a zero flag the
	/// step is added and checked against the upper bound at offset 20; otherwise it is subtracted
	/// and checked against the lower bound at offset 16. For index 3, step 2, upper bound 10 and a
	/// zero flag, nIndice becomes 5 and the result is true. From index 9 it becomes 11 and the
	/// result is false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StepForward(k* f, int* nIndice)
	{
		int ix;
		if (*(int*)((nint)f + 12) == 0)
		{
			ix = *(int*)((nint)f + 24);
		}
		else
		{
			ix = -*(int*)((nint)f + 24);
		}
		// The step is always applied to the current index at offset 8, not to *nIndice, so the
		// output pointer may point at a separate variable and leave the cursor where it is.
		int num = ix + *(int*)((nint)f + 8);
		*nIndice = num;
		bool result;
		if (*(int*)((nint)f + 12) == 0)
		{
			// Landing exactly on the bound still counts as inside, unlike the strict test in
			// HasMoreItems.
			result = num <= *(int*)((nint)f + 20);
		}
		else
		{
			result = num >= *(int*)((nint)f + 16);
		}
		return result;
	}

	/// <summary>
	/// Mirror of StepForward. With a zero flag it subtracts the step at offset 24 and checks the
	/// lower bound at offset 16; with a non-zero flag it adds the step and checks the upper bound
	/// at offset 20. For index 5, step 2, lower bound 0 and a zero flag, the output is 3 and the
	/// result is true. From index 1 the output is -1 and the result is false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool StepBackward(k* f, int* nIndice)
	{
		int ix;
		if (*(int*)((nint)f + 12) == 0)
		{
			ix = -*(int*)((nint)f + 24);
		}
		else
		{
			ix = *(int*)((nint)f + 24);
		}
		// Like StepForward, this reads the cursor at offset 8 but never writes it; only *nIndice
		// changes.
		int num = ix + *(int*)((nint)f + 8);
		*nIndice = num;
		bool result;
		if (*(int*)((nint)f + 12) == 0)
		{
			result = num >= *(int*)((nint)f + 16);
		}
		else
		{
			result = num <= *(int*)((nint)f + 20);
		}
		return result;
	}

	/// <summary>
	/// Deletes nCount 4-byte slots at nIndex from the array whose buffer address is at offset 4 and
	/// whose length is at offset 8. It shifts the tail down over the gap and then shrinks the
	/// length, and it never reallocates the buffer. For length 10, index 2 and count 3, the end is
	/// 5 and the tail holds 5 slots. That means 20 bytes move from slot 5 to slot 2, and the length
	/// becomes 7.
	/// </summary>
	internal unsafe static void RemoveRange(u* f, int nIndex, int nCount)
	{
		// The end is computed before any check. nIndex + nCount can wrap past int.MaxValue, and
		// the comparisons below catch that.
		int num = nIndex + nCount;
		// A negative index or count is rejected before the end is compared with the length.
		if (nIndex < 0 || nCount < 0)
		{
			AfxThrowInvalidArgException();
			return;
		}
		int num2 = *(int*)((nint)f + 8);
		// A wrapped sum is smaller than either operand, so end < nIndex or end < nCount detects
		// overflow. An end equal to the length is allowed; it removes the last elements of the
		// array.
		if (num > num2 || num < nIndex || num < nCount)
		{
			AfxThrowInvalidArgException();
			return;
		}
		int num3 = num2 - num;
		// When the removed run reaches the end of the array there is nothing to shift, and only
		// the length changes.
		if (num3 != 0)
		{
			// The byte count is the tail length times 4, since every slot holds one int-sized
			// address.
			uint nSize = (uint)(num3 * 4);
			int num4 = *(int*)((nint)f + 4);
			// Source and destination overlap whenever the tail is longer than the removed run, so
			// a move, which handles overlap, is used. The destination size passed is exactly the
			// byte count being moved.
			SafeMove((void*)(nIndex * 4 + num4), nSize, (void*)(num * 4 + num4), nSize);
		}
		*(int*)((nint)f + 8) = *(int*)((nint)f + 8) - nCount;
	}

	/// <summary>
	/// Reads or writes nCount element values as one raw block of 4 bytes each. No object is
	/// serialized one by one here: only the stored values travel. Bit 0 of the int at offset 24 of
	/// the archive selects load when set and store when clear, the same test SerializeBlock makes.
	/// A count of 3 moves 12 bytes in a single archive call.
	/// </summary>
	internal unsafe static void SerializeObjects(CArchive* ar, CDObjetAff** pElements, int nCount)
	{
		// A zero count with a null buffer is allowed, and both loops then do nothing. A non-zero
		// count with a null buffer reaches the invalid-argument call before any transfer.
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		if ((*(int*)((nint)ar + 24) & 1) != 0)
		{
			// The int count is reinterpreted as uint, so the loop runs until it has moved that
			// many elements.
			uint num = (uint)nCount;
			CDObjetAff** ptr = pElements;
			while (num > 0u)
			{
				uint num2;
				// Caps each chunk at 536870911 elements. That keeps num2 * 4 at or below
				// 2147483644, so the byte count fits the uint parameter and the int cast in the
				// pointer advance stays positive.
				if (num < 536870911u)
				{
					num2 = num;
				}
				else
				{
					num2 = 536870911u;
				}
				uint num3 = num2 * 4;
				// A read that returns fewer bytes than asked ends the loop after the archive
				// exception call, leaving the remaining elements as they were.
				if (ReadArchive(ar, ptr, num3) != num3)
				{
					AfxThrowArchiveException(3, null);
					break;
				}
				num -= num2;
				// Advances by the bytes just transferred, so the next chunk continues right after
				// the last element read.
				ptr = (CDObjetAff**)((nint)ptr + (int)(num2 * 4));
			}
		}
		else
		{
			// The store path chunks exactly like the load path, so the stream holds the same byte
			// sequence either way.
			uint num4 = (uint)nCount;
			CDObjetAff** ptr2 = pElements;
			while (num4 > 0u)
			{
				uint num6;
				if (num4 < 536870911u)
				{
					num6 = num4;
				}
				else
				{
					num6 = 536870911u;
				}
				// No result is available from WriteArchive, so a store has no short-write check
				// like the load path's.
				WriteArchive(ar, ptr2, num6 * 4);
				num4 -= num6;
				ptr2 = (CDObjetAff**)((nint)ptr2 + (int)(num6 * 4));
			}
		}
	}

	/// <summary>
	/// Empty body: dumping an object through this helper produces no output and leaves the context
	/// untouched.
	/// </summary>
	internal unsafe static void DumpObject(CObject* f, CDumpContext* dc)
	{
	}

	/// <summary>
	/// Empty body: no validity check is made, so calling it never fails.
	/// </summary>
	internal unsafe static void AssertValidObject(CObject* f)
	{
	}

	/// <summary>
	/// Moves _N bytes with memmove_s and turns the result code into control flow. Codes 0 and 80
	/// count as success, 12 calls AfxThrowMemoryException, and any other code calls
	/// AfxThrowInvalidArgException. RemoveRange relies on this because its source and destination
	/// can overlap.
	/// </summary>
	internal unsafe static void SafeMove(void* _S1, uint _S1max, void* _S2, uint _N)
	{
		switch (memmove_s(_S1, _S1max, _S2, _N))
		{
		case 0:
		case 80:
			break;
		case 12:
			AfxThrowMemoryException();
			break;
		default:
			AfxThrowInvalidArgException();
			break;
		}
	}

	/// <summary>
	/// Same result mapping as SafeMove, but the copy goes through memcpy_s, so the two ranges must
	/// not overlap.
	/// </summary>
	internal unsafe static void SafeCopy(void* _S1, uint _S1max, void* _S2, uint _N)
	{
		switch (memcpy_s(_S1, _S1max, _S2, _N))
		{
		case 0:
		case 80:
			break;
		case 12:
			AfxThrowMemoryException();
			break;
		default:
			AfxThrowInvalidArgException();
			break;
		}
	}

	/// <summary>
	/// Forwards the byte count unchanged to NewMemory and returns its pointer without checking it.
	/// </summary>
	internal unsafe static void* AllocateBlock(uint nSize)
	{
		return NewMemory(nSize);
	}

	/// <summary>
	/// Hands the pointer to the imported delete routine; nothing is checked or cleared on the
	/// managed side.
	/// </summary>
	internal unsafe static void FreeBlock(void* p)
	{
		delete(p);
	}

	/// <summary>
	/// Resets the parameter block at offset 64 of the object to the defaults of another type, but
	/// only when the type byte at offset 16 differs from nType. Calling it with the current type
	/// leaves any edited values in place. Every type shares the same bytes at offset 64, so a
	/// switch overwrites what the previous type held. Types with no case (0, 11, 12, 26 to 29, 31
	/// to 34, and above 37) leave the block as it was.
	/// </summary>
	internal unsafe static void ApplyPonceauType(CCustomPonceau* f, byte nType)
	{
		byte b = *(byte*)((nint)f + 16);
		// A matching type returns at once, so re-selecting the current type never wipes values the
		// user has edited.
		if (b != nType)
		{
			switch (nType)
			{
			case 1:
				// The Init methods write at most 64 bytes (InitConSpanPied reaches offset 60), so
				// every layout here fits the space starting at offset 64 of the object.
				InitRectGousRig((CCustomPonceau.CRectGousRigData*)((nint)f + 64));
				break;
			// Type 2 writes five defaults inline, at offsets 0 through 16 of the block. Any bytes
			// beyond those keep whatever an earlier type left there.
			case 2:
				*(float*)((nint)f + 64) = 0.25f;
				*(float*)((nint)f + 64 + 4) = 0.25f;
				*(float*)((nint)f + 64 + 8) = 0.25f;
				*(float*)((nint)f + 64 + 12) = 2f;
				*(float*)((nint)f + 64 + 16) = 3f;
				break;
			case 3:
				InitRectGousElas((CCustomPonceau.CRectGousElasData*)((nint)f + 64));
				break;
			case 4:
				InitVoute2DiagPied((CCustomPonceau.CVoute2DiagPiedData*)((nint)f + 64));
				break;
			case 5:
				InitVoute2DiagSemelle((CCustomPonceau.CVoute2DiagSemelleData*)((nint)f + 64));
				break;
			case 6:
				InitVoute2DiagRadier((CCustomPonceau.CVoute2DiagRadierData*)((nint)f + 64));
				break;
			case 7:
				InitVoute3DiagPied((CCustomPonceau.CVoute3DiagPiedData*)((nint)f + 64));
				break;
			case 8:
				InitVoute3DiagSemelle((CCustomPonceau.CVoute3DiagSemelleData*)((nint)f + 64));
				break;
			// Type 9 writes six floats inline, at offsets 0 through 20; the fourth one is
			// explicitly zero.
			case 9:
				*(float*)((nint)f + 64) = 1.6f;
				*(float*)((nint)f + 64 + 4) = 0.075f;
				*(float*)((nint)f + 64 + 8) = 0.3f;
				*(float*)((nint)f + 64 + 12) = 0f;
				*(float*)((nint)f + 64 + 16) = 0.5f;
				*(float*)((nint)f + 64 + 20) = 10f;
				break;
			case 10:
				InitCm4Standard((CCustomPonceau.CCm4StandardData*)((nint)f + 64));
				break;
			// Type 13 writes five floats inline. Its first four values match the first four of
			// type 14, and only the fifth differs, 4 against 0.4.
			case 13:
				*(float*)((nint)f + 64) = 0.25f;
				*(float*)((nint)f + 64 + 4) = 3f;
				*(float*)((nint)f + 64 + 8) = 0.3f;
				*(float*)((nint)f + 64 + 12) = 3f;
				*(float*)((nint)f + 64 + 16) = 4f;
				break;
			// Type 14 writes the same four leading values as type 13 and then two more floats, at
			// offsets 16 and 20.
			case 14:
				*(float*)((nint)f + 64) = 0.25f;
				*(float*)((nint)f + 64 + 4) = 3f;
				*(float*)((nint)f + 64 + 8) = 0.3f;
				*(float*)((nint)f + 64 + 12) = 3f;
				*(float*)((nint)f + 64 + 16) = 0.4f;
				*(float*)((nint)f + 64 + 20) = 0.2f;
				break;
			case 15:
				InitCm2CintrePied((CCustomPonceau.CCm2CintrePiedData*)((nint)f + 64));
				break;
			// Type 16 writes six floats inline, including 2.611, which InitCm2PanierSemelle also
			// writes at offset 4.
			case 16:
				*(float*)((nint)f + 64) = 0.25f;
				*(float*)((nint)f + 64 + 4) = 2.611f;
				*(float*)((nint)f + 64 + 8) = 0.3f;
				*(float*)((nint)f + 64 + 12) = 4f;
				*(float*)((nint)f + 64 + 16) = 2.1f;
				*(float*)((nint)f + 64 + 20) = 0.9f;
				break;
			case 17:
				InitCm2PanierSemelle((CCustomPonceau.CCm2PanierSemelleData*)((nint)f + 64));
				break;
			case 18:
				InitCm2Panier2Semelle((CCustomPonceau.CCm2Panier2SemelleData*)((nint)f + 64));
				break;
			// Type 19 writes six floats inline, at offsets 0 through 20.
			case 19:
				*(float*)((nint)f + 64) = 0.25f;
				*(float*)((nint)f + 64 + 4) = 0.3f;
				*(float*)((nint)f + 64 + 8) = 3f;
				*(float*)((nint)f + 64 + 12) = 3.9f;
				*(float*)((nint)f + 64 + 16) = 3.2f;
				*(float*)((nint)f + 64 + 20) = 1f;
				break;
			case 20:
				InitVouteP120Pied((CCustomPonceau.CVouteP120PiedData*)((nint)f + 64));
				break;
			case 21:
				InitVouteP120Semelle((CCustomPonceau.CVouteP120SemelleData*)((nint)f + 64));
				break;
			case 22:
				InitVouteP120Radier((CCustomPonceau.CVouteP120RadierData*)((nint)f + 64));
				break;
			case 23:
				InitRectElas((CCustomPonceau.CRectElasData*)((nint)f + 64));
				break;
			case 24:
				InitRectGousElasSemelle((CCustomPonceau.CRectGousElasSemelleData*)((nint)f + 64));
				break;
			case 25:
				InitRectElasSemelle((CCustomPonceau.CRectElasSemelleData*)((nint)f + 64));
				break;
			case 30:
				InitPortique((CCustomPonceau.CPortiqueData*)((nint)f + 64));
				break;
			case 35:
				InitConSpanPied((CCustomPonceau.CConSpanPiedData*)((nint)f + 64));
				break;
			case 36:
				InitConSpanSemelle((CCustomPonceau.CConSpanSemelleData*)((nint)f + 64));
				break;
			case 37:
				InitConSpanRadier((CCustomPonceau.CConSpanRadierData*)((nint)f + 64));
				break;
			}
		}
	}

	/// <summary>
	/// Fills the nine floats at offsets 0 through 32 of the block with defaults. ApplyPonceauType
	/// uses it for type 15, and LoadCm2CintrePied can later replace any one field.
	/// </summary>
	internal unsafe static void InitCm2CintrePied(CCustomPonceau.CCm2CintrePiedData* f)
	{
		*(float*)f = 0.25f;
		*(float*)((nint)f + 4) = 3f;
		*(float*)((nint)f + 8) = 0.5f;
		*(float*)((nint)f + 12) = 0.3f;
		*(float*)((nint)f + 16) = 3f;
		*(float*)((nint)f + 20) = 0.4f;
		*(float*)((nint)f + 24) = 0.3f;
		*(float*)((nint)f + 28) = 0.2f;
		*(float*)((nint)f + 32) = 0.15f;
	}

	/// <summary>
	/// Overwrites one field of the block with the next float from the record set. The field is
	/// picked by the sum of nOffset, the int at offset 272 of the record set, and 108: a sum of 0
	/// writes offset 32 and a sum of 8 writes offset 0, so higher sums walk toward the start of the
	/// block. Any other sum writes nothing, and the result is true in every case. Every loader
	/// below adds 99 plus its number of cases, so each one reaches its last case when nOffset plus
	/// the record-set value equals -100.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadCm2CintrePied(CCustomPonceau.CCm2CintrePiedData* f, CProjetSet50* set, int nOffset)
	{
		// The value at offset 272 is read on every call, so changing it in the record set changes
		// which field the same nOffset selects.
		switch (nOffset + *(int*)((nint)set + 272) + 108)
		{
		case 0:
			*(float*)((nint)f + 32) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 28) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 7:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 8:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		// The result never reports whether a field was written; an out-of-range sum looks exactly
		// like a successful read.
		return true;
	}

	/// <summary>
	/// Same scheme with 104 added and five cases. A sum of 0 writes the float at offset 16 and a
	/// sum of 4 writes offset 0. ApplyPonceauType has no case that initializes this layout.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadCm2CintreRadier(CCustomPonceau.CCm2CintreRadierData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 104)
		{
		case 0:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Same scheme with 105 added and six cases. A sum of 0 writes offset 20 and a sum of 5 writes
	/// offset 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadCm2CintreSemelle(CCustomPonceau.CCm2CintreSemelleData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 105)
		{
		case 0:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Same six-case scheme with 105 added; sum 0 writes offset 20 and sum 5 writes offset 0,
	/// exactly like LoadCm2CintreSemelle but for a different block type.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadCm2OgiveRadier(CCustomPonceau.CCm2OgiveRadierData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 105)
		{
		case 0:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Same six-case scheme with 105 added, from offset 20 at sum 0 down to offset 0 at sum 5.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadCm2PanierRadier(CCustomPonceau.CCm2PanierRadierData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 105)
		{
		case 0:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills seven floats at offsets 0 through 24; ApplyPonceauType uses it for type 17.
	/// </summary>
	internal unsafe static void InitCm2PanierSemelle(CCustomPonceau.CCm2PanierSemelleData* f)
	{
		*(float*)f = 0.25f;
		*(float*)((nint)f + 4) = 2.611f;
		*(float*)((nint)f + 8) = 0.3f;
		*(float*)((nint)f + 12) = 0.4f;
		*(float*)((nint)f + 16) = 0.2f;
		*(float*)((nint)f + 20) = 2.1f;
		*(float*)((nint)f + 24) = 0.9f;
	}

	/// <summary>
	/// Same scheme with 106 added and seven cases. A sum of 0 writes offset 24 and a sum of 6
	/// writes offset 0, matching the seven floats InitCm2PanierSemelle sets.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadCm2PanierSemelle(CCustomPonceau.CCm2PanierSemelleData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 106)
		{
		case 0:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Same seven-float layout as InitCm2PanierSemelle with different defaults; ApplyPonceauType
	/// uses it for type 18.
	/// </summary>
	internal unsafe static void InitCm2Panier2Semelle(CCustomPonceau.CCm2Panier2SemelleData* f)
	{
		*(float*)f = 0.254f;
		*(float*)((nint)f + 4) = 0.61f;
		*(float*)((nint)f + 8) = 0.3f;
		*(float*)((nint)f + 12) = 0.4f;
		*(float*)((nint)f + 16) = 0.2f;
		*(float*)((nint)f + 20) = 4.572f;
		*(float*)((nint)f + 24) = 3.505f;
	}

	/// <summary>
	/// Same seven-case scheme as LoadCm2PanierSemelle with 106 added, from offset 24 at sum 0 down
	/// to offset 0 at sum 6.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadCm2Panier2Semelle(CCustomPonceau.CCm2Panier2SemelleData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 106)
		{
		case 0:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills eight floats at offsets 0 through 28, then clears the two flag bytes at offsets 32 and
	/// 33. ApplyPonceauType uses it for type 10.
	/// </summary>
	internal unsafe static void InitCm4Standard(CCustomPonceau.CCm4StandardData* f)
	{
		*(float*)f = 0.3f;
		*(float*)((nint)f + 4) = 0.34f;
		*(float*)((nint)f + 8) = 4.275f;
		*(float*)((nint)f + 12) = 1.425f;
		*(float*)((nint)f + 16) = 6.45f;
		*(float*)((nint)f + 20) = 0.3f;
		*(float*)((nint)f + 24) = 0.6f;
		*(float*)((nint)f + 28) = 1.5f;
		*(byte*)((nint)f + 32) = 0;
		*(byte*)((nint)f + 33) = 0;
	}

	/// <summary>
	/// Same scheme with 109 added and ten cases. Sums 0 and 1 write the flag bytes at 33 and 32 as
	/// one-byte bools through GetProjectFlag, and sums 2 through 9 write the floats from offset 28
	/// down to offset 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadCm4Standard(CCustomPonceau.CCm4StandardData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 109)
		{
		case 0:
			*(bool*)((nint)f + 33) = GetProjectFlag(set);
			break;
		case 1:
			*(bool*)((nint)f + 32) = GetProjectFlag(set);
			break;
		case 2:
			*(float*)((nint)f + 28) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 7:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 8:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 9:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills seven floats at offsets 0 through 24, a double at offset 32, and six floats at offsets
	/// 40 through 60. Offset 28 is not written, which leaves the double on an 8-byte boundary.
	/// ApplyPonceauType uses it for type 35.
	/// </summary>
	internal unsafe static void InitConSpanPied(CCustomPonceau.CConSpanPiedData* f)
	{
		*(float*)f = 0.3048f;
		*(float*)((nint)f + 4) = 0.3556f;
		*(float*)((nint)f + 8) = 3.048f;
		*(float*)((nint)f + 12) = 8.5344f;
		*(float*)((nint)f + 16) = 1.2192f;
		*(float*)((nint)f + 20) = 3.048f;
		*(float*)((nint)f + 24) = 12.192f;
		*(double*)((nint)f + 32) = 0.44907321653814103;
		*(float*)((nint)f + 40) = 0.2f;
		*(float*)((nint)f + 44) = 1.5f;
		*(float*)((nint)f + 48) = 1f;
		*(float*)((nint)f + 52) = 1.2f;
		*(float*)((nint)f + 56) = 1f;
		*(float*)((nint)f + 60) = 0.5f;
	}

	/// <summary>
	/// Same scheme with 113 added and fourteen cases. Sums 0 through 5 write the floats from offset
	/// 60 down to 40, sum 6 writes the double at 32 through GetProjectDouble, and sums 7 through 13
	/// write the floats from 24 down to 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadConSpanPied(CCustomPonceau.CConSpanPiedData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 113)
		{
		case 0:
			*(float*)((nint)f + 60) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 56) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 52) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 48) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 44) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 40) = GetProjectFloat(set);
			break;
		// The double field is filled with an 8-byte value, so this case writes offsets 32 through
		// 39 in one store.
		case 6:
			*(double*)((nint)f + 32) = GetProjectDouble(set);
			break;
		case 7:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 8:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 9:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 10:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 11:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 12:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 13:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills nine floats at offsets 0 through 32 and a double at offset 40. Offset 36 is skipped so
	/// the double starts on an 8-byte boundary. ApplyPonceauType uses it for type 37.
	/// </summary>
	internal unsafe static void InitConSpanRadier(CCustomPonceau.CConSpanRadierData* f)
	{
		*(float*)f = 0.3048f;
		*(float*)((nint)f + 4) = 0.3556f;
		*(float*)((nint)f + 8) = 3.048f;
		*(float*)((nint)f + 12) = 0.2f;
		*(float*)((nint)f + 16) = 8.5344f;
		*(float*)((nint)f + 20) = 10f;
		*(float*)((nint)f + 24) = 1.2192f;
		*(float*)((nint)f + 28) = 3.048f;
		*(float*)((nint)f + 32) = 12.192f;
		*(double*)((nint)f + 40) = 0.44907321653814103;
	}

	/// <summary>
	/// Same scheme with 109 added and ten cases. Sum 0 writes the double at 40, and sums 1 through
	/// 9 write the floats from offset 32 down to 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadConSpanRadier(CCustomPonceau.CConSpanRadierData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 109)
		{
		case 0:
			*(double*)((nint)f + 40) = GetProjectDouble(set);
			break;
		case 1:
			*(float*)((nint)f + 32) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 28) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 7:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 8:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 9:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills floats at offsets 0 through 28, a double at 32, and floats at 40 and 44. The float at
	/// offset 12 is assigned after the double, but since every offset is distinct, the order of the
	/// stores doesn't change the result. ApplyPonceauType uses it for type 36.
	/// </summary>
	internal unsafe static void InitConSpanSemelle(CCustomPonceau.CConSpanSemelleData* f)
	{
		*(float*)f = 0.3048f;
		*(float*)((nint)f + 4) = 0.3556f;
		*(float*)((nint)f + 8) = 3.048f;
		*(float*)((nint)f + 16) = 8.5344f;
		*(float*)((nint)f + 20) = 1.2192f;
		*(float*)((nint)f + 24) = 3.048f;
		*(float*)((nint)f + 28) = 12.192f;
		*(double*)((nint)f + 32) = 0.44907321653814103;
		*(float*)((nint)f + 12) = 0.2f;
		*(float*)((nint)f + 40) = 1.5f;
		*(float*)((nint)f + 44) = 1f;
	}

	/// <summary>
	/// Same scheme with 110 added and eleven cases. Sums 0 and 1 write the floats at 44 and 40, sum
	/// 2 writes offset 12, and sum 3 writes the double at 32. Sums 4 through 10 then write 28, 24,
	/// 20, 16, 8, 4 and 0, skipping 12 because sum 2 already covers it.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadConSpanSemelle(CCustomPonceau.CConSpanSemelleData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 110)
		{
		case 0:
			*(float*)((nint)f + 44) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 40) = GetProjectFloat(set);
			break;
		// Offset 12 is read out of address order here, matching the position InitConSpanSemelle
		// gives it among the later defaults.
		case 2:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 3:
			*(double*)((nint)f + 32) = GetProjectDouble(set);
			break;
		case 4:
			*(float*)((nint)f + 28) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 7:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 8:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 9:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 10:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills fifteen floats at offsets 0 through 56, one of them, at offset 40, explicitly zero.
	/// ApplyPonceauType uses it for type 30.
	/// </summary>
	internal unsafe static void InitPortique(CCustomPonceau.CPortiqueData* f)
	{
		*(float*)f = 0.15f;
		*(float*)((nint)f + 4) = 0.3f;
		*(float*)((nint)f + 8) = 0.2f;
		*(float*)((nint)f + 12) = 0.3f;
		*(float*)((nint)f + 16) = 0.2f;
		*(float*)((nint)f + 20) = 0.2f;
		*(float*)((nint)f + 24) = 2f;
		*(float*)((nint)f + 28) = 3f;
		*(float*)((nint)f + 32) = 4f;
		*(float*)((nint)f + 36) = 0.5f;
		*(float*)((nint)f + 40) = 0f;
		*(float*)((nint)f + 44) = 0.7f;
		*(float*)((nint)f + 48) = 1f;
		*(float*)((nint)f + 52) = 0.4f;
		*(float*)((nint)f + 56) = 0.425f;
	}

	/// <summary>
	/// Same scheme with 114 added and fifteen cases, walking in strict descending order from offset
	/// 56 at sum 0 to offset 0 at sum 14.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadPortique(CCustomPonceau.CPortiqueData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 114)
		{
		case 0:
			*(float*)((nint)f + 56) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 52) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 48) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 44) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 40) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 36) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)((nint)f + 32) = GetProjectFloat(set);
			break;
		case 7:
			*(float*)((nint)f + 28) = GetProjectFloat(set);
			break;
		case 8:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 9:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 10:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 11:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 12:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 13:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 14:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills eleven floats at offsets 0 through 40, writing offset 20 before offset 16, then sets
	/// the flag byte at 44 to 1 and the one at 45 to 0. ApplyPonceauType uses it for type 23.
	/// </summary>
	internal unsafe static void InitRectElas(CCustomPonceau.CRectElasData* f)
	{
		*(float*)f = 0.25f;
		*(float*)((nint)f + 4) = 0.25f;
		*(float*)((nint)f + 8) = 0.25f;
		*(float*)((nint)f + 12) = 2f;
		*(float*)((nint)f + 20) = 3f;
		*(float*)((nint)f + 16) = 1f;
		*(float*)((nint)f + 24) = 0.3f;
		*(float*)((nint)f + 28) = 0.6f;
		*(float*)((nint)f + 32) = 1.5f;
		*(float*)((nint)f + 36) = 0.5f;
		*(float*)((nint)f + 40) = 0.5f;
		*(byte*)((nint)f + 44) = 1;
		*(byte*)((nint)f + 45) = 0;
	}

	/// <summary>
	/// Same scheme with 112 added and thirteen cases. Sums 0 and 1 write the floats at 40 and 36,
	/// and sums 2 and 3 write the flag bytes at 45 and 44. Sums 4 through 12 write the floats at
	/// 32, 28 and 24, then 16 before 20, then 12 down to 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadRectElas(CCustomPonceau.CRectElasData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 112)
		{
		case 0:
			*(float*)((nint)f + 40) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 36) = GetProjectFloat(set);
			break;
		case 2:
			*(bool*)((nint)f + 45) = GetProjectFlag(set);
			break;
		case 3:
			*(bool*)((nint)f + 44) = GetProjectFlag(set);
			break;
		case 4:
			*(float*)((nint)f + 32) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 28) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		// Offset 16 is read before offset 20 here, the reverse of the usual descending order, so
		// the record columns must arrive in that same order.
		case 7:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 8:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 9:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 10:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 11:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 12:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills seven floats at offsets 0 through 24, putting 3 at offset 0 and writing it fourth.
	/// ApplyPonceauType uses it for type 25.
	/// </summary>
	internal unsafe static void InitRectElasSemelle(CCustomPonceau.CRectElasSemelleData* f)
	{
		*(float*)((nint)f + 4) = 0.25f;
		*(float*)((nint)f + 8) = 0.25f;
		*(float*)((nint)f + 12) = 2f;
		*(float*)f = 3f;
		*(float*)((nint)f + 16) = 0.3f;
		*(float*)((nint)f + 20) = 0.4f;
		*(float*)((nint)f + 24) = 0.2f;
	}

	/// <summary>
	/// Same scheme with 106 added and seven cases: sums 0 through 2 write offsets 24, 20 and 16,
	/// sum 3 writes offset 0, and sums 4 through 6 write 12, 8 and 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadRectElasSemelle(CCustomPonceau.CRectElasSemelleData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 106)
		{
		case 0:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		// Offset 0 is filled at sum 3, in the middle of the sequence, not last as in most loaders.
		case 3:
			*(float*)f = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills twelve floats at offsets 0 through 44 and sets the flag byte at 48 to 1 and the one at
	/// 49 to 0. ApplyPonceauType uses it for type 3.
	/// </summary>
	internal unsafe static void InitRectGousElas(CCustomPonceau.CRectGousElasData* f)
	{
		*(float*)f = 0.25f;
		*(float*)((nint)f + 4) = 0.25f;
		*(float*)((nint)f + 8) = 0.25f;
		*(float*)((nint)f + 20) = 2f;
		*(float*)((nint)f + 24) = 3f;
		*(float*)((nint)f + 12) = 0.25f;
		*(float*)((nint)f + 16) = 0.25f;
		*(float*)((nint)f + 28) = 1f;
		*(float*)((nint)f + 32) = 0.3f;
		*(float*)((nint)f + 36) = 0.6f;
		*(float*)((nint)f + 40) = 1.5f;
		*(float*)((nint)f + 44) = 0.5f;
		*(byte*)((nint)f + 48) = 1;
		*(byte*)((nint)f + 49) = 0;
	}

	/// <summary>
	/// Same scheme with 113 added and fourteen cases. Sum 0 writes the float at 44, and sums 1 and
	/// 2 write the flag bytes at 49 and 48. The remaining sums write 40, 36, 32, 28, 16, 12, 24,
	/// 20, 8, 4 and 0, so the pair at 16 and 12 comes before the pair at 24 and 20.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadRectGousElas(CCustomPonceau.CRectGousElasData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 113)
		{
		case 0:
			*(float*)((nint)f + 44) = GetProjectFloat(set);
			break;
		case 1:
			*(bool*)((nint)f + 49) = GetProjectFlag(set);
			break;
		case 2:
			*(bool*)((nint)f + 48) = GetProjectFlag(set);
			break;
		case 3:
			*(float*)((nint)f + 40) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 36) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 32) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)((nint)f + 28) = GetProjectFloat(set);
			break;
		case 7:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 8:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 9:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 10:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 11:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 12:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 13:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills nine floats at offsets 0 through 32, writing offset 0 fourth. ApplyPonceauType uses it
	/// for type 24.
	/// </summary>
	internal unsafe static void InitRectGousElasSemelle(CCustomPonceau.CRectGousElasSemelleData* f)
	{
		*(float*)((nint)f + 4) = 0.25f;
		*(float*)((nint)f + 8) = 0.25f;
		*(float*)((nint)f + 12) = 2f;
		*(float*)f = 3f;
		*(float*)((nint)f + 16) = 0.25f;
		*(float*)((nint)f + 20) = 0.25f;
		*(float*)((nint)f + 24) = 0.3f;
		*(float*)((nint)f + 28) = 0.4f;
		*(float*)((nint)f + 32) = 0.2f;
	}

	/// <summary>
	/// Same scheme with 108 added and nine cases: sums 0 through 4 write offsets 32 down to 16, sum
	/// 5 writes offset 0, and sums 6 through 8 write 12, 8 and 4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadRectGousElasSemelle(CCustomPonceau.CRectGousElasSemelleData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 108)
		{
		case 0:
			*(float*)((nint)f + 32) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 28) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		// As in LoadRectElasSemelle, offset 0 is filled mid-sequence, right after offset 16.
		case 5:
			*(float*)f = GetProjectFloat(set);
			break;
		case 6:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 7:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 8:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills seven floats at offsets 0 through 24, writing 20 and 24 before 12 and 16.
	/// ApplyPonceauType uses it for type 1.
	/// </summary>
	internal unsafe static void InitRectGousRig(CCustomPonceau.CRectGousRigData* f)
	{
		*(float*)f = 0.25f;
		*(float*)((nint)f + 4) = 0.25f;
		*(float*)((nint)f + 8) = 0.25f;
		*(float*)((nint)f + 20) = 2f;
		*(float*)((nint)f + 24) = 3f;
		*(float*)((nint)f + 12) = 0.25f;
		*(float*)((nint)f + 16) = 0.25f;
	}

	/// <summary>
	/// Same scheme with 106 added and seven cases: sums 0 through 3 write offsets 16, 12, 24 and
	/// 20, then sums 4 through 6 write 8, 4 and 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadRectGousRig(CCustomPonceau.CRectGousRigData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 106)
		{
		case 0:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		// After 16 and 12 the order jumps up to 24 and 20, matching the grouping InitRectGousRig
		// uses.
		case 2:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Same scheme with 104 added and five cases, strictly descending from offset 16 at sum 0 to
	/// offset 0 at sum 4. ApplyPonceauType has no case that initializes this layout.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadRectRig(CCustomPonceau.CRectRigData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 104)
		{
		case 0:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills twelve floats at offsets 0 through 44; ApplyPonceauType uses it for type 4.
	/// </summary>
	internal unsafe static void InitVoute2DiagPied(CCustomPonceau.CVoute2DiagPiedData* f)
	{
		*(float*)f = 1.2f;
		*(float*)((nint)f + 4) = 0.25f;
		*(float*)((nint)f + 8) = 4f;
		*(float*)((nint)f + 12) = 0.4f;
		*(float*)((nint)f + 16) = 0.5f;
		*(float*)((nint)f + 20) = 0.3f;
		*(float*)((nint)f + 24) = 3f;
		*(float*)((nint)f + 28) = 0.4f;
		*(float*)((nint)f + 32) = 0.4f;
		*(float*)((nint)f + 36) = 0.2f;
		*(float*)((nint)f + 40) = 0.05f;
		*(float*)((nint)f + 44) = 0.2f;
	}

	/// <summary>
	/// Same scheme with 111 added and twelve cases, strictly descending from offset 44 at sum 0 to
	/// offset 0 at sum 11.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadVoute2DiagPied(CCustomPonceau.CVoute2DiagPiedData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 111)
		{
		case 0:
			*(float*)((nint)f + 44) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 40) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 36) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 32) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 28) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 7:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 8:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 9:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 10:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 11:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills eight floats at offsets 0 through 28; ApplyPonceauType uses it for type 6.
	/// </summary>
	internal unsafe static void InitVoute2DiagRadier(CCustomPonceau.CVoute2DiagRadierData* f)
	{
		*(float*)f = 1.2f;
		*(float*)((nint)f + 4) = 0.05f;
		*(float*)((nint)f + 8) = 0.25f;
		*(float*)((nint)f + 12) = 4f;
		*(float*)((nint)f + 16) = 0.4f;
		*(float*)((nint)f + 20) = 0.3f;
		*(float*)((nint)f + 24) = 3f;
		*(float*)((nint)f + 28) = 5.6f;
	}

	/// <summary>
	/// Same scheme with 107 added and eight cases, from offset 28 at sum 0 down to offset 0 at sum
	/// 7.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadVoute2DiagRadier(CCustomPonceau.CVoute2DiagRadierData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 107)
		{
		case 0:
			*(float*)((nint)f + 28) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 7:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills seven floats at offsets 0 through 24; ApplyPonceauType uses it for type 5.
	/// </summary>
	internal unsafe static void InitVoute2DiagSemelle(CCustomPonceau.CVoute2DiagSemelleData* f)
	{
		*(float*)f = 1.2f;
		*(float*)((nint)f + 4) = 0.05f;
		*(float*)((nint)f + 8) = 0.25f;
		*(float*)((nint)f + 12) = 0.4f;
		*(float*)((nint)f + 16) = 0.3f;
		*(float*)((nint)f + 20) = 0.45f;
		*(float*)((nint)f + 24) = 0.3f;
	}

	/// <summary>
	/// Same scheme with 106 added and seven cases, from offset 24 at sum 0 down to offset 0 at sum
	/// 6.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadVoute2DiagSemelle(CCustomPonceau.CVoute2DiagSemelleData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 106)
		{
		case 0:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills ten floats at offsets 0 through 36, with an explicit zero at offset 8.
	/// ApplyPonceauType uses it for type 7.
	/// </summary>
	internal unsafe static void InitVoute3DiagPied(CCustomPonceau.CVoute3DiagPiedData* f)
	{
		*(float*)f = 1.6f;
		*(float*)((nint)f + 4) = 0.3f;
		*(float*)((nint)f + 8) = 0f;
		*(float*)((nint)f + 12) = 0.5f;
		*(float*)((nint)f + 16) = 0.3f;
		*(float*)((nint)f + 20) = 0.8f;
		*(float*)((nint)f + 24) = 0.4f;
		*(float*)((nint)f + 28) = 0.5f;
		*(float*)((nint)f + 32) = 0.075f;
		*(float*)((nint)f + 36) = 0.2f;
	}

	/// <summary>
	/// Same scheme with 109 added and ten cases, from offset 36 at sum 0 down to offset 0 at sum 9.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadVoute3DiagPied(CCustomPonceau.CVoute3DiagPiedData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 109)
		{
		case 0:
			*(float*)((nint)f + 36) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 32) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 28) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 7:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 8:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 9:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Same scheme with 105 added and six cases, from offset 20 at sum 0 down to offset 0 at sum 5.
	/// ApplyPonceauType has no case that initializes this layout.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadVoute3DiagRadier(CCustomPonceau.CVoute3DiagRadierData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 105)
		{
		case 0:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills seven floats at offsets 0 through 24, with an explicit zero at offset 12.
	/// ApplyPonceauType uses it for type 8.
	/// </summary>
	internal unsafe static void InitVoute3DiagSemelle(CCustomPonceau.CVoute3DiagSemelleData* f)
	{
		*(float*)f = 1.6f;
		*(float*)((nint)f + 4) = 0.075f;
		*(float*)((nint)f + 8) = 0.3f;
		*(float*)((nint)f + 12) = 0f;
		*(float*)((nint)f + 16) = 0.3f;
		*(float*)((nint)f + 20) = 0.9f;
		*(float*)((nint)f + 24) = 0.6f;
	}

	/// <summary>
	/// Same scheme with 106 added and seven cases, from offset 24 at sum 0 down to offset 0 at sum
	/// 6.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadVoute3DiagSemelle(CCustomPonceau.CVoute3DiagSemelleData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 106)
		{
		case 0:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills fourteen floats at offsets 0 through 52, writing offset 40 last. ApplyPonceauType uses
	/// it for type 20.
	/// </summary>
	internal unsafe static void InitVouteP120Pied(CCustomPonceau.CVouteP120PiedData* f)
	{
		*(float*)f = 3f;
		*(float*)((nint)f + 4) = 2.8774f;
		*(float*)((nint)f + 8) = 2.1876f;
		*(float*)((nint)f + 12) = 0.015f;
		*(float*)((nint)f + 16) = 0.15f;
		*(float*)((nint)f + 20) = 0.3f;
		*(float*)((nint)f + 24) = 0.4f;
		*(float*)((nint)f + 28) = 0.3f;
		*(float*)((nint)f + 32) = 1f;
		*(float*)((nint)f + 36) = 0.3f;
		*(float*)((nint)f + 44) = 1.2f;
		*(float*)((nint)f + 48) = 0.6f;
		*(float*)((nint)f + 52) = 1f;
		*(float*)((nint)f + 40) = 0.3f;
	}

	/// <summary>
	/// Same scheme with 113 added and fourteen cases. Sum 0 writes offset 16 and sum 1 writes
	/// offset 40. Sums 2 through 9 then write 52, 48, 44, 36, 32, 28, 24 and 20, and sums 10
	/// through 13 write 12 down to 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadVouteP120Pied(CCustomPonceau.CVouteP120PiedData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 113)
		{
		// The float at offset 16 comes first here although it sits low in the block, the same
		// first slot the other VouteP120 loaders give it.
		case 0:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 40) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 52) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 48) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 44) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 36) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)((nint)f + 32) = GetProjectFloat(set);
			break;
		case 7:
			*(float*)((nint)f + 28) = GetProjectFloat(set);
			break;
		case 8:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 9:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 10:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 11:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 12:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 13:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills ten floats at offsets 0 through 36, sharing its first eight defaults with the other
	/// two VouteP120 layouts. ApplyPonceauType uses it for type 22.
	/// </summary>
	internal unsafe static void InitVouteP120Radier(CCustomPonceau.CVouteP120RadierData* f)
	{
		*(float*)f = 3f;
		*(float*)((nint)f + 4) = 2.8774f;
		*(float*)((nint)f + 8) = 2.1876f;
		*(float*)((nint)f + 12) = 0.015f;
		*(float*)((nint)f + 16) = 0.15f;
		*(float*)((nint)f + 20) = 0.3f;
		*(float*)((nint)f + 24) = 0.4f;
		*(float*)((nint)f + 28) = 0.3f;
		*(float*)((nint)f + 32) = 0.5f;
		*(float*)((nint)f + 36) = 13.5f;
	}

	/// <summary>
	/// Same scheme with 109 added and ten cases. Sum 0 writes offset 16, sums 1 through 5 write 36
	/// down to 20, and sums 6 through 9 write 12 down to 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadVouteP120Radier(CCustomPonceau.CVouteP120RadierData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 109)
		{
		// Offset 16 is read first, ahead of the higher offsets, as in LoadVouteP120Pied.
		case 0:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 36) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 32) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 28) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 7:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 8:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 9:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Fills eleven floats at offsets 0 through 40, sharing its first eight defaults with the other
	/// VouteP120 layouts. ApplyPonceauType uses it for type 21.
	/// </summary>
	internal unsafe static void InitVouteP120Semelle(CCustomPonceau.CVouteP120SemelleData* f)
	{
		*(float*)f = 3f;
		*(float*)((nint)f + 4) = 2.8774f;
		*(float*)((nint)f + 8) = 2.1876f;
		*(float*)((nint)f + 12) = 0.015f;
		*(float*)((nint)f + 16) = 0.15f;
		*(float*)((nint)f + 20) = 0.3f;
		*(float*)((nint)f + 24) = 0.4f;
		*(float*)((nint)f + 28) = 0.3f;
		*(float*)((nint)f + 32) = 0.35f;
		*(float*)((nint)f + 36) = 1.2f;
		*(float*)((nint)f + 40) = 1f;
	}

	/// <summary>
	/// Same scheme with 110 added and eleven cases. Sum 0 writes offset 16, sums 1 through 6 write
	/// 40 down to 20, and sums 7 through 10 write 12 down to 0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool LoadVouteP120Semelle(CCustomPonceau.CVouteP120SemelleData* f, CProjetSet50* set, int nOffset)
	{
		switch (nOffset + *(int*)((nint)set + 272) + 110)
		{
		// The first case again reads offset 16, the shared VouteP120 ordering.
		case 0:
			*(float*)((nint)f + 16) = GetProjectFloat(set);
			break;
		case 1:
			*(float*)((nint)f + 40) = GetProjectFloat(set);
			break;
		case 2:
			*(float*)((nint)f + 36) = GetProjectFloat(set);
			break;
		case 3:
			*(float*)((nint)f + 32) = GetProjectFloat(set);
			break;
		case 4:
			*(float*)((nint)f + 28) = GetProjectFloat(set);
			break;
		case 5:
			*(float*)((nint)f + 24) = GetProjectFloat(set);
			break;
		case 6:
			*(float*)((nint)f + 20) = GetProjectFloat(set);
			break;
		case 7:
			*(float*)((nint)f + 12) = GetProjectFloat(set);
			break;
		case 8:
			*(float*)((nint)f + 8) = GetProjectFloat(set);
			break;
		case 9:
			*(float*)((nint)f + 4) = GetProjectFloat(set);
			break;
		case 10:
			*(float*)f = GetProjectFloat(set);
			break;
		}
		return true;
	}

	/// <summary>
	/// Empty body: in either direction, nothing is read from or written to the archive for this
	/// object.
	/// </summary>
	internal unsafe static void SerializeEmptyObject(CObject* f, CArchive* ar)
	{
	}

	/// <summary>
	/// DDX_Radio binds the radio group that starts at control 3322 to the int at offset 116 of the
	/// dialog. That int therefore holds the zero-based index of the checked button in the group's
	/// tab order.
	/// </summary>
	internal unsafe static void ExchangeModifyDialog(CProjetModifieDlg* f, CDataExchange* pDX)
	{
		DDX_Radio(pDX, 3322, (int*)((nint)f + 116));
	}

	/// <summary>
	/// Casts the template ID to ushort and then to a char* value, in the Win32 integer-resource
	/// style, so the pointer carries the number itself rather than an address. IDs above 65535 lose
	/// their high bits in the cast.
	/// </summary>
	internal unsafe static int ShowDialogById(CDialog* f, uint nIDTemplate, CWnd* pParentWnd)
	{
		return ShowDialogMessage(f, (char*)(ushort)nIDTemplate, pParentWnd);
	}

	/// <summary>
	/// Empty body: no control is exchanged, so the dialog data stays as it is in both directions.
	/// </summary>
	internal unsafe static void ExchangeNothing(CWnd* f, CDataExchange* pDX)
	{
	}

	/// <summary>
	/// Reads the window handle as an int from offset 32 of the CWnd and passes 0, which asks Win32
	/// EnableWindow to disable the window.
	/// </summary>
	internal unsafe static void DisableWindow(CWnd* f)
	{
		EnableWindow((HWND__*)*(int*)((nint)f + 32), 0);
	}

	/// <summary>
	/// Same handle read as DisableWindow, passing 1 so the window is enabled.
	/// </summary>
	internal unsafe static void EnableWindowOf(CWnd* f)
	{
		EnableWindow((HWND__*)*(int*)((nint)f + 32), 1);
	}

	/// <summary>
	/// Like every Get...Class helper here, forwards to the argument-less GetRuntimeClass import.
	/// </summary>
	internal unsafe static CRuntimeClass* GetDialogClass()
	{
		return GetRuntimeClass();
	}

	/// <summary>
	/// Ignores f and returns whatever acp returns. Each MsgMap helper below has the same shape with
	/// its own three-letter routine.
	/// </summary>
	internal unsafe static AFX_MSGMAP* GetCm2CintrePiedMsgMap(CCm2CintrePiedDlg* f)
	{
		return acp();
	}

	/// <summary>
	/// Recomputes two derived values of the dialog. The float at 1268 becomes the sum of the floats
	/// at 1272, 1276 and 1280, and the float at 1284 becomes half of the one at 1276. With 0.3, 3
	/// and 0.3 the total is 3.6 and the half is 1.5. The first two operands are widened to double
	/// before adding, and the total is narrowed back to float on store.
	/// </summary>
	internal unsafe static void UpdateCm2CintrePied(CCm2CintrePiedDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1268) = (float)((double)(*(float*)((nint)f + 1272)) + (double)(*(float*)((nint)f + 1276)) + *(float*)((nint)f + 1280));
		*(float*)((nint)f + 1284) = *(float*)((nint)f + 1276) / 2f;
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetCm2CintreSemelleClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetCm2CintreSemelleMsgMap(CCm2CintreSemelleDlg* f)
	{
		return ada();
	}

	/// <summary>
	/// Sets the float at 928 to the sum of the floats at 936, 932 and 912; with 0.4, 3 and 0.3 it
	/// becomes 3.7.
	/// </summary>
	internal unsafe static void UpdateCm2CintreSemelle(CCm2CintreSemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 928) = (float)((double)(*(float*)((nint)f + 936)) + (double)(*(float*)((nint)f + 932)) + *(float*)((nint)f + 912));
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetCm2OgiveRadierClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetCm2OgiveRadierMsgMap(CCm2OgiveRadierDlg* f)
	{
		return adm();
	}

	/// <summary>
	/// Derives the double at 920 from the floats at 932, 940 and 944 using two fixed angles in
	/// radians. One angle appears under Math.Cos, Math.Sin and Math.Tan; the other appears under
	/// Math.Cos and Math.Sin. Its tangent is a fixed non-zero divisor, so the division never
	/// depends on the dialog's values.
	/// </summary>
	internal unsafe static void UpdateCm2OgiveRadier(CCm2OgiveRadierDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		// num is the difference between the floats at 940 and 944. It only multiplies the second
		// angle's cosine and sine, so when those two floats are equal, both terms drop out.
		double num = (double)(*(float*)((nint)f + 940)) - (double)(*(float*)((nint)f + 944));
		*(double*)((nint)f + 920) = (*(float*)((nint)f + 932) / 2.0 - Math.Cos(0.09967575358139616) * *(float*)((nint)f + 940) + Math.Cos(0.6108652381980153) * num) / Math.Tan(0.09967575358139616) + (Math.Sin(0.6108652381980153) * num + *(float*)((nint)f + 944) - Math.Sin(0.09967575358139616) * *(float*)((nint)f + 940));
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetCm2Panier2SemelleClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetCm2Panier2SemelleMsgMap(CCm2Panier2SemelleDlg* f)
	{
		return adx();
	}

	/// <summary>
	/// Sets the float at 1152 to the sum of the floats at 1156, 1136 and 1160;
	/// UpdateCm2PanierSemelle applies the same offsets to its own dialog type.
	/// </summary>
	internal unsafe static void UpdateCm2Panier2Semelle(CCm2Panier2SemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1152) = (float)((double)(*(float*)((nint)f + 1156)) + (double)(*(float*)((nint)f + 1136)) + *(float*)((nint)f + 1160));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Sets the float at 1148 to twice the float at 1164, so 1.2 becomes 2.4.
	/// </summary>
	internal unsafe static void UpdateCm2Panier2Height(CCm2Panier2SemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1148) = *(float*)((nint)f + 1164) * 2f;
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetCm2PanierRadierClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetCm2PanierRadierMsgMap(CCm2PanierRadierDlg* f)
	{
		return aej();
	}

	/// <summary>
	/// Sets the float at 924 to the sum of the floats at 936 and 932; with 2.1 and 0.9 it becomes
	/// 3.
	/// </summary>
	internal unsafe static void UpdateCm2PanierRadier(CCm2PanierRadierDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 924) = (float)((double)(*(float*)((nint)f + 936)) + (double)(*(float*)((nint)f + 932)));
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetCm2PanierSemelleClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetCm2PanierSemelleMsgMap(CCm2PanierSemelleDlg* f)
	{
		return aeu();
	}

	/// <summary>
	/// Same sum and offsets as UpdateCm2Panier2Semelle, applied to a CCm2PanierSemelleDlg.
	/// </summary>
	internal unsafe static void UpdateCm2PanierSemelle(CCm2PanierSemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1152) = (float)((double)(*(float*)((nint)f + 1156)) + (double)(*(float*)((nint)f + 1136)) + *(float*)((nint)f + 1160));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Unlike the Panier2 variant, which doubles a single value, this adds the floats at 1168 and
	/// 1164 into 1148, so 0.4 and 0.2 give 0.6.
	/// </summary>
	internal unsafe static void UpdateCm2PanierSemelleHeight(CCm2PanierSemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1148) = (float)((double)(*(float*)((nint)f + 1168)) + (double)(*(float*)((nint)f + 1164)));
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetCm4StandardClass()
	{
		return GetRuntimeClass();
	}

	/// <summary>
	/// Same body as GetCm4StandardClass.
	/// </summary>
	internal unsafe static CRuntimeClass* GetCm4StandardClass2()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetCm4StandardMsgMap(CCm4StandardDlg* f)
	{
		return afp();
	}

	/// <summary>
	/// Derives two doubles from the floats at 1384, 1388 and 1392. The double at 1368 is the sum of
	/// the floats at 1388 and 1392 minus half of num, and the double at 1376 is twice the float at
	/// 1384 plus num. With 1, 3 and 2 at those offsets, num is about 1.414, so the results are
	/// about 4.293 and 3.414.
	/// </summary>
	internal unsafe static void UpdateCm4Standard(CCm4StandardDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		// num is √2 times the float at 1392 minus the float at 1384, so it turns negative when the
		// second is larger.
		double num = Math.Sqrt(2.0) * ((double)(*(float*)((nint)f + 1392)) - (double)(*(float*)((nint)f + 1384)));
		*(double*)((nint)f + 1368) = (double)(*(float*)((nint)f + 1388)) + (double)(*(float*)((nint)f + 1392)) - num / 2.0;
		*(double*)((nint)f + 1376) = *(float*)((nint)f + 1384) * 2.0 + num;
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Sets controls 3247, 3251 and 3205 to the check state held as an int at offset 1400, so all
	/// three always show the same state.
	/// </summary>
	internal unsafe static void UpdateCm4StandardChecks(CCm4StandardDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		SetCheck(GetDlgItem((CWnd*)f, 3247), *(int*)((nint)f + 1400));
		SetCheck(GetDlgItem((CWnd*)f, 3251), *(int*)((nint)f + 1400));
		SetCheck(GetDlgItem((CWnd*)f, 3205), *(int*)((nint)f + 1400));
	}

	internal unsafe static CRuntimeClass* GetConSpanPiedClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetConSpanPiedMsgMap(CConSpanPiedDlg* f)
	{
		return agb();
	}

	/// <summary>
	/// Solves for an angle and two lengths. S is the float at 2168, a the float at 2172, b the
	/// float at 2176, c the float at 2180, and θ the double at 2200. The double at 2184 becomes
	/// arccos((S/2 − a − sin(θ/2)·(c − b)) / (b − a)); if that angle is A, the double at 2192
	/// becomes (π − 2A − θ) / 2. The double at 2160 becomes cos(θ/2)·(c − b) + sin(A)·(b − a) plus
	/// the float at 2152, minus c.
	/// </summary>
	internal unsafe static void UpdateConSpanPied(CConSpanPiedDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		// b equal to a makes the divisor zero. With θ = 0, a = 0, b = 2 and S = 2 the ratio is
		// 0.5. A ratio outside [-1, 1] has no real arc cosine, so the result then depends on what
		// arccos returns.
		double num = arccos(((double)(*(float*)((nint)f + 2168)) / 2.0 - *(float*)((nint)f + 2172) - Math.Sin(*(double*)((nint)f + 2200) / 2.0) * ((double)(*(float*)((nint)f + 2180)) - (double)(*(float*)((nint)f + 2176)))) / ((double)(*(float*)((nint)f + 2176)) - (double)(*(float*)((nint)f + 2172))));
		*(double*)((nint)f + 2184) = num;
		*(double*)((nint)f + 2192) = (Math.PI - num * 2.0 - *(double*)((nint)f + 2200)) / 2.0;
		*(double*)((nint)f + 2160) = Math.Cos(*(double*)((nint)f + 2200) / 2.0) * ((double)(*(float*)((nint)f + 2180)) - (double)(*(float*)((nint)f + 2176))) + Math.Sin(num) * ((double)(*(float*)((nint)f + 2176)) - (double)(*(float*)((nint)f + 2172))) + *(float*)((nint)f + 2152) - *(float*)((nint)f + 2180);
		*(float*)((nint)f + 2216) = (float)((double)(*(float*)((nint)f + 2224)) + (double)(*(float*)((nint)f + 2228)) + *(float*)((nint)f + 2232));
		*(float*)((nint)f + 2220) = *(float*)((nint)f + 2228) / 2f;
		// Before this call, the float at 2216 has become the sum of the floats at 2224, 2228 and
		// 2232, and the float at 2220 half of the one at 2228, as in UpdateCm2CintrePied.
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetConSpanRadierClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetConSpanRadierMsgMap(CConSpanRadierDlg* f)
	{
		return agm();
	}

	/// <summary>
	/// Same angle and length formulas as UpdateConSpanPied. Here S is at 1612, a at 1620, b at
	/// 1624, c at 1628 and θ at 1648; the results go to 1632, 1640 and 1600, and the float added in
	/// is at 1592. It has no extra sums.
	/// </summary>
	internal unsafe static void UpdateConSpanRadier(CConSpanRadierDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		// As in the other ConSpan methods, the float at 1624 must differ from the one at 1620, or
		// the ratio divides by zero.
		double num = arccos(((double)(*(float*)((nint)f + 1612)) / 2.0 - *(float*)((nint)f + 1620) - Math.Sin(*(double*)((nint)f + 1648) / 2.0) * ((double)(*(float*)((nint)f + 1628)) - (double)(*(float*)((nint)f + 1624)))) / ((double)(*(float*)((nint)f + 1624)) - (double)(*(float*)((nint)f + 1620))));
		*(double*)((nint)f + 1632) = num;
		*(double*)((nint)f + 1640) = (Math.PI - num * 2.0 - *(double*)((nint)f + 1648)) / 2.0;
		*(double*)((nint)f + 1600) = Math.Cos(*(double*)((nint)f + 1648) / 2.0) * ((double)(*(float*)((nint)f + 1628)) - (double)(*(float*)((nint)f + 1624))) + Math.Sin(num) * ((double)(*(float*)((nint)f + 1624)) - (double)(*(float*)((nint)f + 1620))) + *(float*)((nint)f + 1592) - *(float*)((nint)f + 1628);
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetConSpanSemelleClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetConSpanSemelleMsgMap(CConSpanSemelleDlg* f)
	{
		return agx();
	}

	/// <summary>
	/// Same formulas as UpdateConSpanPied. Here S is at 1836, a at 1844, b at 1848, c at 1852 and θ
	/// at 1872; the results go to 1856, 1864 and 1824, and the float added in is at 1816.
	/// </summary>
	internal unsafe static void UpdateConSpanSemelle(CConSpanSemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		// The angle is stored at 1856 before the other two results, which both depend on it.
		double num = arccos(((double)(*(float*)((nint)f + 1836)) / 2.0 - *(float*)((nint)f + 1844) - Math.Sin(*(double*)((nint)f + 1872) / 2.0) * ((double)(*(float*)((nint)f + 1852)) - (double)(*(float*)((nint)f + 1848)))) / ((double)(*(float*)((nint)f + 1848)) - (double)(*(float*)((nint)f + 1844))));
		*(double*)((nint)f + 1856) = num;
		*(double*)((nint)f + 1864) = (Math.PI - num * 2.0 - *(double*)((nint)f + 1872)) / 2.0;
		*(double*)((nint)f + 1824) = Math.Cos(*(double*)((nint)f + 1872) / 2.0) * ((double)(*(float*)((nint)f + 1852)) - (double)(*(float*)((nint)f + 1848))) + Math.Sin(num) * ((double)(*(float*)((nint)f + 1848)) - (double)(*(float*)((nint)f + 1844))) + *(float*)((nint)f + 1816) - *(float*)((nint)f + 1852);
		*(float*)((nint)f + 1840) = (float)((double)(*(float*)((nint)f + 1884)) + (double)(*(float*)((nint)f + 1880)) + *(float*)((nint)f + 1812));
		// Before this call, the float at 1840 has become the sum of the floats at 1884, 1880 and
		// 1812.
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Returns true only when A exceeds B by strictly more than Tolerance. A = 1.0, B = 0.9 and
	/// Tolerance 0.05 give true, while a difference exactly equal to Tolerance gives false. The
	/// difference is taken in double and rounded to float before comparing.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static bool IsGreaterWithTolerance(float A, float B, float Tolerance)
	{
		int num;
		if ((float)((double)A - (double)B) > (double)Tolerance)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		// num is only 0 or 1, so the byte cast and test give back exactly the outcome of the
		// comparison.
		return (byte)num != 0;
	}

	internal unsafe static CRuntimeClass* GetRectElasClass()
	{
		return GetRuntimeClass();
	}

	/// <summary>
	/// Widens to double for Math.Abs and narrows back. Every float converts to double exactly, so
	/// the result equals the float's own absolute value.
	/// </summary>
	internal static float AbsFloat(float _X)
	{
		return (float)Math.Abs((double)_X);
	}

	/// <summary>
	/// Same body as every other Get...Class helper; GetRectElasSemelleClass2 below repeats it once
	/// more.
	/// </summary>
	internal unsafe static CRuntimeClass* GetRectElasSemelleClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetRectElasMsgMap(CRectElasDlg* f)
	{
		return ahs();
	}

	/// <summary>
	/// Sets the float at 1376 to half of the float at 1372, so 3 gives 1.5.
	/// </summary>
	internal unsafe static void UpdateRectElas(CRectElasDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1376) = *(float*)((nint)f + 1372) / 2f;
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Checks both control 3252 and control 3253 when the int at 1384 is zero, and clears both
	/// otherwise. The two states come from the same test, so the controls always agree.
	/// </summary>
	internal unsafe static void UpdateRectElasRadios(CRectElasDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		int num;
		if (*(int*)((nint)f + 1384) == 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		SetCheck(GetDlgItem((CWnd*)f, 3252), num);
		int num2;
		if (*(int*)((nint)f + 1384) == 0)
		{
			num2 = 1;
		}
		else
		{
			num2 = 0;
		}
		SetCheck(GetDlgItem((CWnd*)f, 3253), num2);
	}

	/// <summary>
	/// Mirrors UpdateCm4StandardChecks on controls 3247, 3251 and 3205, taking the state from
	/// offset 1388.
	/// </summary>
	internal unsafe static void UpdateRectElasChecks(CRectElasDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		SetCheck(GetDlgItem((CWnd*)f, 3247), *(int*)((nint)f + 1388));
		SetCheck(GetDlgItem((CWnd*)f, 3251), *(int*)((nint)f + 1388));
		SetCheck(GetDlgItem((CWnd*)f, 3205), *(int*)((nint)f + 1388));
	}

	internal unsafe static CRuntimeClass* GetRectElasSemelleClass2()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetRectElasSemelleMsgMap(CRectElasSemelleDlg* f)
	{
		return aig();
	}

	/// <summary>
	/// Sets the float at 1044 to the sum of the floats at 1048, 1028 and 1052.
	/// </summary>
	internal unsafe static void UpdateRectElasSemelle(CRectElasSemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1044) = (float)((double)(*(float*)((nint)f + 1048)) + (double)(*(float*)((nint)f + 1028)) + *(float*)((nint)f + 1052));
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetRectGousElasClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetRectGousElasMsgMap(CRectGousElasDlg* f)
	{
		return air();
	}

	/// <summary>
	/// Copies the float at 1476 into both 1484 and 1488, so both follow the first value after each
	/// call.
	/// </summary>
	internal unsafe static void UpdateRectGousElasSpacing(CRectGousElasDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		float num = *(float*)((nint)f + 1476);
		*(float*)((nint)f + 1488) = num;
		*(float*)((nint)f + 1484) = num;
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Sets the float at 1500 to half of the float at 1492.
	/// </summary>
	internal unsafe static void UpdateRectGousElasHalf(CRectGousElasDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1500) = *(float*)((nint)f + 1492) / 2f;
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Mirrors UpdateCm4StandardChecks on the same three control IDs, taking the state from offset
	/// 1508.
	/// </summary>
	internal unsafe static void UpdateRectGousElasChecks(CRectGousElasDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		SetCheck(GetDlgItem((CWnd*)f, 3247), *(int*)((nint)f + 1508));
		SetCheck(GetDlgItem((CWnd*)f, 3251), *(int*)((nint)f + 1508));
		SetCheck(GetDlgItem((CWnd*)f, 3205), *(int*)((nint)f + 1508));
	}

	/// <summary>
	/// Checks control 3252 when the int at 1504 is zero and clears it otherwise. Unlike
	/// UpdateRectElasRadios, no second control is touched.
	/// </summary>
	internal unsafe static void UpdateRectGousElasRadio(CRectGousElasDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		int num;
		if (*(int*)((nint)f + 1504) == 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		SetCheck(GetDlgItem((CWnd*)f, 3252), num);
	}

	internal unsafe static CRuntimeClass* GetRectGousElasSemelleClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetRectGousElasSemelleMsgMap(CRectGousElasSemelleDlg* f)
	{
		return ajf();
	}

	/// <summary>
	/// Sets the float at 1276 to the sum of the floats at 1280, 1252 and 1284.
	/// </summary>
	internal unsafe static void UpdateRectGousElasSemelle(CRectGousElasSemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1276) = (float)((double)(*(float*)((nint)f + 1280)) + (double)(*(float*)((nint)f + 1252)) + *(float*)((nint)f + 1284));
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetRectGousRigClass()
	{
		return GetRuntimeClass();
	}

	/// <summary>
	/// Copies the float at 916 into both 924 and 928, the same pattern as UpdateRectGousElasSpacing
	/// at different offsets.
	/// </summary>
	internal unsafe static void UpdateRectGousRig(CRectGousRigDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		float num = *(float*)((nint)f + 916);
		*(float*)((nint)f + 928) = num;
		*(float*)((nint)f + 924) = num;
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetRectRigClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static CRuntimeClass* GetVoute2DiagPiedClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetVoute2DiagPiedMsgMap(CVoute2DiagPiedDlg* f)
	{
		return akj();
	}

	/// <summary>
	/// With r as the float at 1584, sets the float at 1608 to (√3 + 2)·r, and the float at 1592 to
	/// (√3 + 1)·r/2 plus the float at 1596. With r = 1.2 and 0.4 at 1596, these are about 4.478 and
	/// 2.039.
	/// </summary>
	internal unsafe static void UpdateVoute2DiagPied(CVoute2DiagPiedDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		double num = Math.Sqrt(3.0);
		*(float*)((nint)f + 1608) = (float)((num + 2.0) * *(float*)((nint)f + 1584));
		*(float*)((nint)f + 1592) = (float)(*(float*)((nint)f + 1584) / 2.0 * (num + 1.0) + *(float*)((nint)f + 1596));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Recomputes only the 1592 value with the same formula and leaves 1608 unchanged.
	/// </summary>
	internal unsafe static void UpdateVoute2DiagPiedHeight(CVoute2DiagPiedDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1592) = (float)((Math.Sqrt(3.0) + 1.0) * (*(float*)((nint)f + 1584) / 2.0) + *(float*)((nint)f + 1596));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Sets 1612 to the sum of the floats at 1616, 1620 and 1624, and 1632 to half of the float at
	/// 1620.
	/// </summary>
	internal unsafe static void UpdateVoute2DiagPiedSpacing(CVoute2DiagPiedDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1612) = (float)((double)(*(float*)((nint)f + 1616)) + (double)(*(float*)((nint)f + 1620)) + *(float*)((nint)f + 1624));
		*(float*)((nint)f + 1632) = *(float*)((nint)f + 1620) / 2f;
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetVoute2DiagRadierClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetVoute2DiagRadierMsgMap(CVoute2DiagRadierDlg* f)
	{
		return akw();
	}

	/// <summary>
	/// Applies the UpdateVoute2DiagPied formulas to r at 1136 and the extra at 1152, storing them
	/// at 1160 and 1148. It then sets the float at 1168 to half of what remains of the float at
	/// 1164 after subtracting twice the float at 1144 and the new 1160 value. With r = 1.2, 10 at
	/// 1164 and 0.3 at 1144, that is (10 − 0.6 − 4.478) / 2 ≈ 2.461.
	/// </summary>
	internal unsafe static void UpdateVoute2DiagRadier(CVoute2DiagRadierDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		float num;
		double num2 = Math.Sqrt(3.0);
		// The value is kept as a float local, so the 1168 result uses the rounded figure actually
		// stored at 1160.
		num = (float)((num2 + 2.0) * *(float*)((nint)f + 1136));
		*(float*)((nint)f + 1160) = num;
		*(float*)((nint)f + 1148) = (float)(*(float*)((nint)f + 1136) / 2.0 * (num2 + 1.0) + *(float*)((nint)f + 1152));
		*(float*)((nint)f + 1168) = (float)((*(float*)((nint)f + 1164) - *(float*)((nint)f + 1144) * 2.0 - num) / 2.0);
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Recomputes only the 1148 value and leaves 1160 and 1168 unchanged.
	/// </summary>
	internal unsafe static void UpdateVoute2DiagRadierHeight(CVoute2DiagRadierDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1148) = (float)((Math.Sqrt(3.0) + 1.0) * (*(float*)((nint)f + 1136) / 2.0) + *(float*)((nint)f + 1152));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Reads the 1160 value stored by UpdateVoute2DiagRadier instead of recomputing it. After the
	/// float at 1136 changes, UpdateVoute2DiagRadier has to run first, or this uses the old value.
	/// </summary>
	internal unsafe static void UpdateVoute2DiagRadierSpacing(CVoute2DiagRadierDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1168) = (float)((*(float*)((nint)f + 1164) - *(float*)((nint)f + 1144) * 2.0 - *(float*)((nint)f + 1160)) / 2.0);
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetVoute2DiagSemelleClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetVoute2DiagSemelleMsgMap(CVoute2DiagSemelleDlg* f)
	{
		return alj();
	}

	/// <summary>
	/// Same two formulas as UpdateVoute2DiagPied, with r at 1248 and the extra at 1264, storing the
	/// results at 1272 and 1260.
	/// </summary>
	internal unsafe static void UpdateVoute2DiagSemelle(CVoute2DiagSemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		double num = Math.Sqrt(3.0);
		*(float*)((nint)f + 1272) = (float)((num + 2.0) * *(float*)((nint)f + 1248));
		*(float*)((nint)f + 1260) = (float)(*(float*)((nint)f + 1248) / 2.0 * (num + 1.0) + *(float*)((nint)f + 1264));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Recomputes only the 1260 value, leaving 1272 as it was.
	/// </summary>
	internal unsafe static void UpdateVoute2DiagSemelleHeight(CVoute2DiagSemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1260) = (float)((Math.Sqrt(3.0) + 1.0) * (*(float*)((nint)f + 1248) / 2.0) + *(float*)((nint)f + 1264));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Sets the float at 1276 to the sum of the floats at 1284, 1280 and 1256.
	/// </summary>
	internal unsafe static void UpdateVoute2DiagSemelleSpacing(CVoute2DiagSemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1276) = (float)((double)(*(float*)((nint)f + 1284)) + (double)(*(float*)((nint)f + 1280)) + *(float*)((nint)f + 1256));
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetVoute3DiagPiedClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetVoute3DiagPiedMsgMap(CVoute3DiagPiedDlg* f)
	{
		return alw();
	}

	/// <summary>
	/// With r as the float at 1584, sets the float at 1608 to (√2 + 1 + √(2 + √2) + √(2 − √2))·r,
	/// about 5.027·r. The float at 1592 becomes (√(2 + √2) + √2 + √(2 − √2))·r/2, about 2.014·r,
	/// plus the float at 1596. With r = 1.6, these are about 8.04 and 3.22 plus the 1596 value.
	/// </summary>
	internal unsafe static void UpdateVoute3DiagPied(CVoute3DiagPiedDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		double num = Math.Sqrt(2.0);
		// 2 − √2 is positive, so this square root is always real (about 0.765).
		double num2 = Math.Sqrt(2.0 - num);
		double num3 = Math.Sqrt(num + 2.0);
		*(float*)((nint)f + 1608) = (float)((num + 1.0 + num3 + num2) * *(float*)((nint)f + 1584));
		*(float*)((nint)f + 1592) = (float)((num3 + num + num2) * (*(float*)((nint)f + 1584) / 2.0) + *(float*)((nint)f + 1596));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Recomputes only the 1592 value with the same coefficient and leaves 1608 unchanged.
	/// </summary>
	internal unsafe static void UpdateVoute3DiagPiedHeight(CVoute3DiagPiedDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		double num = Math.Sqrt(2.0);
		*(float*)((nint)f + 1592) = (float)((Math.Sqrt(num + 2.0) + num + Math.Sqrt(2.0 - num)) * (*(float*)((nint)f + 1584) / 2.0) + *(float*)((nint)f + 1596));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Same sum and half as UpdateVoute2DiagPiedSpacing: 1612 from 1616, 1620 and 1624, and 1632
	/// from half of 1620.
	/// </summary>
	internal unsafe static void UpdateVoute3DiagPiedSpacing(CVoute3DiagPiedDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1612) = (float)((double)(*(float*)((nint)f + 1616)) + (double)(*(float*)((nint)f + 1620)) + *(float*)((nint)f + 1624));
		*(float*)((nint)f + 1632) = *(float*)((nint)f + 1620) / 2f;
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetVoute3DiagRadierClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetVoute3DiagRadierMsgMap(CVoute3DiagRadierDlg* f)
	{
		return amj();
	}

	/// <summary>
	/// Applies the UpdateVoute3DiagPied formulas to r at 1136 and the extra at 1152, storing them
	/// at 1160 and 1148. It then sets 1168 to half of the float at 1164 minus the new 1160 value
	/// and twice the float at 1144. With r = 1.6, 10 at 1164 and 0.3 at 1144, that is (10 − 8.04 −
	/// 0.6) / 2 ≈ 0.68.
	/// </summary>
	internal unsafe static void UpdateVoute3DiagRadier(CVoute3DiagRadierDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		double num = Math.Sqrt(2.0);
		double num2 = Math.Sqrt(2.0 - num);
		double num3 = Math.Sqrt(num + 2.0);
		// The rounded float is reused for the 1168 result, so it matches the value stored at 1160.
		float num4 = (float)((num + 1.0 + num3 + num2) * *(float*)((nint)f + 1136));
		*(float*)((nint)f + 1160) = num4;
		*(float*)((nint)f + 1148) = (float)((num3 + num + num2) * (*(float*)((nint)f + 1136) / 2.0) + *(float*)((nint)f + 1152));
		*(float*)((nint)f + 1168) = (float)(((double)(*(float*)((nint)f + 1164)) - (double)num4 - *(float*)((nint)f + 1144) * 2.0) / 2.0);
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Recomputes only the 1148 value and leaves 1160 and 1168 unchanged.
	/// </summary>
	internal unsafe static void UpdateVoute3DiagRadierHeight(CVoute3DiagRadierDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		double num = Math.Sqrt(2.0);
		*(float*)((nint)f + 1148) = (float)((Math.Sqrt(num + 2.0) + num + Math.Sqrt(2.0 - num)) * (*(float*)((nint)f + 1136) / 2.0) + *(float*)((nint)f + 1152));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Uses the 1160 value already stored, so UpdateVoute3DiagRadier must have run since the float
	/// at 1136 last changed.
	/// </summary>
	internal unsafe static void UpdateVoute3DiagRadierSpacing(CVoute3DiagRadierDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1168) = (float)(((double)(*(float*)((nint)f + 1164)) - (double)(*(float*)((nint)f + 1160)) - *(float*)((nint)f + 1144) * 2.0) / 2.0);
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetVoute3DiagSemelleClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetVoute3DiagSemelleMsgMap(CVoute3DiagSemelleDlg* f)
	{
		return amw();
	}

	/// <summary>
	/// Same two formulas as UpdateVoute3DiagPied, with r at 1248 and the extra at 1264, storing the
	/// results at 1272 and 1260.
	/// </summary>
	internal unsafe static void UpdateVoute3DiagSemelle(CVoute3DiagSemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		double num = Math.Sqrt(2.0);
		double num2 = Math.Sqrt(2.0 - num);
		double num3 = Math.Sqrt(num + 2.0);
		*(float*)((nint)f + 1272) = (float)((num + 1.0 + num3 + num2) * *(float*)((nint)f + 1248));
		*(float*)((nint)f + 1260) = (float)((num3 + num + num2) * (*(float*)((nint)f + 1248) / 2.0) + *(float*)((nint)f + 1264));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Recomputes only the 1260 value, leaving 1272 as it was.
	/// </summary>
	internal unsafe static void UpdateVoute3DiagSemelleHeight(CVoute3DiagSemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		double num = Math.Sqrt(2.0);
		*(float*)((nint)f + 1260) = (float)((Math.Sqrt(num + 2.0) + num + Math.Sqrt(2.0 - num)) * (*(float*)((nint)f + 1248) / 2.0) + *(float*)((nint)f + 1264));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Sets the float at 1276 to the sum of the floats at 1284, 1280 and 1256.
	/// </summary>
	internal unsafe static void UpdateVoute3DiagSemelleSpacing(CVoute3DiagSemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1276) = (float)((double)(*(float*)((nint)f + 1284)) + (double)(*(float*)((nint)f + 1280)) + *(float*)((nint)f + 1256));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Same body as UpdateVoute3DiagSemelleSpacing.
	/// </summary>
	internal unsafe static void UpdateVoute3DiagSemelleOffset(CVoute3DiagSemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1276) = (float)((double)(*(float*)((nint)f + 1284)) + (double)(*(float*)((nint)f + 1280)) + *(float*)((nint)f + 1256));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Same body as UpdateVoute3DiagSemelleSpacing.
	/// </summary>
	internal unsafe static void UpdateVoute3DiagSemelleBase(CVoute3DiagSemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1276) = (float)((double)(*(float*)((nint)f + 1284)) + (double)(*(float*)((nint)f + 1280)) + *(float*)((nint)f + 1256));
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetVouteP120PiedClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetVouteP120PiedMsgMap(CVouteP120PiedDlg* f)
	{
		return anm();
	}

	/// <summary>
	/// Two fixed angles in radians weight the floats at 2040 and 2036. The float at 2072 becomes
	/// twice the sum of their cosine-weighted values plus the float at 2032. The float at 2056
	/// becomes the sum of their sine-weighted values plus the float at 2060. With both angles
	/// fixed, each result is linear in the dialog values it reads.
	/// </summary>
	internal unsafe static void UpdateVouteP120Pied(CVouteP120PiedDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 2072) = (float)((Math.Cos(0.5846852994181003) * *(float*)((nint)f + 2040) + Math.Cos(0.2722713633111154) * *(float*)((nint)f + 2036)) * 2.0 + *(float*)((nint)f + 2032));
		*(float*)((nint)f + 2056) = (float)(Math.Sin(0.2722713633111154) * *(float*)((nint)f + 2036) + *(float*)((nint)f + 2060) + Math.Sin(0.5846852994181003) * *(float*)((nint)f + 2040));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Recomputes only the 2056 value with the same sine terms and leaves 2072 unchanged.
	/// </summary>
	internal unsafe static void UpdateVouteP120PiedHeight(CVouteP120PiedDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 2056) = (float)(Math.Sin(0.2722713633111154) * *(float*)((nint)f + 2036) + *(float*)((nint)f + 2060) + Math.Sin(0.5846852994181003) * *(float*)((nint)f + 2040));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Sets the float at 2076 to the sum of the floats at 2088, 2084 and 2092.
	/// </summary>
	internal unsafe static void UpdateVouteP120PiedSpacing(CVouteP120PiedDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 2076) = (float)((double)(*(float*)((nint)f + 2088)) + (double)(*(float*)((nint)f + 2084)) + *(float*)((nint)f + 2092));
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetVouteP120RadierClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetVouteP120RadierMsgMap(CVouteP120RadierDlg* f)
	{
		return anz();
	}

	/// <summary>
	/// Applies the UpdateVouteP120Pied formulas with the floats at 1592, 1588 and 1584, storing the
	/// results at 1620 and, with the float at 1612, at 1608. It then sets 1628 to half of the float
	/// at 1624 minus the new 1620 value and twice the float at 1604.
	/// </summary>
	internal unsafe static void UpdateVouteP120Radier(CVouteP120RadierDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		// The rounded float is kept so the 1628 result uses exactly the value stored at 1620.
		float num = (float)((Math.Cos(0.5846852994181003) * *(float*)((nint)f + 1592) + Math.Cos(0.2722713633111154) * *(float*)((nint)f + 1588)) * 2.0 + *(float*)((nint)f + 1584));
		*(float*)((nint)f + 1620) = num;
		*(float*)((nint)f + 1608) = (float)(Math.Sin(0.2722713633111154) * *(float*)((nint)f + 1588) + *(float*)((nint)f + 1612) + Math.Sin(0.5846852994181003) * *(float*)((nint)f + 1592));
		*(float*)((nint)f + 1628) = (float)(((double)(*(float*)((nint)f + 1624)) - (double)num - *(float*)((nint)f + 1604) * 2.0) / 2.0);
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Recomputes only the 1608 value and leaves 1620 and 1628 unchanged.
	/// </summary>
	internal unsafe static void UpdateVouteP120RadierHeight(CVouteP120RadierDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1608) = (float)(Math.Sin(0.2722713633111154) * *(float*)((nint)f + 1588) + *(float*)((nint)f + 1612) + Math.Sin(0.5846852994181003) * *(float*)((nint)f + 1592));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Reads the stored 1620 value instead of recomputing it, so UpdateVouteP120Radier must run
	/// first after the floats at 1584, 1588 or 1592 change.
	/// </summary>
	internal unsafe static void UpdateVouteP120RadierSpacing(CVouteP120RadierDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1628) = (float)(((double)(*(float*)((nint)f + 1624)) - (double)(*(float*)((nint)f + 1620)) - *(float*)((nint)f + 1604) * 2.0) / 2.0);
		SetRedraw((CWnd*)f, 0);
	}

	internal unsafe static CRuntimeClass* GetVouteP120SemelleClass()
	{
		return GetRuntimeClass();
	}

	internal unsafe static AFX_MSGMAP* GetVouteP120SemelleMsgMap(CVouteP120SemelleDlg* f)
	{
		return aom();
	}

	/// <summary>
	/// Same formulas as UpdateVouteP120Pied, reading the floats at 1704, 1700, 1696 and 1724, and
	/// storing the results at 1732 and 1720.
	/// </summary>
	internal unsafe static void UpdateVouteP120Semelle(CVouteP120SemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1732) = (float)((Math.Cos(0.5846852994181003) * *(float*)((nint)f + 1704) + Math.Cos(0.2722713633111154) * *(float*)((nint)f + 1700)) * 2.0 + *(float*)((nint)f + 1696));
		*(float*)((nint)f + 1720) = (float)(Math.Sin(0.2722713633111154) * *(float*)((nint)f + 1700) + *(float*)((nint)f + 1724) + Math.Sin(0.5846852994181003) * *(float*)((nint)f + 1704));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Recomputes only the 1720 value and leaves 1732 unchanged.
	/// </summary>
	internal unsafe static void UpdateVouteP120SemelleHeight(CVouteP120SemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1720) = (float)(Math.Sin(0.2722713633111154) * *(float*)((nint)f + 1700) + *(float*)((nint)f + 1724) + Math.Sin(0.5846852994181003) * *(float*)((nint)f + 1704));
		SetRedraw((CWnd*)f, 0);
	}

	/// <summary>
	/// Sets the float at 1736 to the sum of the floats at 1744, 1740 and 1716.
	/// </summary>
	internal unsafe static void UpdateVouteP120SemelleSpacing(CVouteP120SemelleDlg* f)
	{
		SetRedraw((CWnd*)f, 1);
		*(float*)((nint)f + 1736) = (float)((double)(*(float*)((nint)f + 1744)) + (double)(*(float*)((nint)f + 1740)) + *(float*)((nint)f + 1716));
		SetRedraw((CWnd*)f, 0);
	}
}
