internal partial class Module1 {
    /// <summary>
    /// Empties the array. A non-zero buffer pointer at +4 is passed to swh and then zeroed, and the
    /// count at +8 and the word at +12 both go to zero. Zeroing +4 matters because the copy and
    /// element-access methods read that pointer. The order flag at +28 is set, the same state Add
    /// gives to an array that starts empty.
    /// </summary>
    internal static unsafe void HysteresisArrayRemoveAll(uf* array) {
        *(sbyte*)((nint)array + 28) = 1;
        uint data = (uint)(*(int*)((nint)array + 4));
        if (data != 0u) {
            swh(data);
            *(int*)((nint)array + 4) = 0;
        }
        *(int*)((nint)array + 12) = 0;
        *(int*)((nint)array + 8) = 0;
    }
    /// <summary>
    /// Appends newElement and keeps the byte at +28 as an order flag. On an empty array the flag is
    /// set. On a non-empty array the flag stays set only when three things hold: it was already
    /// set, tcl on the object at +32 returns false, and ose(array, lastElement, newElement) returns
    /// true. Any other case clears it. Once cleared, later adds cannot set it again, because the
    /// check needs it set; only an add to an empty array, RemoveAll, or a copy from a source with
    /// the flag set restores it. The result is whatever osa returns for the append.
    /// </summary>
    internal static unsafe int HysteresisArrayAdd(uf* array, CVTHysteresis* newElement) {
        if (*(int*)((nint)array + 8) == 0) {
            *(sbyte*)((nint)array + 28) = 1;
        } else {
            bool stillSorted = false;
            if (*(byte*)((nint)array + 28) != 0 && !tcl((ATL.br*)((nint)array + 32))) {
                int size = *(int*)((nint)array + 8);
                int lastIndex = size - 1;
                // Because the count is non-zero here, this test passes for any positive count, so
                // lastIndex is the last slot; only a negative count reaches the throw.
                if (lastIndex >= 0 && lastIndex < size) {
                    // Slots are 4 bytes wide, so the last element is at buffer + (count − 1) × 4.
                    // For example, a count of 3 reads the pointer at byte offset 8.
                    CVTHysteresis** last = (CVTHysteresis**)(lastIndex * 4 + *(int*)((nint)array + 4));
                    stillSorted = ose(array, *last, newElement);
                } else {
                    AfxThrowInvalidArgException();
                }
            }
            if (!stillSorted) {
                *(sbyte*)((nint)array + 28) = 0;
            }
        }
        // The append comes after the flag update, so ose compared against the last element as it
        // was before newElement joined the array.
        return osa((ud*)array, newElement);
    }
    /// <summary>
    /// Copies the header fields of src and then its elements: the order flag at +28, the words at
    /// +20 and +24, the object at +32 via sxa, and the byte at +36. The flag is copied as is, so
    /// this array takes on the order state of src without re-checking any element.
    /// </summary>
    internal static unsafe void HysteresisArrayCopy(uf* array, uf* src) {
        *(byte*)((nint)array + 28) = *(byte*)((nint)src + 28);
        *(int*)((nint)array + 20) = *(int*)((nint)src + 20);
        *(int*)((nint)array + 24) = *(int*)((nint)src + 24);
        sxa((ATL.bo*)((nint)array + 32), (ATL.bo*)((nint)src + 32));
        *(byte*)((nint)array + 36) = *(byte*)((nint)src + 36);
        // HysteresisPtrArrayCopy resizes this array to the count of src and copies pointer values
        // only, so both arrays then refer to the same element objects.
        HysteresisPtrArrayCopy((ud*)array, (ud*)src);
    }
    /// <summary>
    /// Clears the order flag before osc inserts the elements of pNewArray at nStartIndex, because
    /// inserted elements are never compared with their neighbours.
    /// </summary>
    internal static unsafe void HysteresisArrayInsertAt(uf* array, int nStartIndex, uf* pNewArray) {
        *(sbyte*)((nint)array + 28) = 0;
        osc((ud*)array, nStartIndex, (ud*)pNewArray);
    }
    /// <summary>
    /// Clears the order flag for the same reason as the array overload: whatever osc places at
    /// nIndex is not checked against the elements around it.
    /// </summary>
    internal static unsafe void HysteresisArrayInsertAt(uf* array, int nIndex, CVTHysteresis* newElement, int nCount) {
        *(sbyte*)((nint)array + 28) = 0;
        osc((ud*)array, nIndex, newElement, nCount);
    }
    /// <summary>
    /// Bit 0 of the word at +24 in the archive picks the direction. When clear, the count at +8 is
    /// handed to sxs. When set, a count is read with sxt and osh resizes the array to it. The
    /// buffer pointer at +4 and the count at +8 are read only after this, so on load the elements
    /// go into the resized buffer with a matching count.
    /// </summary>
    internal static unsafe void MesMemPtrArraySerialize(ug* array, CArchive* ar) {
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            sxs(ar, (uint)(*(int*)((nint)array + 8)));
        } else {
            uint count = sxt(ar);
            osh(array, (int)count, -1);
        }
        SerializeMesMemElements(ar, (CHysteresisDlg.CMesMem**)(*(int*)((nint)array + 4)), *(int*)((nint)array + 8));
    }
    /// <summary>
    /// Runs ore and then clears the order flag, so an initialised array starts with the flag
    /// cleared, unlike RemoveAll, which sets it. The first Add on an empty array sets it anyway.
    /// </summary>
    internal static unsafe void MesMemArrayInit(ui* array) {
        ore((uh*)array);
        *(sbyte*)((nint)array + 28) = 0;
    }
    /// <summary>
    /// Clears the order flag before osh resizes, since slots gained through a resize are never
    /// compared with neighbouring elements.
    /// </summary>
    internal static unsafe void MesMemArraySetSize(ui* array, int nNewSize, int nGrowBy) {
        *(sbyte*)((nint)array + 28) = 0;
        osh((ug*)array, nNewSize, nGrowBy);
    }
    /// <summary>
    /// Uses the same steps as HysteresisArrayRemoveAll on this array. A non-zero buffer goes to swh
    /// and is zeroed, the count and the word at +12 are zeroed, and the order flag is set.
    /// </summary>
    internal static unsafe void MesMemArrayRemoveAll(ui* array) {
        *(sbyte*)((nint)array + 28) = 1;
        uint data = (uint)(*(int*)((nint)array + 4));
        if (data != 0u) {
            swh(data);
            *(int*)((nint)array + 4) = 0;
        }
        *(int*)((nint)array + 12) = 0;
        *(int*)((nint)array + 8) = 0;
    }
    /// <summary>
    /// Applies the same order-flag rule as HysteresisArrayAdd, with osn comparing the current last
    /// element to newElement and osj doing the append afterwards.
    /// </summary>
    internal static unsafe int MesMemArrayAdd(ui* array, CHysteresisDlg.CMesMem* newElement) {
        if (*(int*)((nint)array + 8) == 0) {
            *(sbyte*)((nint)array + 28) = 1;
        } else {
            bool stillSorted = false;
            if (*(byte*)((nint)array + 28) != 0 && !tcl((ATL.br*)((nint)array + 32))) {
                int size = *(int*)((nint)array + 8);
                int lastIndex = size - 1;
                if (lastIndex >= 0 && lastIndex < size) {
                    // For example, with a count of 5 the last pointer is read at buffer + 16.
                    CHysteresisDlg.CMesMem** last = (CHysteresisDlg.CMesMem**)(lastIndex * 4 + *(int*)((nint)array + 4));
                    stillSorted = osn(array, *last, newElement);
                } else {
                    AfxThrowInvalidArgException();
                }
            }
            if (!stillSorted) {
                *(sbyte*)((nint)array + 28) = 0;
            }
        }
        return osj((ug*)array, newElement);
    }
    /// <summary>
    /// Copies the header fields first and the elements last, as HysteresisArrayCopy does.
    /// MesMemPtrArrayCopy copies pointer values, so both arrays share the CMesMem objects
    /// afterwards.
    /// </summary>
    internal static unsafe void MesMemArrayCopy(ui* array, ui* src) {
        *(byte*)((nint)array + 28) = *(byte*)((nint)src + 28);
        *(int*)((nint)array + 20) = *(int*)((nint)src + 20);
        *(int*)((nint)array + 24) = *(int*)((nint)src + 24);
        sxa((ATL.bo*)((nint)array + 32), (ATL.bo*)((nint)src + 32));
        *(byte*)((nint)array + 36) = *(byte*)((nint)src + 36);
        MesMemPtrArrayCopy((ug*)array, (ug*)src);
    }
    /// <summary>
    /// Clears the order flag because osl inserts the elements of pNewArray without comparing them
    /// to their neighbours.
    /// </summary>
    internal static unsafe void MesMemArrayInsertAt(ui* array, int nStartIndex, ui* pNewArray) {
        *(sbyte*)((nint)array + 28) = 0;
        osl((ug*)array, nStartIndex, (ug*)pNewArray);
    }
    internal static unsafe void MesMemArrayInsertAt(ui* array, int nIndex, CHysteresisDlg.CMesMem* newElement, int nCount) {
        *(sbyte*)((nint)array + 28) = 0;
        osl((ug*)array, nIndex, newElement, nCount);
    }
    /// <summary>
    /// Returns the address of slot nIndex rather than the element, so callers can read or replace
    /// the stored pointer. The bound is the count at +8. For example, nIndex 2 gives buffer + 8,
    /// while an nIndex equal to the count throws. AfxThrowInvalidArgException throws, so a bad
    /// index never reaches the null return.
    /// </summary>
    internal static unsafe CVTHysteresis** HysteresisPtrArrayElementAt(ud* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return (CVTHysteresis**)(nIndex * 4 + *(int*)((nint)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    /// <summary>
    /// Makes this array a shallow copy of src. It resizes to the count of src through ory (grow
    /// argument −1) and then copies each 4-byte pointer in order. Copying an array onto itself is
    /// skipped entirely.
    /// </summary>
    internal static unsafe void HysteresisPtrArrayCopy(ud* array, ud* src) {
        if ((nint)array != (nint)src) {
            ory(array, *(int*)((nint)src + 8), -1);
            int count = *(int*)((nint)src + 8);
            CVTHysteresis** source = (CVTHysteresis**)(*(int*)((nint)src + 4));
            // The target buffer is read only after ory has resized the array, so it is the buffer
            // that now holds count slots, not one from before the resize.
            CVTHysteresis** target = (CVTHysteresis**)(*(int*)((nint)array + 4));
            if (count != 0) {
                // A non-zero count with either buffer null throws before the loop dereferences
                // anything.
                if (target == null || source == null) {
                    AfxThrowInvalidArgException();
                }
                // The do-while runs only with a non-zero count. Each pass copies one pointer value
                // and steps both cursors by 4 bytes.
                do {
                    count = count - 1;
                    *(int*)target = *(int*)source;
                    target = (CVTHysteresis**)((nint)target + 4);
                    source = (CVTHysteresis**)((nint)source + 4);
                } while (count != 0);
            }
        }
    }
    /// <summary>
    /// Moves the element pointers as raw 4-byte values, not the objects they point to, between the
    /// archive and pElements, in chunks. When bit 0 of the word at +24 is clear, each chunk is
    /// passed to sxu. When it is set, each chunk is read with sxv, and an archive exception with
    /// cause 3 is thrown if fewer bytes come back than were asked for. A count of zero moves
    /// nothing, and a null pElements is rejected only when there is something to move.
    /// </summary>
    internal static unsafe void SerializeHysteresisElements(CArchive* ar, CVTHysteresis** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        CVTHysteresis** current = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            while (remaining > 0u) {
                // A chunk holds at most 536870911 elements, so chunk × 4 is at most 2147483644
                // bytes. That fits in a uint without wrapping and stays positive when cast to int
                // for the pointer step. For example, 600000000 elements go as one chunk of
                // 536870911 and a second of 63129089.
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                sxu(ar, (void*)current, chunk * 4u);
                remaining = remaining - chunk;
                current = (CVTHysteresis**)((int)(chunk * 4u) + (nint)current);
            }
        } else {
            while (remaining > 0u) {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint bytes = chunk * 4u;
                // A short read throws before remaining or current advance, so a partial chunk is
                // never counted as read.
                if (sxv(ar, (void*)current, bytes) != bytes) {
                    AfxThrowArchiveException(3, 0);
                    break;
                }
                remaining = remaining - chunk;
                current = (CVTHysteresis**)((int)(chunk * 4u) + (nint)current);
            }
        }
    }
    /// <summary>
    /// Returns the bounds-checked slot address for this array in the same way as
    /// HysteresisPtrArrayElementAt.
    /// </summary>
    internal static unsafe CHysteresisDlg.CMesMem** MesMemPtrArrayElementAt(ug* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return (CHysteresisDlg.CMesMem**)(nIndex * 4 + *(int*)((nint)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    /// <summary>
    /// Makes the same shallow copy as HysteresisPtrArrayCopy: the self-copy is skipped, the resize
    /// goes through osh, the target buffer is read after the resize, and pointer values are copied.
    /// </summary>
    internal static unsafe void MesMemPtrArrayCopy(ug* array, ug* src) {
        if ((nint)array != (nint)src) {
            osh(array, *(int*)((nint)src + 8), -1);
            int count = *(int*)((nint)src + 8);
            CHysteresisDlg.CMesMem** source = (CHysteresisDlg.CMesMem**)(*(int*)((nint)src + 4));
            CHysteresisDlg.CMesMem** target = (CHysteresisDlg.CMesMem**)(*(int*)((nint)array + 4));
            if (count != 0) {
                if (target == null || source == null) {
                    AfxThrowInvalidArgException();
                }
                do {
                    count = count - 1;
                    *(int*)target = *(int*)source;
                    target = (CHysteresisDlg.CMesMem**)((nint)target + 4);
                    source = (CHysteresisDlg.CMesMem**)((nint)source + 4);
                } while (count != 0);
            }
        }
    }
    /// <summary>
    /// Uses the same chunked transfer as SerializeHysteresisElements, applied to the CMesMem
    /// pointer buffer.
    /// </summary>
    internal static unsafe void SerializeMesMemElements(CArchive* ar, CHysteresisDlg.CMesMem** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        CHysteresisDlg.CMesMem** current = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            while (remaining > 0u) {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                sxu(ar, (void*)current, chunk * 4u);
                remaining = remaining - chunk;
                current = (CHysteresisDlg.CMesMem**)((int)(chunk * 4u) + (nint)current);
            }
        } else {
            while (remaining > 0u) {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint bytes = chunk * 4u;
                if (sxv(ar, (void*)current, bytes) != bytes) {
                    AfxThrowArchiveException(3, 0);
                    break;
                }
                remaining = remaining - chunk;
                current = (CHysteresisDlg.CMesMem**)((int)(chunk * 4u) + (nint)current);
            }
        }
    }
    /// <summary>
    /// Stores nIndice in the int at +8 of item and always reports success. The return value is
    /// marshalled as a one-byte boolean.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetIndice(un* item, int nIndice) {
        *(int*)((nint)item + 8) = nIndice;
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetIndice(up* item, int nIndice) {
        *(int*)((nint)item + 8) = nIndice;
        return true;
    }
    /// <summary>
    /// Computes x to an integer power by squaring. The magnitude of exponent is scanned from its
    /// lowest bit, the result is multiplied by x for each set bit, and x is squared between bits. A
    /// negative exponent inverts the product at the end. For example, x = 2 and exponent = −3 give
    /// remaining 3, then result 2, then result 8, and the method returns 1/8 = 0.125. An exponent
    /// of 0 returns 1 for any x.
    /// </summary>
    internal static double IntegerPower(double x, int exponent) {
        uint remaining;
        if (exponent >= 0) {
            remaining = (uint)exponent;
        } else {
            // For int.MinValue, −exponent wraps back to int.MinValue in the default unchecked
            // context. The uint cast turns that into 2147483648, which is still the correct
            // magnitude.
            remaining = (uint)(-exponent);
        }
        double result = 1d;
        while (true) {
            if ((remaining & 1u) != 0u) {
                result = result * x;
            }
            remaining = remaining >> 1;
            // The loop exits before squaring once no bits remain, so x is squared only while a
            // later bit still needs it.
            if (remaining == 0u) {
                break;
            }
            x = x * x;
        }
        double value;
        if (exponent < 0) {
            // An x of zero with a negative exponent gives 1 / 0, which is positive infinity in
            // double arithmetic, not an exception.
            value = 1d / result;
        } else {
            value = result;
        }
        return value;
    }
    /// <summary>
    /// Returns the address of the int at +136. Together with +140 (second) and +144 (third), the
    /// three values sit in consecutive 4-byte slots, and callers can write through the returned
    /// pointers.
    /// </summary>
    internal static unsafe int* StructureFacadeFirstValue(CStructureFacade* facade) {
        return (int*)((nint)facade + 136);
    }
    internal static unsafe int* StructureFacadeThirdValue(CStructureFacade* facade) {
        return (int*)((nint)facade + 144);
    }
    internal static unsafe int* StructureFacadeSecondValue(CStructureFacade* facade) {
        return (int*)((nint)facade + 140);
    }
    /// <summary>
    /// Ignores both parameters. It passes the sxw result for control 3532 to sxx with 1, clears the
    /// byte at +290, and returns 0 as the handler result.
    /// </summary>
    internal static unsafe int AnalyseCommunDlgOnAnalysisDone(CAnalyseCommunDlg* dlg, uint nParam, int nType) {
        sxx(sxw((CWnd*)dlg, 3532), 1);
        *(sbyte*)((nint)dlg + 290) = 0;
        return 0;
    }
    internal static unsafe void AnalyseCommunDlgNoOp(CAnalyseCommunDlg* dlg) {
    }
    /// <summary>
    /// Calls Win32 FlashWindow on the handle stored at +32 with invert set, then uao on the dialog.
    /// nIDEvent is ignored, so every timer event takes this path.
    /// </summary>
    internal static unsafe void AnalyseCommunDlgOnTimer(CAnalyseCommunDlg* dlg, uint nIDEvent) {
        FlashWindow(*(int*)((nint)dlg + 32), 1);
        uao((CWnd*)dlg);
    }
    /// <summary>
    /// Links control 1638 to the member at +116. It exchanges text between the listed controls and
    /// several members: strings at +200 and +204, and ints from +208 to +224 and at +300 and +304.
    /// The int overloads make MFC check each field as an integer when saving.
    /// </summary>
    internal static unsafe void AnalyseDlgDoDataExchange(CAnalyseDlg* dlg, CDataExchange* pDX) {
        DDX_Control(pDX, 1638, (CWnd*)((nint)dlg + 116));
        DDX_Text(pDX, 2287, (ATL.bo*)((nint)dlg + 204));
        DDX_Text(pDX, 2288, (int*)((nint)dlg + 208));
        DDX_Text(pDX, 2289, (int*)((nint)dlg + 212));
        DDX_Text(pDX, 2290, (int*)((nint)dlg + 216));
        DDX_Text(pDX, 2291, (int*)((nint)dlg + 220));
        DDX_Text(pDX, 2292, (int*)((nint)dlg + 224));
        DDX_Text(pDX, 2283, (int*)((nint)dlg + 300));
        DDX_Text(pDX, 2284, (int*)((nint)dlg + 304));
        DDX_Text(pDX, 1640, (ATL.bo*)((nint)dlg + 200));
    }
    internal static unsafe AFX_MSGMAP* AnalyseDlgGetMessageMap(CAnalyseDlg* dlg) {
        return oul();
    }
    internal static unsafe void AnalyseDlgRun(CAnalyseDlg* dlg) {
        oun(dlg);
    }
    internal static unsafe AFX_MSGMAP* AnalyseDynDlgGetMessageMap(CAnalyseDynDlg* dlg) {
        return ovc();
    }
    /// <summary>
    /// Passes the sxw result for control 2285 to sxx with 1 and sets the byte at +288 to 1. Most
    /// change handlers below repeat this pair.
    /// </summary>
    internal static unsafe void AnalyseDynDlgOnChange(CAnalyseDynDlg* dlg) {
        sxx(sxw((CWnd*)dlg, 2285), 1);
        *(sbyte*)((nint)dlg + 288) = 1;
    }
    /// <summary>
    /// After the shared pair, calls sxj(dlg, 1) and then ovf(dlg, true), so ovf runs last.
    /// </summary>
    internal static unsafe void AnalyseDynDlgOnOptionChanged(CAnalyseDynDlg* dlg) {
        sxx(sxw((CWnd*)dlg, 2285), 1);
        *(sbyte*)((nint)dlg + 288) = 1;
        sxj((CWnd*)dlg, 1);
        ovf(dlg, true);
    }
    internal static unsafe void AnalyseDynDlgOnFirstFieldChanged(CAnalyseDynDlg* dlg) {
        sxx(sxw((CWnd*)dlg, 2285), 1);
        *(sbyte*)((nint)dlg + 288) = 1;
        sxj((CWnd*)dlg, 1);
    }
    internal static unsafe void AnalyseDynDlgOnSecondFieldChanged(CAnalyseDynDlg* dlg) {
        sxx(sxw((CWnd*)dlg, 2285), 1);
        *(sbyte*)((nint)dlg + 288) = 1;
        sxj((CWnd*)dlg, 1);
    }
    /// <summary>
    /// Calls sxj first here, so the int at +456 that sxx receives for control 4959 is read after
    /// that call rather than before it.
    /// </summary>
    internal static unsafe void AnalyseDynDlgOnCheckChanged(CAnalyseDynDlg* dlg) {
        sxj((CWnd*)dlg, 1);
        sxx(sxw((CWnd*)dlg, 2285), 1);
        *(sbyte*)((nint)dlg + 288) = 1;
        sxx(sxw((CWnd*)dlg, 4959), *(int*)((nint)dlg + 456));
    }
    /// <summary>
    /// Between sxj(dlg, 1) and sxj(dlg, 0), derives the int at +428 from the count at +424. A count
    /// of 0 or less becomes 1, with +428 set to 2. Counts from 1 to 7 give twice the count. From 8
    /// up, +428 is the count plus the larger of 8 and (3 × value at +208 − 3) / 100, using integer
    /// division.
    /// </summary>
    internal static unsafe void AnalyseDynDlgOnModeCountChanged(CAnalyseDynDlg* dlg) {
        sxx(sxw((CWnd*)dlg, 2285), 1);
        *(sbyte*)((nint)dlg + 288) = 1;
        sxj((CWnd*)dlg, 1);
        int modeCount = *(int*)((nint)dlg + 424);
        if (modeCount <= 0) {
            *(int*)((nint)dlg + 424) = 1;
            *(int*)((nint)dlg + 428) = 2;
        } else if (modeCount < 8) {
            *(int*)((nint)dlg + 428) = modeCount << 1;
        } else {
            int extra;
            // For example, +208 at 500 gives (1500 − 3) / 100 = 14, so a count of 10 yields 24. At
            // 100 it gives 2, the floor of 8 applies, and a count of 10 yields 18.
            int scaled = (*(int*)((nint)dlg + 208) * 3 - 3) / 100;
            if (8 > scaled) {
                extra = 8;
            } else {
                extra = scaled;
            }
            *(int*)((nint)dlg + 428) = modeCount + extra;
        }
        sxj((CWnd*)dlg, 0);
    }
    /// <summary>
    /// Follows the same layout as AnalyseDlgDoDataExchange, with control 2305 on the int at +224
    /// and unsigned fields from +228 to +244.
    /// </summary>
    internal static unsafe void AnalyseSpectraleDlgDoDataExchange(CAnalyseSpectraleDlg* dlg, CDataExchange* pDX) {
        DDX_Control(pDX, 1638, (CWnd*)((nint)dlg + 116));
        DDX_Text(pDX, 2287, (ATL.bo*)((nint)dlg + 204));
        DDX_Text(pDX, 2288, (int*)((nint)dlg + 208));
        DDX_Text(pDX, 2289, (int*)((nint)dlg + 212));
        DDX_Text(pDX, 2290, (int*)((nint)dlg + 216));
        DDX_Text(pDX, 2291, (int*)((nint)dlg + 220));
        DDX_Text(pDX, 2305, (int*)((nint)dlg + 224));
        DDX_Text(pDX, 1640, (ATL.bo*)((nint)dlg + 200));
        DDX_Text(pDX, 2292, (uint*)((nint)dlg + 228));
        DDX_Text(pDX, 2295, (uint*)((nint)dlg + 232));
        DDX_Text(pDX, 2293, (uint*)((nint)dlg + 236));
        DDX_Text(pDX, 2299, (uint*)((nint)dlg + 240));
        // Controls 2294 and 2296 share the uint at +244. On load both show the same value. When
        // saving, 2296 is exchanged last, so its text is the one the member keeps.
        uint* sharedValue = (uint*)((nint)dlg + 244);
        DDX_Text(pDX, 2294, sharedValue);
        DDX_Text(pDX, 2296, sharedValue);
    }
    internal static unsafe AFX_MSGMAP* AnalyseSpectraleDlgGetMessageMap(CAnalyseSpectraleDlg* dlg) {
        return ovz();
    }
    internal static unsafe AFX_MSGMAP* AnalyseMobileDlgGetMessageMap(CAnalyseMobileDlg* dlg) {
        return owp();
    }
    /// <summary>
    /// After the shared pair and sxj(dlg, 1), control 3017 gets 1 when the int at +1440 is non-zero
    /// and 0 otherwise. Then sxj(dlg, 0) runs.
    /// </summary>
    internal static unsafe void AnalyseMobileDlgOnOptionChanged(CAnalyseMobileDlg* dlg) {
        sxx(sxw((CWnd*)dlg, 2285), 1);
        *(sbyte*)((nint)dlg + 288) = 1;
        sxj((CWnd*)dlg, 1);
        if (*(int*)((nint)dlg + 1440) != 0) {
            sxx(sxw((CWnd*)dlg, 3017), 1);
        } else {
            sxx(sxw((CWnd*)dlg, 3017), 0);
        }
        sxj((CWnd*)dlg, 0);
    }
    /// <summary>
    /// oxd runs between sxj(dlg, 1) and sxj(dlg, 0). The second field handler uses the same
    /// sequence.
    /// </summary>
    internal static unsafe void AnalyseMobileDlgOnFirstFieldChanged(CAnalyseMobileDlg* dlg) {
        sxx(sxw((CWnd*)dlg, 2285), 1);
        *(sbyte*)((nint)dlg + 288) = 1;
        sxj((CWnd*)dlg, 1);
        oxd(dlg);
        sxj((CWnd*)dlg, 0);
    }
    internal static unsafe void AnalyseMobileDlgOnSecondFieldChanged(CAnalyseMobileDlg* dlg) {
        sxx(sxw((CWnd*)dlg, 2285), 1);
        *(sbyte*)((nint)dlg + 288) = 1;
        sxj((CWnd*)dlg, 1);
        oxd(dlg);
        sxj((CWnd*)dlg, 0);
    }
    /// <summary>
    /// Uses the same text bindings as AnalyseDlgDoDataExchange, except that +304 is exchanged with
    /// DDX_Radio. That stores the zero-based index of the checked button in the group that starts
    /// at control 3950.
    /// </summary>
    internal static unsafe void AnalyseDesignDlgDoDataExchange(CAnalyseDesignDlg* dlg, CDataExchange* pDX) {
        DDX_Control(pDX, 1638, (CWnd*)((nint)dlg + 116));
        DDX_Text(pDX, 2287, (ATL.bo*)((nint)dlg + 204));
        DDX_Text(pDX, 2288, (int*)((nint)dlg + 208));
        DDX_Text(pDX, 2289, (int*)((nint)dlg + 212));
        DDX_Text(pDX, 2290, (int*)((nint)dlg + 216));
        DDX_Text(pDX, 2291, (int*)((nint)dlg + 220));
        DDX_Text(pDX, 2292, (int*)((nint)dlg + 224));
        DDX_Text(pDX, 2284, (int*)((nint)dlg + 300));
        DDX_Text(pDX, 1640, (ATL.bo*)((nint)dlg + 200));
        DDX_Radio(pDX, 3950, (int*)((nint)dlg + 304));
    }
    internal static unsafe AFX_MSGMAP* AnalyseDesignDlgGetMessageMap(CAnalyseDesignDlg* dlg) {
        return oxk();
    }
    /// <summary>
    /// Both option handlers have the same body: a non-zero byte at +296 calls oxm, and zero calls
    /// oxn.
    /// </summary>
    internal static unsafe void AnalyseDesignDlgOnFirstOption(CAnalyseDesignDlg* dlg) {
        if (*(byte*)((nint)dlg + 296) != 0) {
            oxm(dlg);
        } else {
            oxn(dlg);
        }
    }
    internal static unsafe void AnalyseDesignDlgOnSecondOption(CAnalyseDesignDlg* dlg) {
        if (*(byte*)((nint)dlg + 296) != 0) {
            oxm(dlg);
        } else {
            oxn(dlg);
        }
    }
    internal static unsafe AFX_MSGMAP* AnalyseTimeHistoryDlgGetMessageMap(CAnalyseTimeHistoryDlg* dlg) {
        return oyc();
    }
    /// <summary>
    /// Clears the byte at +290 and calls udm on the progress bar at +256 with the ints at +148 and
    /// +32. It then sets controls through sxx: 2285 and 1 get 1, while 3532 and 2 get 0. IDs 1 and
    /// 2 are the Win32 IDOK and IDCANCEL.
    /// </summary>
    internal static unsafe void AnalyseTimeHistoryDlgResetControls(CAnalyseTimeHistoryDlg* dlg) {
        *(sbyte*)((nint)dlg + 290) = 0;
        udm((CDProgressBar*)((nint)dlg + 256), *(int*)((nint)dlg + 148), *(int*)((nint)dlg + 32));
        sxx(sxw((CWnd*)dlg, 2285), 1);
        sxx(sxw((CWnd*)dlg, 3532), 0);
        sxx(sxw((CWnd*)dlg, 2), 0);
        sxx(sxw((CWnd*)dlg, 1), 1);
    }
    internal static unsafe AFX_MSGMAP* AnalyseTimeHistoryLinDlgGetMessageMap(CAnalyseTimeHistoryLinDlg* dlg) {
        return oyn();
    }
    internal static unsafe AFX_MSGMAP* AnalyseTimeHistoryNonLinDlgGetMessageMap(CAnalyseTimeHistoryNonLinDlg* dlg) {
        return oyx();
    }
    internal static unsafe AFX_MSGMAP* DesignBetonPlaqueDlgGetMessageMap(CDesignBetonPlaqueDlg* dlg) {
        return ozj();
    }
    /// <summary>
    /// Short-circuit evaluation means ozn runs only when sxj(dlg, 1) returns non-zero, and tms runs
    /// only when both succeed.
    /// </summary>
    internal static unsafe void DesignBetonPlaqueDlgOnOK(CDesignBetonPlaqueDlg* dlg) {
        if (sxj((CWnd*)dlg, 1) != 0 && ozn(dlg)) {
            tms((CDialog*)dlg);
        }
    }
    internal static unsafe void AnalyseTestsDlgDoDataExchange(CAnalyseTestsDlg* dlg, CDataExchange* pDX) {
        DDX_Control(pDX, 1638, (CWnd*)((nint)dlg + 116));
    }
    internal static unsafe AFX_MSGMAP* AnalyseTestsDlgGetMessageMap(CAnalyseTestsDlg* dlg) {
        return ozv();
    }
    internal static unsafe void AnalyseTestsDlgNoOp(CAnalyseTestsDlg* dlg) {
    }
    /// <summary>
    /// Unlike DesignBetonPlaqueDlgOnOK, this handler calls tms unconditionally after ozy.
    /// </summary>
    internal static unsafe void AnalyseTestsDlgOnOK(CAnalyseTestsDlg* dlg) {
        ozy(dlg);
        tms((CDialog*)dlg);
    }
    internal static unsafe void AnalyseSuperpositionDlgClose(CAnalyseSuperpositionDlg* dlg) {
        tai((CDialog*)dlg);
    }
    /// <summary>
    /// Posts to the handle at +32 through PostMessageW and returns at once with its result, without
    /// waiting for the message to be handled.
    /// </summary>
    internal static unsafe int WndPostMessage(CWnd* wnd, uint message, uint wParam, int lParam) {
        return PostMessageW(*(int*)((nint)wnd + 32), message, wParam, lParam);
    }
    /// <summary>
    /// 1028 is PBM_SETSTEP (WM_USER + 4). The step goes in wParam, and the result of SendMessageW
    /// is returned.
    /// </summary>
    internal static unsafe int ProgressCtrlSetStep(CProgressCtrl* progress, int nStep) {
        return SendMessageW(*(int*)((nint)progress + 32), 1028u, (uint)nStep, 0);
    }
    /// <summary>
    /// 1025 is PBM_SETRANGE (WM_USER + 1), which takes the upper bound in the high word of lParam
    /// and the lower bound in the low word. The ushort casts keep a negative lower bound from
    /// filling the high word with sign bits. For example, bounds 0 and 100 pack to 0x00640000.
    /// </summary>
    internal static unsafe void ProgressCtrlSetRange(CProgressCtrl* progress, short nLower, short nUpper) {
        SendMessageW(*(int*)((nint)progress + 32), 1025u, 0u, (ushort)nUpper << 16 | (ushort)nLower);
    }
    /// <summary>
    /// Allocates a fixed-size block with new and constructs it with pap(memory, 0). A null block
    /// gives a null result without construction. If pap throws, constructed is still false, so the
    /// finally passes the block and lka to ___CxxCallUnwindDelDtor and the exception keeps
    /// propagating. The CreateObject methods below follow this pattern with their own sizes and
    /// constructors.
    /// </summary>
    internal static unsafe CObject* VecteurPropreSetCreateObject() {
        CVecteurPropreSet* memory = (CVecteurPropreSet*)@new(336u);
        bool constructed = false;
        CVecteurPropreSet* result;
        try {
            result = memory != null ? pap(memory, 0) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)memory);
            }
        }
        return (CObject*)result;
    }
    internal static unsafe CRuntimeClass* VecteurPropreSetGetRuntimeClass() {
        return vcz();
    }
    internal static unsafe void VecteurPropreSetDestruct(CVecteurPropreSet* recordset) {
        vcx((CRecordset*)recordset);
    }
    /// <summary>
    /// Builds the object the same way, with pax as the constructor and the unwind cleanup used only
    /// if pax throws.
    /// </summary>
    internal static unsafe CObject* ResultatNoeudTHSetCreateObject() {
        CResultatNoeudTHSet* memory = (CResultatNoeudTHSet*)@new(352u);
        bool constructed = false;
        CResultatNoeudTHSet* result;
        try {
            result = memory != null ? pax(memory, 0) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)memory);
            }
        }
        return (CObject*)result;
    }
    internal static unsafe CRuntimeClass* ResultatNoeudTHSetGetRuntimeClass() {
        return vcz();
    }
    internal static unsafe void ResultatNoeudTHSetDestruct(CResultatNoeudTHSet* recordset) {
        vcx((CRecordset*)recordset);
    }
    internal static unsafe CObject* ResultatNoeudTHEPSetCreateObject() {
        CResultatNoeudTHEPSet* memory = (CResultatNoeudTHEPSet*)@new(368u);
        bool constructed = false;
        CResultatNoeudTHEPSet* result;
        try {
            result = memory != null ? pbf(memory, 0) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)memory);
            }
        }
        return (CObject*)result;
    }
    internal static unsafe CRuntimeClass* ResultatNoeudTHEPSetGetRuntimeClass() {
        return vcz();
    }
    internal static unsafe void ResultatNoeudTHEPSetDestruct(CResultatNoeudTHEPSet* recordset) {
        vcx((CRecordset*)recordset);
    }
    internal static unsafe CRuntimeClass* ResultatSupportSetGetRuntimeClass() {
        return vcz();
    }
    internal static unsafe void ResultatSupportSetDestruct(CResultatSupportSet* recordset) {
        vcx((CRecordset*)recordset);
    }
    /// <summary>
    /// Builds the object the same way, with pbv as the constructor.
    /// </summary>
    internal static unsafe CObject* ResultatSupportSTSetCreateObject() {
        CResultatSupportSTSet* memory = (CResultatSupportSTSet*)@new(300u);
        bool constructed = false;
        CResultatSupportSTSet* result;
        try {
            result = memory != null ? pbv(memory, 0) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)memory);
            }
        }
        return (CObject*)result;
    }
    internal static unsafe CRuntimeClass* ResultatSupportSTSetGetRuntimeClass() {
        return vcz();
    }
    internal static unsafe void ResultatSupportSTSetDestruct(CResultatSupportSTSet* recordset) {
        vcx((CRecordset*)recordset);
    }
    internal static unsafe CObject* SupportKGlobaleSetCreateObject() {
        CSupportKGlobaleSet* memory = (CSupportKGlobaleSet*)@new(296u);
        bool constructed = false;
        CSupportKGlobaleSet* result;
        try {
            result = memory != null ? pcd(memory, 0) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)memory);
            }
        }
        return (CObject*)result;
    }
    internal static unsafe CRuntimeClass* SupportKGlobaleSetGetRuntimeClass() {
        return vcz();
    }
    internal static unsafe void SupportKGlobaleSetDestruct(CSupportKGlobaleSet* recordset) {
        vcx((CRecordset*)recordset);
    }
    internal static unsafe CObject* ResultatMembTHEPSetCreateObject() {
        CResultatMembTHEPSet* memory = (CResultatMembTHEPSet*)@new(328u);
        bool constructed = false;
        CResultatMembTHEPSet* result;
        try {
            result = memory != null ? pcl(memory, 0) : null;
            constructed = true;
        } finally {
            if (!constructed) {
                ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)memory);
            }
        }
        return (CObject*)result;
    }
    internal static unsafe CRuntimeClass* ResultatMembTHEPSetGetRuntimeClass() {
        return vcz();
    }
    internal static unsafe CRuntimeClass* XTimeHisDlgGetRuntimeClass() {
        return tcw();
    }
    internal static unsafe AFX_MSGMAP* XTimeHisDlgGetMessageMap(CXTimeHisDlg* dlg) {
        return pdb();
    }
    /// <summary>
    /// sxj(dlg, 1) runs before control 1040 receives 0 through sxx.
    /// </summary>
    internal static unsafe void XTimeHisDlgOnOptionChanged(CXTimeHisDlg* dlg) {
        sxj((CWnd*)dlg, 1);
        sxx(sxw((CWnd*)dlg, 1040), 0);
    }
    /// <summary>
    /// Returns the bounds-checked slot address for CMessage pointers in the same way as
    /// HysteresisPtrArrayElementAt.
    /// </summary>
    internal static unsafe CMessage** MessageArrayElementAt(bw* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return (CMessage**)(nIndex * 4 + *(int*)((nint)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    internal static unsafe CVTDepNoeud3DTH** DepNoeudArrayElementAt(vo* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return (CVTDepNoeud3DTH**)(nIndex * 4 + *(int*)((nint)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    /// <summary>
    /// Has the same check and result as DepNoeudArrayElementAt. Because it returns the slot
    /// address, writing through it changes the array.
    /// </summary>
    internal static unsafe CVTDepNoeud3DTH** DepNoeudArrayGetAt(vo* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return (CVTDepNoeud3DTH**)(nIndex * 4 + *(int*)((nint)array + 4));
        }
        AfxThrowInvalidArgException();
        return null;
    }
    /// <summary>
    /// Follows the same direction choice and order as MesMemPtrArraySerialize. On load, pen resizes
    /// first, then the elements are read into the new buffer.
    /// </summary>
    internal static unsafe void DepNoeudArraySerialize(vo* array, CArchive* ar) {
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            sxs(ar, (uint)(*(int*)((nint)array + 8)));
        } else {
            uint count = sxt(ar);
            pen(array, (int)count, -1);
        }
        SerializeDepNoeudElements(ar, (CVTDepNoeud3DTH**)(*(int*)((nint)array + 4)), *(int*)((nint)array + 8));
    }
    /// <summary>
    /// Runs pdx and then clears the order flag at +28.
    /// </summary>
    internal static unsafe void DepNoeudSortedArrayInit(vq* array) {
        pdx((vp*)array);
        *(sbyte*)((nint)array + 28) = 0;
    }
    internal static unsafe void DepNoeudSortedArraySetSize(vq* array, int nNewSize, int nGrowBy) {
        *(sbyte*)((nint)array + 28) = 0;
        pen((vo*)array, nNewSize, nGrowBy);
    }
    internal static unsafe void DepNoeudSortedArrayRemoveAll(vq* array) {
        *(sbyte*)((nint)array + 28) = 1;
        uint data = (uint)(*(int*)((nint)array + 4));
        if (data != 0u) {
            swh(data);
            *(int*)((nint)array + 4) = 0;
        }
        *(int*)((nint)array + 12) = 0;
        *(int*)((nint)array + 8) = 0;
    }
    /// <summary>
    /// Applies the same order-flag rule as HysteresisArrayAdd, with pes comparing the previous last
    /// element to newElement before peo appends it.
    /// </summary>
    internal static unsafe int DepNoeudSortedArrayAdd(vq* array, CVTDepNoeud3DTH* newElement) {
        if (*(int*)((nint)array + 8) == 0) {
            *(sbyte*)((nint)array + 28) = 1;
        } else {
            bool stillSorted = false;
            if (*(byte*)((nint)array + 28) != 0 && !tcl((ATL.br*)((nint)array + 32))) {
                int size = *(int*)((nint)array + 8);
                int lastIndex = size - 1;
                if (lastIndex >= 0 && lastIndex < size) {
                    CVTDepNoeud3DTH** last = (CVTDepNoeud3DTH**)(lastIndex * 4 + *(int*)((nint)array + 4));
                    stillSorted = pes(array, *last, newElement);
                } else {
                    AfxThrowInvalidArgException();
                }
            }
            if (!stillSorted) {
                *(sbyte*)((nint)array + 28) = 0;
            }
        }
        return peo((vo*)array, newElement);
    }
    /// <summary>
    /// Copies the header fields of src first, including its order flag, and then the pointer values
    /// through DepNoeudArrayCopy.
    /// </summary>
    internal static unsafe void DepNoeudSortedArrayCopy(vq* array, vq* src) {
        *(byte*)((nint)array + 28) = *(byte*)((nint)src + 28);
        *(int*)((nint)array + 20) = *(int*)((nint)src + 20);
        *(int*)((nint)array + 24) = *(int*)((nint)src + 24);
        sxa((ATL.bo*)((nint)array + 32), (ATL.bo*)((nint)src + 32));
        *(byte*)((nint)array + 36) = *(byte*)((nint)src + 36);
        DepNoeudArrayCopy((vo*)array, (vo*)src);
    }
    internal static unsafe void DepNoeudSortedArrayInsertAt(vq* array, int nStartIndex, vq* pNewArray) {
        *(sbyte*)((nint)array + 28) = 0;
        peq((vo*)array, nStartIndex, (vo*)pNewArray);
    }
    internal static unsafe void DepNoeudSortedArrayInsertAt(vq* array, int nIndex, CVTDepNoeud3DTH* newElement, int nCount) {
        *(sbyte*)((nint)array + 28) = 0;
        peq((vo*)array, nIndex, newElement, nCount);
    }
    /// <summary>
    /// Makes a shallow copy: the self-copy is skipped, pen resizes to the count of src, the target
    /// buffer is read after the resize, and pointer values are copied.
    /// </summary>
    internal static unsafe void DepNoeudArrayCopy(vo* array, vo* src) {
        if ((nint)array != (nint)src) {
            pen(array, *(int*)((nint)src + 8), -1);
            int count = *(int*)((nint)src + 8);
            CVTDepNoeud3DTH** source = (CVTDepNoeud3DTH**)(*(int*)((nint)src + 4));
            CVTDepNoeud3DTH** target = (CVTDepNoeud3DTH**)(*(int*)((nint)array + 4));
            if (count != 0) {
                if (target == null || source == null) {
                    AfxThrowInvalidArgException();
                }
                do {
                    count = count - 1;
                    *(int*)target = *(int*)source;
                    target = (CVTDepNoeud3DTH**)((nint)target + 4);
                    source = (CVTDepNoeud3DTH**)((nint)source + 4);
                } while (count != 0);
            }
        }
    }
    /// <summary>
    /// Uses the same chunked transfer of raw 4-byte pointer values as SerializeHysteresisElements,
    /// with the same short-read exception.
    /// </summary>
    internal static unsafe void SerializeDepNoeudElements(CArchive* ar, CVTDepNoeud3DTH** pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        CVTDepNoeud3DTH** current = pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            while (remaining > 0u) {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                sxu(ar, (void*)current, chunk * 4u);
                remaining = remaining - chunk;
                current = (CVTDepNoeud3DTH**)((int)(chunk * 4u) + (nint)current);
            }
        } else {
            while (remaining > 0u) {
                uint chunk = remaining < 536870911u ? remaining : 536870911u;
                uint bytes = chunk * 4u;
                if (sxv(ar, (void*)current, bytes) != bytes) {
                    AfxThrowArchiveException(3, 0);
                    break;
                }
                remaining = remaining - chunk;
                current = (CVTDepNoeud3DTH**)((int)(chunk * 4u) + (nint)current);
            }
        }
    }
    /// <summary>
    /// Stores nIndice at +8 of item and always returns true, as the other SetIndice overloads do.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetIndice(vt* item, int nIndice) {
        *(int*)((nint)item + 8) = nIndice;
        return true;
    }
}
