/*
 * Holds a view's command and mouse handlers, plus small helpers for the rectangle, point, GDI,
 * array, archive and iterator structures this module uses; all of them work on raw memory at fixed
 * byte offsets. Most view handlers either read the int at offset 360 of the view and pass it to a
 * worker, or fetch an object from the application and call one method on it. The pointer and float
 * arrays share one layout: a data pointer at offset 4 and an element count at offset 8. Their
 * accessors check the index and throw an invalid-argument exception when it is out of range. The
 * archive helpers write or read a count, then the raw 4-byte elements in chunks, and the two
 * iterator kinds walk an index between two bounds by a step, in either direction.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Each handler from here to ndr reads the int at offset 360 of the view and passes it
    /// unchanged to its worker; none of them checks it for zero, unlike ndv below.
    /// </summary>
    internal static unsafe void ncv(CDetailBetonView* view) {
        mmx(*(int*)((IntPtr)((nint)view) + 360));
    }
    internal static unsafe void ncx(CDetailBetonView* view) {
        mmy(*(int*)((IntPtr)((nint)view) + 360));
    }
    internal static unsafe void ncz(CDetailBetonView* view) {
        mmz(*(int*)((IntPtr)((nint)view) + 360));
    }
    internal static unsafe void ndb(CDetailBetonView* view) {
        mna(*(int*)((IntPtr)((nint)view) + 360));
    }
    internal static unsafe void ndd(CDetailBetonView* view) {
        mnb(*(int*)((IntPtr)((nint)view) + 360));
    }
    internal static unsafe void ndf(CDetailBetonView* view) {
        mnc(*(int*)((IntPtr)((nint)view) + 360));
    }
    internal static unsafe void ndg(CDetailBetonView* view) {
        mne(*(int*)((IntPtr)((nint)view) + 360));
    }
    internal static unsafe void ndj(CDetailBetonView* view) {
        mnd(*(int*)((IntPtr)((nint)view) + 360));
    }
    internal static unsafe void ndp(CDetailBetonView* view) {
        // Unlike its neighbours, this handler also passes true as a second argument to mnf.
        mnf(*(int*)((IntPtr)((nint)view) + 360), true);
    }
    internal static unsafe void ndq(CDetailBetonView* view, CCmdUI* pCmdUI) {
    }
    internal static unsafe void ndr(CDetailBetonView* view) {
        mng(*(int*)((IntPtr)((nint)view) + 360));
    }
    internal static unsafe void ndv(CDetailBetonView* view) {
        // Same offset-360 value as the handlers above, but here a zero value means mlh is not
        // called at all.
        uint document = (uint)(*(int*)((IntPtr)((nint)view) + 360));
        if (document != 0u) {
            mlh(document);
        }
    }
    /// <summary>
    /// Wheel handler: a negative delta calls nah, a positive one calls naf, and zero calls neither;
    /// every path returns uao on the view, so the return value does not depend on the direction.
    /// </summary>
    internal static unsafe int ndz(CDetailBetonView* view, uint nFlags, short zDelta, CPoint pt) {
        if (zDelta == 0) {
            return uao((CWnd*)view);
        }
        if (zDelta < 0) {
            nah(view);
        }
        else {
            naf(view);
        }
        return uao((CWnd*)view);
    }
    /// <summary>
    /// Stores 2 in the int at offset 192 before the cursor changes, so that state is already set
    /// when mzx runs with the same flags and point.
    /// </summary>
    internal static unsafe void nea(CDetailBetonView* view, uint nFlags, CPoint point) {
        *(int*)((IntPtr)((nint)view) + 192) = 2;
        // The cursor comes from the resource module that AfxFindResourceHandle finds for id 530
        // and is then made current; mzx is called afterwards whether or not the load succeeded.
        SetCursor(LoadCursorW(AfxFindResourceHandle(530, 12), 530));
        mzx(view, nFlags, point);
    }
    internal static unsafe void neb(CDetailBetonView* view, uint nFlags, CPoint point) {
        // Forwards the button event unchanged to naa.
        naa(view, nFlags, point);
    }
    internal static unsafe void nee(CDetailBetonView* view) {
        // These handlers each fetch an object from the application through an accessor and call
        // one method on it with 2; neq and nes also pass 0.
        tyi(quv(CDGetApp()), 2);
    }
    internal static unsafe void neg(CDetailBetonView* view) {
        tyh(qvf(CDGetApp()));
    }
    internal static unsafe void nei(CDetailBetonView* view) {
        tyg(qva(CDGetApp()), 2);
    }
    internal static unsafe void nek(CDetailBetonView* view) {
        tyf(qva(CDGetApp()), 2);
    }
    internal static unsafe void nem(CDetailBetonView* view) {
        tye(qva(CDGetApp()), 2);
    }
    internal static unsafe void neo(CDetailBetonView* view) {
        tyd(quv(CDGetApp()), 2);
    }
    internal static unsafe void neq(CDetailBetonView* view) {
        tyc(qvi(CDGetApp()), 2, 0);
    }
    internal static unsafe void nes(CDetailBetonView* view) {
        tyb(qvh(CDGetApp()), 2, 0);
    }
    internal static unsafe void neu(CDetailBetonView* view) {
        tya(quv(CDGetApp()), 2);
    }
    internal static unsafe HICON__* nex(CWinApp* app, uint nIDResource) {
        // Cuts the resource id to its low 16 bits before both the module lookup and the load; for
        // example, 65537 becomes 1.
        ushort resourceId = (ushort)nIDResource;
        return LoadCursorW(AfxFindResourceHandle(resourceId, 12), resourceId);
    }
    /// <summary>
    /// Writes l, t, r and b as ints at offsets 0, 4, 8 and 12 and returns the same pointer so calls
    /// can be chained; nfk reads this layout.
    /// </summary>
    internal static unsafe CRect* ney(CRect* rect, int l, int t, int r, int b) {
        *(int*)((IntPtr)((nint)rect)) = l;
        *(int*)((IntPtr)((nint)rect) + 4) = t;
        *(int*)((IntPtr)((nint)rect) + 8) = r;
        *(int*)((IntPtr)((nint)rect) + 12) = b;
        return rect;
    }
    /// <summary>
    /// Writes x at offset 0 and y at offset 4, then returns the point that was passed in.
    /// </summary>
    internal static unsafe CPoint* nez(CPoint* point, int initX, int initY) {
        *(int*)((IntPtr)((nint)point)) = initX;
        *(int*)((IntPtr)((nint)point) + 4) = initY;
        return point;
    }
    internal static unsafe int nfe(CGdiObject* gdiObject, int nIndex) {
        // The handle is stored at offset 4 of the GDI object even when it is null; the return
        // value is then 1 for a non-null handle and 0 otherwise.
        void* handle = GetStockObject(nIndex);
        *(int*)((IntPtr)((nint)gdiObject) + 4) = (int)handle;
        int result;
        if (handle == (void*)0) {
            result = 0;
        }
        else {
            result = 1;
        }
        return result;
    }
    internal static unsafe int nfk(CRect* rect) {
        // Returns the int at offset 12 minus the one at offset 4, which is b minus t in ney's
        // layout; t = 10 and b = 50 give 40, and b above t gives a negative value.
        return *(int*)((IntPtr)((nint)rect) + 12) - *(int*)((IntPtr)((nint)rect) + 4);
    }
    internal static unsafe float ngf(CLeader* leader, float fz) {
        // Evaluates only when fz lies in the closed range from the float at offset 12 to the float
        // at offset 16; outside that range it returns float.MinValue as a marker, which callers
        // must test for before using the result.
        if (!((double)(fz) < (double)(*(float*)((IntPtr)((nint)leader) + 12))) && !((double)(fz) > (double)(*(float*)((IntPtr)((nint)leader) + 16)))) {
            // The object at offset 24 is first compared through ttz with tty() and then with
            // tmk(); the first match picks tsm or ubr to compute the value at fz, and when neither
            // matches the result is 0.
            if (ttz(*(int*)((IntPtr)((nint)leader) + 24), tty()) != 0) {
                return tsm(*(int*)((IntPtr)((nint)leader) + 24), fz);
            }
            if (ttz(*(int*)((IntPtr)((nint)leader) + 24), tmk()) != 0) {
                return ubr(*(int*)((IntPtr)((nint)leader) + 24), fz);
            }
            return (float)0;
        }
        return float.MinValue;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ngh(CLeader* leader, float fz) {
        // True only when fz lies strictly inside the range after 10% of its span is trimmed from
        // each end; with bounds 0 and 10, fz must fall strictly between 1 and 9, and both edges of
        // that band count as outside.
        bool inside = false;
        if ((double)(fz) > (double)(float)(((double)(*(float*)((IntPtr)((nint)leader) + 16)) - (double)(*(float*)((IntPtr)((nint)leader) + 12))) * 0.10000000149011612 + *(float*)((IntPtr)((nint)leader) + 12))) {
            double top = *(float*)((IntPtr)((nint)leader) + 16);
            if ((double)(fz) < (double)(float)(top - (top - *(float*)((IntPtr)((nint)leader) + 12)) * 0.10000000149011612)) {
                inside = true;
            }
        }
        return inside;
    }
    internal static unsafe CLeader** ngj(ly* array) {
        int last;
        // The last slot is at the data pointer plus 4 times (count − 1); an empty array gives
        // index −1, which fails the check below and throws instead of returning a slot.
        last = *(int*)((IntPtr)((nint)array) + 8) - 1;
        if (last >= 0 && last < *(int*)((IntPtr)((nint)array) + 8)) {
            return (CLeader**)(last * 4 + *(int*)((IntPtr)((nint)array) + 4));
        }
        AfxThrowInvalidArgException();
        return (CLeader**)0;
    }
    /// <summary>
    /// Stores the two pointers as 32-bit ints at offsets 0 and 4 and returns the pair.
    /// </summary>
    internal static unsafe pw* ngk(pw* pair, lx* V, ATL.bo* CS) {
        *(int*)((IntPtr)((nint)pair)) = (int)(V);
        *(int*)((IntPtr)((nint)pair) + 4) = (int)(CS);
        return pair;
    }
    internal static unsafe int ngm(md* array) {
        // Count minus one with no check, so an empty array yields −1; ngn's bounds check would
        // reject that index.
        return *(int*)((IntPtr)((nint)array) + 8) - 1;
    }
    internal static unsafe CLeader** ngn(md* array, int nIndex) {
        // The index is valid only when 0 ≤ nIndex < count; otherwise AfxThrowInvalidArgException
        // throws and the null return after it is not reached in normal flow.
        if (nIndex >= 0 && nIndex < *(int*)((IntPtr)((nint)array) + 8)) {
            return (CLeader**)(nIndex * 4 + *(int*)((IntPtr)((nint)array) + 4));
        }
        AfxThrowInvalidArgException();
        return (CLeader**)0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool ngp(float A, float B, float Tolerance) {
        return (double)((float)((double)(A) - (double)(B))) < (double)((float)(-Tolerance));
    }
    internal static unsafe void ngz(CTranslationDetailDlg* dialog, CDataExchange* pDX) {
        CTranslationDetailDlg* firstEdit, secondEdit;
        // The three edit controls sit inside the dialog at offsets 120, 232 and 344, 112 bytes
        // apart.
        CTranslationDetailDlg* thirdEdit = (CTranslationDetailDlg*)((nint)dialog + 120);
        // Each edit is bound to its control id with DDX_Control before tmt below uses the same
        // object and id, so the control is attached when the values are exchanged.
        DDX_Control(pDX, 2299, (CWnd*)thirdEdit);
        secondEdit = (CTranslationDetailDlg*)((nint)dialog + 232);
        DDX_Control(pDX, 2295, (CWnd*)secondEdit);
        firstEdit = (CTranslationDetailDlg*)((nint)dialog + 344);
        DDX_Control(pDX, 2292, (CWnd*)firstEdit);
        // The four check boxes exchange their states with the ints at offsets 468 to 480.
        DDX_Check(pDX, 4490, (int*)((IntPtr)((nint)dialog) + 468));
        DDX_Check(pDX, 4487, (int*)((IntPtr)((nint)dialog) + 472));
        DDX_Check(pDX, 4489, (int*)((IntPtr)((nint)dialog) + 476));
        DDX_Check(pDX, 4491, (int*)((IntPtr)((nint)dialog) + 480));
        // tmt exchanges each edit's float, at offsets 456, 460 and 464, and gets the int at offset
        // 484 as its last argument; all three calls get the same value.
        tmt((CUniteEdit*)firstEdit, pDX, 2292, (float*)((IntPtr)((nint)dialog) + 456), *(int*)((IntPtr)((nint)dialog) + 484));
        tmt((CUniteEdit*)secondEdit, pDX, 2295, (float*)((IntPtr)((nint)dialog) + 460), *(int*)((IntPtr)((nint)dialog) + 484));
        tmt((CUniteEdit*)thirdEdit, pDX, 2299, (float*)((IntPtr)((nint)dialog) + 464), *(int*)((IntPtr)((nint)dialog) + 484));
    }
    internal static unsafe void nhs(jz* array, CArchive* archive) {
        // When bit 0 of the archive's mode word at offset 24 is clear, the archive is storing and
        // the count is written; otherwise it is loading, so the count is read and the array is
        // resized with nio before any elements arrive.
        if ((*(int*)((IntPtr)((nint)archive) + 24) & 1) == 0) {
            sxs(archive, (uint)(*(int*)((IntPtr)((nint)array) + 8)));
        }
        else {
            uint count = sxt(archive);
            nio(array, (int)count, -1);
        }
        // nit moves the elements after the resize, so when loading the buffer at offset 4 is
        // already large enough for the read.
        nit(archive, (CDPreObjet**)(*(int*)((IntPtr)((nint)array) + 4)), *(int*)((IntPtr)((nint)array) + 8));
    }
    internal static unsafe void nhx(kb* array) {
        // After nhu runs, this clears the byte at offset 28, the flag that nic maintains while
        // elements arrive in order.
        nhu((ka*)array);
        *(sbyte*)((IntPtr)((nint)array) + 28) = 0;
    }
    internal static unsafe void nhy(kb* array, int nNewSize, int nGrowBy) {
        *(sbyte*)((IntPtr)((nint)array) + 28) = (sbyte)0;
        nio((jz*)array, nNewSize, nGrowBy);
    }
    internal static unsafe void nhz(kb* array) {
        *(sbyte*)((IntPtr)((nint)array) + 28) = (sbyte)1;
        uint buffer = (uint)(*(int*)((IntPtr)((nint)array) + 4));
        if (buffer != 0u) {
            swh(buffer);
            *(int*)((IntPtr)((nint)array) + 4) = 0;
        }
        *(int*)((IntPtr)((nint)array) + 12) = 0;
        *(int*)((IntPtr)((nint)array) + 8) = 0;
    }
    internal static unsafe int nic(kb* array, CDPreObjet* newElement) {
        // The first element into an empty array leaves it ordered. After that the flag survives
        // only if it was set, tcl reports false for the object at offset 32, and niu accepts the
        // current last element followed by the new one.
        if (*(int*)((IntPtr)((nint)array) + 8) == 0) {
            *(sbyte*)((IntPtr)((nint)array) + 28) = (sbyte)1;
        }
        else {
            bool stillSorted = false;
            if (*(byte*)((IntPtr)((nint)array) + 28) != 0 && !tcl((ATL.br*)((nint)array + 32))) {
                int last;
                last = *(int*)((IntPtr)((nint)array) + 8) - 1;
                if (last >= 0 && last < *(int*)((IntPtr)((nint)array) + 8)) {
                    CDPreObjet** lastElement = (CDPreObjet**)(last * 4 + *(int*)((IntPtr)((nint)array) + 4));
                    // niu receives the last stored element, read as a 32-bit value, together with
                    // newElement.
                    stillSorted = niu(array, *(int*)((IntPtr)((nint)lastElement)), newElement);
                }
                else {
                    AfxThrowInvalidArgException();
                }
            }
            // Any failed condition, including a set flag while tcl is true, clears the flag;
            // nothing here sets it again while the array holds elements.
            if (!stillSorted) {
                *(sbyte*)((IntPtr)((nint)array) + 28) = (sbyte)0;
            }
        }
        // The append always goes through niq, whatever the flag outcome, and niq's return value is
        // passed back.
        return niq((jz*)array, newElement);
    }
    /// <summary>
    /// Copies the ordering state first: the flag, the ints at offsets 20 and 24, the object at
    /// offset 32 through sxa, and the byte at offset 36. The elements come last, through nir.
    /// </summary>
    internal static unsafe void nid(kb* array, kb* src) {
        *(byte*)((IntPtr)((nint)array) + 28) = *(byte*)((IntPtr)((nint)src) + 28);
        *(int*)((IntPtr)((nint)array) + 20) = *(int*)((IntPtr)((nint)src) + 20);
        *(int*)((IntPtr)((nint)array) + 24) = *(int*)((IntPtr)((nint)src) + 24);
        sxa((ATL.bo*)((nint)array + 32), (ATL.bo*)((nint)src + 32));
        *(byte*)((IntPtr)((nint)array) + 36) = *(byte*)((IntPtr)((nint)src) + 36);
        nir((jz*)array, (jz*)src);
    }
    internal static unsafe void nie(kb* array, int nStartIndex, kb* pNewArray) {
        *(sbyte*)((IntPtr)((nint)array) + 28) = (sbyte)0;
        nis((jz*)array, nStartIndex, (jz*)pNewArray);
    }
    internal static unsafe void nie(kb* array, int nIndex, CDPreObjet* newElement, int nCount) {
        *(sbyte*)((IntPtr)((nint)array) + 28) = (sbyte)0;
        nis((jz*)array, nIndex, newElement, nCount);
    }
    internal static unsafe CFindResultat* nig(kb* array, CFindResultat* result, CDPreObjet* objet, VFind Limite) {
        // Searches the whole array, index 0 through count − 1, with the six-argument nig; on an
        // empty array the upper bound passed is −1. The caller's result object is filled and
        // returned.
        nig(array, result, objet, 0, *(int*)((IntPtr)((nint)array) + 8) - 1, Limite);
        return result;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool nij(kb* array, CListClefTri* pListClefTri) {
        *(int*)((IntPtr)((nint)array) + 20) = (int)(pListClefTri);
        // The key-list pointer is stored at offset 20 without any check, and the call always
        // reports success.
        return true;
    }
    internal static unsafe CDNoeud** nik(gl* array, int nIndex) {
        // Bounds-checked slot lookup, the same as ngn, for node pointers.
        if (nIndex >= 0 && nIndex < *(int*)((IntPtr)((nint)array) + 8)) {
            return (CDNoeud**)(nIndex * 4 + *(int*)((IntPtr)((nint)array) + 4));
        }
        AfxThrowInvalidArgException();
        return (CDNoeud**)0;
    }
    internal static unsafe CDPreObjet** nip(jz* array, int nIndex) {
        // Bounds-checked slot lookup for the element pointers of this array kind.
        if (nIndex >= 0 && nIndex < *(int*)((IntPtr)((nint)array) + 8)) {
            return (CDPreObjet**)(nIndex * 4 + *(int*)((IntPtr)((nint)array) + 4));
        }
        AfxThrowInvalidArgException();
        return (CDPreObjet**)0;
    }
    internal static unsafe void nir(jz* array, jz* src) {
        // Copying an array onto itself is skipped entirely. Otherwise the target is resized to the
        // source count with nio and filled one 4-byte pointer at a time, so it ends up holding the
        // same pointers, not copies of the objects.
        if ((nint)(array) != (nint)(src)) {
            nio(array, *(int*)((IntPtr)((nint)src) + 8), -1);
            CDPreObjet** target, source;
            int remaining = *(int*)((IntPtr)((nint)src) + 8);
            source = (CDPreObjet**)(*(int*)((IntPtr)((nint)src) + 4));
            target = (CDPreObjet**)(*(int*)((IntPtr)((nint)array) + 4));
            if (remaining != 0) {
                // With a nonzero count both buffers must exist; a null buffer throws before
                // anything is copied.
                if (target == (CDPreObjet**)((void*)0) || source == (CDPreObjet**)((void*)0)) {
                    AfxThrowInvalidArgException();
                }
                do {
                    remaining = remaining - 1;
                    *(int*)((IntPtr)((nint)target)) = *(int*)((IntPtr)((nint)source));
                    target = (CDPreObjet**)((nint)target + 4);
                    source = (CDPreObjet**)((nint)source + 4);
                } while (remaining != 0);
            }
        }
    }
    internal static unsafe void nit(CArchive* ar, CDPreObjet** pElements, int nCount) {
        // Moves nCount 4-byte pointers as raw bytes; a null buffer with a nonzero count throws,
        // and a count of zero does nothing in either mode.
        if (nCount != 0 && (CDPreObjet**)((void*)0) == pElements) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)(nCount);
        CDPreObjet** cursor = pElements;
        if ((*(int*)((IntPtr)((nint)ar) + 24) & 1) == 0) {
            if (remaining > 0u) {
                do {
                    uint chunk;
                    // Each pass handles at most 536870911 elements, so chunk * 4 (at most
                    // 2147483644) stays within the int range used to advance the cursor; 600000000
                    // elements take two passes, of 536870911 and 63129089.
                    if (remaining < 536870911u) {
                        chunk = remaining;
                    }
                    else {
                        chunk = 536870911u;
                    }
                    sxu(ar, cursor, chunk * 4u);
                    remaining = remaining - chunk;
                    cursor = (CDPreObjet**)((int)(chunk * 4u) + (nint)cursor);
                } while (remaining > 0u);
            }
        }
        else {
            if (remaining > 0u) {
                do {
                    uint chunk;
                    if (remaining < 536870911u) {
                        chunk = remaining;
                    }
                    else {
                        chunk = 536870911u;
                    }
                    uint bytes = chunk * 4u;
                    // While loading, a short read raises an end-of-file archive exception, and the
                    // chunks read before it stay filled.
                    if (sxv(ar, cursor, bytes) != bytes) {
                        AfxThrowArchiveException(CArchiveExceptionCause.endOfFile, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    cursor = (CDPreObjet**)((int)(chunk * 4u) + (nint)cursor);
                } while (remaining > 0u);
            }
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool njf(kf* item, int nIndice) {
        *(int*)((IntPtr)((nint)item) + 8) = nIndice;
        // The index is stored at offset 8, and the call always returns true.
        return true;
    }
    internal static unsafe uint AnalyseDynamique3D(void* pParam) {
        // Thread entry point whose parameter is the info block: udm gets the ints at offsets 4, 16
        // and 8, then njx runs on the object at offset 24 with the whole block.
        udm(*(int*)((IntPtr)((nint)pParam) + 4), *(int*)((IntPtr)((nint)pParam) + 16), *(int*)((IntPtr)((nint)pParam) + 8));
        njx(*(int*)((IntPtr)((nint)pParam) + 24), (CInfoDynamique*)pParam);
        // Once the analysis returns, message 1031 with zero parameters is posted to the window at
        // offset 8 (the same value udm received), and the thread ends with 0.
        PostMessageW(*(int*)((IntPtr)((nint)pParam) + 8), 1031, 0, 0);
        return 0;
    }
    internal static unsafe uint AnalyseTimeHistory3D(void* pParam) {
        // Same sequence as AnalyseDynamique3D, with nkw as the analysis step.
        udm(*(int*)((IntPtr)((nint)pParam) + 4), *(int*)((IntPtr)((nint)pParam) + 16), *(int*)((IntPtr)((nint)pParam) + 8));
        nkw(*(int*)((IntPtr)((nint)pParam) + 24), (CInfoDynamique*)pParam);
        PostMessageW(*(int*)((IntPtr)((nint)pParam) + 8), 1031, 0, 0);
        return 0;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool nkq(CAnaSta3D* analysis) {
        CMasseNiveauFacade* memory;
        // Any existing facade at offset 64 is released with uep and freed before a new one is
        // built, so only one facade is held at a time.
        CMasseNiveauFacade* oldFacade = (CMasseNiveauFacade*)(*(int*)((IntPtr)((nint)analysis) + 64));
        if (oldFacade != (CMasseNiveauFacade*)((void*)0)) {
            uep(oldFacade);
            delete((void*)oldFacade);
        }
        // Allocates 8 bytes and constructs the facade through uer with the int at offset 52; if
        // uer throws, constructed stays false and the finally block frees the raw memory.
        memory = (CMasseNiveauFacade*)@new(8);
        bool constructed = false;
        CMasseNiveauFacade* facade;
        try {
            if (memory != (CMasseNiveauFacade*)((void*)0)) {
                facade = uer(memory, *(int*)((IntPtr)((nint)analysis) + 52));
                constructed = true;
            }
            else {
                // A failed allocation leaves facade null, and that null is stored and passed to
                // ueq below.
                facade = (CMasseNiveauFacade*)((void*)0);
                constructed = true;
            }
        }
        finally {
            if (!constructed) {
                delete((void*)memory);
            }
        }
        *(int*)((IntPtr)((nint)analysis) + 64) = (int)facade;
        // Returns ueq's result for the newly stored facade and the value that udn derives from the
        // analysis.
        return ueq(*(int*)((IntPtr)((nint)analysis) + 64), udn((CXAnaSta3D*)analysis));
    }
    internal static unsafe void nkv(CEcritSolutionNoeudTHJob* job) {
        // Both job wrappers only call uen on the base work item.
        uen((CWorkItemBase*)job);
    }
    internal static unsafe void nld(CEcritSolutionNoeudTHEPJob* job) {
        uen((CWorkItemBase*)job);
    }
    internal static unsafe float* nma(nv* array, int nIndex) {
        // Bounds-checked address of a float element.
        if (nIndex >= 0 && nIndex < *(int*)((IntPtr)((nint)array) + 8)) {
            return (float*)(nIndex * 4 + *(int*)((IntPtr)((nint)array) + 4));
        }
        AfxThrowInvalidArgException();
        return (float*)0;
    }
    internal static unsafe void nmc(nv* array, CArchive* archive) {
        // Same count-then-elements pattern as nhs, with non doing the resize and noo moving the
        // floats.
        if ((*(int*)((IntPtr)((nint)archive) + 24) & 1) == 0) {
            sxs(archive, (uint)(*(int*)((IntPtr)((nint)array) + 8)));
        }
        else {
            uint count = sxt(archive);
            non(array, (int)count, -1);
        }
        noo(archive, (float*)(*(int*)((IntPtr)((nint)array) + 4)), *(int*)((IntPtr)((nint)array) + 8));
    }
    /// <summary>
    /// Stores the step at offset 24, where nop, noq, nmt and nmu read it.
    /// </summary>
    internal static unsafe void nmh(qb* iterator, int nSaut) {
        *(int*)((IntPtr)((nint)iterator) + 24) = nSaut;
    }
    internal static unsafe CSpectraleDirection** nmi(qb* iterator) {
        // Returns the slot at the current index (offset 8) of the collection at offset 4, and
        // throws when current is outside that collection's count; xpe below does the same lookup.
        int current = *(int*)((IntPtr)((nint)iterator) + 8);
        qi* collection = (qi*)(*(int*)((IntPtr)((nint)iterator) + 4));
        if (current >= 0 && current < *(int*)((IntPtr)((nint)collection) + 8)) {
            return (CSpectraleDirection**)(current * 4 + *(int*)((IntPtr)((nint)collection) + 4));
        }
        AfxThrowInvalidArgException();
        return (CSpectraleDirection**)0;
    }
    internal static unsafe CSpectraleDirection** xpe(qb* iterator) {
        int current = *(int*)((IntPtr)((nint)iterator) + 8);
        qi* collection = (qi*)(*(int*)((IntPtr)((nint)iterator) + 4));
        if (current >= 0 && current < *(int*)((IntPtr)((nint)collection) + 8)) {
            return (CSpectraleDirection**)(current * 4 + *(int*)((IntPtr)((nint)collection) + 4));
        }
        AfxThrowInvalidArgException();
        return (CSpectraleDirection**)0;
    }
    internal static unsafe void nmj(qb* iterator) {
        int start;
        // Reset: a zero direction word at offset 12 starts at the lower bound (offset 16); any
        // other value starts at the upper bound (offset 20).
        if (*(int*)((IntPtr)((nint)iterator) + 12) == 0) {
            start = *(int*)((IntPtr)((nint)iterator) + 16);
        }
        else {
            start = *(int*)((IntPtr)((nint)iterator) + 20);
        }
        *(int*)((IntPtr)((nint)iterator) + 8) = start;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool nmk(qb* iterator) {
        bool done;
        // True once current has passed the far bound, that is above the upper bound going forward
        // or below the lower bound going backward; a value equal to a bound is still in range.
        if (*(int*)((IntPtr)((nint)iterator) + 12) == 0) {
            done = *(int*)((IntPtr)((nint)iterator) + 8) > *(int*)((IntPtr)((nint)iterator) + 20);
        }
        else {
            done = *(int*)((IntPtr)((nint)iterator) + 8) < *(int*)((IntPtr)((nint)iterator) + 16);
        }
        return done;
    }
    internal static unsafe void nml(qb* iterator) {
        // Advances in place by handing nop the address of the current field, so current moves even
        // when it leaves the range, and nmk then reports the end.
        nop(iterator, (int*)((IntPtr)((nint)iterator) + 8));
    }
    internal static unsafe int nmt(qb* iterator) {
        // Number of positions visited from the lower to the upper bound, ceil((upper − lower + 1)
        // / step); bounds 0 and 9 with step 3 give ceil(10 / 3) = 4, for 0, 3, 6 and 9. Only a
        // positive step gives a meaningful count.
        return (int)(Math.Ceiling((double)((double)(*(int*)((IntPtr)((nint)iterator) + 20) - *(int*)((IntPtr)((nint)iterator) + 16) + 1) / (double)(*(int*)((IntPtr)((nint)iterator) + 24)))));
    }
    internal static unsafe int nmu(qb* iterator) {
        // One-based position of current, counted from the lower bound with the same rounding;
        // current 6, lower 0 and step 3 give ceil(7 / 3) = 3. It counts from the lower bound in
        // both directions.
        return (int)(Math.Ceiling((double)((double)(*(int*)((IntPtr)((nint)iterator) + 8) - *(int*)((IntPtr)((nint)iterator) + 16) + 1) / (double)(*(int*)((IntPtr)((nint)iterator) + 24)))));
    }
    internal static unsafe void nmv(qb* iterator, int nCount) {
        // Removes nCount entries from the collection starting at the current index through nor;
        // current is not changed, so the next remaining entry slides into its slot.
        nor((qp*)(*(int*)((IntPtr)((nint)iterator) + 4)), *(int*)((IntPtr)((nint)iterator) + 8), nCount);
    }
    internal static unsafe CNoeudDeplacement** nmw(qj* array, int nIndex) {
        // Bounds-checked slot lookup for displacement pointers.
        if (nIndex >= 0 && nIndex < *(int*)((IntPtr)((nint)array) + 8)) {
            return (CNoeudDeplacement**)(nIndex * 4 + *(int*)((IntPtr)((nint)array) + 4));
        }
        AfxThrowInvalidArgException();
        return (CNoeudDeplacement**)0;
    }
    internal static unsafe void nmy(qj* array, CArchive* archive) {
        // Same count-then-elements pattern, with nos resizing and nov moving the displacement
        // pointers.
        if ((*(int*)((IntPtr)((nint)archive) + 24) & 1) == 0) {
            sxs(archive, (uint)(*(int*)((IntPtr)((nint)array) + 8)));
        }
        else {
            uint count = sxt(archive);
            nos(array, (int)count, -1);
        }
        nov(archive, (CNoeudDeplacement**)(*(int*)((IntPtr)((nint)array) + 4)), *(int*)((IntPtr)((nint)array) + 8));
    }
    internal static unsafe CPoint3D** nne(ql* array, int nIndex) {
        // Bounds-checked slot lookup for point pointers.
        if (nIndex >= 0 && nIndex < *(int*)((IntPtr)((nint)array) + 8)) {
            return (CPoint3D**)(nIndex * 4 + *(int*)((IntPtr)((nint)array) + 4));
        }
        AfxThrowInvalidArgException();
        return (CPoint3D**)0;
    }
    internal static unsafe void nng(ql* array, CArchive* archive) {
        // Same count-then-elements pattern, with now resizing and nox moving the point pointers.
        if ((*(int*)((IntPtr)((nint)archive) + 24) & 1) == 0) {
            sxs(archive, (uint)(*(int*)((IntPtr)((nint)array) + 8)));
        }
        else {
            uint count = sxt(archive);
            now(array, (int)count, -1);
        }
        nox(archive, (CPoint3D**)(*(int*)((IntPtr)((nint)array) + 4)), *(int*)((IntPtr)((nint)array) + 8));
    }
    /// <summary>
    /// The step for this iterator kind lives at offset 24 as well, read by noy, noz, noa and nob.
    /// </summary>
    internal static unsafe void nno(qh* iterator, int nSaut) {
        *(int*)((IntPtr)((nint)iterator) + 24) = nSaut;
    }
    internal static unsafe CModeVibration** nnp(qh* iterator) {
        // Same current-slot lookup as nmi, over the collection at offset 4; xph below repeats it.
        int current = *(int*)((IntPtr)((nint)iterator) + 8);
        qn* collection = (qn*)(*(int*)((IntPtr)((nint)iterator) + 4));
        if (current >= 0 && current < *(int*)((IntPtr)((nint)collection) + 8)) {
            return (CModeVibration**)(current * 4 + *(int*)((IntPtr)((nint)collection) + 4));
        }
        AfxThrowInvalidArgException();
        return (CModeVibration**)0;
    }
    internal static unsafe CModeVibration** xph(qh* iterator) {
        int current = *(int*)((IntPtr)((nint)iterator) + 8);
        qn* collection = (qn*)(*(int*)((IntPtr)((nint)iterator) + 4));
        if (current >= 0 && current < *(int*)((IntPtr)((nint)collection) + 8)) {
            return (CModeVibration**)(current * 4 + *(int*)((IntPtr)((nint)collection) + 4));
        }
        AfxThrowInvalidArgException();
        return (CModeVibration**)0;
    }
    internal static unsafe void nnq(qh* iterator) {
        int start;
        // Same reset rule as nmj: a zero direction word starts at offset 16, otherwise at offset
        // 20.
        if (*(int*)((IntPtr)((nint)iterator) + 12) == 0) {
            start = *(int*)((IntPtr)((nint)iterator) + 16);
        }
        else {
            start = *(int*)((IntPtr)((nint)iterator) + 20);
        }
        *(int*)((IntPtr)((nint)iterator) + 8) = start;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool nnr(qh* iterator) {
        bool done;
        // Same end test as nmk, with each bound itself still counted as inside.
        if (*(int*)((IntPtr)((nint)iterator) + 12) == 0) {
            done = *(int*)((IntPtr)((nint)iterator) + 8) > *(int*)((IntPtr)((nint)iterator) + 20);
        }
        else {
            done = *(int*)((IntPtr)((nint)iterator) + 8) < *(int*)((IntPtr)((nint)iterator) + 16);
        }
        return done;
    }
    internal static unsafe void nns(qh* iterator) {
        // Advances by passing the current field to noy, so current is updated even past the bound.
        noy(iterator, (int*)((IntPtr)((nint)iterator) + 8));
    }
    internal static unsafe int noa(qh* iterator) {
        // Count of positions, ceil((upper − lower + 1) / step), as in nmt.
        return (int)(Math.Ceiling((double)((double)(*(int*)((IntPtr)((nint)iterator) + 20) - *(int*)((IntPtr)((nint)iterator) + 16) + 1) / (double)(*(int*)((IntPtr)((nint)iterator) + 24)))));
    }
    internal static unsafe int nob(qh* iterator) {
        // Position of current counted from the lower bound, as in nmu.
        return (int)(Math.Ceiling((double)((double)(*(int*)((IntPtr)((nint)iterator) + 8) - *(int*)((IntPtr)((nint)iterator) + 16) + 1) / (double)(*(int*)((IntPtr)((nint)iterator) + 24)))));
    }
    internal static unsafe void noc(qh* iterator, int nCount) {
        // Passes the collection, the current index and nCount to npa.
        npa(*(int*)((IntPtr)((nint)iterator) + 4), *(int*)((IntPtr)((nint)iterator) + 8), nCount);
    }
    internal static unsafe CAcceleration** noe(qo* array, int nIndex) {
        // Bounds-checked slot lookup for acceleration pointers.
        if (nIndex >= 0 && nIndex < *(int*)((IntPtr)((nint)array) + 8)) {
            return (CAcceleration**)(nIndex * 4 + *(int*)((IntPtr)((nint)array) + 4));
        }
        AfxThrowInvalidArgException();
        return (CAcceleration**)0;
    }
    internal static unsafe void noo(CArchive* ar, float* pElements, int nCount) {
        // Float version of nit, with the same 536870911-element chunks and the same end-of-file
        // check when loading.
        if (nCount != 0 && (float*)((void*)0) == pElements) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)(nCount);
        float* cursor = pElements;
        if ((*(int*)((IntPtr)((nint)ar) + 24) & 1) == 0) {
            if (remaining > 0u) {
                do {
                    uint chunk;
                    if (remaining < 536870911u) {
                        chunk = remaining;
                    }
                    else {
                        chunk = 536870911u;
                    }
                    sxu(ar, cursor, chunk * 4u);
                    remaining = remaining - chunk;
                    cursor = (float*)((int)(chunk * 4u) + (nint)cursor);
                } while (remaining > 0u);
            }
        }
        else {
            if (remaining > 0u) {
                do {
                    uint chunk;
                    if (remaining < 536870911u) {
                        chunk = remaining;
                    }
                    else {
                        chunk = 536870911u;
                    }
                    uint bytes = chunk * 4u;
                    if (sxv(ar, cursor, bytes) != bytes) {
                        AfxThrowArchiveException(CArchiveExceptionCause.endOfFile, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    cursor = (float*)((int)(chunk * 4u) + (nint)cursor);
                } while (remaining > 0u);
            }
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool nop(qb* iterator, int* nIndice) {
        int step;
        // The next index is current plus the step going forward, or minus it going backward. It is
        // always written to *nIndice, and the result tells whether it is still within the far
        // bound; going forward from 6 with step 3 and upper bound 9 gives 9 and true, then 12 and
        // false.
        if (*(int*)((IntPtr)((nint)iterator) + 12) == 0) {
            step = *(int*)((IntPtr)((nint)iterator) + 24);
        }
        else {
            step = -*(int*)((IntPtr)((nint)iterator) + 24);
        }
        int next = step + *(int*)((IntPtr)((nint)iterator) + 8);
        *nIndice = next;
        bool valid;
        if (*(int*)((IntPtr)((nint)iterator) + 12) == 0) {
            valid = !(next > *(int*)((IntPtr)((nint)iterator) + 20));
        }
        else {
            valid = !(next < *(int*)((IntPtr)((nint)iterator) + 16));
        }
        return valid;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool noq(qb* iterator, int* nIndice) {
        // Mirror of nop that moves one step back: a forward iterator subtracts the step and must
        // stay at or above the lower bound, while a backward one adds it and must stay at or below
        // the upper bound.
        int step;
        if (*(int*)((IntPtr)((nint)iterator) + 12) == 0) {
            step = -*(int*)((IntPtr)((nint)iterator) + 24);
        }
        else {
            step = *(int*)((IntPtr)((nint)iterator) + 24);
        }
        int previous = step + *(int*)((IntPtr)((nint)iterator) + 8);
        *nIndice = previous;
        bool valid;
        if (*(int*)((IntPtr)((nint)iterator) + 12) == 0) {
            valid = !(previous < *(int*)((IntPtr)((nint)iterator) + 16));
        }
        else {
            valid = !(previous > *(int*)((IntPtr)((nint)iterator) + 20));
        }
        return valid;
    }
    internal static unsafe void nor(qp* array, int nIndex, int nCount) {
        // Removes nCount elements starting at nIndex by shifting the tail down and lowering the
        // count. Negative arguments throw, as does an end past the count or an end smaller than
        // either argument, which is how a wrapped sum shows up.
        int end = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0) {
            uint bytes;
            int data, moveCount;
            int size = *(int*)((IntPtr)((nint)array) + 8);
            if (end <= size && end >= nIndex && end >= nCount) {
                // With count 10, nIndex 2 and nCount 3, end is 5, so 5 elements (20 bytes) move
                // from index 5 to index 2 and the count becomes 7; a removal that reaches the end
                // moves nothing.
                moveCount = size - end;
                if (moveCount != 0) {
                    bytes = (uint)(moveCount * 4);
                    data = *(int*)((IntPtr)((nint)array) + 4);
                    ley((void*)(nIndex * 4 + data), bytes, (void*)(end * 4 + data), bytes);
                }
                *(int*)((IntPtr)((nint)array) + 8) = *(int*)((IntPtr)((nint)array) + 8) - nCount;
            }
            else {
                AfxThrowInvalidArgException();
            }
        }
        else {
            AfxThrowInvalidArgException();
        }
    }
    internal static unsafe void nov(CArchive* ar, CNoeudDeplacement** pElements, int nCount) {
        // Version of nit for displacement pointers, with the same chunking and end-of-file check.
        if (nCount != 0 && (CNoeudDeplacement**)((void*)0) == pElements) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)(nCount);
        CNoeudDeplacement** cursor = pElements;
        if ((*(int*)((IntPtr)((nint)ar) + 24) & 1) == 0) {
            if (remaining > 0u) {
                do {
                    uint chunk;
                    if (remaining < 536870911u) {
                        chunk = remaining;
                    }
                    else {
                        chunk = 536870911u;
                    }
                    sxu(ar, cursor, chunk * 4u);
                    remaining = remaining - chunk;
                    cursor = (CNoeudDeplacement**)((int)(chunk * 4u) + (nint)cursor);
                } while (remaining > 0u);
            }
        }
        else {
            if (remaining > 0u) {
                do {
                    uint chunk;
                    if (remaining < 536870911u) {
                        chunk = remaining;
                    }
                    else {
                        chunk = 536870911u;
                    }
                    uint bytes = chunk * 4u;
                    if (sxv(ar, cursor, bytes) != bytes) {
                        AfxThrowArchiveException(CArchiveExceptionCause.endOfFile, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    cursor = (CNoeudDeplacement**)((int)(chunk * 4u) + (nint)cursor);
                } while (remaining > 0u);
            }
        }
    }
    internal static unsafe void nox(CArchive* ar, CPoint3D** pElements, int nCount) {
        // Version of nit for point pointers, with the same chunking and end-of-file check.
        if (nCount != 0 && (CPoint3D**)((void*)0) == pElements) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)(nCount);
        CPoint3D** cursor = pElements;
        if ((*(int*)((IntPtr)((nint)ar) + 24) & 1) == 0) {
            if (remaining > 0u) {
                do {
                    uint chunk;
                    if (remaining < 536870911u) {
                        chunk = remaining;
                    }
                    else {
                        chunk = 536870911u;
                    }
                    sxu(ar, cursor, chunk * 4u);
                    remaining = remaining - chunk;
                    cursor = (CPoint3D**)((int)(chunk * 4u) + (nint)cursor);
                } while (remaining > 0u);
            }
        }
        else {
            if (remaining > 0u) {
                do {
                    uint chunk;
                    if (remaining < 536870911u) {
                        chunk = remaining;
                    }
                    else {
                        chunk = 536870911u;
                    }
                    uint bytes = chunk * 4u;
                    if (sxv(ar, cursor, bytes) != bytes) {
                        AfxThrowArchiveException(CArchiveExceptionCause.endOfFile, 0);
                        return;
                    }
                    remaining = remaining - chunk;
                    cursor = (CPoint3D**)((int)(chunk * 4u) + (nint)cursor);
                } while (remaining > 0u);
            }
        }
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool noy(qh* iterator, int* nIndice) {
        // Same forward-or-backward step and bound test as nop, for the other iterator kind;
        // *nIndice is written even when the result is false.
        int step;
        if (*(int*)((IntPtr)((nint)iterator) + 12) == 0) {
            step = *(int*)((IntPtr)((nint)iterator) + 24);
        }
        else {
            step = -*(int*)((IntPtr)((nint)iterator) + 24);
        }
        int next = step + *(int*)((IntPtr)((nint)iterator) + 8);
        *nIndice = next;
        bool valid;
        if (*(int*)((IntPtr)((nint)iterator) + 12) == 0) {
            valid = !(next > *(int*)((IntPtr)((nint)iterator) + 20));
        }
        else {
            valid = !(next < *(int*)((IntPtr)((nint)iterator) + 16));
        }
        return valid;
    }
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool noz(qh* iterator, int* nIndice) {
        // Same backward step as noq: a forward iterator is checked against the lower bound, a
        // backward one against the upper bound.
        int step;
        if (*(int*)((IntPtr)((nint)iterator) + 12) == 0) {
            step = -*(int*)((IntPtr)((nint)iterator) + 24);
        }
        else {
            step = *(int*)((IntPtr)((nint)iterator) + 24);
        }
        int previous = step + *(int*)((IntPtr)((nint)iterator) + 8);
        *nIndice = previous;
        bool valid;
        if (*(int*)((IntPtr)((nint)iterator) + 12) == 0) {
            valid = !(previous < *(int*)((IntPtr)((nint)iterator) + 16));
        }
        else {
            valid = !(previous > *(int*)((IntPtr)((nint)iterator) + 20));
        }
        return valid;
    }
}
