/*
 * Offset-based helpers over 32-bit layouts: bounds-checked slot access, removal and copying for
 * pointer arrays that keep a buffer at offset 4 and a count at offset 8, cursors that walk such
 * arrays, archive transfer, and appends that track an order flag. Each cursor holds its array at
 * offset 4, its current index at 8, a direction word at 12, lower and upper bounds at 16 and 20,
 * and a step at 24. The call order is: set the step, rewind, then loop while the end test is
 * false, reading the slot and advancing. Order-tracking arrays keep a flag byte at offset 28 that
 * appends may keep set and that resizes and index-based calls clear. Some wrappers also widen an
 * int at offset 44 from each added element's int at offset 4 before delegating.
 */
using System;
using System.Runtime.InteropServices;

    internal partial class Module1
    {
        /// <summary>
        /// Stores the selection pointer as a 32-bit word at offset 92 of self; the pointer is
        /// truncated to int, matching the 4-byte slots used by every offset in this class.
        /// </summary>
        internal static unsafe void ltq(CArmatureLongCh* self, CDetailSelectionFacade* pSel)
        {
            *(int*)((nint)self + 92) = (int)pSel;
        }
        /// <summary>
        /// Returns the object's address itself as an int; self is not read.
        /// </summary>
        internal static unsafe int lui(kt* self, void* pObjet)
        {
            return (int)pObjet;
        }
        /// <summary>
        /// Reads the 4-byte word at offset 40 of the object and reinterprets it as the palette
        /// pointer; pObjet must be non-null.
        /// </summary>
        internal static unsafe CCartDibPal* lul(ku* self, void* pObjet)
        {
            return (CCartDibPal*)(*(int*)((nint)pObjet + 40));
        }
        /// <summary>
        /// Returns the int stored at offset 4 of the object; pObjet must point to at least 8
        /// readable bytes.
        /// </summary>
        internal static unsafe int lum(ku* self, void* pObjet)
        {
            return *(int*)((nint)pObjet + 4);
        }
        /// <summary>
        /// Returns the larger of two ints; on a tie second is returned, which is the same value, so
        /// (3, 7) gives 7 and (7, 7) gives 7.
        /// </summary>
        internal static int luw(int first, int second)
        {
            int larger;
            if (first > second)
            {
                larger = first;
            }
            else
            {
                larger = second;
            }

            return larger;
        }
        /// <summary>
        /// Sets the step at offset 24, which lxq and lxr add or subtract and which lvm and lvn
        /// divide by.
        /// </summary>
        internal static unsafe void lva(ks* self, int nSaut)
        {
            *(int*)((nint)self + 24) = nSaut;
        }
        /// <summary>
        /// Resolves the cursor's current element: reads the index at offset 8 and the array pointer
        /// at offset 4, checks the index against the array's count at offset 8, then computes data
        /// + index * 4. It returns the slot's address rather than the element, so callers can read
        /// or overwrite the entry.
        /// </summary>
        internal static unsafe CDetGraphiqueObjet** lvb(ks* self)
        {
            int index;
            lc* array;
            CDetGraphiqueObjet** element;
            CDetGraphiqueObjet** result;
            index = *(int*)((nint)self + 8);
            array = (lc*)(*(int*)((nint)self + 4));
            if (index >= 0 && index < *(int*)((nint)array + 8))
            {
                element = (CDetGraphiqueObjet**)(index * 4 + *(int*)((nint)array + 4));
                result = element;
            }
            else
            {
                // AfxThrowInvalidArgException raises an MFC exception and does not return; the
                // null assignment below only gives result a value on every path.
                AfxThrowInvalidArgException();
                result = (CDetGraphiqueObjet**)0;
            }

            return result;
        }

        /// <summary>
        /// Performs the same bounds-checked slot lookup as lvb, through a separate entry point.
        /// </summary>
        internal static unsafe CDetGraphiqueObjet** xoo(ks* self)
        {
            int index;
            lc* array;
            CDetGraphiqueObjet** element;
            CDetGraphiqueObjet** result;
            index = *(int*)((nint)self + 8);
            array = (lc*)(*(int*)((nint)self + 4));
            if (index >= 0 && index < *(int*)((nint)array + 8))
            {
                element = (CDetGraphiqueObjet**)(index * 4 + *(int*)((nint)array + 4));
                result = element;
            }
            else
            {
                AfxThrowInvalidArgException();
                result = (CDetGraphiqueObjet**)0;
            }

            return result;
        }

        /// <summary>
        /// Rewinds the cursor. With the direction word at offset 12 equal to zero, the walk starts
        /// at the lower bound at offset 16; otherwise it starts at the upper bound at offset 20.
        /// Call it before the first lvd/lvb pair so that offset 8 holds a valid start.
        /// </summary>
        internal static unsafe void lvc(ks* self)
        {
            int start;

            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                start = *(int*)((nint)self + 16);
            }
            else
            {
                start = *(int*)((nint)self + 20);
            }

            *(int*)((nint)self + 8) = start;
        }

        /// <summary>
        /// Reports whether the cursor has left its range. A forward walk (offset 12 zero) ends once
        /// the index exceeds the upper bound; a backward walk ends once the index drops below the
        /// lower bound. With bounds 0..9, step 3 and a forward walk, indices 0, 3, 6 and 9 are
        /// visited and 12 ends the loop.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool lvd(ks* self)
        {
            bool finished;

            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                finished = *(int*)((nint)self + 8) > *(int*)((nint)self + 20);
            }
            else
            {
                finished = *(int*)((nint)self + 8) < *(int*)((nint)self + 16);
            }

            return (byte)(finished ? 1 : 0) != 0;
        }

        /// <summary>
        /// Advances the cursor by passing the address of its own index field to lxq, so the new
        /// index is written in place; lxq's in-range result is discarded here, and lvd is what
        /// detects the end.
        /// </summary>
        internal static unsafe void lve(ks* self)
        {
            lxq(self, (int*)((nint)self + 8));
        }

        /// <summary>
        /// Counts the indices visited over the whole range as ceil((upper - lower + 1) / step);
        /// bounds 0..9 with step 3 give ceil(10 / 3) = 4. The division is done in double so that
        /// ceil can round a partial last step up.
        /// </summary>
        internal static unsafe int lvm(ks* self)
        {
            return (int)ceil((double)(*(int*)((nint)self + 20) - *(int*)((nint)self + 16) + 1) / (double)(*(int*)((nint)self + 24)));
        }

        /// <summary>
        /// Gives the one-based position of the current index measured from the lower bound,
        /// ceil((current - lower + 1) / step); with lower 0, step 3 and current 6 this is ceil(7 /
        /// 3) = 3. The lower bound is used whatever the direction.
        /// </summary>
        internal static unsafe int lvn(ks* self)
        {
            return (int)ceil((double)(*(int*)((nint)self + 8) - *(int*)((nint)self + 16) + 1) / (double)(*(int*)((nint)self + 24)));
        }

        /// <summary>
        /// Removes nCount entries from the cursor's array starting at the current index, via lxt.
        /// The cursor index is not moved, so afterward it addresses whatever entry shifted into
        /// that slot.
        /// </summary>
        internal static unsafe void lvo(ks* self, int nCount)
        {
            lxt((ll*)*(int*)((nint)self + 4), *(int*)((nint)self + 8), nCount);
        }

        /// <summary>
        /// Returns a bounds-checked slot address. Valid indices run from 0 to count - 1, where
        /// count is the int at offset 8 and the data pointer is at offset 4, with entries 4 bytes
        /// apart. Any index on an empty array throws.
        /// </summary>
        internal static unsafe CArmatureLongNoeud** lvr(le* self, int nIndex)
        {
            CArmatureLongNoeud** result;
            if (nIndex >= 0 && nIndex < *(int*)((nint)self + 8))
            {
                result = (CArmatureLongNoeud**)(nIndex * 4 + *(int*)((nint)self + 4));
            }
            else
            {
                AfxThrowInvalidArgException();
                result = (CArmatureLongNoeud**)0;
            }

            return result;
        }
        
        /// <summary>
        /// Removes nCount consecutive entries at nIndex by shifting the tail down and lowering the
        /// count; the buffer and the word at offset 12 are untouched. For example, count 5, nIndex
        /// 1 and nCount 2 give end 3, so two tail entries (8 bytes) move from slot 3 to slot 1 and
        /// the count becomes 3.
        /// </summary>
        internal static unsafe void lvs(le* self, int nIndex, int nCount)
        {
            int end;
            int data;
            uint moveSize;
            int moveCount;
            int size;

            // end is computed before validation; if the addition wrapped, the sum is smaller than
            // nIndex or nCount, and the checks below reject it.
            end = nIndex + nCount;
            if (nIndex >= 0 && nCount >= 0)
            {
                size = *(int*)((nint)self + 8);
                // end <= size keeps the range inside the array, and the last two tests catch an
                // overflow of nIndex + nCount.
                if (end <= size && end >= nIndex && end >= nCount)
                {
                    moveCount = size - end;
                    // When the removed range reaches the end of the array nothing has to move, so
                    // only the count changes.
                    if (moveCount != 0)
                    {
                        moveSize = (uint)(moveCount * 4);
                        data = *(int*)((nint)self + 4);
                        // Passes ley the destination at slot nIndex, the source at slot end, and
                        // moveSize as both byte counts; the two ranges overlap when nCount is
                        // smaller than moveCount.
                        ley((void*)(nIndex * 4 + data), moveSize, (void*)(end * 4 + data), moveSize);
                    }

                    *(int*)((nint)self + 8) = *(int*)((nint)self + 8) - nCount;
                    return;
                }
            }

            // Reached for a negative argument or a range past the count; nCount 0 with nIndex <=
            // count is accepted and changes nothing.
            AfxThrowInvalidArgException();
        }

        /// <summary>
        /// Transfers the array through the archive. Bit 0 of the word at offset 24 of ar picks the
        /// branch: when it is clear, the current count goes to sxs; when it is set, sxt supplies a
        /// count and lxu resizes the array to it with growBy -1. The entries then go through lxy in
        /// either case.
        /// </summary>
        internal static unsafe void lvu(le* self, CArchive* ar)
        {
            uint newSize;

            if ((*(int*)((nint)ar + 24) & 1) == 0)
            {
                sxs(ar, (uint)(*(int*)((nint)self + 8)));
            }
            else
            {
                newSize = sxt(ar);
                lxu(self, (int)newSize, -1);
            }

            // Offsets 4 and 8 are read only after the resize, so in the set-bit branch lxy sees
            // the new buffer and count rather than a stale pointer.
            lxy(ar, (CArmatureLongNoeud**)*(int*)((nint)self + 4), *(int*)((nint)self + 8));
        }

        /// <summary>
        /// Runs lvw on self, then clears the order flag at offset 28.
        /// </summary>
        internal static unsafe void lvy(lg* self)
        {
            lvw((lf*)self);
            *(sbyte*)((nint)self + 28) = 0;
        }

        /// <summary>
        /// Clears the order flag at offset 28 before lxu resizes; a resize bypasses the per-element
        /// check that lwd makes, so the flag cannot stay set.
        /// </summary>
        internal static unsafe void lvz(lg* self, int nNewSize, int nGrowBy)
        {
            *(sbyte*)((nint)self + 28) = 0;
            lxu((le*)self, nNewSize, nGrowBy);
        }

        /// <summary>
        /// Empties the array. It sets the order flag at offset 28, since an empty array counts as
        /// ordered (lwd does the same when it finds count 0). It then frees the buffer with swh
        /// when there is one and zeros the buffer pointer, the word at offset 12 and the count.
        /// </summary>
        internal static unsafe void lwa(lg* self)
        {
            uint data;

            *(sbyte*)((nint)self + 28) = 1;
            data = (uint)(*(int*)((nint)self + 4));
            // A null buffer is skipped so swh is never given zero, and the pointer is zeroed after
            // freeing so no later call sees the released block.
            if (data != 0)
            {
                swh(data);
                *(int*)((nint)self + 4) = 0;
            }

            *(int*)((nint)self + 12) = 0;
            *(int*)((nint)self + 8) = 0;
        }

        /// <summary>
        /// Appends one element while keeping the order flag at offset 28. An empty array sets the
        /// flag. Otherwise the flag survives only when it was already set, tcl on the field at
        /// offset 32 returns false, and lxz accepts the pair (last element, newElement); any other
        /// outcome clears it. lxv does the append and its result is returned.
        /// </summary>
        internal static unsafe int lwd(lg* self, CArmatureLongNoeud* newElement)
        {
            if (*(int*)((nint)self + 8) == 0)
            {
                *(sbyte*)((nint)self + 28) = 1;
            }
            else
            {
                bool stillSorted = false;

                // Once the flag is cleared it is not rechecked: a false flag skips lxz entirely,
                // and stillSorted stays false.
                if (*(byte*)((nint)self + 28) != 0 && !tcl((ATL.br*)((nint)self + 32)))
                {
                    int lastIndex;
                    int size;

                    size = *(int*)((nint)self + 8);
                    lastIndex = size - 1;
                    // Applies the same bounds rule as lvr to the last slot, index count - 1.
                    if (lastIndex < 0 || lastIndex >= size)
                    {
                        AfxThrowInvalidArgException();
                    }
                    else
                    {
                        CArmatureLongNoeud** last = (CArmatureLongNoeud**)(lastIndex * 4 + *(int*)((nint)self + 4));
                        // The pointer held in the last slot is passed to lxz as an int, together
                        // with the new element.
                        stillSorted = lxz(self, *(int*)last, newElement);
                    }
                }

                if (!stillSorted)
                {
                    *(sbyte*)((nint)self + 28) = 0;
                }
            }

            // The flag is updated before lxv adds the element, so the comparison is made against
            // the previous last entry.
            return lxv((le*)self, newElement);
        }

        /// <summary>
        /// Copies the whole state of src into self: the order flag, the ints at offsets 20 and 24,
        /// the field at offset 32 via sxa, the byte at offset 36, and finally the entries through
        /// lxw. lxw copies pointer values, so both arrays then refer to the same objects.
        /// </summary>
        internal static unsafe void lwe(lg* self, lg* src)
        {
            *(byte*)((nint)self + 28) = *(byte*)((nint)src + 28);
            *(int*)((nint)self + 20) = *(int*)((nint)src + 20);
            *(int*)((nint)self + 24) = *(int*)((nint)src + 24);
            sxa((ATL.bo*)((nint)self + 32), (ATL.bo*)((nint)src + 32));
            *(byte*)((nint)self + 36) = *(byte*)((nint)src + 36);
            lxw((le*)self, (le*)src);
        }

        /// <summary>
        /// Clears the order flag at offset 28 and hands nStartIndex and pNewArray to lxx; unlike
        /// lwd, this path makes no order check, so the flag cannot stay set.
        /// </summary>
        internal static unsafe void lwf(lg* self, int nStartIndex, lg* pNewArray)
        {
            *(sbyte*)((nint)self + 28) = 0;
            lxx((le*)self, nStartIndex, (le*)pNewArray);
        }

        /// <summary>
        /// The single-element overload clears the flag in the same way and passes the index,
        /// element and repeat count to lxx.
        /// </summary>
        internal static unsafe void lwf(lg* self, int nIndex, CArmatureLongNoeud* newElement, int nCount)
        {
            *(sbyte*)((nint)self + 28) = 0;
            lxx((le*)self, nIndex, newElement, nCount);
        }

        /// <summary>
        /// Feeds the int at offset 4 of a non-null element to lye, so the value at offset 44 of
        /// self accounts for it, before appending through lwd. A null element skips lye but is
        /// still passed to lwd.
        /// </summary>
        internal static unsafe int lwm(lh* self, CArmatureLongNoeud* newElement)
        {
            if (newElement != null)
            {
                lye(self, *(int*)((nint)newElement + 4));
            }

            return lwd((lg*)self, newElement);
        }

        /// <summary>
        /// Makes the same lye update as lwm, but hands the element to lwh instead of lwd.
        /// </summary>
        internal static unsafe int lwn(lh* self, CArmatureLongNoeud* newElement)
        {
            if (newElement != null)
            {
                lye(self, *(int*)((nint)newElement + 4));
            }

            return lwh((lg*)self, newElement);
        }

        /// <summary>
        /// Calls lwi with the result record, element and tolerance. It then updates offset 44
        /// through lye only when newElement is non-null and the first byte of found is zero. The
        /// caller's found pointer is returned so the call can be used inline.
        /// </summary>
        internal static unsafe CFindResultat* lwo(lh* self, CFindResultat* found, CArmatureLongNoeud* newElement, void* tol)
        {
            lwi((lg*)self, found, newElement, tol);
            // lwi has already written into found, so the byte tested here is the one lwi produced.
            if (newElement != null && *(byte*)found == 0)
            {
                lye(self, *(int*)((nint)newElement + 4));
            }

            return found;
        }

        /// <summary>
        /// Sets the step at offset 24 for this cursor type; lxq's counterpart lyf and the counts
        /// lxe and lxf read it.
        /// </summary>
        internal static unsafe void lws(kx* self, int nSaut)
        {
            *(int*)((nint)self + 24) = nSaut;
        }

        /// <summary>
        /// Performs the same bounds-checked slot lookup as lvb for a cursor whose array holds
        /// CXArmatureLong pointers.
        /// </summary>
        internal static unsafe CXArmatureLong** lwt(kx* self)
        {
            int index;
            kr* array;
            CXArmatureLong** element;
            CXArmatureLong** result;
            index = *(int*)((nint)self + 8);
            array = (kr*)(*(int*)((nint)self + 4));
            if (index >= 0 && index < *(int*)((nint)array + 8))
            {
                element = (CXArmatureLong**)(index * 4 + *(int*)((nint)array + 4));
                result = element;
            }
            else
            {
                AfxThrowInvalidArgException();
                result = (CXArmatureLong**)0;
            }
            return result;
        }

        /// <summary>
        /// Does the same as lwt.
        /// </summary>
        internal static unsafe CXArmatureLong** xor(kx* self)
        {
            int index;
            kr* array;
            CXArmatureLong** element;
            CXArmatureLong** result;
            index = *(int*)((nint)self + 8);
            array = (kr*)(*(int*)((nint)self + 4));
            if (index >= 0 && index < *(int*)((nint)array + 8))
            {
                element = (CXArmatureLong**)(index * 4 + *(int*)((nint)array + 4));
                result = element;
            }
            else
            {
                AfxThrowInvalidArgException();
                result = (CXArmatureLong**)0;
            }

            return result;
        }

        /// <summary>
        /// Rewinds like lvc: the walk starts at offset 16 when the direction word is zero,
        /// otherwise at offset 20.
        /// </summary>
        internal static unsafe void lwu(kx* self)
        {
            int start;
            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                start = *(int*)((nint)self + 16);
            }
            else
            {
                start = *(int*)((nint)self + 20);
            }

            *(int*)((nint)self + 8) = start;
        }
        
        /// <summary>
        /// Uses the end test of lvd: a forward walk ends past offset 20 and a backward walk ends
        /// below offset 16.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool lwv(kx* self)
        {
            bool finished;
            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                finished = *(int*)((nint)self + 8) > *(int*)((nint)self + 20);
            }
            else
            {
                finished = *(int*)((nint)self + 8) < *(int*)((nint)self + 16);
            }
            return (byte)(finished ? 1 : 0) != 0;
        }

        /// <summary>
        /// Advances in place through lyf, which applies lxq's stepping to this cursor type; its
        /// in-range result is dropped.
        /// </summary>
        internal static unsafe void lww(kx* self)
        {
            lyf(self, (int*)((nint)self + 8));
        }

        /// <summary>
        /// Computes the total visit count as in lvm: bounds 2..10 with step 4 give ceil(9 / 4) = 3,
        /// visiting 2, 6 and 10.
        /// </summary>
        internal static unsafe int lxe(kx* self)
        {
            return (int)ceil((double)(*(int*)((nint)self + 20) - *(int*)((nint)self + 16) + 1) / (double)(*(int*)((nint)self + 24)));
        }

        /// <summary>
        /// Gives the position of the current index as in lvn: with lower 2, step 4 and current 10
        /// the result is ceil(9 / 4) = 3.
        /// </summary>
        internal static unsafe int lxf(kx* self)
        {
            return (int)ceil((double)(*(int*)((nint)self + 8) - *(int*)((nint)self + 16) + 1) / (double)(*(int*)((nint)self + 24)));
        }

        /// <summary>
        /// Removes nCount entries at the cursor's index through lxp and leaves the cursor index
        /// where it is.
        /// </summary>
        internal static unsafe void lxg(kx* self, int nCount)
        {
            lxp((la*)*(int*)((nint)self + 4), *(int*)((nint)self + 8), nCount);
        }
        
        /// <summary>
        /// Returns true when tcx, comparing str1 with psz2, returns zero.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool lnf(ATL.bo* str1, char* psz2)
        {
            bool equal;

            equal = tcx(str1, psz2) == 0;

            return (byte)(equal ? 1 : 0) != 0;
        }
        /// <summary>
        /// Compares the ints at offsets 4 and 8 of self and other, and returns true only when both
        /// match. A null other gives false without being dereferenced.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool lxo(li* self, jq* other)
        {
            bool result;
            int same;

            if (other == null)
            {
                result = false;
                return result;
            }

            if (*(int*)((nint)self + 4) == *(int*)((nint)other + 4) && *(int*)((nint)self + 8) == *(int*)((nint)other + 8))
            {
                same = 1;
            }
            else
            {
                same = 0;
            }

            result = (byte)same != 0;

            return result;
        }

        /// <summary>
        /// Removes entries with the same validation and tail shift as lvs. For example, count 4,
        /// nIndex 3 and nCount 1 give end 4 and moveCount 0, so nothing moves and the count drops
        /// to 3.
        /// </summary>
        internal static unsafe void lxp(la* self, int nIndex, int nCount)
        {
            int end;
            int data;
            uint moveSize;
            int moveCount;
            int size;

            end = nIndex + nCount;
            if (nIndex >= 0 && nCount >= 0)
            {
                size = *(int*)((nint)self + 8);
                // Applies the same overflow guard on nIndex + nCount as lvs.
                if (end <= size && end >= nIndex && end >= nCount)
                {
                    moveCount = size - end;
                    if (moveCount != 0)
                    {
                        moveSize = (uint)(moveCount * 4);
                        data = *(int*)((nint)self + 4);
                        ley((void*)(nIndex * 4 + data), moveSize, (void*)(end * 4 + data), moveSize);
                    }

                    *(int*)((nint)self + 8) = *(int*)((nint)self + 8) - nCount;
                    return;
                }
            }

            // Throws for a negative index or count and for any range that ends past the count.
            AfxThrowInvalidArgException();
        }

        /// <summary>
        /// Computes the next index in the cursor's direction: +step when the direction word at
        /// offset 12 is zero and -step otherwise. The result is always written to *nIndice, even
        /// when it falls outside the range, and the return value says whether it is still within
        /// bounds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool lxq(ks* self, int* nIndice)
        {
            int step;
            int next;
            bool valid;

            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                step = *(int*)((nint)self + 24);
            }
            else
            {
                step = -*(int*)((nint)self + 24);
            }

            // next is stored before the range test, so when a caller passes the cursor's own index
            // field (as lve does) the cursor moves past the bound and lvd then reports the end.
            next = step + *(int*)((nint)self + 8);
            *nIndice = next;
            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                int inRange;

                // In the forward check, next equal to the upper bound is still in range; with
                // bounds 0..9 and step 3, stepping from 9 gives 12 and returns false.
                if (next > *(int*)((nint)self + 20))
                {
                    inRange = 0;
                }
                else
                {
                    inRange = 1;
                }

                valid = inRange != 0;
            }
            else
            {
                int inRange;
                // In the backward check, next equal to the lower bound is still in range.
                if (next < *(int*)((nint)self + 16))
                {
                    inRange = 0;
                }
                else
                {
                    inRange = 1;
                }

                valid = inRange != 0;
            }

            return (byte)(valid ? 1 : 0) != 0;
        }
        
        /// <summary>
        /// Steps the opposite way to lxq: -step when the walk is forward and +step when it is
        /// backward. The result is written to *nIndice and then tested against the bound behind the
        /// cursor, which is the lower bound going forward and the upper bound going backward. Going
        /// forward with lower 0 and step 3, index 3 gives 0 and true, while index 0 gives -3 and
        /// false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool lxr(ks* self, int* nIndice)
        {
            int step;
            int previous;
            bool valid;

            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                step = -*(int*)((nint)self + 24);
            }
            else
            {
                step = *(int*)((nint)self + 24);
            }

            previous = step + *(int*)((nint)self + 8);
            *nIndice = previous;
            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                int inRange;

                if (previous < *(int*)((nint)self + 16))
                {
                    inRange = 0;
                }
                else
                {
                    inRange = 1;
                }

                valid = inRange != 0;
            }
            else
            {
                int inRange;

                if (previous > *(int*)((nint)self + 20))
                {
                    inRange = 0;
                }
                else
                {
                    inRange = 1;
                }

                valid = inRange != 0;
            }

            return (byte)(valid ? 1 : 0) != 0;
        }

        /// <summary>
        /// Returns a bounds-checked slot address under the same rule as lvr: the index must be in 0
        /// to count - 1.
        /// </summary>
        internal static unsafe CDetGraphiqueObjet** lxs(ll* self, int nIndex)
        {
            CDetGraphiqueObjet** result;
            if (nIndex >= 0 && nIndex < *(int*)((nint)self + 8))
            {
                result = (CDetGraphiqueObjet**)(nIndex * 4 + *(int*)((nint)self + 4));
            }
            else
            {
                AfxThrowInvalidArgException();
                result = (CDetGraphiqueObjet**)0;
            }

            return result;
        }

        /// <summary>
        /// Removes entries with the same checks and tail shift as lvs; lvo calls it with the
        /// cursor's current index.
        /// </summary>
        internal static unsafe void lxt(ll* self, int nIndex, int nCount)
        {
            int end;
            int data;
            uint moveSize;
            int moveCount;
            int size;

            end = nIndex + nCount;
            if (nIndex >= 0 && nCount >= 0)
            {
                size = *(int*)((nint)self + 8);
                if (end <= size && end >= nIndex && end >= nCount)
                {
                    moveCount = size - end;
                    if (moveCount != 0)
                    {
                        moveSize = (uint)(moveCount * 4);
                        data = *(int*)((nint)self + 4);
                        ley((void*)(nIndex * 4 + data), moveSize, (void*)(end * 4 + data), moveSize);
                    }

                    *(int*)((nint)self + 8) = *(int*)((nint)self + 8) - nCount;
                    return;
                }
            }

            AfxThrowInvalidArgException();
        }

        /// <summary>
        /// Copies src's entries into self, and does nothing when self and src are the same.
        /// Otherwise lxu first resizes self to src's count with growBy -1, and the 4-byte entries
        /// are then copied one by one from src's buffer to self's.
        /// </summary>
        internal static unsafe void lxw(le* self, le* src)
        {
            CArmatureLongNoeud** dest, source;
            int count;

            if (self != src)
            {
                lxu(self, *(int*)((nint)src + 8), -1);
                count = *(int*)((nint)src + 8);
                source = (CArmatureLongNoeud**)(*(int*)((nint)src + 4));
                // self's buffer pointer is read only after lxu, because the resize can replace it.
                dest = (CArmatureLongNoeud**)(*(int*)((nint)self + 4));
                if (count != 0)
                {
                    // With a nonzero count both buffers must exist; if either is null the call
                    // throws before the copy loop starts.
                    if (dest == null || source == null)
                    {
                        AfxThrowInvalidArgException();
                    }

                    // The loop runs exactly count times: count is decremented first and the loop
                    // stops at zero. An empty src skips the loop and leaves self resized to zero
                    // entries.
                    do
                    {
                        count = count - 1;
                        *(int*)dest = *(int*)source;
                        dest = (CArmatureLongNoeud**)((nint)dest + 4);
                        source = (CArmatureLongNoeud**)((nint)source + 4);
                    } while (count != 0);
                }
            }
        }

        /// <summary>
        /// Moves nCount 4-byte entries between pElements and the archive in chunks. Bit 0 of the
        /// word at offset 24 of ar picks the direction: when it is clear sxu is used, and when it
        /// is set sxv is used and must return exactly the requested byte count. A null pElements is
        /// accepted only when nCount is zero.
        /// </summary>
        internal static unsafe void lxy(CArchive* ar, CArmatureLongNoeud** pElements, int nCount)
        {
            uint toRead;
            CArmatureLongNoeud** readPtr;
            uint toWrite;
            CArmatureLongNoeud** writePtr;
            uint readChunk;
            uint writeChunk;
            uint readBytes;

            if (nCount != 0 && pElements == null)
            {
                AfxThrowInvalidArgException();
            }

            if ((*(int*)((nint)ar + 24) & 1) == 0)
            {
                toWrite = (uint)nCount;
                writePtr = pElements;
                if ((uint)nCount > 0)
                {
                    do
                    {
                        // Chunks are capped at 536870911 entries, so chunk * 4 is at most
                        // 2147483644 bytes and stays within int when the pointer is advanced. A
                        // count of 600000000, for example, goes through as 536870911 entries and
                        // then 63129089.
                        if (toWrite < 536870911)
                        {
                            writeChunk = toWrite;
                        }
                        else
                        {
                            writeChunk = 536870911;
                        }

                        sxu(ar, (void*)writePtr, writeChunk * 4);
                        toWrite = toWrite - writeChunk;
                        // The pointer moves forward by the bytes just handed to sxu, so the next
                        // chunk starts where this one ended.
                        writePtr = (CArmatureLongNoeud**)((int)(writeChunk * 4) + (nint)writePtr);
                    } while (toWrite > 0);
                }
            }
            else
            {
                toRead = (uint)nCount;
                readPtr = pElements;
                if ((uint)nCount > 0)
                {
                    do
                    {
                        if (toRead < 536870911)
                        {
                            readChunk = toRead;
                        }
                        else
                        {
                            readChunk = 536870911;
                        }

                        readBytes = readChunk * 4;
                        // If sxv transfers fewer bytes than requested, an MFC archive exception is
                        // thrown and no further chunks are processed.
                        if (sxv(ar, (void*)readPtr, readBytes) != readBytes)
                        {
                            AfxThrowArchiveException(3, 0);
                            break;
                        }

                        toRead = toRead - readChunk;
                        readPtr = (CArmatureLongNoeud**)((int)(readChunk * 4) + (nint)readPtr);
                    } while (toRead > 0);
                }
            }
        }

        /// <summary>
        /// Moves the int at offset 44 outward past nID. For a non-negative nID it becomes the
        /// larger of its current value and nID + 1; for a negative nID it becomes the smaller of
        /// its current value and nID - 1. Current 5 with nID 7 gives 8, current 5 with nID 3 keeps
        /// 5, and current -2 with nID -4 gives -5.
        /// </summary>
        internal static unsafe void lye(lh* self, int nID)
        {
            int bound;
            int current;
            int newValue;
            int chosen;

            current = *(int*)((nint)self + 44);
            if (nID >= 0)
            {
                bound = nID + 1;
                if (current > bound)
                {
                    chosen = current;
                }
                else
                {
                    chosen = bound;
                }

                newValue = chosen;
            }
            else
            {
                bound = nID - 1;
                if (current < bound)
                {
                    chosen = current;
                }
                else
                {
                    chosen = bound;
                }
                newValue = chosen;
            }

            *(int*)((nint)self + 44) = newValue;
        }

        /// <summary>
        /// Uses lxq's stepping for this cursor type: it writes the next index and returns whether
        /// it lies within the bounds at offsets 16 and 20 for the current direction.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool lyf(kx* self, int* nIndice)
        {
            int step;
            int next;
            bool valid;

            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                step = *(int*)((nint)self + 24);
            }
            else
            {
                step = -*(int*)((nint)self + 24);
            }

            next = step + *(int*)((nint)self + 8);
            *nIndice = next;
            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                int inRange;

                if (next > *(int*)((nint)self + 20))
                {
                    inRange = 0;
                }
                else
                {
                    inRange = 1;
                }

                valid = inRange != 0;
            }
            else
            {
                int inRange;
                if (next < *(int*)((nint)self + 16))
                {
                    inRange = 0;
                }
                else
                {
                    inRange = 1;
                }

                valid = inRange != 0;
            }
            return (byte)(valid ? 1 : 0) != 0;
        }

        /// <summary>
        /// Applies lxr's logic to this cursor type: it steps against the direction and checks the
        /// bound behind the cursor.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool lyg(kx* self, int* nIndice)
        {
            int step;
            int previous;
            bool valid;

            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                step = -*(int*)((nint)self + 24);
            }
            else
            {
                step = *(int*)((nint)self + 24);
            }

            previous = step + *(int*)((nint)self + 8);
            *nIndice = previous;
            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                int inRange;

                if (previous < *(int*)((nint)self + 16))
                {
                    inRange = 0;
                }
                else
                {
                    inRange = 1;
                }

                valid = inRange != 0;
            }
            else
            {
                int inRange;

                if (previous > *(int*)((nint)self + 20))
                {
                    inRange = 0;
                }
                else
                {
                    inRange = 1;
                }

                valid = inRange != 0;
            }

            return (byte)(valid ? 1 : 0) != 0;
        }

        /// <summary>
        /// Stores nIndice at offset 8 with no bounds check and always returns true.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool lyr(lm* self, int nIndice)
        {
            *(int*)((nint)self + 8) = nIndice;
            return true;
        }

        /// <summary>
        /// Returns the first byte of the result record; lwo and mes test the same byte to decide
        /// whether to update offset 44.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool lyz(CFindResultat* self)
        {
            return *(byte*)self != 0;
        }
        
        /// <summary>
        /// Writes cx and then cy into the two 4-byte fields and returns self, so the call
        /// initializes a CSize in place and can be used as an expression.
        /// </summary>
        internal static unsafe CSize* lza(CSize* self, int initCX, int initCY)
        {
            *(int*)self = initCX;
            *(int*)((nint)self + 4) = initCY;
            return self;
        }

        /// <summary>
        /// Stores the facade pointer in the first word of the UI object and returns self; only the
        /// pointer is kept, not a copy of the facade.
        /// </summary>
        internal static unsafe CArmatureLongFacadeUI* lzb(CArmatureLongFacadeUI* self, CArmatureLongFacade* pFcd)
        {
            *(int*)self = (int)pFcd;
            return self;
        }

        /// <summary>
        /// Has an empty body, so nothing held by the UI object is released here.
        /// </summary>
        internal static unsafe void lzc(CArmatureLongFacadeUI* self)
        {
        }

        /// <summary>
        /// Returns a bounds-checked slot address in the same layout as lvr, for
        /// CPositionCoteReference pointers.
        /// </summary>
        internal static unsafe CPositionCoteReference** lzj(lz* self, int nIndex)
        {
            CPositionCoteReference** result;
            if (nIndex >= 0 && nIndex < *(int*)((nint)self + 8))
            {
                result = (CPositionCoteReference**)(nIndex * 4 + *(int*)((nint)self + 4));
            }
            else
            {
                AfxThrowInvalidArgException();
                result = (CPositionCoteReference**)0;
            }

            return result;
        }

        /// <summary>
        /// Removes entries with the same checks and tail shift as lvs, for this array type.
        /// </summary>
        internal static unsafe void lzn(md* self, int nIndex, int nCount)
        {
            int end;
            int data;
            uint moveSize;
            int moveCount;
            int size;

            end = nIndex + nCount;
            if (nIndex >= 0 && nCount >= 0)
            {
                size = *(int*)((nint)self + 8);
                if (end <= size && end >= nIndex && end >= nCount)
                {
                    moveCount = size - end;
                    if (moveCount != 0)
                    {
                        moveSize = (uint)(moveCount * 4);
                        data = *(int*)((nint)self + 4);
                        ley((void*)(nIndex * 4 + data), moveSize, (void*)(end * 4 + data), moveSize);
                    }

                    *(int*)((nint)self + 8) = *(int*)((nint)self + 8) - nCount;
                    return;
                }
            }

            AfxThrowInvalidArgException();
        }

        /// <summary>
        /// Stores the selection pointer at offset 80; mbk and mca use the same offset for their
        /// types, while ltq uses 92.
        /// </summary>
        internal static unsafe void lzr(CArmatureTransCh* self, CDetailSelectionFacade* pSel)
        {
            *(int*)((nint)self + 80) = (int)pSel;
        }

        /// <summary>
        /// Runs tik on self, viewed as a CChiffrierCtrl, first. mac is called with the same pVT
        /// only when tik succeeds; if tik fails, mac never runs and the result is false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool maa(CArmatureTransCh* self, CChifVT* pVT)
        {
            if (!tik((CChiffrierCtrl*)self, pVT))
            {
                return false;
            }

            mac(self, pVT);
            return true;
        }

        /// <summary>
        /// Makes the same two-field comparison as lxo: the ints at offsets 4 and 8 must both match,
        /// and a null other yields false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool mag(mq* self, jq* other)
        {
            bool result;
            int same;

            if (other == null)
            {
                result = false;
                return result;
            }

            if (*(int*)((nint)self + 4) == *(int*)((nint)other + 4) && *(int*)((nint)self + 8) == *(int*)((nint)other + 8))
            {
                same = 1;
            }
            else
            {
                same = 0;
            }

            result = (byte)same != 0;

            return result;
        }

        /// <summary>
        /// Works like lzb for the transverse facade types: the pointer goes into the first word and
        /// self is returned.
        /// </summary>
        internal static unsafe CArmatureTransFacadeUI* mah(CArmatureTransFacadeUI* self, CArmatureTransFacade* pFcd)
        {
            *(int*)self = (int)pFcd;
            return self;
        }

        /// <summary>
        /// Has an empty body.
        /// </summary>
        internal static unsafe void mai(CArmatureTransFacadeUI* self)
        {
        }

        /// <summary>
        /// Runs tlt on self, viewed as a CChiffrierCtrlEnfant. On success it copies the int at
        /// offset 64 of pMaster into the location ldv points to and returns true; on failure
        /// nothing is copied.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool mbc(CBarrePositionCh* self, CChifVTParent* pMaster)
        {
            if (!tlt((CChiffrierCtrlEnfant*)self, pMaster))
            {
                return false;
            }

            *(int*)ldv = *(int*)((nint)pMaster + 64);
            return true;
        }

        /// <summary>
        /// Stores the selection pointer at offset 80 of self, as lzr does.
        /// </summary>
        internal static unsafe void mbk(CGroupeCableCh* self, CDetailSelectionFacade* pSel)
        {
            *(int*)((nint)self + 80) = (int)pSel;
        }

        /// <summary>
        /// Has the same shape as maa: tik must succeed before mbt runs, and otherwise false is
        /// returned and mbt is skipped.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool mbr(CGroupeCableCh* self, CChifVT* pVT)
        {
            if (!tik((CChiffrierCtrl*)self, pVT))
            {
                return false;
            }

            mbt(self, pVT);
            return true;
        }

        /// <summary>
        /// Makes the same offset-80 store as lzr and mbk.
        /// </summary>
        internal static unsafe void mca(CGroupeCablePerteCh* self, CDetailSelectionFacade* pSel)
        {
            *(int*)((nint)self + 80) = (int)pSel;
        }
        
        /// <summary>
        /// Sets the step at offset 24 for this cursor; mda and mdb divide by it.
        /// </summary>
        internal static unsafe void mco(mv* self, int nSaut)
        {
            *(int*)((nint)self + 24) = nSaut;
        }

        /// <summary>
        /// Performs a bounds-checked slot lookup at the cursor's index, as lvb does, for an array
        /// of CPostTension pointers.
        /// </summary>
        internal static unsafe CPostTension** mcp(mv* self)
        {
            int index;
            nd* array;
            CPostTension** element;
            CPostTension** result;
            index = *(int*)((nint)self + 8);
            array = (nd*)(*(int*)((nint)self + 4));
            if (index >= 0 && index < *(int*)((nint)array + 8))
            {
                element = (CPostTension**)(index * 4 + *(int*)((nint)array + 4));
                result = element;
            }
            else
            {
                AfxThrowInvalidArgException();
                result = (CPostTension**)0;
            }

            return result;
        }
        /// <summary>
        /// Does the same as mcp.
        /// </summary>
        internal static unsafe CPostTension** xow(mv* self)
        {
            int index;
            nd* array;
            CPostTension** element;
            CPostTension** result;
            index = *(int*)((nint)self + 8);
            array = (nd*)(*(int*)((nint)self + 4));
            if (index >= 0 && index < *(int*)((nint)array + 8))
            {
                element = (CPostTension**)(index * 4 + *(int*)((nint)array + 4));
                result = element;
            }
            else
            {
                AfxThrowInvalidArgException();
                result = (CPostTension**)0;
            }

            return result;
        }
        
        /// <summary>
        /// Rewinds the cursor: the walk starts at offset 16 when the direction word is zero,
        /// otherwise at offset 20.
        /// </summary>
        internal static unsafe void mcq(mv* self)
        {
            int start;
            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                start = *(int*)((nint)self + 16);
            }
            else
            {
                start = *(int*)((nint)self + 20);
            }

            *(int*)((nint)self + 8) = start;
        }

        /// <summary>
        /// Uses the end test of lvd for this cursor type.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool mcr(mv* self)
        {
            bool finished;
            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                finished = *(int*)((nint)self + 8) > *(int*)((nint)self + 20);
            }
            else
            {
                finished = *(int*)((nint)self + 8) < *(int*)((nint)self + 16);
            }

            return (byte)(finished ? 1 : 0) != 0;
        }

        /// <summary>
        /// Advances in place through mfb; mfb's result is not used.
        /// </summary>
        internal static unsafe void mcs(mv* self)
        {
            mfb(self, (int*)((nint)self + 8));
        }

        /// <summary>
        /// Computes the total visit count as ceil((upper - lower + 1) / step); bounds 1..1 with
        /// step 5 give ceil(1 / 5) = 1.
        /// </summary>
        internal static unsafe int mda(mv* self)
        {
            return (int)ceil((double)(*(int*)((nint)self + 20) - *(int*)((nint)self + 16) + 1) / (double)(*(int*)((nint)self + 24)));
        }

        /// <summary>
        /// Gives the position of the current index from the lower bound, computed as in lvn.
        /// </summary>
        internal static unsafe int mdb(mv* self)
        {
            return (int)ceil((double)(*(int*)((nint)self + 8) - *(int*)((nint)self + 16) + 1) / (double)(*(int*)((nint)self + 24)));
        }

        /// <summary>
        /// Removes nCount entries at the cursor's index via mfd and leaves the index unchanged.
        /// </summary>
        internal static unsafe void mdc(mv* self, int nCount)
        {
            mfd((nn*)(*(int*)((nint)self + 4)), *(int*)((nint)self + 8), nCount);
        }

        /// <summary>
        /// Sets the step at offset 24 for this cursor; mdt and mdu divide by it.
        /// </summary>
        internal static unsafe void mdh(mw* self, int nSaut)
        {
            *(int*)((nint)self + 24) = nSaut;
        }

        /// <summary>
        /// Performs a bounds-checked slot lookup at the cursor's index, as lvb does, for an array
        /// of CToron pointers.
        /// </summary>
        internal static unsafe CToron** mdi(mw* self)
        {
            int index;
            nf* array;
            CToron** element;
            CToron** result;
            index = *(int*)((nint)self + 8);
            array = (nf*)(*(int*)((nint)self + 4));
            if (index >= 0 && index < *(int*)((nint)array + 8))
            {
                element = (CToron**)(index * 4 + *(int*)((nint)array + 4));
                result = element;
            }
            else
            {
                AfxThrowInvalidArgException();
                result = (CToron**)0;
            }

            return result;
        }
        /// <summary>
        /// Does the same as mdi.
        /// </summary>
        internal static unsafe CToron** xoz(mw* self)
        {
            int index;
            nf* array;
            CToron** element;
            CToron** result;
            index = *(int*)((nint)self + 8);
            array = (nf*)(*(int*)((nint)self + 4));
            if (index >= 0 && index < *(int*)((nint)array + 8))
            {
                element = (CToron**)(index * 4 + *(int*)((nint)array + 4));
                result = element;
            }
            else
            {
                AfxThrowInvalidArgException();
                result = (CToron**)0;
            }

            return result;
        }
        
        /// <summary>
        /// Rewinds the cursor: the walk starts at offset 16 when the direction word is zero,
        /// otherwise at offset 20.
        /// </summary>
        internal static unsafe void mdj(mw* self)
        {
            int start;
            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                start = *(int*)((nint)self + 16);
            }
            else
            {
                start = *(int*)((nint)self + 20);
            }

            *(int*)((nint)self + 8) = start;
        }

        /// <summary>
        /// Uses the end test of lvd: the walk ends once the index passes the bound it is moving
        /// toward.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool mdk(mw* self)
        {
            bool finished;
            if ((byte)(*(int*)((nint)self + 12) == 0 ? 1 : 0) != 0)
            {
                finished = *(int*)((nint)self + 8) > *(int*)((nint)self + 20);
            }
            else
            {
                finished = *(int*)((nint)self + 8) < *(int*)((nint)self + 16);
            }

            return (byte)(finished ? 1 : 0) != 0;
        }

        /// <summary>
        /// Advances in place through mfe; mfe's result is not used.
        /// </summary>
        internal static unsafe void mdl(mw* self)
        {
            mfe(self, (int*)((nint)self + 8));
        }

        /// <summary>
        /// Computes the total visit count as in lvm; bounds 0..4 with step 2 give ceil(5 / 2) = 3,
        /// visiting 0, 2 and 4.
        /// </summary>
        internal static unsafe int mdt(mw* self)
        {
            return (int)ceil((double)(*(int*)((nint)self + 20) - *(int*)((nint)self + 16) + 1) / (double)(*(int*)((nint)self + 24)));
        }

        /// <summary>
        /// Gives the position of the current index as in lvn; with lower 0, step 2 and current 4
        /// the result is ceil(5 / 2) = 3.
        /// </summary>
        internal static unsafe int mdu(mw* self)
        {
            return (int)ceil((double)(*(int*)((nint)self + 8) - *(int*)((nint)self + 16) + 1) / (double)(*(int*)((nint)self + 24)));
        }

        /// <summary>
        /// Removes nCount entries at the cursor's index via mfg.
        /// </summary>
        internal static unsafe void mdv(mw* self, int nCount)
        {
            mfg((no*)(*(int*)((nint)self + 4)), *(int*)((nint)self + 8), nCount);
        }

        /// <summary>
        /// Transfers the array through the archive in the same order as lvu: the count goes through
        /// sxs or sxt, mfh resizes when bit 0 is set, and mfm then moves the entries using the
        /// buffer and count read after any resize.
        /// </summary>
        internal static unsafe void mdy(ng* self, CArchive* ar)
        {
            uint newSize;

            if ((*(int*)((nint)ar + 24) & 1) == 0)
            {
                sxs(ar, (uint)(*(int*)((nint)self + 8)));
            }
            else
            {
                newSize = sxt(ar);
                mfh(self, (int)newSize, -1);
            }

            mfm(ar, (CTraceCable**)(*(int*)((nint)self + 4)), *(int*)((nint)self + 8));
        }

        /// <summary>
        /// Runs mea and then clears the order flag at offset 28, as lvy does.
        /// </summary>
        internal static unsafe void mec(ni* self)
        {
            mea((nh*)self);
            *(sbyte*)((nint)self + 28) = 0;
        }

        /// <summary>
        /// Clears the order flag before resizing through mfh, as lvz does.
        /// </summary>
        internal static unsafe void med(ni* self, int nNewSize, int nGrowBy)
        {
            *(sbyte*)((nint)self + 28) = 0;
            mfh((ng*)self, nNewSize, nGrowBy);
        }

        /// <summary>
        /// Empties the array like lwa: the flag is set, the buffer is freed via swh if present, and
        /// the pointer, the word at offset 12 and the count are zeroed.
        /// </summary>
        internal static unsafe void mee(ni* self)
        {
            uint data;

            *(sbyte*)((nint)self + 28) = 1;
            data = (uint)(*(int*)((nint)self + 4));
            if (data != 0)
            {
                swh(data);
                *(int*)((nint)self + 4) = 0;
            }

            *(int*)((nint)self + 12) = 0;
            *(int*)((nint)self + 8) = 0;
        }

        /// <summary>
        /// Appends with order tracking under the same rules as lwd. A count of zero sets the flag;
        /// otherwise the flag survives only if it was set, tcl at offset 32 returns false, and mfn
        /// accepts (last entry, newElement). mfj performs the append and its result is returned.
        /// </summary>
        internal static unsafe int meh(ni* self, CTraceCable* newElement)
        {
            if (*(int*)((nint)self + 8) == 0)
            {
                *(sbyte*)((nint)self + 28) = 1;
            }
            else
            {
                bool stillSorted = false;

                if (*(byte*)((nint)self + 28) != 0 && !tcl((ATL.br*)((nint)self + 32)))
                {
                    int lastIndex;
                    int size;

                    size = *(int*)((nint)self + 8);
                    lastIndex = size - 1;
                    if (lastIndex < 0 || lastIndex >= size)
                    {
                        AfxThrowInvalidArgException();
                    }
                    else
                    {
                        CTraceCable** last = (CTraceCable**)(lastIndex * 4 + *(int*)((nint)self + 4));
                        stillSorted = mfn(self, *(int*)last, newElement);
                    }
                }

                if (!stillSorted)
                {
                    *(sbyte*)((nint)self + 28) = 0;
                }
            }

            return mfj((ng*)self, newElement);
        }

        /// <summary>
        /// Copies the whole state like lwe: the flag, the ints at offsets 20 and 24, the field at
        /// 32 via sxa, the byte at 36, and then the entries through mfk.
        /// </summary>
        internal static unsafe void mei(ni* self, ni* src)
        {
            *(byte*)((nint)self + 28) = *(byte*)((nint)src + 28);
            *(int*)((nint)self + 20) = *(int*)((nint)src + 20);
            *(int*)((nint)self + 24) = *(int*)((nint)src + 24);
            sxa((ATL.bo*)((nint)self + 32), (ATL.bo*)((nint)src + 32));
            *(byte*)((nint)self + 36) = *(byte*)((nint)src + 36);
            mfk((ng*)self, (ng*)src);
        }

        /// <summary>
        /// Clears the order flag and passes the start index and source array to mfl.
        /// </summary>
        internal static unsafe void mej(ni* self, int nStartIndex, ni* pNewArray)
        {
            *(sbyte*)((nint)self + 28) = 0;
            mfl((ng*)self, nStartIndex, (ng*)pNewArray);
        }

        /// <summary>
        /// The single-element overload clears the flag and passes the index, element and count to
        /// mfl.
        /// </summary>
        internal static unsafe void mej(ni* self, int nIndex, CTraceCable* newElement, int nCount)
        { 
            *(sbyte*)((nint)self + 28) = 0;
            mfl((ng*)self, nIndex, newElement, nCount);
        }

        /// <summary>
        /// When the element is non-null, updates the tracked value through mfs from the element's
        /// int at offset 4, then appends with meh.
        /// </summary>
        internal static unsafe int meq(nj* self, CTraceCable* newElement)
        {
            if (newElement != null)
            {
                mfs(self, *(int*)((nint)newElement + 4));
            }

            return meh((ni*)self, newElement);
        }

        /// <summary>
        /// Makes the same mfs update as meq, then hands the element to mel.
        /// </summary>
        internal static unsafe int mer(nj* self, CTraceCable* newElement)
        {
            if (newElement != null)
            {
                mfs(self, *(int*)((nint)newElement + 4));
            }

            return mel((ni*)self, newElement);
        }

        /// <summary>
        /// Calls mem, then updates through mfs only for a non-null element whose result record has
        /// a zero first byte, and returns found.
        /// </summary>
        internal static unsafe CFindResultat* mes(nj* self, CFindResultat* found, CTraceCable* newElement, void* tol)
        {
            mem((ni*)self, found, newElement, tol);
            if (newElement != null && *(byte*)found == 0)
            { 
                mfs(self, *(int*)((nint)newElement + 4));
            }

            return found;
        }

        /// <summary>
        /// Makes the same two-field comparison as lxo and mag: the ints at offsets 4 and 8 must
        /// both match, and a null other gives false.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        internal static unsafe bool mfa(nk* self, jq* other)
        {
            bool result;
            int same;

            if (other == null)
            {
                result = false;
                return result;
            }

            if (*(int*)((nint)self + 4) == *(int*)((nint)other + 4) && *(int*)((nint)self + 8) == *(int*)((nint)other + 8))
            {
                same = 1;
            }
            else
            {
                same = 0;
            }

            result = (byte)same != 0;

            return result;
        }
    }
