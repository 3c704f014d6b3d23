internal partial class Module1
{
    internal static unsafe void ToggleGridFlag(CVisualView* view)
    {
        // Any nonzero value in the byte at offset 584 becomes 0 and 0 becomes 1, so after one
        // toggle the flag only holds 0 or 1.
        byte* flag = (byte*)view + 584;
        *flag = (byte)(*flag == 0 ? 1 : 0);
        // The int at offset 84 is passed to vex with both boolean arguments false. RefreshView
        // reads the same field.
        vex(*(int*)((byte*)view + 84), false, false);
    }

    internal static unsafe void RefreshView(CVisualView* view)
    {
        // The same int at offset 84 that ToggleGridFlag uses goes to pwn first. Then the window
        // handle at offset 32 has its whole client area invalidated (null rectangle) with the
        // erase argument set to 1.
        pwn(*(int*)((byte*)view + 84));
        InvalidateRect(*(int*)((byte*)view + 32), null, 1);
    }

    /// <summary>
    /// Returning 1 reports the background as erased without drawing anything, so the erase
    /// requested by RefreshView paints nothing itself.
    /// </summary>
    internal static unsafe int OnEraseBkgnd(CVisualView* view, CDC* pDC) => 1;

    internal static unsafe void GetMesureCoordV(CVisualView* view, CRect* rect, int dyg, int* yt)
    {
        // The caller's rectangle is shifted up by dyg in place before top (offset 4) and bottom
        // (offset 12) are read. yt sits 20% of the height above top: top 100 and bottom 150 give
        // 100 - 10 = 90, which goes to Entier.
        OffsetRect((tagRECT*)rect, 0, -dyg);
        int top = *(int*)((byte*)rect + 4);
        int height = *(int*)((byte*)rect + 12) - top;
        *yt = Entier(top - height * 0.2);
    }

    internal static unsafe void OnUpdateView(CVisualView* view) => qkd(view, false);

    internal static unsafe yi** UninitializedFill(std.yl* list, yi** ptr, uint count, yi** val)
    {
        // The same pointer value *val fills count consecutive slots. The return is one past the
        // last slot written; with count 0 nothing is written and ptr comes back.
        for (uint i = 0; i < count; i++)
            ptr[i] = *val;
        return ptr + count;
    }

    /// <summary>
    /// count is not consulted; the whole block goes to delete.
    /// </summary>
    internal static unsafe void Deallocate(std.yn* list, yi** ptr, uint count) => delete(ptr);

    internal static unsafe CRnBar** RnBarArrayElementAt(yo* array, int nIndex)
    {
        // The count at offset 8 is the exclusive upper bound and the element array pointer sits at
        // offset 4. A negative index, or one equal to the count, throws.
        if (nIndex >= 0 && nIndex < *(int*)((byte*)array + 8))
            return *(CRnBar***)((byte*)array + 4) + nIndex;
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe void RnBarArraySerialize(yo* array, CArchive* ar)
    {
        // Bit 0 of the archive's int at offset 24 selects direction. When it is clear the archive
        // is storing, so the element count at offset 8 is written first. When it is set the
        // archive is loading, so the count read back goes to qnd with -1.
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
            sxs(ar, (uint)*(int*)((byte*)array + 8));
        else
            qnd(array, (int)sxt(ar), -1);
        // The array pointer and count are read only after the qnd call, so a load fills whatever
        // buffer and size exist once qnd returns.
        SerializeRnBarElements(ar, *(CRnBar***)((byte*)array + 4), *(int*)((byte*)array + 8));
    }

    internal static unsafe int GroupeAffArrayAppend(xe* array, xe* src)
    {
        // Appending an array to itself throws before anything changes.
        if (array == src)
            AfxThrowInvalidArgException();
        int oldSize = *(int*)((byte*)array + 8);
        // The destination is grown to the old size plus the source size. The element pointers
        // below are read only after this call, because the buffer at offset 4 is read afresh.
        qnf(array, oldSize + *(int*)((byte*)src + 8), -1);
        int count = *(int*)((byte*)src + 8);
        CDObjetAff** source = *(CDObjetAff***)((byte*)src + 4);
        CDObjetAff** dest = *(CDObjetAff***)((byte*)array + 4) + oldSize;
        if (count != 0)
        {
            // A nonzero count with either buffer null throws. An empty source copies nothing.
            if (dest == null || source == null)
                AfxThrowInvalidArgException();
            while (count-- != 0)
                *dest++ = *source++;
        }
        // The return is the old size, which is the index of the first appended element: sizes 3
        // and 2 give 5 elements and return 3.
        return oldSize;
    }

    internal static unsafe void GroupeAffArraySerialize(xe* array, CArchive* ar)
    {
        // The direction test and count handling match RnBarArraySerialize, with qnf in place of
        // qnd.
        if ((*(int*)((byte*)ar + 24) & 1) == 0)
            sxs(ar, (uint)*(int*)((byte*)array + 8));
        else
            qnf(array, (int)sxt(ar), -1);
        SerializeObjetAffElements(ar, *(CDObjetAff***)((byte*)array + 4), *(int*)((byte*)array + 8));
    }

    internal static unsafe yi** UninitializedMove(std.yl* list, yi** first, yi** last, yi** dest)
    {
        // memmove_s copies the pointer range first to last to dest and permits overlap. The return
        // is dest advanced by the element count, so an empty range returns dest unchanged.
        long count = last - first;
        int size = (int)count * sizeof(yi*);
        if (count > 0)
            memmove_s(dest, (uint)size, first, (uint)size);
        return dest + count;
    }

    internal static unsafe yi** MoveBackward(yi** first, yi** last, yi** dest)
    {
        long count = last - first;
        int size = (int)count * sizeof(yi*);
        // The range is placed so that it ends at dest, and the new start is returned. memmove_s
        // keeps this correct when the regions overlap, as when elements shift right within one
        // buffer.
        yi** start = dest - count;
        if (count > 0)
            memmove_s(start, (uint)size, first, (uint)size);
        return start;
    }

    internal static unsafe bool SamePosition(yp* node, yi* other)
    {
        // A null other never matches. node is read without a check, so callers must pass a
        // non-null node. A match needs both the ints at offsets 4 and 8 to agree.
        if (other == null)
            return false;
        return *(int*)((byte*)node + 4) == *(int*)((byte*)other + 4)
            && *(int*)((byte*)node + 8) == *(int*)((byte*)other + 8);
    }

    internal static unsafe void SerializeRnBarElements(CArchive* ar, CRnBar** pElements, int nCount)
    {
        // A zero count with a null pointer is allowed and does nothing.
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        bool loading = (*(int*)((byte*)ar + 24) & 1) != 0;
        uint remaining = (uint)nCount;
        CRnBar** current = pElements;
        while (remaining > 0u)
        {
            // Elements move as raw 4-byte pointer values, at most 0x1FFFFFFF per chunk. That keeps
            // chunk * 4 at 0x7FFFFFFC or below, so the byte count fits in a signed 32-bit length.
            uint chunk = remaining < 0x1FFFFFFFu ? remaining : 0x1FFFFFFFu;
            uint bytes = chunk * 4u;
            if (!loading)
                sxu(ar, current, bytes);
            else if (sxv(ar, current, bytes) != bytes)
            {
                // CArchiveException::endOfFile
                AfxThrowArchiveException(3, 0);
                return;
            }
            remaining -= chunk;
            current += chunk;
        }
    }

    internal static unsafe void SerializeObjetAffElements(CArchive* ar, CDObjetAff** pElements, int nCount)
    {
        // This works the same way as SerializeRnBarElements, chunking and end-of-file handling
        // included, but for CDObjetAff pointers.
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();
        bool loading = (*(int*)((byte*)ar + 24) & 1) != 0;
        uint remaining = (uint)nCount;
        CDObjetAff** current = pElements;
        while (remaining > 0u)
        {
            uint chunk = remaining < 0x1FFFFFFFu ? remaining : 0x1FFFFFFFu;
            uint bytes = chunk * 4u;
            if (!loading)
                sxu(ar, current, bytes);
            else if (sxv(ar, current, bytes) != bytes)
            {
                // CArchiveException::endOfFile
                AfxThrowArchiveException(3, 0);
                return;
            }
            remaining -= chunk;
            current += chunk;
        }
    }

    internal static unsafe CPoint* CenterPoint(CRect* rect, CPoint* result)
    {
        int* r = (int*)rect;
        int* p = (int*)result;
        // Integer division truncates toward zero, so left 1 and right 4 give x 2. result is
        // returned so the call can be chained.
        p[0] = (r[2] + r[0]) / 2;
        p[1] = (r[3] + r[1]) / 2;
        return result;
    }

    internal static unsafe void OffsetRectBy(CRect* rect, int x, int y) => OffsetRect((tagRECT*)rect, x, y);

    /// <summary>
    /// The GDI handle at offset 4 is passed to GetObjectW with a 16-byte buffer size. The return is
    /// the number of bytes stored, or 0.
    /// </summary>
    internal static unsafe int GetLogPen(CPen* pen, tagLOGPEN* pLogPen) => GetObjectW(*(int*)((byte*)pen + 4), 16, pLogPen);

    internal static unsafe int DrawRectangle(CDC* dc, tagRECT* lpRect)
    {
        int* r = (int*)lpRect;
        // The device context handle at offset 4 is used, with the coordinates in RECT order: left,
        // top, right, bottom.
        return Rectangle(*(int*)((byte*)dc + 4), r[0], r[1], r[2], r[3]);
    }

    /// <summary>
    /// The window handle is at offset 32, the same field RefreshView invalidates.
    /// </summary>
    internal static unsafe void GetWindowRectOf(CWnd* wnd, tagRECT* lpRect) => GetWindowRect(*(int*)((byte*)wnd + 32), lpRect);

    /// <summary>
    /// The new font handle from CreateFontW and the font object go to wom, and wom's result is
    /// returned.
    /// </summary>
    internal static unsafe int CreateFontOf(CFont* font, int nHeight, int nWidth, int nEscapement, int nOrientation, int nWeight, byte bItalic, byte bUnderline, byte cStrikeOut, byte nCharSet, byte nOutPrecision, byte nClipPrecision, byte nQuality, byte nPitchAndFamily, char* lpszFacename)
        => wom((CGdiObject*)font, (void*)CreateFontW(nHeight, nWidth, nEscapement, nOrientation, nWeight, bItalic, bUnderline, cStrikeOut, nCharSet, nOutPrecision, nClipPrecision, nQuality, nPitchAndFamily, lpszFacename));

    internal static unsafe int OnSystemeContinuClique(CVisualView* view, CDC* pDC, CPoint pt, uint nFlags)
    {
        // If qnu finds nothing at the point, the method returns 0 without calling qnw. Otherwise
        // the hit object is forwarded as a CDObjetAff.
        CSystemeContinuCode* hit = qnu(view, pDC, pt);
        if (hit == null)
            return 0;
        return qnw(view, (CDObjetAff*)hit, pDC, pt, nFlags);
    }

    internal static unsafe bool SurfaceFilterD(ad.__l2.CFiltre* filter, CDSurface* p)
    {
        if (p == null)
            return false;
        // Only non-null surfaces whose type byte at offset 20 is 6 or 10 pass. The filter argument
        // is not read.
        byte type = *((byte*)p + 20);
        return type == 6 || type == 10;
    }

    /// <summary>
    /// Only non-null surfaces whose type byte at offset 20 equals 8 pass.
    /// </summary>
    internal static unsafe bool SurfaceFilterA(aa.__l2.CFiltre* filter, CDSurface* p) => p != null && *((byte*)p + 20) == 8;

    internal static unsafe int OnNoeudClique(CVisualView* view, CDC* pDC, CPoint pt, uint nFlags)
    {
        // If qns finds nothing at the point, the method returns 0. Otherwise it hands the node to
        // the same qnw path as OnSystemeContinuClique.
        CNoeud* hit = qns(view, pDC, pt);
        if (hit == null)
            return 0;
        return qnw(view, (CDObjetAff*)hit, pDC, pt, nFlags);
    }

    internal static unsafe bool SurfaceFilterE(ae.__l2.CFiltre* filter, CDSurface* p)
    {
        if (p == null)
            return false;
        byte type = *((byte*)p + 20);
        return type == 6 || type == 10;
    }

    internal static unsafe bool SurfaceFilterF(af.__l2.CFiltre* filter, CDSurface* p)
    {
        if (p == null)
            return false;
        byte type = *((byte*)p + 20);
        return type == 6 || type == 10;
    }

    internal static unsafe bool SurfaceFilterB(ab.__l2.CFiltre* filter, CDSurface* p) => p != null && *((byte*)p + 20) == 8;

    internal static unsafe bool SurfaceFilterC(ac.__l2.CFiltre* filter, CDSurface* p) => p != null && *((byte*)p + 20) == 8;

    internal static unsafe int PtInRectOf(CRect* rect, tagPOINT point) => PtInRect((tagRECT*)rect, point);

    internal static unsafe CVisualApp* CDGetApp() => (CVisualApp*)GetCDApp();

    internal static unsafe AFX_MSGMAP* GetMessageMap(CVisualApp* app) => qtq();

    internal static unsafe void* ClouFacadeDestroy(CClouFacade* facade, uint flags)
    {
        // wwa runs first, and memory is freed only when bit 0 of flags is set. The pointer is
        // returned either way, so it must not be used after a deleting call.
        wwa(facade);
        if ((flags & 1u) != 0u)
            delete(facade);
        return facade;
    }

    internal static unsafe CUniteChoisie* GetUniteChoisie(CVisualApp* app, int nChoix)
    {
        // qxo is called twice. A null result gives null without calling tcn. nChoix is truncated
        // to a byte, so 256 becomes 0.
        if (qxo(app) != null)
            return tcn((CAffDocument*)qxo(app), (byte)nChoix);
        return null;
    }

    internal static unsafe void SetCurrentMode(CVisualApp* app, byte nType)
    {
        // When the value at offset 260 is nonzero it goes to wvk and nType is ignored. wvj gets
        // the mode only when that value is zero.
        uint hCursor = (uint)*(int*)((byte*)app + 260);
        if (hCursor != 0) wvk(hCursor);
        else wvj((CDWinApp*)app, nType);
    }

    internal static unsafe CFont* GetFonte(CVisualApp* app, int nFonte) {
        // The offset is chosen from nFonte - 1. nFonte 1, 3, 4 and 10 read offsets 508, 512, 516
        // and 520. Every other value, 2 included, returns null.
        switch (nFonte - 1) {
        case 0:
            return *(CFont**)((byte*)app + 508);
        case 2:
            return *(CFont**)((byte*)app + 512);
        case 3:
            return *(CFont**)((byte*)app + 516);
        case 9:
            return *(CFont**)((byte*)app + 520);
        }
        return null;
    }

    internal static unsafe void QuitteApplication(CVisualApp* app) {
        ATL.br* ptr = (ATL.br*)((byte*)app + 296);
        // The working directory changes to the string at offset 296 only when tcl returns false.
        // wui runs in both cases.
        if (!tcl(ptr))
            _wchdir(tak(ptr));
        wui((CWinApp*)app);
    }

    internal static unsafe int PreTranslateMessage(CVisualApp* app, tagMSG* pMsg) {
        // A nonzero result from snc reports the message as handled (1) and skips wtx.
        if (snc(pMsg) != 0)
            return 1;
        return wtx((CAffApp*)app, pMsg);
    }

    internal static unsafe CMateriauFacade* GetBaseMateriau(CVisualApp* app) => *(CMateriauFacade**)((byte*)app + 348);
    internal static unsafe CSolFacade* GetBaseSol(CVisualApp* app) => *(CSolFacade**)((byte*)app + 408);
    internal static unsafe CRnBarFacade* GetBaseRnBar(CVisualApp* app) => *(CRnBarFacade**)((byte*)app + 352);
    internal static unsafe CDeckFacade* GetBaseDeck(CVisualApp* app) => *(CDeckFacade**)((byte*)app + 356);
    internal static unsafe CStudFacade* GetBaseStud(CVisualApp* app) => *(CStudFacade**)((byte*)app + 360);
    internal static unsafe CFormePliageFacade* GetBaseFormePliage(CVisualApp* app) => *(CFormePliageFacade**)((byte*)app + 368);
    internal static unsafe CToronFacade* GetBaseToron(CVisualApp* app) => *(CToronFacade**)((byte*)app + 384);
    internal static unsafe CPostTensionFacade* GetBasePostTension(CVisualApp* app) {
        return *(CPostTensionFacade**)((byte*)app + 388);
    }
    internal static unsafe CBoulonFacade* GetBaseBoulon(CVisualApp* app) => *(CBoulonFacade**)((byte*)app + 364);
    internal static unsafe CClouFacade* GetBaseClou(CVisualApp* app) {
        return *(CClouFacade**)((byte*)app + 400);
    }
    internal static unsafe CMateriauCtn* GetMateriauCtn(CVisualCtn* ctn) {
        return *(CMateriauCtn**)((byte*)ctn + 8);
    }
    internal static unsafe void FreeAnsiBuffer(ATL.zn* conv) {
        sbyte* ptr = *(sbyte**)conv;
        // free is called only when the pointer differs from the inline buffer at offset 4. A null
        // pointer also reaches free, which accepts null.
        if (ptr != (sbyte*)conv + 4)
            free(ptr);
    }
    internal static unsafe void ConvertToAnsi(ATL.zn* conv, char* psz, uint nConvertCodePage) {
        sbyte** ppBuff = (sbyte**)conv;
        // Null input leaves the buffer pointer null, and nothing is allocated.
        if (psz == null)
        {
            *ppBuff = null;
            return;
        }

        int cch = lstrlenW(psz) + 1;
        // cch includes the terminator, and cb allows 4 bytes per UTF-16 unit. For "abc", cch is 4
        // and cb is 16, which fits the 128-byte inline buffer.
        int cb = cch << 2;
        sbyte* pszFixedBuffer = (sbyte*)conv + 4;
        AllocBuffer(ppBuff, cb, pszFixedBuffer, 128);

        if (0 != WideCharToMultiByte(nConvertCodePage, 0u, psz, cch, *ppBuff, cb, null, null))
            return;

        // ERROR_INSUFFICIENT_BUFFER
        if (GetLastError() == 122u)
        {
            // The exact size is queried with a null output buffer, and the buffer is resized once.
            // A second failure, or any other error on the first attempt, falls through to
            // ThrowLastError.
            cb = WideCharToMultiByte(nConvertCodePage, 0u, psz, cch, null, 0, null, null);
            AllocBuffer(ppBuff, cb, pszFixedBuffer, 128);
            if (0 != WideCharToMultiByte(nConvertCodePage, 0u, psz, cch, *ppBuff, cb, null, null))
                return;
        }

        ThrowLastError();
    }

    internal static unsafe void AllocBuffer(sbyte** ppBuff, int nLength, sbyte* pszFixedBuffer, int nFixedBufferLength)
    {
        // E_INVALIDARG
        if (ppBuff == null)
            lex(unchecked((int)0x80070057));
        if (nLength < 0)
            lex(unchecked((int)0x80070057));
        if (pszFixedBuffer == null)
            lex(unchecked((int)0x80070057));

        // There are four cases. A heap buffer that grows past the fixed length goes through
        // _recalloc. A heap buffer that now fits is freed and the inline one is used. An inline
        // buffer that needs more gets fresh calloc memory, and its contents are not copied.
        // Otherwise the inline buffer is kept.
        sbyte* current = *ppBuff;
        if (current != pszFixedBuffer)
        {
            if (nLength > nFixedBufferLength)
            {
                // If _recalloc fails, lex throws before *ppBuff is reassigned, so it still owns
                // the old block.
                sbyte* newBuffer = (sbyte*)_recalloc(current, (uint)nLength, 1u);
                // E_OUTOFMEMORY
                if (newBuffer == null)
                    lex(unchecked((int)0x8007000E));
                *ppBuff = newBuffer;
            }
            else
            {
                free(current);
                *ppBuff = pszFixedBuffer;
            }
        }
        else if (nLength > nFixedBufferLength)
            *ppBuff = (sbyte*)calloc((uint)nLength, 1u);
        else
            *ppBuff = pszFixedBuffer;

        // E_OUTOFMEMORY
        if (*ppBuff == null)
            lex(unchecked((int)0x8007000E));
    }

    internal static void ThrowLastError()
    {
        uint error = GetLastError();
        // A code whose signed form is zero or negative passes through unchanged. A positive Win32
        // code keeps its low 16 bits OR-ed with 0x80070000, so 122 becomes 0x8007007A.
        uint hr = (int)error <= 0 ? error : (error & 0xFFFFu) | 0x80070000u;
        lex((int)hr);
    }

    internal static unsafe void* DesignationFcdDestroy(CDDesignationFcd* fcd, uint flags)
    {
        // wxm runs first, and bit 0 of flags decides whether memory is freed, as in
        // ClouFacadeDestroy.
        wxm(fcd);
        if ((flags & 1u) != 0u) delete(fcd);
        return fcd;
    }
    internal static unsafe CAffDocument* GetDocument(CVisualApp* app) => (CAffDocument*)qxo(app);
    /// <summary>
    /// The accessors GetGestionBD through GetGestionBD4 read four consecutive pointer fields at
    /// offsets 412 to 424.
    /// </summary>
    internal static unsafe CDGestionBD* GetGestionBD(CVisualApp* app) => *(CDGestionBD**)((byte*)app + 412);
    internal static unsafe CDGestionBD* GetGestionBD2(CVisualApp* app) => *(CDGestionBD**)((byte*)app + 416);
    internal static unsafe CDGestionBD* GetGestionBD3(CVisualApp* app) => *(CDGestionBD**)((byte*)app + 420);
    internal static unsafe CDGestionBD* GetGestionBD4(CVisualApp* app) => *(CDGestionBD**)((byte*)app + 424);
    internal static unsafe ILicencesRepo* GetLicencesRepo(CVisualSecuriteFacade* facade) => *(ILicencesRepo**)((byte*)facade + 36);
    /// <summary>
    /// The module and the address of the facade's field at offset 4 go to qyv, and its result is
    /// returned.
    /// </summary>
    internal static unsafe bool GetAccessModuleOption(CVisualSecuriteFacade* facade, CXVisualSecuriteFacade.NOM_MODULE nModule) => qyv(facade, nModule, (std.aah*)((byte*)facade + 4));
}
