/*
 * Supplies helpers for a document, its view, the main frame, a menu bar and toolbars. Most of them
 * read or write fields at fixed byte offsets of native objects, or forward to other routines. Many
 * helpers treat offset 4 of their argument as a buffer of 4-byte pointers and offset 8 as its
 * element count, and they throw an invalid-argument exception when an index falls outside that
 * count. pij, pik, piz, pja, pit and piu read offsets 8 to 24 together as current index, direction
 * flag, lower bound, upper bound and step, and pit and piu divide by the step that pih stores. The
 * document's int at offset 188 chooses which of three handlers run for display, zoom-in and
 * zoom-out commands.
 */
using System;
using System.Runtime.InteropServices;

internal unsafe partial class Module1
{
    internal static void* pfe(CComboBox* self, int nIndex)
    {
        // Sends message 336 to the window handle stored at offset 32, passing the index as wParam.
        // The result comes back as a pointer-sized value.
        return (void*)SendMessageW(*(int*)((nint)self + 32L), 336u, (uint)nIndex, 0);
    }

    /// <summary>
    /// Clears the flag byte at offset 28 before calling ljv, so a later pfn call does not keep the
    /// flag set on the strength of elements that were there before.
    /// </summary>
    internal static void pfg(ca* self, int nNewSize, int nGrowBy)
    {
        *(sbyte*)((nint)self + 28L) = 0;
        ljv((bw*)self, nNewSize, nGrowBy);
    }

    /// <summary>
    /// Sets the flag byte at offset 28 and releases the buffer at offset 4 through swh. It then
    /// zeroes the buffer pointer and the ints at 8 and 12, so an object with no buffer is left with
    /// a count of zero.
    /// </summary>
    internal static void pfh(ca* self)
    {
        *(sbyte*)((nint)self + 28L) = 1;
        uint data = (uint)(*(int*)((nint)self + 4L));
        // A zero buffer pointer skips the release, so calling this twice in a row is harmless.
        if (data != 0)
        {
            swh(data);
            *(int*)((nint)self + 4L) = 0;
        }
        *(int*)((nint)self + 12L) = 0;
        *(int*)((nint)self + 8L) = 0;
    }

    /// <summary>
    /// Keeps the offset-28 flag up to date and then hands the element to ljf, returning ljf's
    /// result. An empty object (count 0) sets the flag. Otherwise a flag that is already set
    /// survives only if tcl on the member at offset 32 returns false and pfm, comparing the last
    /// stored element with the new one, returns true. Every other path clears the flag.
    /// </summary>
    internal static int pfn(ca* self, CMessage* newElement)
    {
        if (*(int*)((nint)self + 8L) == 0)
        {
            *(sbyte*)((nint)self + 28L) = 1;
        }
        else
        {
            bool keepFlag = false;
            if (*(byte*)((nint)self + 28L) != 0)
            {
                if (!tcl((ATL.br*)((nint)self + 32L)))
                {
                    int last;
                    int count = *(int*)((nint)self + 8L);
                    last = count - 1;
                    // With count 5, last is 4 and the slot sits at buffer + 16. This bound check
                    // can only fail if the count is negative.
                    if (last >= 0 && last < count)
                    {
                        CMessage** slot = (CMessage**)(last * 4 + *(int*)((nint)self + 4L));
                        keepFlag = pfm(self, *slot, newElement);
                    }
                    else
                    {
                        AfxThrowInvalidArgException();
                    }
                }
            }
            if (!keepFlag)
            {
                *(sbyte*)((nint)self + 28L) = 0;
            }
        }
        // The element is passed on whether or not the flag was kept; only the flag's value depends
        // on the checks above.
        return ljf((bw*)self, newElement);
    }

    /// <summary>
    /// Copies the source's 4-byte entries into self. Self-assignment returns at once, which also
    /// skips the ljv call.
    /// </summary>
    internal static void pfo(bw* self, bw* src)
    {
        if (self != src)
        {
            // Called with the source count and -1 before any pointers are read, so the destination
            // buffer at offset 4 is read only after ljv returns.
            ljv(self, *(int*)((nint)src + 8L), -1);
            CMessage** dest, source;
            int count = *(int*)((nint)src + 8L);
            source = (CMessage**)(*(int*)((nint)src + 4L));
            dest = (CMessage**)(*(int*)((nint)self + 4L));
            if (count != 0)
            {
                // A nonzero count with either buffer missing throws instead of copying.
                if (dest == null || source == null)
                {
                    AfxThrowInvalidArgException();
                }
                // Copies one 4-byte entry per pass. A count of 3 copies entries 0, 1 and 2 and
                // stops when the count reaches 0.
                do
                {
                    --count;
                    *(int*)dest = *(int*)source;
                    dest = (CMessage**)((nint)dest + 4L);
                    source = (CMessage**)((nint)source + 4L);
                }
                while (count != 0);
            }
        }
    }

    /// <summary>
    /// Copies the flag at 28, the ints at 20 and 24, the member at 32 (through sxa) and the byte at
    /// 36, and then the elements through pfo. The scalar fields are copied even when self and src
    /// are the same object.
    /// </summary>
    internal static void pfp(ca* self, ca* src)
    {
        *(byte*)((nint)self + 28L) = *(byte*)((nint)src + 28L);
        *(int*)((nint)self + 20L) = *(int*)((nint)src + 20L);
        *(int*)((nint)self + 24L) = *(int*)((nint)src + 24L);
        sxa((ATL.bo*)((nint)self + 32L), (ATL.bo*)((nint)src + 32L));
        *(byte*)((nint)self + 36L) = *(byte*)((nint)src + 36L);
        pfo((bw*)self, (bw*)src);
    }

    /// <summary>
    /// Clears the flag at offset 28 before pfq, in the same way pfg does.
    /// </summary>
    internal static void pfr(ca* self, int nStartIndex, ca* pNewArray)
    {
        *(sbyte*)((nint)self + 28L) = 0;
        pfq((bw*)self, nStartIndex, (bw*)pNewArray);
    }

    /// <summary>
    /// Stores the index at offset 8 with no range check. The result is always true.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool pfv(ch* self, int nIndice)
    {
        *(int*)((nint)self + 8L) = nIndice;
        return true;
    }

    /// <summary>
    /// Same flag clearing as the other pfr overload, followed by the element-and-count form of pfq.
    /// </summary>
    internal static void pfr(ca* self, int nIndex, CMessage* newElement, int nCount)
    {
        *(sbyte*)((nint)self + 28L) = 0;
        pfq((bw*)self, nIndex, newElement, nCount);
    }

    /// <summary>
    /// ljw runs first and the flag is cleared afterwards, so the flag ends at 0 whatever ljw does
    /// to it.
    /// </summary>
    internal static void pgd(ca* self)
    {
        ljw((bz*)self);
        *(sbyte*)((nint)self + 28L) = 0;
    }

    internal static CRuntimeClass* pgg() => vfp();

    internal static void pgl(CMDIChildWnd* self) => txk((CFrameWnd*)self);

    internal static int pgn(CChildFrame* self, tagCREATESTRUCTW* cs) => vfn((CMDIChildWnd*)self, cs);

    /// <summary>
    /// Returns the address of the byte at offset 274, not its value, so callers can also write
    /// through it.
    /// </summary>
    internal static byte* pgp(CVisualDoc* self) => (byte*)((nint)self + 274L);

    internal static void pgs(CVisualDoc* self, ATL.bo* cs) => vlu(cs);

    internal static void pgz(CDestructionResDlg* self) => tai((CDialog*)self);

    /// <summary>
    /// Sets the step that piz, pja, pit and piu use. pit and piu divide by this value.
    /// </summary>
    internal static void pih(wd* self, int nSaut)
    {
        *(int*)((nint)self + 24L) = nSaut;
    }

    /// <summary>
    /// Returns the address of the slot at the current index (offset 8) in the array referenced at
    /// offset 4. It throws when the index is below zero or not below that array's count.
    /// </summary>
    internal static CSystemeContinuAcier** pii(wd* self)
    {
        int index = *(int*)((nint)self + 8L);
        we* array = (we*)(*(int*)((nint)self + 4L));
        if (index >= 0 && index < *(int*)((nint)array + 8L))
        {
            return (CSystemeContinuAcier**)(index * 4 + *(int*)((nint)array + 4L));
        }
        AfxThrowInvalidArgException();
        return default;
    }

    /// <summary>
    /// Same lookup and bounds rule as pii.
    /// </summary>
    internal static CSystemeContinuAcier** xpp(wd* self)
    {
        int index = *(int*)((nint)self + 8L);
        we* array = (we*)(*(int*)((nint)self + 4L));
        if (index >= 0 && index < *(int*)((nint)array + 8L))
        {
            return (CSystemeContinuAcier**)(index * 4 + *(int*)((nint)array + 4L));
        }
        AfxThrowInvalidArgException();
        return default;
    }

    /// <summary>
    /// Rewinds the current index: to the lower bound (offset 16) when the direction flag at 12 is
    /// zero, otherwise to the upper bound (offset 20).
    /// </summary>
    internal static void pij(wd* self)
    {
        int start;
        if (*(int*)((nint)self + 12L) == 0)
        {
            start = *(int*)((nint)self + 16L);
        }
        else
        {
            start = *(int*)((nint)self + 20L);
        }
        *(int*)((nint)self + 8L) = start;
    }

    /// <summary>
    /// Reports whether the current index has passed the far end. Moving upward it is done once the
    /// index exceeds the upper bound; moving downward, once it drops below the lower bound. An
    /// index equal to the bound still counts as not done.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool pik(wd* self)
    {
        bool done;
        if (*(int*)((nint)self + 12L) == 0)
        {
            done = *(int*)((nint)self + 8L) > *(int*)((nint)self + 20L);
        }
        else
        {
            done = *(int*)((nint)self + 8L) < *(int*)((nint)self + 16L);
        }
        return done;
    }

    /// <summary>
    /// Passes the address of the current-index field itself, so piz advances the stored index in
    /// place.
    /// </summary>
    internal static void pil(wd* self) => piz(self, (int*)((nint)self + 8L));

    /// <summary>
    /// Counts the positions from lower to upper bound at the stored step, rounding up. With bounds
    /// 0 and 9 and step 3, 10/3 rounds up to 4, giving positions 0, 3, 6 and 9.
    /// </summary>
    internal static int pit(wd* self)
    {
        return (int)Math.Ceiling(((double)(*(int*)((nint)self + 20L) - *(int*)((nint)self + 16L) + 1) / *(int*)((nint)self + 24L)));
    }

    /// <summary>
    /// One-based position of the current index among those steps, rounded up. With lower bound 0,
    /// step 3 and current 6, 7/3 rounds up to 3.
    /// </summary>
    internal static int piu(wd* self)
    {
        return (int)Math.Ceiling(((double)(*(int*)((nint)self + 8L) - *(int*)((nint)self + 16L) + 1) / *(int*)((nint)self + 24L)));
    }

    /// <summary>
    /// Removes nCount entries starting at the current index of the array at offset 4, through pjb.
    /// </summary>
    internal static void piv(wd* self, int nCount) => pjb((wo*)(*(int*)((nint)self + 4L)), *(int*)((nint)self + 8L), nCount);

    /// <summary>
    /// Writes current index + step (or − step when moving downward) to *nIndice and reports whether
    /// it still lies within the bound being approached. With current 6, step 3 and upper bound 9
    /// going up, 9 is written and true is returned. The stored index changes only when nIndice
    /// points at it, as in pil.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool piz(wd* self, int* nIndice)
    {
        int step;
        if (*(int*)((nint)self + 12L) == 0)
        {
            step = *(int*)((nint)self + 24L);
        }
        else
        {
            step = -*(int*)((nint)self + 24L);
        }
        int next = step + *(int*)((nint)self + 8L);
        *nIndice = next;
        bool inRange;
        if (*(int*)((nint)self + 12L) == 0)
        {
            int withinMax;
            if (next <= *(int*)((nint)self + 20L))
            {
                withinMax = 1;
            }
            else
            {
                withinMax = 0;
            }
            inRange = withinMax != 0;
        }
        else
        {
            int withinMin;
            if (next >= *(int*)((nint)self + 16L))
            {
                withinMin = 1;
            }
            else
            {
                withinMin = 0;
            }
            inRange = withinMin != 0;
        }
        return inRange;
    }

    /// <summary>
    /// Mirror of piz: it steps against the direction flag and checks the bound behind the cursor.
    /// With current 3, step 3 and lower bound 0 going up, 0 is written and true is returned.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool pja(wd* self, int* nIndice)
    {
        int step;
        if (*(int*)((nint)self + 12L) == 0)
        {
            step = -*(int*)((nint)self + 24L);
        }
        else
        {
            step = *(int*)((nint)self + 24L);
        }
        int previous = step + *(int*)((nint)self + 8L);
        *nIndice = previous;
        bool inRange;
        if (*(int*)((nint)self + 12L) == 0)
        {
            int withinMin;
            if (previous >= *(int*)((nint)self + 16L))
            {
                withinMin = 1;
            }
            else
            {
                withinMin = 0;
            }
            inRange = withinMin != 0;
        }
        else
        {
            int withinMax;
            if (previous <= *(int*)((nint)self + 20L))
            {
                withinMax = 1;
            }
            else
            {
                withinMax = 0;
            }
            inRange = withinMax != 0;
        }
        return inRange;
    }

    /// <summary>
    /// Removes nCount 4-byte entries starting at nIndex by moving the tail down, then shrinks the
    /// count at offset 8. With size 10, index 2 and count 3, end is 5, the 5 entries (20 bytes)
    /// from index 5 move to index 2, and the size becomes 7.
    /// </summary>
    internal static void pjb(wo* self, int nIndex, int nCount)
    {
        int end = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int data;
            uint bytes;
            int moved;
            int size = *(int*)((nint)self + 8L);
            // The end >= nIndex and end >= nCount tests catch a sum that wrapped negative. For
            // nIndex int.MaxValue and nCount 1, end wraps below nIndex and the call throws.
            if (end <= size && end >= nIndex && end >= nCount)
            {
                moved = size - end;
                if (moved != 0)
                {
                    bytes = (uint)(moved * 4);
                    data = *(int*)((nint)self + 4L);
                    // ley receives the destination, the byte size, the source and the byte size
                    // again.
                    ley((void*)(nIndex * 4 + data), bytes, (void*)(end * 4 + data), bytes);
                }
                *(int*)((nint)self + 8L) = *(int*)((nint)self + 8L) - nCount;
                return;
            }
        }
        // Negative arguments and ranges past the count both reach this throw.
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Ignores self and only calls AfxTryCleanup.
    /// </summary>
    internal static void pjs(AFX_EXCEPTION_LINK* self) => AfxTryCleanup();


    /// <summary>
    /// Address of the byte at offset 268, so callers can also write through it.
    /// </summary>
    internal static byte* pju(CVisualDoc* self) => (byte*)((nint)self + 268L);


    internal static byte* pjv(CVisualDoc* self) => (byte*)((nint)self + 272L);

    internal static int plh(CRecordset* self) => *(int*)((nint)self + 208L);

    internal static byte* pli(CVisualDoc* self) => (byte*)((nint)self + 271L);

    internal static CXStructureFacade* plm(CVisualDoc* self) => (CXStructureFacade*)(*(int*)((nint)self + 200L));

    internal static CSlabCtn* pln(CVisualDoc* self) => (CSlabCtn*)(*(int*)((nint)self + 208L));

    internal static void plv(CParametreSet* self) => vcx((CRecordset*)self);

    /// <summary>
    /// Bound-checked slot address: an index outside 0 to count−1 of the buffer at offset 4 throws.
    /// </summary>
    internal static CPointVue** ply(ww* self, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)self + 8L))
        {
            return (CPointVue**)(nIndex * 4 + *(int*)((nint)self + 4L));
        }
        AfxThrowInvalidArgException();
        return default;
    }

    /// <summary>
    /// CRect stores left, top, right and bottom as four ints, so offset 8 is the point made of
    /// right and bottom.
    /// </summary>
    internal static CPoint* plz(CRect* self) => (CPoint*)((nint)self + 8L);

    /// <summary>
    /// The first two ints, left and top, form this point, so the rectangle's own address is
    /// returned.
    /// </summary>
    internal static CPoint* pma(CRect* self) => (CPoint*)self;

    /// <summary>
    /// Allocates 344 bytes and constructs the document in place through pmh. If pmh throws,
    /// constructed is still false and the finally block releases the raw block through lka. A null
    /// allocation returns null without constructing anything.
    /// </summary>
    internal static CObject* pmb()
    {
        CVisualDoc* doc = (CVisualDoc*)@new(344u);
        bool constructed = default;
        CVisualDoc* result;
        try
        {
            if (doc != null)
            {
                result = pmh(doc);
                constructed = true;
            }
            else
            {
                result = default;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                lka(doc);
            }
        }
        return (CObject*)result;
    }

    internal static CRuntimeClass* pmc() => wbz();

    internal static AFX_MSGMAP* pmf(CVisualDoc* self) => pmg();

    internal static void pmn(CVisualDoc* self) => rbl(*(int*)((nint)self + 140L), self);

    internal static void pmp(CVisualDoc* self) => sai(*(int*)((nint)self + 196L));

    /// <summary>
    /// Sends each update kind to its handler, casting both the old and new objects. GROUPEMATERIAU,
    /// ANGLE, MURMANUEL and SYSTEMECONTINUACIER, and any value not listed, do nothing.
    /// </summary>
    internal static void pmw(CVisualDoc* self, MAJObjetApp nType, CMessage* pAnc, CMessage* pNou)
    {
        switch (nType)
        {
            case MAJObjetApp.MAJ_MATERIAU:
                pmx(self, (CMateriau*)pAnc, (CMateriau*)pNou);
                break;
            case MAJObjetApp.MAJ_MOBILE:
                pmy(self, (CMobile*)pAnc, (CMobile*)pNou);
                break;
            case MAJObjetApp.MAJ_SECTION:
                pnf(self, (CSection*)pAnc, (CSection*)pNou);
                break;
            case MAJObjetApp.MAJ_SOL:
                pmz(self, (CSol*)pAnc, (CSol*)pNou);
                break;
            case MAJObjetApp.MAJ_GROUPEMATERIAU:
                break;
            case MAJObjetApp.MAJ_RN_BARRE:
                pne(self, (CRnBar*)pAnc, (CRnBar*)pNou);
                break;
            case MAJObjetApp.MAJ_STUD:
                pna(self, (CStud*)pAnc, (CStud*)pNou);
                break;
            case MAJObjetApp.MAJ_ANGLE:
                break;
            case MAJObjetApp.MAJ_POSTTENSION:
                pnd(self, (CPostTension*)pAnc, (CPostTension*)pNou);
                break;
            case MAJObjetApp.MAJ_TORON:
                pnc(self, (CToron*)pAnc, (CToron*)pNou);
                break;
            case MAJObjetApp.MAJ_MURMANUEL:
                break;
            case MAJObjetApp.MAJ_SYSTEMECONTINUACIER:
                break;
            case MAJObjetApp.MAJ_BOULON:
                pnb(self, (CBoulon*)pAnc, (CBoulon*)pNou);
                break;
        }
    }

    /// <summary>
    /// True when the int at offset 188, which pon, pou, pov and poz also switch on, equals nActive.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool pnh(CVisualDoc* self, int nActive)
    {
        return *(int*)((nint)self + 188L) == nActive;
    }

    internal static void pnk(CVisualDoc* self) => vxf(*(int*)((nint)self + 316L));

    /// <summary>
    /// Modes 0 and 1 each have their own handler, while modes 2, 3 and 4 share poq. Any other mode
    /// does nothing.
    /// </summary>
    internal static void pon(CVisualDoc* self)
    {
        switch (*(int*)((nint)self + 188L))
        {
            case 0:
                poo(self);
                break;
            case 1:
                pop(self);
                break;
            case 2:
            case 3:
            case 4:
                poq(self);
                break;
        }
    }

    internal static void pos(CVisualDoc* self, CCmdUI* pCmdUI) => por(self, pCmdUI);

    internal static void pot(CVisualDoc* self, CCmdUI* pCmdUI) => por(self, pCmdUI);

    /// <summary>
    /// Applies a factor of 1.35 through the handler for the current mode. pov uses 0.7407407, about
    /// 1/1.35, so one step in each direction returns close to the starting scale.
    /// </summary>
    internal static void pou(CVisualDoc* self)
    {
        switch (*(int*)((nint)self + 188L))
        {
            case 0:
                pox(self, 1.35f);
                break;
            case 1:
                pow(self, 1.35f);
                break;
            case 2:
            case 3:
            case 4:
                poy(self, 1.35f);
                break;
        }
    }

    internal static void pov(CVisualDoc* self)
    {
        switch (*(int*)((nint)self + 188L))
        {
            case 0:
                pox(self, 0.7407407f);
                break;
            case 1:
                pow(self, 0.7407407f);
                break;
            case 2:
            case 3:
            case 4:
                poy(self, 0.7407407f);
                break;
        }
    }

    /// <summary>
    /// Subtracting 2 and comparing as unsigned accepts only modes 2, 3 and 4: mode 1 wraps to a
    /// huge value and fails. Only those modes call rce on offset 140, and tfj runs in every mode.
    /// </summary>
    internal static void poz(CVisualDoc* self)
    {
        if ((uint)(*(int*)((nint)self + 188L) - 2) <= 2u)
        {
            rce(*(int*)((nint)self + 140L));
        }
        tfj((CDocument*)self, 0, default, default);
    }

    internal static CProfilCtn* ppr(CVisualDoc* self) => (CProfilCtn*)(*(int*)((nint)self + 320L));

    internal static CFondationCtn* pps(CVisualDoc* self) => (CFondationCtn*)(*(int*)((nint)self + 316L));

    internal static CXFondationFacade* ppt(CVisualDoc* self) => (CXFondationFacade*)(*(int*)((nint)self + 316L));

    internal static CSpecificationCtn* ppu(CVisualDoc* self) => (CSpecificationCtn*)(*(int*)((nint)self + 224L));

    internal static CSpecificationAcierCtn* ppv(CVisualDoc* self) => (CSpecificationAcierCtn*)(*(int*)((nint)self + 228L));

    internal static CSpecificationBetonCtn* ppw(CVisualDoc* self) => (CSpecificationBetonCtn*)(*(int*)((nint)self + 232L));

    internal static CSpecificationBoisCtn* ppx(CVisualDoc* self) => (CSpecificationBoisCtn*)(*(int*)((nint)self + 236L));

    internal static CSpecificationFondSupCtn* ppy(CVisualDoc* self) => (CSpecificationFondSupCtn*)(*(int*)((nint)self + 240L));

    internal static CSpecificationFondPieuxCtn* ppz(CVisualDoc* self) => (CSpecificationFondPieuxCtn*)(*(int*)((nint)self + 244L));

    internal static CGroupeSectionCtn* pqa(CVisualDoc* self) => (CGroupeSectionCtn*)(*(int*)((nint)self + 252L));

    internal static CAssemblageCtn* pqb(CVisualDoc* self) => (CAssemblageCtn*)(*(int*)((nint)self + 212L));

    /// <summary>
    /// Swaps in a new selection at offset 184 and returns the old one, so a caller can restore it
    /// later.
    /// </summary>
    internal static int pqc(CVisualDoc* self, int nSelection)
    {
        int previous = *(int*)((nint)self + 184L);
        *(int*)((nint)self + 184L) = nSelection;
        return previous;
    }

    internal static void pqu(CVisualDoc* self) => vvj(*(int*)((nint)self + 300L), (CDDocument*)self, 1);

    /// <summary>
    /// Offset 140 is read as three different types by pre, prf and prn, and also passed to rbl and
    /// rce.
    /// </summary>
    internal static CConfigurationCombin* pre(CVisualDoc* self) => (CConfigurationCombin*)(*(int*)((nint)self + 140L));

    internal static CConfigurationModele* prf(CVisualDoc* self) => (CConfigurationModele*)(*(int*)((nint)self + 140L));

    internal static CXAnalyseFacade* prg(CVisualDoc* self) => (CXAnalyseFacade*)(*(int*)((nint)self + 324L));

    internal static CChargementHarmoniqueFacade* prh(CVisualDoc* self) => (CChargementHarmoniqueFacade*)(*(int*)((nint)self + 300L));

    internal static CScenarioFacade* pri(CVisualDoc* self) => (CScenarioFacade*)(*(int*)((nint)self + 288L));

    internal static CFactTraveeFacade* prj(CVisualDoc* self) => (CFactTraveeFacade*)(*(int*)((nint)self + 304L));

    internal static CFactSupportFacade* prk(CVisualDoc* self) => (CFactSupportFacade*)(*(int*)((nint)self + 308L));

    internal static CMurFacade* prm(CVisualDoc* self) => (CMurFacade*)(*(int*)((nint)self + 204L));

    internal static CConfigurationProjet* prn(CVisualDoc* self) => (CConfigurationProjet*)(*(int*)((nint)self + 140L));

    internal static void pru(CVisualDoc* self) => tyd(quv(*(int*)((nint)self + 336L)), 1);

    internal static void prx(CVisualDoc* self) => vua(qvj(*(int*)((nint)self + 336L)), 1);

    internal static void prz(CVisualDoc* self) => vtz(quv(*(int*)((nint)self + 336L)), 1);

    internal static CObservateur* psp(CVisualDoc* self) => (CObservateur*)(*(int*)((nint)self + 152L));

    internal static CAutoNumerotation* puf(CVisualDoc* self) => (CAutoNumerotation*)(*(int*)((nint)self + 264L));

    /// <summary>
    /// Writes the value in *_Val into _Count consecutive 4-byte slots and returns the address just
    /// past the last one. A count of 0 writes nothing and returns _Ptr.
    /// </summary>
    internal static wz** puu(std.xb* self, wz** _Ptr, uint _Count, wz** _Val)
    {
        wz** cursor;
        uint remaining = _Count;
        cursor = _Ptr;
        if (0u < _Count)
        {
            do
            {
                *(int*)cursor = *(int*)_Val;
                --remaining;
                cursor = (wz**)((nint)cursor + 4L);
            }
            while (remaining > 0u);
        }
        return (wz**)((int)(_Count * 4u) + (nint)_Ptr);
    }

    /// <summary>
    /// Ignores the count argument and frees the whole block through delete.
    /// </summary>
    internal static void pux(std.xd* self, wz** _Ptr, uint __unnamed001) => delete(_Ptr);

    /// <summary>
    /// Copies the entries in [_First, _Last) forward to _Ptr and returns the end of the copied
    /// range. memmove_s copes with overlapping ranges, and an empty range skips the copy.
    /// </summary>
    internal static wz** pvc(std.xb* self, wz** _First, wz** _Last, wz** _Ptr)
    {
        int bytes;
        uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
        bytes = (int)count * 4;
        nint end = bytes + (nint)_Ptr;
        if (count > 0u)
        {
            memmove_s(_Ptr, (uint)bytes, _First, (uint)bytes);
        }
        return (wz**)end;
    }

    /// <summary>
    /// Backward variant: the copy ends at _Dest, and the returned start is _Dest minus the byte
    /// size. Three entries land at _Dest − 12.
    /// </summary>
    internal static wz** pvd(wz** _First, wz** _Last, wz** _Dest)
    {
        int bytes;
        wz** start;
        int count = (int)((nint)_Last - (nint)_First >> 2);
        bytes = count * 4;
        start = (wz**)((nint)_Dest - bytes);
        if (count > 0)
        {
            memmove_s(start, (uint)bytes, _First, (uint)bytes);
        }
        return start;
    }


    /// <summary>
    /// Null compares unequal. Otherwise the two objects are equal when their ints at offsets 4 and
    /// 8 both match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool pvf(xh* self, wz* other)
    {
        if (other == null)
        {
            return false;
        }
        int equal;
        if (*(int*)((nint)self + 4L) == *(int*)((nint)other + 4L) && *(int*)((nint)self + 8L) == *(int*)((nint)other + 8L))
        {
            equal = 1;
        }
        else
        {
            equal = default;
        }
        return equal != 0;
    }

    /// <summary>
    /// Reads the modified flag kept at offset 72; pvh writes the same field.
    /// </summary>
    internal static int pvg(CDocument* self) => *(int*)((nint)self + 72L);

    internal static void pvh(CDocument* self, int bModified)
    {
        *(int*)((nint)self + 72L) = bModified;
    }

    /// <summary>
    /// pnl gets the first chance to update the command UI. Only if it returns false does the base
    /// routine tea handle it. qie repeats this for a view's document.
    /// </summary>
    internal static void pvr(CVisualDoc* self, CCmdUI* pCmdUI)
    {
        if (!pnl(self, pCmdUI))
        {
            tea((CAffDocument*)self, pCmdUI);
        }
    }

    internal static void pwc(CVisualDoc* self) => pwd(self, 0);

    /// <summary>
    /// One-sided test: true only when A exceeds B by more than Tolerance. A=1, B=3, Tolerance 0.5
    /// gives −2, so the result is false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool pwi(float A, float B, float Tolerance)
    {
        int exceeds;
        if ((A - B) > Tolerance)
        {
            exceeds = 1;
        }
        else
        {
            exceeds = default;
        }
        return exceeds != 0;
    }

    internal static byte pwk(CVisualDoc* self, byte i) => wdc(tza((CAffDocument*)self), i);

    internal static CUnite* pwl(CVisualDoc* self, byte i) => wda(tza((CAffDocument*)self), i);

    /// <summary>
    /// Address of the byte at offset 275, so callers can also write through it.
    /// </summary>
    internal static byte* pwm(CVisualDoc* self) => (byte*)((nint)self + 275L);

    internal static CSelectionFacade* pwo(CVisualDoc* self) => (CSelectionFacade*)(*(int*)((nint)self + 144L));

    internal static CSelectionFacade* xpt(CVisualDoc* self) => (CSelectionFacade*)(*(int*)((nint)self + 144L));

    /// <summary>
    /// Registers pxf to run at process exit through _atexit_m.
    /// </summary>
    internal static void pxe() => _atexit_m(&pxf);

    internal static int pxg(CDToolbar* self, char* lpszProfileName, int nIndex, uint uiID) => wfw((CBCGPControlBar*)self, lpszProfileName, nIndex, uiID);

    internal static int pxh(CDToolbar* self, char* lpszProfileName, int nIndex, uint uiID) => wfv((CBCGPControlBar*)self, lpszProfileName, nIndex, uiID);

    internal static CRuntimeClass* pxi() => wfu();

    internal static AFX_MSGMAP* pxl(CMainFrame* self) => pxm();

    internal static void pxq(CDToolbar* self) => wfy((CBCGPToolBar*)self);

    internal static int pxw(CMainFrame* self, uint wParam, int lParam, int* pResult) => wet((CWnd*)self, wParam, lParam, pResult);

    internal static void pxy(CToolDlg* self) => tai((CDialog*)self);

    internal static void pyc(CMainFrame* self)
    {
    }

    /// <summary>
    /// Does nothing without a combo box or with no selection (−1). Otherwise the selected item's
    /// data from wfx goes to pyb.
    /// </summary>
    internal static void pyd(CMainFrame* self)
    {
        CBCGPToolbarComboBoxButton* combo = pxv(self);
        if (combo != null)
        {
            int selection = wdr(combo);
            if (selection != -1)
            {
                uint data = wfx(combo, selection);
                pyb(self, data);
            }
        }
    }

    /// <summary>
    /// Forwards wParam to pyy and always reports 0.
    /// </summary>
    internal static int pyw(CMainFrame* self, uint wParam, int lParam)
    {
        pyy(self, wParam);
        return default;
    }

    internal static int pyx(CMainFrame* self, uint wParam, int lParam)
    {
        weh(pxv(self));
        return default;
    }

    internal static void pzb(CMainFrame* self, CVisualDoc* pDoc)
    {
    }

    /// <summary>
    /// Builds the menu through wdz, then calls qam on the member at offset 14120. The handle from
    /// wdz is returned unchanged.
    /// </summary>
    internal static HMENU__* pzc(CMainFrame* self, HMENU__* hMenuBar)
    {
        HMENU__* menu = wdz((CBCGPMDIFrameWnd*)self, hMenuBar);
        qam((CDMenuBar*)((nint)self + 14120L));
        return menu;
    }

    /// <summary>
    /// A null frame compares as a null window handle; otherwise the handle at offset 32 is used.
    /// The active frame goes to wft, any other frame to wdy.
    /// </summary>
    internal static void pzd(CMainFrame* self)
    {
        HWND__* hwnd;
        if (self == null)
        {
            hwnd = default;
        }
        else
        {
            hwnd = (HWND__*)(*(int*)((nint)self + 32L));
        }
        if (GetActiveWindow() == hwnd)
        {
            wft((CWnd*)self);
        }
        else
        {
            wdy((CFrameWnd*)self);
        }
    }

    internal static int pze(CMainFrame* self, tagHELPINFO* pHelpInfo)
    {
        return 0;
    }

    internal static int pzo(xy* self) => *(int*)((nint)self + 8L);

    internal static CComboBoxItemPtr** pzp(xy* self, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)self + 8L))
        {
            return (CComboBoxItemPtr**)(nIndex * 4 + *(int*)((nint)self + 4L));
        }
        AfxThrowInvalidArgException();
        return default;
    }

    /// <summary>
    /// Bit 1 of the archive flags at offset 24 selects loading. When storing, the count is written
    /// first; when loading, the count is read and the array is sized through pzx. Either way the
    /// buffer at offset 4 is read only after that step, so pzy gets the resized buffer.
    /// </summary>
    internal static void pzr(xy* self, CArchive* ar)
    {
        if ((*(int*)((nint)ar + 24L) & 1) == 0)
        {
            sxs(ar, (uint)(*(int*)((nint)self + 8L)));
        }
        else
        {
            uint size = sxt(ar);
            pzx(self, (int)size, -1);
        }
        pzy(ar, (CComboBoxItemPtr**)(*(int*)((nint)self + 4L)), *(int*)((nint)self + 8L));
    }

    /// <summary>
    /// Transfers the raw 4-byte entries in chunks of at most 536870911, so chunk × 4 (at most
    /// 2147483644) stays within range of both int and uint. A nonzero count with a null buffer
    /// throws.
    /// </summary>
    internal static void pzy(CArchive* ar, CComboBoxItemPtr** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
        {
            AfxThrowInvalidArgException();
        }
        uint readRemaining, writeRemaining, readChunk, writeChunk;
        CComboBoxItemPtr** readCursor;
        if ((*(int*)((nint)ar + 24L) & 1) == 0)
        {
            writeRemaining = (uint)nCount;
            CComboBoxItemPtr** writeCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    if (writeRemaining < 536870911u)
                    {
                        writeChunk = writeRemaining;
                    }
                    else
                    {
                        writeChunk = 536870911u;
                    }
                    sxu(ar, writeCursor, writeChunk * 4u);
                    writeRemaining -= writeChunk;
                    writeCursor = (CComboBoxItemPtr**)((int)(writeChunk * 4u) + (nint)writeCursor);
                }
                while (writeRemaining > 0u);
            }
        }
        else
        {
            readRemaining = (uint)nCount;
            readCursor = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    if (readRemaining < 536870911u)
                    {
                        readChunk = readRemaining;
                    }
                    else
                    {
                        readChunk = 536870911u;
                    }
                    uint readBytes = readChunk * 4u;
                    // A short read stops the loop and raises the archive exception instead of
                    // continuing with partial data.
                    if (sxv(ar, readCursor, readBytes) != readBytes)
                    {
                        AfxThrowArchiveException(3, 0);
                        return;
                    }
                    readRemaining -= readChunk;
                    readCursor = (CComboBoxItemPtr**)((int)(readChunk * 4u) + (nint)readCursor);
                }
                while (readRemaining > 0u);
            }
        }
    }

    internal static int qae(CDMenuBar* self, char* lpszProfileName, int nIndex, uint uiID) => wfw((CBCGPControlBar*)self, lpszProfileName, nIndex, uiID);

    internal static int qaf(CDMenuBar* self, char* lpszProfileName, int nIndex, uint uiID) => wfv((CBCGPControlBar*)self, lpszProfileName, nIndex, uiID);

    internal static CRuntimeClass* qag() => wgf();

    /// <summary>
    /// The document pointer is stored at offset 84 of the view; qie reads the same field.
    /// </summary>
    internal static CVisualDoc* qau(CVisualView* self) => (CVisualDoc*)(*(int*)((nint)self + 84L));

    /// <summary>
    /// Same allocate, construct and release-on-throw pattern as pmb, with 664 bytes constructed
    /// through qbd.
    /// </summary>
    internal static CObject* qax()
    {
        CVisualView* view = (CVisualView*)@new(664u);
        bool constructed = default;
        CVisualView* result;
        try
        {
            if (view != null)
            {
                result = qbd(view);
                constructed = true;
            }
            else
            {
                result = default;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                lka(view);
            }
        }
        return (CObject*)result;
    }

    internal static CRuntimeClass* qay() => wol();

    internal static AFX_MSGMAP* qbb(CVisualView* self) => qbc();

    internal static int qbg(CVisualView* self, tagCREATESTRUCTW* cs) => uan((CView*)self, cs);

    /// <summary>
    /// Allocates 544 bytes and constructs the dialog through rns with this view. A throw releases
    /// the block through lka. The result, null when allocation failed, is stored at offset 644
    /// before wnz runs.
    /// </summary>
    internal static void qbh(CVisualView* self)
    {
        CResultatEFAjusteDlg* dlg = (CResultatEFAjusteDlg*)@new(544u);
        bool constructed = default;
        CResultatEFAjusteDlg* result;
        try
        {
            if (dlg != null)
            {
                result = rns(dlg, self);
                constructed = true;
            }
            else
            {
                result = default;
                constructed = true;
            }
        }
        finally
        {
            if (!constructed)
            {
                lka(dlg);
            }
        }
        *(int*)((nint)self + 644L) = (int)result;
        wnz((CAffView*)self);
    }

    internal static void qby(CVisualView* self, CCmdUI* pCmdUI)
    {
    }

    internal static void qca(CVisualView* self, CCmdUI* pCmdUI)
    {
    }

    internal static void qcc(CVisualView* self, CCmdUI* pCmdUI)
    {
    }

    internal static void qcr(CVisualView* self) => wmy(woa((CAffView*)self), CModeCurseurFacade.MODE_CURSEUR.ModeConsultation);

    internal static void qct(CVisualView* self) => wmy(woa((CAffView*)self), CModeCurseurFacade.MODE_CURSEUR.ModeModif);

    /// <summary>
    /// Acts only when wls accepts the application, the view is being activated, and both views are
    /// present. The main window must pass ttz against pxj, and the handles at offsets 32 and 11056
    /// must be live windows.
    /// </summary>
    internal static void qdo(CVisualView* self, int bActivate, CView* pActivateView, CView* pDeactiveView)
    {
        if (wls((CAffApp*)CDGetApp()) && bActivate != 0 && pDeactiveView != null && pActivateView != null)
        {
            CBCGPToolbarComboBoxButton* combo;
            CWnd* mainWnd = AfxGetMainWnd();
            if (ttz((CObject*)mainWnd, pxj()) != 0 && IsWindow(*(int*)((nint)mainWnd + 32L)) != 0 && IsWindow(*(int*)((nint)mainWnd + 11056L)) != 0)
            {
                combo = pxv((CMainFrame*)mainWnd);
                // Needs a combo box, a nonzero int at offset 11020, a nonzero wlr result and no
                // current selection (wdr below 0). Only then is message 335 with wParam 1 sent to
                // the combo's window and wgh called on it.
                if (combo != null && *(int*)((nint)mainWnd + 11020L) != 0 && wlr(combo) != 0 && wdr(combo) < 0)
                {
                    SendMessageW(*(int*)((nint)wds(combo) + 32L), 335u, 1u, 0);
                    wgh((CWnd*)wds(combo));
                }
            }
        }
    }

    internal static void qfl(CVisualView* self) => wkf(quv(*(int*)((nint)self + 640L)), 1, true);

    internal static void qfn(CVisualView* self) => tya(quv(*(int*)((nint)self + 640L)), 1);

    internal static void qfp(CVisualView* self) => wke(quv(*(int*)((nint)self + 640L)), 1);

    internal static void qfr(CVisualView* self) => wkd(quv(*(int*)((nint)self + 640L)), 1);

    internal static void qft(CVisualView* self) => tyi(quv(*(int*)((nint)self + 640L)), 1);

    internal static void qgs(CVisualView* self) => qse(self);

    internal static void qgy(CVisualView* self) => qsh(self);

    /// <summary>
    /// Ignores the size arguments and forwards only the window to uao.
    /// </summary>
    internal static void qic(CVisualView* self, uint nType, int cx, int cy) => uao((CWnd*)self);

    internal static void qie(CVisualView* self, CCmdUI* pCmdUI)
    {
        CVisualDoc* doc = (CVisualDoc*)(*(int*)((nint)self + 84L));
        if (!pnl(doc, pCmdUI))
        {
            tea((CAffDocument*)doc, pCmdUI);
        }
    }

    internal static void qiv(CVisualView* self, uint nChar, uint nRepCnt, uint nFlags) => wig((CAffView*)self, nChar, nRepCnt, nFlags);

    internal static void qjc(CVisualView* self) => wic(qvc(*(int*)((nint)self + 640L)), 1);

    internal static void qjg(CVisualView* self) => tyg(qva(*(int*)((nint)self + 640L)), 1);

    internal static void qjh(CVisualView* self) => tyf(qva(*(int*)((nint)self + 640L)), 1);

    internal static void qjj(CVisualView* self) => tye(qva(*(int*)((nint)self + 640L)), 1);

    internal static void qjm(CVisualView* self) => qrx(self);
}
