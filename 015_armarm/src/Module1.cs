/*
 * Helpers that read and write native objects at fixed byte offsets through raw pointers. Several
 * small patterns repeat once per element type. Pointer arrays get bounds-checked slot lookups and
 * range removal that shifts the tail down through ley. Archive serialization either writes a count
 * and the element block, or reads a count, resizes, and reads the block back in chunks. Cursors
 * walk an inclusive index range with a direction flag and a step. Dialog helpers run their drawing
 * steps between sxj(…,1) and sxj(…,0) and pick one routine from an integer mode field.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.VisualC;

internal partial class Module1
{
    /// <summary>
    /// Turns a result code into an MFC exception. One value, compared as its signed 32-bit form,
    /// goes to AfxThrowMemoryException, and every other value goes to AfxThrowOleException. Because
    /// success codes are not filtered out, callers should only pass a failing code.
    /// </summary>
    internal static void lex(int hr)
    {
        // unchecked is needed because the constant is above int.MaxValue; the cast reinterprets
        // its bits as a negative int so the comparison with hr can match.
        if (hr == unchecked((int)0x8007000E))
            AfxThrowMemoryException();
        AfxThrowOleException(hr);
    }

    /// <summary>
    /// Copies _N bytes from _S2 into _S1 through memmove_s, which tolerates overlapping regions,
    /// with _S1max as the destination capacity. Codes 0 and 80 return normally, 12 raises a memory
    /// exception, and any other code raises an invalid-argument exception. The remove-range helpers
    /// below depend on the overlap tolerance because they shift slots within one buffer.
    /// </summary>
    internal static unsafe void ley(void* _S1, uint _S1max, void* _S2, uint _N)
    {
        int errorCode = memmove_s(_S1, _S1max, _S2, _N);
        switch (errorCode)
        {
            case 0:
            case 80:
                return;
            case 12:
                AfxThrowMemoryException();
                break;
        }

        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Puts a CClefTri block into its initial state in place and returns the same pointer, so the
    /// call can wrap a fresh allocation. The byte at offset 0 becomes 0, the int at 4 becomes -1,
    /// and the ints at 8, 12, 16, 20 and 24 become 0. Offset 16 is the field that lfa later passes
    /// to delete.
    /// </summary>
    internal static unsafe CClefTri* lez(CClefTri* a)
    {
        *(sbyte*)a = 0;
        *(int*)((nint)a + 4) = -1;
        *(int*)((nint)a + 8) = 0;
        *(int*)((nint)a + 12) = 0;
        *(int*)((nint)a + 20) = 0;
        *(int*)((nint)a + 24) = 0;
        *(int*)((nint)a + 16) = 0;
        return a;
    }

    /// <summary>
    /// Releases only the pointer held at offset 16; the block itself and its other fields are left
    /// to the caller.
    /// </summary>
    internal static unsafe void lfa(CClefTri* a)
    {
        delete(*(int*)((nint)a + 16));
    }

    /// <summary>
    /// Linear search of the collection reached through the field at offset 180. tab gives its
    /// length and szz the element at index b, which is compared with pMem by pointer identity.
    /// Returns true at the first match, and false for an empty collection or no match. The length
    /// is re-read on every pass, so the loop bound follows the current size.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lfn(CGraphiquePoutreMixteDlg* a, CMembrure* pMem)
    {
        int b = 0;
        if (b < tab(taa(*(int*)((nint)a + 180))))
        {
            do
            {
                if ((nint)szz(taa(*(int*)((nint)a + 180)), b) == (nint)pMem)
                    return true;
                b = b + 1;
            }
            while (b < tab(taa(*(int*)((nint)a + 180))));
        }

        return false;
    }

    /// <summary>
    /// Ignores its argument and returns whatever lft yields.
    /// </summary>
    internal static unsafe AFX_MSGMAP* lfs(CGraphiquePoutreMixteDlg* a)
    {
        return lft();
    }

    /// <summary>
    /// Runs lfy and then lfz inside one sxj(…,1)/sxj(…,0) bracket. lgi repeats exactly this
    /// sequence, while lfx is the variant that skips lfy and only runs lfz.
    /// </summary>
    internal static unsafe void lfw(CGraphiquePoutreMixteDlg* a)
    {
        sxj((CWnd*)a, 1);
        lfy(a);
        lfz(a);
        sxj((CWnd*)a, 0);
    }

    internal static unsafe void lfx(CGraphiquePoutreMixteDlg* a)
    {
        sxj((CWnd*)a, 1);
        lfz(a);
        sxj((CWnd*)a, 0);
    }

    /// <summary>
    /// Selects one routine by the mode integer at offset 172. Values 0 to 7 go to lga, lgb, lgd,
    /// lge, lgc, lgf, lgg and lgh in that order, so 2 reaches lgd and 4 reaches lgc. Any other
    /// value does nothing.
    /// </summary>
    internal static unsafe void lfz(CGraphiquePoutreMixteDlg* a)
    {
        switch (*(int*)((nint)a + 172))
        {
            default:
                break;
            case 0:
                lga(a);
                break;
            case 1:
                lgb(a);
                break;
            case 2:
                lgd(a);
                break;
            case 3:
                lge(a);
                break;
            case 4:
                lgc(a);
                break;
            case 5:
                lgf(a);
                break;
            case 6:
                lgg(a);
                break;
            case 7:
                lgh(a);
                break;
        }
    }

    internal static unsafe void lgi(CGraphiquePoutreMixteDlg* a)
    {
        sxj((CWnd*)a, 1);
        lfy(a);
        lfz(a);
        sxj((CWnd*)a, 0);
    }

    /// <summary>
    /// Returns the smaller of a and b, comparing as double. A tie, or a NaN that makes the test
    /// fail, yields b. Example: lgu(2, 5) gives 2, and lgu(NaN, 5) gives 5.
    /// </summary>
    internal static float lgu(float a, float b)
    {
        float h;
        if ((double)a < (double)b)
            h = a;
        else
            h = b;

        return h;
    }

    /// <summary>
    /// Returns the larger value under the same rules: ties and NaN comparisons yield b, so lgv(NaN,
    /// 1) returns 1.
    /// </summary>
    internal static float lgv(float a, float b)
    {
        float h;
        if ((double)a > (double)b)
            h = a;
        else
            h = b;

        return h;
    }

    /// <summary>
    /// Serializes the gj pointer array. With bit 0 of the archive's int at offset 24 clear, the
    /// count at offset 8 goes to sxs. With it set, sxt supplies a count and lit resizes the array
    /// to that count first. The buffer pointer at 4 and the count at 8 are read only after lit, so
    /// liv moves exactly the new number of elements.
    /// </summary>
    internal static unsafe void lgy(gj* a, CArchive* b)
    {
        if ((*(int*)((nint)b + 24) & 1) == 0)
        {
            sxs(b, (uint)(*(int*)((nint)a + 8)));
        }
        else
        {
            uint h = sxt(b);
            lit(a, (int)h, -1);
        }

        liv(b, (CComEnvelop**)(*(int*)((nint)a + 4)), *(int*)((nint)a + 8));
    }

    /// <summary>
    /// Sets the step at offset 24. lix and liy add or subtract this step, and lhr and lhs divide by
    /// it.
    /// </summary>
    internal static unsafe void lhf(fu* a, int nSaut)
    {
        *(int*)((nint)a + 24) = nSaut;
    }

    /// <summary>
    /// Returns the address of the slot at the cursor's current index (offset 8) in the array
    /// referenced at offset 4, whose buffer sits at its offset 4 and its count at offset 8. An
    /// index below zero, or at or past the count, raises an invalid-argument exception. xnx
    /// performs the identical lookup.
    /// </summary>
    internal static unsafe CMembrure** lhg(fu* a)
    {
        int b = *(int*)((nint)a + 8);
        fl* h = (fl*)(*(int*)((nint)a + 4));
        if (b >= 0 && b < *(int*)((nint)h + 8))
            return (CMembrure**)(b * 4 + *(int*)((nint)h + 4));

        AfxThrowInvalidArgException();
        return (CMembrure**)0;
    }

    internal static unsafe CMembrure** xnx(fu* a)
    {
        int b = *(int*)((nint)a + 8);
        fl* h = (fl*)(*(int*)((nint)a + 4));
        if (b >= 0 && b < *(int*)((nint)h + 8))
            return (CMembrure**)(b * 4 + *(int*)((nint)h + 4));

        AfxThrowInvalidArgException();
        return (CMembrure**)0;
    }

    /// <summary>
    /// Resets the cursor. If the direction flag at offset 12 is zero, the index starts at the lower
    /// bound (offset 16); otherwise it starts at the upper bound (offset 20), so a descending walk
    /// begins at the top.
    /// </summary>
    internal static unsafe void lhh(fu* a)
    {
        int b;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0)
            b = *(int*)((nint)a + 16);
        else
            b = *(int*)((nint)a + 20);
        *(int*)((nint)a + 8) = b;
    }

    /// <summary>
    /// Returns true once the cursor has left its range: when ascending, the index is above the
    /// upper bound; when descending, it is below the lower bound. Both bounds are inclusive, so an
    /// index equal to a bound is still inside.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lhi(fu* a)
    {
        bool b;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0)
            b = *(int*)((nint)a + 8) > *(int*)((nint)a + 20);
        else
            b = *(int*)((nint)a + 8) < *(int*)((nint)a + 16);
        return (byte)(b ? 1 : 0) != 0;
    }

    /// <summary>
    /// Advances the cursor in place by giving lix the address of its own index field. lix's
    /// in-range result is dropped here, so callers test lhi afterwards.
    /// </summary>
    internal static unsafe void lhj(fu* a)
    {
        lix(a, (int*)((nint)a + 8));
    }

    /// <summary>
    /// Returns how many positions the whole range yields: ceiling((upper − lower + 1) / step).
    /// Example: lower 0, upper 9 and step 3 give ceiling(10/3) = 4, namely 0, 3, 6 and 9.
    /// </summary>
    internal static unsafe int lhr(fu* a)
    {
        return (int)Math.Ceiling((double)(*(int*)((nint)a + 20) - *(int*)((nint)a + 16) + 1) / (double)(*(int*)((nint)a + 24)));
    }

    /// <summary>
    /// Uses the same formula with the current index in place of the upper bound. Example: lower 0,
    /// index 6 and step 3 give ceiling(7/3) = 3.
    /// </summary>
    internal static unsafe int lhs(fu* a)
    {
        return (int)Math.Ceiling((double)(*(int*)((nint)a + 8) - *(int*)((nint)a + 16) + 1) / (double)(*(int*)((nint)a + 24)));
    }

    /// <summary>
    /// Removes nCount elements of the underlying array, starting at the cursor's current index,
    /// through lis. The cursor's bounds are not adjusted to the shorter array.
    /// </summary>
    internal static unsafe void lht(fu* a, int nCount)
    {
        lis((gg*)(*(int*)((nint)a + 4)), *(int*)((nint)a + 8), nCount);
    }

    /// <summary>
    /// The fv methods that follow repeat the fu cursor layout and logic for CDNoeud pointers: array
    /// at offset 4, index at 8, direction flag at 12, bounds at 16 and 20, step at 24.
    /// </summary>
    internal static unsafe void lhx(fv* a, int nSaut)
    {
        *(int*)((nint)a + 24) = nSaut;
    }

    internal static unsafe CDNoeud** lhy(fv* a)
    {
        int b = *(int*)((nint)a + 8);
        fq* h = (fq*)(*(int*)((nint)a + 4));
        if (b >= 0 && b < *(int*)((nint)h + 8))
            return (CDNoeud**)(b * 4 + *(int*)((nint)h + 4));

        AfxThrowInvalidArgException();
        return (CDNoeud**)0;
    }

    internal static unsafe CDNoeud** xoa(fv* a)
    {
        int b = *(int*)((nint)a + 8);
        fq* h = (fq*)(*(int*)((nint)a + 4));
        if (b >= 0 && b < *(int*)((nint)h + 8))
            return (CDNoeud**)(b * 4 + *(int*)((nint)h + 4));

        AfxThrowInvalidArgException();
        return (CDNoeud**)0;
    }

    /// <summary>
    /// Moves the index to the lower bound when the flag at offset 12 is zero, and to the upper
    /// bound otherwise.
    /// </summary>
    internal static unsafe void lhz(fv* a)
    {
        int b;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0)
            b = *(int*)((nint)a + 16);
        else
            b = *(int*)((nint)a + 20);
        *(int*)((nint)a + 8) = b;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lia(fv* a)
    {
        bool b;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0)
            b = *(int*)((nint)a + 8) > *(int*)((nint)a + 20);
        else
            b = *(int*)((nint)a + 8) < *(int*)((nint)a + 16);
        return (byte)(b ? 1 : 0) != 0;
    }

    internal static unsafe void lib(fv* a)
    {
        liz(a, (int*)((nint)a + 8));
    }

    /// <summary>
    /// Same as lhr: for example, lower 2, upper 2 and step 5 give ceiling(1/5) = 1 position.
    /// </summary>
    internal static unsafe int lij(fv* a)
    {
        return (int)Math.Ceiling((double)(*(int*)((nint)a + 20) - *(int*)((nint)a + 16) + 1) / (double)(*(int*)((nint)a + 24)));
    }

    internal static unsafe int lik(fv* a)
    {
        return (int)Math.Ceiling((double)(*(int*)((nint)a + 8) - *(int*)((nint)a + 16) + 1) / (double)(*(int*)((nint)a + 24)));
    }

    internal static unsafe void lil(fv* a, int nCount)
    {
        liw((gl*)(*(int*)((nint)a + 4)), *(int*)((nint)a + 8), nCount);
    }

    /// <summary>
    /// Returns the element count stored at offset 8 of the gr array.
    /// </summary>
    internal static unsafe int lim(gr* a)
    {
        return *(int*)((nint)a + 8);
    }

    /// <summary>
    /// Returns the address of slot nIndex in gr's buffer at offset 4, with 4 bytes per slot; an
    /// out-of-range index raises an invalid-argument exception.
    /// </summary>
    internal static unsafe CDObjet** lin(gr* a, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)a + 8))
            return (CDObjet**)(nIndex * 4 + *(int*)((nint)a + 4));

        AfxThrowInvalidArgException();
        return (CDObjet**)0;
    }

    /// <summary>
    /// Removes nCount slots starting at nIndex by shifting the tail down and lowering the count.
    /// Example: with 10 slots, removing 2 at index 3 gives b = 5; the 5 tail slots (20 bytes) move
    /// from slot 5 to slot 3, and the count becomes 8. Removed pointers are not freed.
    /// </summary>
    internal static unsafe void lis(gg* a, int nIndex, int nCount)
    {
        int b = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int h;
            uint i;
            int l;
            int m = *(int*)((nint)a + 8);
            // The checks b >= nIndex and b >= nCount reject a sum nIndex + nCount that wrapped
            // past int.MaxValue into a negative value.
            if (b <= m && b >= nIndex && b >= nCount)
            {
                l = m - b;
                // When the range ends exactly at the count, there is no tail to move and only the
                // count changes.
                if (l != 0)
                {
                    i = (uint)(l * 4);
                    h = *(int*)((nint)a + 4);
                    // Source and destination overlap inside one buffer, which is why ley (memmove)
                    // is used. The destination capacity passed equals the bytes moved.
                    ley((void*)(nIndex * 4 + h), i, (void*)(b * 4 + h), i);
                }
                *(int*)((nint)a + 8) = *(int*)((nint)a + 8) - nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Frees the buffer at offset 4 through swh when it is nonzero, and clears the pointer so a
    /// later call cannot free it again. Then it zeroes the ints at 12 and 8, leaving an empty
    /// array.
    /// </summary>
    internal static unsafe void liu(gj* a)
    {
        uint b = (uint)(*(int*)((nint)a + 4));
        if (b != 0u)
        {
            swh(b);
            *(int*)((nint)a + 4) = 0;
        }
        *(int*)((nint)a + 12) = 0;
        *(int*)((nint)a + 8) = 0;
    }

    /// <summary>
    /// Moves nCount pointer-sized elements between the archive and pElements. A null buffer with a
    /// nonzero count is rejected, while a zero count with null is accepted. Bit 0 of the archive's
    /// int at offset 24 picks the direction: clear writes through sxu, set reads through sxv. Work
    /// is split into chunks of at most 536870911 elements, so the chunk × 4 byte count, at most
    /// 2147483644, fits in 32 bits. Example: 3 elements become one 12-byte transfer.
    /// </summary>
    internal static unsafe void liv(CArchive* ar, CComEnvelop** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();

        uint a, b, h, i;
        CComEnvelop** l;
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            b = (uint)nCount;
            CComEnvelop** m = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    if (b < 536870911u)
                        i = b;
                    else
                        i = 536870911u;
                    sxu(ar, (void*)m, i * 4u);
                    b = b - i;
                    m = (CComEnvelop**)((int)(i * 4u) + (nint)m);
                }
                while (b > 0u);
            }
        }
        else
        {
            a = (uint)nCount;
            l = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    if (a < 536870911u)
                        h = a;
                    else
                        h = 536870911u;
                    uint p = h * 4u;
                    // On the read side, a return shorter than the requested byte count raises
                    // AfxThrowArchiveException(3, 0) and ends the loop.
                    if (sxv(ar, (void*)l, p) != p)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }
                    a = a - h;
                    l = (CComEnvelop**)((int)(h * 4u) + (nint)l);
                }
                while (a > 0u);
            }
        }
    }

    /// <summary>
    /// Same range removal as lis, applied to the gl array.
    /// </summary>
    internal static unsafe void liw(gl* a, int nIndex, int nCount)
    {
        int b = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int h;
            uint i;
            int l;
            int m = *(int*)((nint)a + 8);
            if (b <= m && b >= nIndex && b >= nCount)
            {
                l = m - b;
                if (l != 0)
                {
                    i = (uint)(l * 4);
                    h = *(int*)((nint)a + 4);
                    ley((void*)(nIndex * 4 + h), i, (void*)(b * 4 + h), i);
                }
                *(int*)((nint)a + 8) = *(int*)((nint)a + 8) - nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Steps the index forward in the walk direction: +step when the flag at offset 12 is zero,
    /// −step otherwise. The new index is written to nIndice before the range test, so an
    /// out-of-range value is still stored. Example: ascending, index 6, step 3, upper 9 writes 9
    /// and returns true; the next call writes 12 and returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lix(fu* a, int* nIndice)
    {
        int i;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0)
            i = *(int*)((nint)a + 24);
        else
            i = -*(int*)((nint)a + 24);
        int b = i + *(int*)((nint)a + 8);
        *nIndice = b;
        bool h;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0)
        {
            int l;
            if (b > *(int*)((nint)a + 20))
                l = 0;
            else
                l = 1;
            h = l != 0;
        }
        else
        {
            int m;
            if (b < *(int*)((nint)a + 16))
                m = 0;
            else
                m = 1;
            h = m != 0;
        }
        return (byte)(h ? 1 : 0) != 0;
    }

    /// <summary>
    /// Steps against the walk direction, the opposite of lix. Example: ascending, index 3, step 3,
    /// lower 0 writes 0 and returns true; the next call writes −3 and returns false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool liy(fu* a, int* nIndice)
    {
        int i;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0)
            i = -*(int*)((nint)a + 24);
        else
            i = *(int*)((nint)a + 24);
        int b = i + *(int*)((nint)a + 8);
        *nIndice = b;
        bool h;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0)
        {
            int l;
            if (b < *(int*)((nint)a + 16))
                l = 0;
            else
                l = 1;
            h = l != 0;
        }
        else
        {
            int m;
            if (b > *(int*)((nint)a + 20))
                m = 0;
            else
                m = 1;
            h = m != 0;
        }
        return (byte)(h ? 1 : 0) != 0;
    }

    /// <summary>
    /// Forward step for fv cursors, with the same sign and bound rules as lix.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool liz(fv* a, int* nIndice)
    {
        int i;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0)
            i = *(int*)((nint)a + 24);
        else
            i = -*(int*)((nint)a + 24);
        int b = i + *(int*)((nint)a + 8);
        *nIndice = b;
        bool h;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0)
        {
            int l;
            if (b > *(int*)((nint)a + 20))
                l = 0;
            else
                l = 1;
            h = l != 0;
        }
        else
        {
            int m;
            if (b < *(int*)((nint)a + 16))
                m = 0;
            else
                m = 1;
            h = m != 0;
        }
        return (byte)(h ? 1 : 0) != 0;
    }

    /// <summary>
    /// Backward step for fv cursors, with the same rules as liy.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lja(fv* a, int* nIndice)
    {
        int i;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0)
            i = -*(int*)((nint)a + 24);
        else
            i = *(int*)((nint)a + 24);
        int b = i + *(int*)((nint)a + 8);
        *nIndice = b;
        bool h;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0)
        {
            int l;
            if (b < *(int*)((nint)a + 16))
                l = 0;
            else
                l = 1;
            h = l != 0;
        }
        else
        {
            int m;
            if (b > *(int*)((nint)a + 20))
                m = 0;
            else
                m = 1;
            h = m != 0;
        }
        return (byte)(h ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same range removal as lis, applied to the gr array of CDObjet pointers.
    /// </summary>
    internal static unsafe void ljb(gr* a, int nIndex, int nCount)
    {
        int b = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int h;
            uint i;
            int l;
            int m = *(int*)((nint)a + 8);
            if (b <= m && b >= nIndex && b >= nCount)
            {
                l = m - b;
                if (l != 0)
                {
                    i = (uint)(l * 4);
                    h = *(int*)((nint)a + 4);
                    ley((void*)(nIndex * 4 + h), i, (void*)(b * 4 + h), i);
                }
                *(int*)((nint)a + 8) = *(int*)((nint)a + 8) - nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Narrows nIDTemplate to its low 16 bits before calling ljc, so 65541 is passed as 5.
    /// </summary>
    internal static unsafe int ljc(CDialog* a, uint nIDTemplate, CWnd* pParentWnd)
    {
        return ljc(a, (ushort)nIDTemplate, pParentWnd);
    }

    /// <summary>
    /// Enables the window whose handle is stored at offset 32 of the CWnd.
    /// </summary>
    internal static unsafe void ljd(CWnd* a)
    {
        EnableWindow(*(int*)((nint)a + 32), 1);
    }

    /// <summary>
    /// Disables the window whose handle is stored at offset 32 of the CWnd.
    /// </summary>
    internal static unsafe void lje(CWnd* a)
    {
        EnableWindow(*(int*)((nint)a + 32), 0);
    }

    /// <summary>
    /// Has an empty body; the object and the archive are left untouched.
    /// </summary>
    internal static unsafe void ljl(CObject* a, CArchive* ar)
    {
    }

    /// <summary>
    /// Same chunked write/read as liv, for CMessage pointers: at most 536870911 elements per chunk,
    /// and a short read raises an archive exception.
    /// </summary>
    internal static unsafe void ljm(CArchive* ar, CMessage** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();

        uint a, b, h, i;
        CMessage** l;
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            b = (uint)nCount;
            CMessage** m = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    if (b < 536870911u)
                        i = b;
                    else
                        i = 536870911u;
                    sxu(ar, (void*)m, i * 4u);
                    b = b - i;
                    m = (CMessage**)((int)(i * 4u) + (nint)m);
                }
                while (b > 0u);
            }
        }
        else
        {
            a = (uint)nCount;
            l = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    if (a < 536870911u)
                        h = a;
                    else
                        h = 536870911u;
                    uint p = h * 4u;
                    if (sxv(ar, (void*)l, p) != p)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }
                    a = a - h;
                    l = (CMessage**)((int)(h * 4u) + (nint)l);
                }
                while (a > 0u);
            }
        }
    }

    /// <summary>
    /// Serializes the bw array with the same count-then-elements sequence as lgy, resizing through
    /// ljv on read before ljm moves the elements.
    /// </summary>
    internal static unsafe void ljn(bw* a, CArchive* b)
    {
        if ((*(int*)((nint)b + 24) & 1) == 0)
        {
            sxs(b, (uint)(*(int*)((nint)a + 8)));
        }
        else
        {
            uint h = sxt(b);
            ljv(a, (int)h, -1);
        }

        ljm(b, (CMessage**)(*(int*)((nint)a + 4)), *(int*)((nint)a + 8));
    }

    internal static unsafe void ljo(CObject* a)
    {
    }

    internal static unsafe void ljp(CObject* a, CDumpContext* dc)
    {
    }

    /// <summary>
    /// Returns the address of slot nIndex in bw's buffer, bounds-checked against the count at
    /// offset 8.
    /// </summary>
    internal static unsafe CMessage** ljt(bw* a, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)a + 8))
            return (CMessage**)(nIndex * 4 + *(int*)((nint)a + 4));

        AfxThrowInvalidArgException();
        return (CMessage**)0;
    }

    /// <summary>
    /// Same error-code mapping as ley, but through memcpy_s, so source and destination must not
    /// overlap.
    /// </summary>
    internal static unsafe void lju(void* _S1, uint _S1max, void* _S2, uint _N)
    {
        int errorCode = memcpy_s(_S1, _S1max, _S2, _N);
        switch (errorCode)
        {
            case 0:
            case 80:
                return;
            case 12:
                AfxThrowMemoryException();
                break;
        }

        AfxThrowInvalidArgException();
    }

    internal static unsafe void ljy(CWnd* a, CDataExchange* pDX)
    {
    }

    internal static unsafe void* ljz(uint nSize)
    {
        return @new(nSize);
    }

    internal static unsafe void lka(void* p)
    {
        delete(p);
    }

    /// <summary>
    /// Returns the pointer stored at offset 156 without checking it.
    /// </summary>
    internal static unsafe CArmatureLongFacade* lkb(CDetailBetonModele* a)
    {
        return (CArmatureLongFacade*)(*(int*)((nint)a + 156));
    }

    /// <summary>
    /// Returns the pointer stored at offset 160 without checking it.
    /// </summary>
    internal static unsafe CArmatureTransFacade* lkc(CDetailBetonModele* a)
    {
        return (CArmatureTransFacade*)(*(int*)((nint)a + 160));
    }

    internal static unsafe AFX_MSGMAP* lkh(CGraphiquePrecontraintDlg* a)
    {
        return lki();
    }

    /// <summary>
    /// Runs lkn, then dispatches on the mode int at offset 116 (0 to 5 go to lko through lkt, other
    /// values draw nothing), all inside one sxj(…,1)/sxj(…,0) bracket. lku is identical, while lkm
    /// skips lkn.
    /// </summary>
    internal static unsafe void lkl(CGraphiquePrecontraintDlg* a)
    {
        sxj((CWnd*)a, 1);
        lkn(a);
        switch (*(int*)((nint)a + 116))
        {
            default:
                break;
            case 0:
                lko(a);
                break;
            case 1:
                lkp(a);
                break;
            case 2:
                lkq(a);
                break;
            case 3:
                lkr(a);
                break;
            case 4:
                lks(a);
                break;
            case 5:
                lkt(a);
                break;
        }
        sxj((CWnd*)a, 0);
    }

    internal static unsafe void lkm(CGraphiquePrecontraintDlg* a)
    {
        sxj((CWnd*)a, 1);
        switch (*(int*)((nint)a + 116))
        {
            default:
                break;
            case 0:
                lko(a);
                break;
            case 1:
                lkp(a);
                break;
            case 2:
                lkq(a);
                break;
            case 3:
                lkr(a);
                break;
            case 4:
                lks(a);
                break;
            case 5:
                lkt(a);
                break;
        }
        sxj((CWnd*)a, 0);
    }

    internal static unsafe void lku(CGraphiquePrecontraintDlg* a)
    {
        sxj((CWnd*)a, 1);
        lkn(a);
        switch (*(int*)((nint)a + 116))
        {
            default:
                break;
            case 0:
                lko(a);
                break;
            case 1:
                lkp(a);
                break;
            case 2:
                lkq(a);
                break;
            case 3:
                lkr(a);
                break;
            case 4:
                lks(a);
                break;
            case 5:
                lkt(a);
                break;
        }
        sxj((CWnd*)a, 0);
    }

    /// <summary>
    /// Serializes the ig array: count through sxs or sxt, a resize through llk on read, then the
    /// element block through llm.
    /// </summary>
    internal static unsafe void llb(ig* a, CArchive* b)
    {
        if ((*(int*)((nint)b + 24) & 1) == 0)
        {
            sxs(b, (uint)(*(int*)((nint)a + 8)));
        }
        else
        {
            uint h = sxt(b);
            llk(a, (int)h, -1);
        }

        llm(b, (CChargemtFact**)(*(int*)((nint)a + 4)), *(int*)((nint)a + 8));
    }

    internal static unsafe int llf(ii* a)
    {
        return *(int*)((nint)a + 8);
    }

    /// <summary>
    /// Returns the address of slot nIndex in ii's buffer; an index outside 0..count−1 raises an
    /// invalid-argument exception.
    /// </summary>
    internal static unsafe CSigma** llg(ii* a, int nIndex)
    {
        if (nIndex >= 0 && nIndex < *(int*)((nint)a + 8))
            return (CSigma**)(nIndex * 4 + *(int*)((nint)a + 4));

        AfxThrowInvalidArgException();
        return (CSigma**)0;
    }

    internal static unsafe int llj(ig* a)
    {
        return *(int*)((nint)a + 8);
    }

    /// <summary>
    /// Same tail-shifting range removal as lis, applied to the ig array.
    /// </summary>
    internal static unsafe void lll(ig* a, int nIndex, int nCount)
    {
        int b = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0)
        {
            int h;
            uint i;
            int l;
            int m = *(int*)((nint)a + 8);
            if (b <= m && b >= nIndex && b >= nCount)
            {
                l = m - b;
                if (l != 0)
                {
                    i = (uint)(l * 4);
                    h = *(int*)((nint)a + 4);
                    ley((void*)(nIndex * 4 + h), i, (void*)(b * 4 + h), i);
                }
                *(int*)((nint)a + 8) = *(int*)((nint)a + 8) - nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Chunked archive transfer of CChargemtFact pointers, identical in rules to liv.
    /// </summary>
    internal static unsafe void llm(CArchive* ar, CChargemtFact** pElements, int nCount)
    {
        if (nCount != 0 && pElements == null)
            AfxThrowInvalidArgException();

        uint a, b, h, i;
        CChargemtFact** l;
        if ((*(int*)((nint)ar + 24) & 1) == 0)
        {
            b = (uint)nCount;
            CChargemtFact** m = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    if (b < 536870911u)
                        i = b;
                    else
                        i = 536870911u;
                    sxu(ar, (void*)m, i * 4u);
                    b = b - i;
                    m = (CChargemtFact**)((int)(i * 4u) + (nint)m);
                }
                while (b > 0u);
            }
        }
        else
        {
            a = (uint)nCount;
            l = pElements;
            if ((uint)nCount > 0u)
            {
                do
                {
                    if (a < 536870911u)
                        h = a;
                    else
                        h = 536870911u;
                    uint p = h * 4u;
                    if (sxv(ar, (void*)l, p) != p)
                    {
                        AfxThrowArchiveException(3, 0);
                        break;
                    }
                    a = a - h;
                    l = (CChargemtFact**)((int)(h * 4u) + (nint)l);
                }
                while (a > 0u);
            }
        }
    }

    /// <summary>
    /// Returns true when A − B, computed as float, lies within [−Tolerance, Tolerance], both ends
    /// inclusive. Example: A = 1.0, B = 1.05 and Tolerance 0.1 give −0.05, so the result is true. A
    /// negative tolerance makes the interval empty, so the result is always false.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool llo(float A, float B, float Tolerance)
    {
        int a;
        float b = (float)((double)A - (double)B);
        if ((double)b >= (double)(-Tolerance) && (double)b <= (double)Tolerance)
            a = 1;
        else
            a = 0;
        return (byte)a != 0;
    }

    /// <summary>
    /// Allocates 116 bytes and constructs a CSigmaVT in them through lls. The flag h becomes true
    /// only after construction returns; if lls throws, the finally block sees h false and releases
    /// the raw block through lka, so memory does not leak. A null allocation yields null.
    /// </summary>
    internal static unsafe CObject* llp()
    {
        CSigmaVT* a = (CSigmaVT*)@new(116u);
        bool h = false;
        CSigmaVT* b;
        try
        {
            if (a != null)
                b = lls(a);
            else
                b = null;
            h = true;
        }
        finally
        {
            if (!h)
            {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)&lka, (void*)a);
            }
        }

        return (CObject*)b;
    }

    internal static unsafe CRuntimeClass* llq()
    {
        return tcw();
    }

    /// <summary>
    /// Returns the slot at the ho cursor's current index, bounds-checked against the referenced
    /// array's count.
    /// </summary>
    internal static unsafe CCombinaison** lmp(ho* a)
    {
        int b = *(int*)((nint)a + 8);
        hy* h = (hy*)(*(int*)((nint)a + 4));
        if (b >= 0 && b < *(int*)((nint)h + 8))
            return (CCombinaison**)(b * 4 + *(int*)((nint)h + 4));

        AfxThrowInvalidArgException();
        return (CCombinaison**)0;
    }

    /// <summary>
    /// Backward step for ho cursors with the same sign and bound rules as liy; the new index is
    /// written before it is checked.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lmt(ho* a, int* nIndice)
    {
        int i;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0)
            i = -*(int*)((nint)a + 24);
        else
            i = *(int*)((nint)a + 24);
        int b = i + *(int*)((nint)a + 8);
        *nIndice = b;
        bool h;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0)
        {
            int l;
            if (b < *(int*)((nint)a + 16))
                l = 0;
            else
                l = 1;
            h = l != 0;
        }
        else
        {
            int m;
            if (b > *(int*)((nint)a + 20))
                m = 0;
            else
                m = 1;
            h = m != 0;
        }
        return (byte)(h ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns true exactly when tcx, given str1 and the value tak derives from str2, returns
    /// nonzero, and false when it returns zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool lmu(ATL.bo* str1, ATL.bo* str2)
    {
        int a;
        if (tcx(str1, tak((ATL.br*)str2)) == 0)
            a = 0;
        else
            a = 1;
        return (byte)a != 0;
    }
}
