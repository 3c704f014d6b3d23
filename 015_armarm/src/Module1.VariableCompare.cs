internal partial class Module1 {
    /// <summary>
    /// Returns true only when both dates have status 0 (valid) and the first is later; any other
    /// status gives false. A negative OLE DATE keeps the day count in its integer part but counts
    /// the time of day forward. Each value is therefore mapped onto a linear scale before the
    /// comparison.
    /// </summary>
    internal static unsafe bool lnd(ATL.COleDateTime* self, ATL.COleDateTime* date) {
        if (*(int*)((nint)self + 8) == 0 && 0 == *(int*)((nint)date + 8)) {
            double leftValue = *(double*)self;
            double leftLinear;
            if (leftValue >= 0d) {
                leftLinear = leftValue;
            } else {
                // Example: -1.25 (one day back, then six hours forward) gives ceil = -1 and linear
                // -1 - (-0.25) = -0.75, so it sorts after -1.0 as it should.
                double leftDays = ceil(leftValue);
                leftLinear = leftDays - (leftValue - leftDays);
            }
            double rightValue = *(double*)date;
            double rightLinear;
            if (rightValue >= 0d) {
                rightLinear = rightValue;
            } else {
                double rightDays = ceil(rightValue);
                rightLinear = rightDays - (rightValue - rightDays);
            }
            return leftLinear > rightLinear;
        }
        return false;
    }

    /// <summary>
    /// Greater-than test on two values of the given type, read through pA and pB. Integer kinds
    /// compare at the width of their storage, so vtINT, vtLONG and vtINT_PTR all compare 32-bit
    /// ints.
    /// </summary>
    internal static unsafe bool lne(CVariableType* variableType, void* pA, void* pB, VType nType) {
        switch (nType) {
        case VType.vtBYTE:
            return *(byte*)pA > *(byte*)pB;
        case VType.vtCHAR:
            return *(short*)pA > *(short*)pB;
        case VType.vtWORD:
            return *(ushort*)pA > *(ushort*)pB;
        case VType.vtINT:
        case VType.vtLONG:
        case VType.vtINT_PTR:
            return *(int*)pA > *(int*)pB;
        case VType.vtFLOAT:
            return *(float*)pA > *(float*)pB;
        case VType.vtDOUBLE:
            return *(double*)pA > *(double*)pB;
        case VType.vtBOOL:
            return *(byte*)pA > *(byte*)pB;
        case VType.vtENUM_XBARRE:
            return *(uint*)pA > *(uint*)pB;
        case VType.vtSTRING:
            // wcscoll orders the buffers obtained through tak by the current locale's collation; a
            // positive result means A sorts after B.
            return 0 < wcscoll(tak((ATL.br*)pA), tak((ATL.br*)pB));
        case VType.vtDATE: {
            int statusA = *(int*)((nint)pA + 8);
            int statusB = *(int*)((nint)pB + 8);
            // Status order used here is valid (0) above invalid (1) above null (2). Two non-valid
            // dates with the same status are not greater than each other.
            if (statusA == 0 && statusB == 0) {
                return lnd((ATL.COleDateTime*)pA, (ATL.COleDateTime*)pB);
            }
            return statusA == 0 || (statusB == 2 && statusA == 1);
        }
        case VType.vtVOID_PTR:
            return (nint)pA > (nint)pB;
        // The kinds from here to vtUDOUBLE each reserve one value (255, 32767, 65535,
        // int.MaxValue, -1, float.MaxValue, double.MaxValue) that sorts below every other value.
        // If A holds it, A is never greater; otherwise, if B holds it, A is greater. When both
        // hold it, the first check returns false.
        case VType.vtULTINYINT:
            if (*(byte*)pA == 255) {
                return false;
            }
            if (*(byte*)pB == 255) {
                return true;
            }
            return *(byte*)pA > *(byte*)pB;
        case VType.vtTINYINT:
            if (*(short*)pA == 32767) {
                return false;
            }
            if (*(short*)pB == 32767) {
                return true;
            }
            return *(short*)pA > *(short*)pB;
        case VType.vtSMALLINT:
            if (*(ushort*)pA == 65535) {
                return false;
            }
            if (*(ushort*)pB == 65535) {
                return true;
            }
            return *(ushort*)pA > *(ushort*)pB;
        case VType.vtULINT:
            if (*(int*)pA == int.MaxValue) {
                return false;
            }
            if (*(int*)pB == int.MaxValue) {
                return true;
            }
            return *(int*)pA > *(int*)pB;
        case VType.vtROWID:
            if (*(int*)pA == -1) {
                return false;
            }
            if (*(int*)pB == -1) {
                return true;
            }
            return *(int*)pA > *(int*)pB;
        case VType.vtUFLOAT:
            if (*(float*)pA == float.MaxValue) {
                return false;
            }
            if (*(float*)pB == float.MaxValue) {
                return true;
            }
            return *(float*)pA > *(float*)pB;
        case VType.vtUDOUBLE:
            if (*(double*)pA == double.MaxValue) {
                return false;
            }
            if (*(double*)pB == double.MaxValue) {
                return true;
            }
            return *(double*)pA > *(double*)pB;
        case VType.vtSTRING_REF: {
            // The first pointer field of the variable type holds a reserved string. When that
            // field is set, a value equal to it (as lnf decides) sorts below all others, the same
            // way as the reserved numbers above.
            ATL.bo* nullString = *(ATL.bo**)variableType;
            if (nullString != null) {
                if (lnf((ATL.bo*)pA, nullString)) {
                    return false;
                }
                if (lnf((ATL.bo*)pB, nullString)) {
                    return true;
                }
            }
            return 0 < wcscoll(tak((ATL.br*)pA), tak((ATL.br*)pB));
        }
        // These enum kinds and blobs have no ordering, so they are never greater.
        case VType.vtENUM_XTYPE_CONDITION:
        case VType.vtENUM_XTYPE_MOMENT:
        case VType.vtBLOB:
        default:
            return false;
        }
    }

    /// <summary>
    /// True when tcx reports 0 for str1 against the character buffer of str2; lmu applies the
    /// opposite test to a raw character pointer.
    /// </summary>
    internal static unsafe bool lnf(ATL.bo* str1, ATL.bo* str2) {
        return tcx(str1, tak((ATL.br*)str2)) == 0;
    }

    /// <summary>
    /// Same linear mapping as lnd, but returns true when the first valid date is earlier; a
    /// non-valid status on either side gives false.
    /// </summary>
    internal static unsafe bool lng(ATL.COleDateTime* self, ATL.COleDateTime* date) {
        if (*(int*)((nint)self + 8) == 0 && 0 == *(int*)((nint)date + 8)) {
            double leftValue = *(double*)self;
            double leftLinear;
            if (leftValue >= 0d) {
                leftLinear = leftValue;
            } else {
                double leftDays = ceil(leftValue);
                leftLinear = leftDays - (leftValue - leftDays);
            }
            double rightValue = *(double*)date;
            double rightLinear;
            if (rightValue >= 0d) {
                rightLinear = rightValue;
            } else {
                double rightDays = ceil(rightValue);
                rightLinear = rightDays - (rightValue - rightDays);
            }
            return leftLinear < rightLinear;
        }
        return false;
    }

    /// <summary>
    /// Less-than counterpart of lne. Each case swaps the roles of A and B in the reserved-value and
    /// status checks, so reserved values still sort lowest and lnh(b, a) gives the same result as
    /// lne(a, b).
    /// </summary>
    internal static unsafe bool lnh(CVariableType* variableType, void* pA, void* pB, VType nType) {
        switch (nType) {
        case VType.vtBYTE:
            return *(byte*)pA < *(byte*)pB;
        case VType.vtCHAR:
            return *(short*)pA < *(short*)pB;
        case VType.vtWORD:
            return *(ushort*)pA < *(ushort*)pB;
        case VType.vtINT:
        case VType.vtLONG:
        case VType.vtINT_PTR:
            return *(int*)pA < *(int*)pB;
        case VType.vtFLOAT:
            return *(float*)pA < *(float*)pB;
        case VType.vtDOUBLE:
            return *(double*)pA < *(double*)pB;
        case VType.vtBOOL:
            return *(byte*)pA < *(byte*)pB;
        case VType.vtENUM_XBARRE:
            return *(uint*)pA < *(uint*)pB;
        case VType.vtSTRING:
            return 0 > wcscoll(tak((ATL.br*)pA), tak((ATL.br*)pB));
        case VType.vtDATE: {
            int statusA = *(int*)((nint)pA + 8);
            int statusB = *(int*)((nint)pB + 8);
            if (statusA == 0 && statusB == 0) {
                return lng((ATL.COleDateTime*)pA, (ATL.COleDateTime*)pB);
            }
            // A is lower when B is valid and A is not, or when A is null and B is invalid; this
            // matches the valid, invalid, null order used by lne.
            return statusB == 0 || (statusA == 2 && statusB == 1);
        }
        case VType.vtVOID_PTR:
            return (nint)pA < (nint)pB;
        case VType.vtULTINYINT:
            // The check on B comes first here, so two reserved values compare as not less.
            if (*(byte*)pB == 255) {
                return false;
            }
            if (*(byte*)pA == 255) {
                return true;
            }
            return *(byte*)pA < *(byte*)pB;
        case VType.vtTINYINT:
            if (*(short*)pB == 32767) {
                return false;
            }
            if (*(short*)pA == 32767) {
                return true;
            }
            return *(short*)pA < *(short*)pB;
        case VType.vtSMALLINT:
            if (*(ushort*)pB == 65535) {
                return false;
            }
            if (*(ushort*)pA == 65535) {
                return true;
            }
            return *(ushort*)pA < *(ushort*)pB;
        case VType.vtULINT:
            if (*(int*)pB == int.MaxValue) {
                return false;
            }
            if (*(int*)pA == int.MaxValue) {
                return true;
            }
            return *(int*)pA < *(int*)pB;
        case VType.vtROWID:
            if (*(int*)pB == -1) {
                return false;
            }
            if (*(int*)pA == -1) {
                return true;
            }
            return *(int*)pA < *(int*)pB;
        case VType.vtUFLOAT:
            if (*(float*)pB == float.MaxValue) {
                return false;
            }
            if (*(float*)pA == float.MaxValue) {
                return true;
            }
            return *(float*)pA < *(float*)pB;
        case VType.vtUDOUBLE:
            if (*(double*)pB == double.MaxValue) {
                return false;
            }
            if (*(double*)pA == double.MaxValue) {
                return true;
            }
            return *(double*)pA < *(double*)pB;
        case VType.vtSTRING_REF: {
            ATL.bo* nullString = *(ATL.bo**)variableType;
            if (nullString != null) {
                if (lnf((ATL.bo*)pB, nullString)) {
                    return false;
                }
                if (lnf((ATL.bo*)pA, nullString)) {
                    return true;
                }
            }
            return 0 > wcscoll(tak((ATL.br*)pA), tak((ATL.br*)pB));
        }
        case VType.vtENUM_XTYPE_CONDITION:
        case VType.vtENUM_XTYPE_MOMENT:
        case VType.vtBLOB:
        default:
            return false;
        }
    }

    /// <summary>
    /// True when A and B differ by at most Tolerance in either direction. The difference is taken
    /// in int, so bytes never wrap; for example, A=10, B=13, Tolerance=3 gives -3, which is inside
    /// the range.
    /// </summary>
    internal static bool lnj(byte A, byte B, byte Tolerance) {
        int difference = A - B;
        return difference >= -Tolerance && difference <= Tolerance;
    }

    internal static bool lnk(short A, short B, short Tolerance) {
        short difference = (short)(A - B);
        return difference >= -Tolerance && difference <= Tolerance;
    }

    /// <summary>
    /// The ushort operands are promoted to int before subtracting, so A=0, B=65535 gives -65535
    /// rather than wrapping.
    /// </summary>
    internal static bool lnl(ushort A, ushort B, ushort Tolerance) {
        int difference = A - B;
        return difference >= -Tolerance && difference <= Tolerance;
    }

    internal static bool lnm(int A, int B, int Tolerance) {
        int difference = A - B;
        return difference >= -Tolerance && difference <= Tolerance;
    }

    /// <summary>
    /// Inclusive tolerance test on doubles; a NaN in any argument makes both comparisons false, so
    /// the result is false.
    /// </summary>
    internal static bool lnn(double A, double B, double Tolerance) {
        double difference = A - B;
        return difference >= -Tolerance && difference <= Tolerance;
    }

    /// <summary>
    /// Statuses must match. Valid dates then compare their stored doubles exactly, two null dates
    /// (status 2) are equal, and two invalid dates are not.
    /// </summary>
    internal static unsafe bool lno(ATL.COleDateTime* self, ATL.COleDateTime* date) {
        int status = *(int*)((nint)self + 8);
        if (status == *(int*)((nint)date + 8)) {
            if (status == 0) {
                return *(double*)self == *(double*)date;
            }
            return status == 2;
        }
        return false;
    }

    /// <summary>
    /// Equality test by type with an optional tolerance pointer pTol. When pTol is null, every
    /// numeric kind uses exact equality; when it is set, it is read at the same width as the
    /// operands. Reserved values get no special handling here, unlike in lne and lnh.
    /// </summary>
    internal static unsafe bool lnp(CVariableType* variableType, void* pA, void* pB, VType nType, void* pTol) {
        switch (nType) {
        case VType.vtDATE:
            int statusA = *(int*)((nint)pA + 8);
            if (statusA == 0 && *(int*)((nint)pB + 8) == 0) {
                return lno((ATL.COleDateTime*)pA, (ATL.COleDateTime*)pB);
            }
            // When the dates are not both valid, they are equal if their statuses match, so here
            // two invalid dates count as equal.
            return statusA == *(int*)((nint)pB + 8);
        case VType.vtBLOB:
            // Blobs are not inspected; any two compare equal.
            return true;
        case VType.vtINT_PTR:
            return *(int*)pA == *(int*)pB;
        case VType.vtVOID_PTR:
            return (nint)pA == (nint)pB;
        case VType.vtULTINYINT:
        case VType.vtBYTE:
            if (pTol != null) {
                return lnj(*(byte*)pA, *(byte*)pB, *(byte*)pTol);
            }
            return *(byte*)pA == *(byte*)pB;
        case VType.vtTINYINT:
        case VType.vtCHAR:
            if (pTol != null) {
                return lnk(*(short*)pA, *(short*)pB, *(short*)pTol);
            }
            return *(short*)pA == *(short*)pB;
        case VType.vtSMALLINT:
        case VType.vtWORD:
            if (pTol != null) {
                return lnl(*(ushort*)pA, *(ushort*)pB, *(ushort*)pTol);
            }
            return *(ushort*)pA == *(ushort*)pB;
        case VType.vtULINT:
        case VType.vtINT:
            if (pTol != null) {
                return lnm(*(int*)pA, *(int*)pB, *(int*)pTol);
            }
            return *(int*)pA == *(int*)pB;
        case VType.vtROWID:
        case VType.vtLONG:
            if (pTol != null) {
                // Same inclusive range test as lnm, written inline.
                int difference = *(int*)pA - *(int*)pB;
                int tolerance = *(int*)pTol;
                return difference >= -tolerance && difference <= tolerance;
            }
            return *(int*)pA == *(int*)pB;
        case VType.vtUFLOAT:
        case VType.vtFLOAT:
            if (pTol != null) {
                return llo(*(float*)pA, *(float*)pB, *(float*)pTol);
            }
            return *(float*)pA == *(float*)pB;
        case VType.vtUDOUBLE:
        case VType.vtDOUBLE:
            if (pTol != null) {
                return lnn(*(double*)pA, *(double*)pB, *(double*)pTol);
            }
            return *(double*)pA == *(double*)pB;
        case VType.vtBOOL:
            return *(byte*)pA == *(byte*)pB;
        case VType.vtENUM_XBARRE:
            return *(int*)pA == *(int*)pB;
        case VType.vtSTRING_REF:
        case VType.vtSTRING:
            // Both string kinds compare by locale collation only; the reserved string of
            // vtSTRING_REF plays no part in equality.
            return 0 == wcscoll(tak((ATL.br*)pA), tak((ATL.br*)pB));
        }
        // vtENUM_XTYPE_CONDITION, vtENUM_XTYPE_MOMENT and any kind without a case fall through to
        // false.
        return false;
    }

    /// <summary>
    /// Reads the facade pointer kept at byte offset 296 of the document; xod reads the same field.
    /// </summary>
    internal static unsafe CXCombinaisonFacade* lnr(CVisualDoc* doc) {
        return *(CXCombinaisonFacade**)((nint)doc + 296);
    }

    internal static unsafe CXCombinaisonFacade* xod(CVisualDoc* doc) {
        return *(CXCombinaisonFacade**)((nint)doc + 296);
    }

    /// <summary>
    /// Returns the address, not the value, of the byte at offset 269, so callers can read or write
    /// that byte in place; lnt and lou do the same for offsets 273 and 270.
    /// </summary>
    internal static unsafe byte* lns(CVisualDoc* doc) {
        return (byte*)((nint)doc + 269);
    }

    internal static unsafe byte* lnt(CVisualDoc* doc) {
        return (byte*)((nint)doc + 273);
    }

    internal static unsafe bool lmu(ATL.bo* str1, char* psz2) {
        return tcx(str1, psz2) != 0;
    }

    /// <summary>
    /// Returns true when A and B are farther apart than Tolerance, the negation of an inclusive
    /// range test. The subtraction is done in double and rounded back to float first. Example:
    /// A=1.0, B=1.5, Tolerance=0.25 gives -0.5, outside the range, so the result is true.
    /// </summary>
    internal static bool lob(float A, float B, float Tolerance) {
        float difference = (float)((double)A - (double)B);
        bool withinTolerance = (double)difference >= (double)(-Tolerance) && (double)difference <= (double)Tolerance;
        return !withinTolerance;
    }

    /// <summary>
    /// Fills the structure in place, storing V in its first 4-byte field and CS in the next, and
    /// returns self as a constructor would.
    /// </summary>
    internal static unsafe gt* loe(gt* self, fp* V, ATL.bo* CS) {
        *(fp**)self = V;
        *(ATL.bo**)((nint)self + 4) = CS;
        return self;
    }

    /// <summary>
    /// The element count is stored at offset 8 of the array, and the element buffer pointer sits at
    /// offset 4, as log and lpz read them.
    /// </summary>
    internal static unsafe int lof(gl* array) {
        return *(int*)((nint)array + 8);
    }

    /// <summary>
    /// Returns a bounds-checked element address. Indexes 0 to count-1 are accepted; anything else
    /// calls AfxThrowInvalidArgException, which throws, so the null return is not reached in
    /// practice.
    /// </summary>
    internal static unsafe CDNoeud** log(gl* array, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)array + 8)) {
            return *(CDNoeud***)((nint)array + 4) + nIndex;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe CXEnvelopFacade* loq(CVisualDoc* doc) {
        return *(CXEnvelopFacade**)((nint)doc + 292);
    }

    internal static unsafe CModeVibrationFacade* lor(CVisualDoc* doc) {
        return *(CModeVibrationFacade**)((nint)doc + 312);
    }

    internal static unsafe CSpectraleDirectionFacade* los(CVisualDoc* doc) {
        return *(CSpectraleDirectionFacade**)((nint)doc + 328);
    }

    internal static unsafe CNiveauSismiqueFacade* lot(CVisualDoc* doc) {
        return *(CNiveauSismiqueFacade**)((nint)doc + 248);
    }

    internal static unsafe byte* lou(CVisualDoc* doc) {
        return (byte*)((nint)doc + 270);
    }

    /// <summary>
    /// Returns the address of the last element. With an empty array, lastIndex is -1, which fails
    /// the check and raises the invalid-argument exception; with count 3, element 2 is returned.
    /// </summary>
    internal static unsafe CColonneChiffrier** lpz(ik* array) {
        int count = *(int*)((nint)array + 8);
        int lastIndex = count - 1;
        if (lastIndex >= 0 && lastIndex < count) {
            return *(CColonneChiffrier***)((nint)array + 4) + lastIndex;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Writes the single value *_Val into _Count consecutive 4-byte slots from _Ptr and returns the
    /// slot just past the last one. For example, _Count=3 returns _Ptr advanced by 12 bytes, and
    /// _Count=0 writes nothing and returns _Ptr.
    /// </summary>
    internal static unsafe jq** lqe(std.fs* allocator, jq** _Ptr, uint _Count, jq** _Val) {
        jq** current = _Ptr;
        for (uint remaining = _Count; remaining > 0u; remaining--) {
            *current = *_Val;
            current++;
        }
        return (jq**)((int)(_Count * 4u) + (nint)_Ptr);
    }

    /// <summary>
    /// Releases the block at _Ptr with delete; the count plays no part in that.
    /// </summary>
    internal static unsafe void lqh(std.jx* allocator, jq** _Ptr, uint count) {
        delete((void*)_Ptr);
    }

    /// <summary>
    /// Iterator layout used by the ju functions: offset 4 holds the array, 8 the current index, 12
    /// the direction (0 means ascending), 16 and 20 the lower and upper bounds, and 24 the step,
    /// which this method sets.
    /// </summary>
    internal static unsafe void lqq(ju* iterator, int nSaut) {
        *(int*)((nint)iterator + 24) = nSaut;
    }

    /// <summary>
    /// Returns the address of the element at the iterator's current index, bounds-checked against
    /// the array count as in log; xog is identical.
    /// </summary>
    internal static unsafe CSystemeContinuCode** lqr(ju* iterator) {
        int index = *(int*)((nint)iterator + 8);
        jr* array = *(jr**)((nint)iterator + 4);
        if (index >= 0 && index < *(int*)((nint)array + 8)) {
            return *(CSystemeContinuCode***)((nint)array + 4) + index;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe CSystemeContinuCode** xog(ju* iterator) {
        int index = *(int*)((nint)iterator + 8);
        jr* array = *(jr**)((nint)iterator + 4);
        if (index >= 0 && index < *(int*)((nint)array + 8)) {
            return *(CSystemeContinuCode***)((nint)array + 4) + index;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Moves the current index to the starting bound: the lower bound when ascending, the upper
    /// bound when descending.
    /// </summary>
    internal static unsafe void lqs(ju* iterator) {
        int start;
        if (*(int*)((nint)iterator + 12) == 0) {
            start = *(int*)((nint)iterator + 16);
        } else {
            start = *(int*)((nint)iterator + 20);
        }
        *(int*)((nint)iterator + 8) = start;
    }

    /// <summary>
    /// True once the current index has moved past the far bound, meaning the traversal is finished.
    /// For example, ascending over 0..9 with step 3 ends when the index reaches 12.
    /// </summary>
    internal static unsafe bool lqt(ju* iterator) {
        if (*(int*)((nint)iterator + 12) == 0) {
            return *(int*)((nint)iterator + 8) > *(int*)((nint)iterator + 20);
        }
        return *(int*)((nint)iterator + 8) < *(int*)((nint)iterator + 16);
    }

    /// <summary>
    /// Steps the current index in traversal order by passing lsf the address of the iterator's own
    /// index field. The in-range result of lsf is dropped, and lqt is what reports the end.
    /// </summary>
    internal static unsafe void lqu(ju* iterator) {
        lsf(iterator, (int*)((nint)iterator + 8));
    }

    /// <summary>
    /// Number of positions visited, computed as ceil((upper - lower + 1) / step). Bounds 0..9 with
    /// step 3 give ceil(10 / 3) = 4, for indexes 0, 3, 6 and 9.
    /// </summary>
    internal static unsafe int lrc(ju* iterator) {
        return (int)ceil((double)(*(int*)((nint)iterator + 20) - *(int*)((nint)iterator + 16) + 1) / (double)(*(int*)((nint)iterator + 24)));
    }

    /// <summary>
    /// One-based position of the current index, counted from the lower bound whatever the
    /// direction. With lower 0, step 3 and current 6, ceil(7 / 3) = 3.
    /// </summary>
    internal static unsafe int lrd(ju* iterator) {
        return (int)ceil((double)(*(int*)((nint)iterator + 8) - *(int*)((nint)iterator + 16) + 1) / (double)(*(int*)((nint)iterator + 24)));
    }

    /// <summary>
    /// Removes nCount elements of the iterated array starting at the current index, through lsd;
    /// the index itself is left unchanged.
    /// </summary>
    internal static unsafe void lre(ju* iterator, int nCount) {
        lsd(*(jy**)((nint)iterator + 4), *(int*)((nint)iterator + 8), nCount);
    }

    /// <summary>
    /// The jv functions use the same layout and behaviour as the ju ones above; this one sets the
    /// step at offset 24.
    /// </summary>
    internal static unsafe void lri(jv* iterator, int nSaut) {
        *(int*)((nint)iterator + 24) = nSaut;
    }

    /// <summary>
    /// Bounds-checked address of the current element; xoj is identical.
    /// </summary>
    internal static unsafe CDPreObjet** lrj(jv* iterator) {
        int index = *(int*)((nint)iterator + 8);
        jt* array = *(jt**)((nint)iterator + 4);
        if (index >= 0 && index < *(int*)((nint)array + 8)) {
            return *(CDPreObjet***)((nint)array + 4) + index;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    internal static unsafe CDPreObjet** xoj(jv* iterator) {
        int index = *(int*)((nint)iterator + 8);
        jt* array = *(jt**)((nint)iterator + 4);
        if (index >= 0 && index < *(int*)((nint)array + 8)) {
            return *(CDPreObjet***)((nint)array + 4) + index;
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Resets to the lower bound when ascending and to the upper bound when descending, as lqs
    /// does.
    /// </summary>
    internal static unsafe void lrk(jv* iterator) {
        int start;
        if (*(int*)((nint)iterator + 12) == 0) {
            start = *(int*)((nint)iterator + 16);
        } else {
            start = *(int*)((nint)iterator + 20);
        }
        *(int*)((nint)iterator + 8) = start;
    }

    internal static unsafe bool lrl(jv* iterator) {
        if (*(int*)((nint)iterator + 12) == 0) {
            return *(int*)((nint)iterator + 8) > *(int*)((nint)iterator + 20);
        }
        return *(int*)((nint)iterator + 8) < *(int*)((nint)iterator + 16);
    }

    /// <summary>
    /// Advances in place through lsh, as lqu does through lsf.
    /// </summary>
    internal static unsafe void lrm(jv* iterator) {
        lsh(iterator, (int*)((nint)iterator + 8));
    }

    internal static unsafe int lru(jv* iterator) {
        return (int)ceil((double)(*(int*)((nint)iterator + 20) - *(int*)((nint)iterator + 16) + 1) / (double)(*(int*)((nint)iterator + 24)));
    }

    internal static unsafe int lrv(jv* iterator) {
        return (int)ceil((double)(*(int*)((nint)iterator + 8) - *(int*)((nint)iterator + 16) + 1) / (double)(*(int*)((nint)iterator + 24)));
    }

    /// <summary>
    /// Deletes nCount elements at the current index through lse.
    /// </summary>
    internal static unsafe void lrw(jv* iterator, int nCount) {
        lse(*(jz**)((nint)iterator + 4), *(int*)((nint)iterator + 8), nCount);
    }

    /// <summary>
    /// Copies the 4-byte elements in [_First, _Last) to _Ptr and returns the address just past the
    /// copied block; memmove_s tolerates overlap. For example, 5 elements copy 20 bytes and return
    /// _Ptr + 20 bytes.
    /// </summary>
    internal static unsafe jq** lrx(std.fs* allocator, jq** _First, jq** _Last, jq** _Ptr) {
        uint count = (uint)(int)(((nint)_Last - (nint)_First) >> 2);
        int byteCount = (int)count * 4;
        nint end = byteCount + (nint)_Ptr;
        if (count > 0u) {
            memmove_s((void*)_Ptr, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return (jq**)end;
    }

    /// <summary>
    /// Copies [_First, _Last) so that the block ends just before _Dest, then returns the block's
    /// start. Because memmove_s allows overlap, this suits shifting elements toward higher
    /// addresses. For example, 5 elements are placed at _Dest - 20 bytes.
    /// </summary>
    internal static unsafe jq** lry(jq** _First, jq** _Last, jq** _Dest) {
        int count = (int)(((nint)_Last - (nint)_First) >> 2);
        int byteCount = count * 4;
        jq** start = (jq**)((nint)_Dest - byteCount);
        if (count > 0) {
            memmove_s((void*)start, (uint)byteCount, (void*)_First, (uint)byteCount);
        }
        return start;
    }

    /// <summary>
    /// A null other is never equal. Otherwise both 4-byte fields at offsets 4 and 8 must match; the
    /// field at offset 0 is not compared.
    /// </summary>
    internal static unsafe bool lsc(ke* self, jq* other) {
        if (other == null) {
            return false;
        }
        return *(int*)((nint)self + 4) == *(int*)((nint)other + 4) && *(int*)((nint)self + 8) == *(int*)((nint)other + 8);
    }

    /// <summary>
    /// Removes nCount 4-byte elements at nIndex by shifting the tail down, then lowers the count at
    /// offset 8; the removed values are overwritten, not released. Example: size 10, nIndex 2 and
    /// nCount 3 give end 5, move elements 5..9 (20 bytes) to slots 2..6, and leave size 7.
    /// </summary>
    internal static unsafe void lsd(jy* array, int nIndex, int nCount) {
        int end = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0) {
            int size = *(int*)((nint)array + 8);
            // The checks end >= nIndex and end >= nCount reject a sum that overflowed int, and end
            // <= size keeps the range inside the array. Any failure, or a negative argument,
            // raises the invalid-argument exception.
            if (end <= size && end >= nIndex && end >= nCount) {
                int moveCount = size - end;
                if (moveCount != 0) {
                    uint byteCount = (uint)(moveCount * 4);
                    int data = *(int*)((nint)array + 4);
                    ley((void*)(nIndex * 4 + data), byteCount, (void*)(end * 4 + data), byteCount);
                }
                *(int*)((nint)array + 8) = *(int*)((nint)array + 8) - nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Same removal as lsd, applied to jz arrays.
    /// </summary>
    internal static unsafe void lse(jz* array, int nIndex, int nCount) {
        int end = nIndex + nCount;
        if (nIndex >= 0 && nCount >= 0) {
            int size = *(int*)((nint)array + 8);
            if (end <= size && end >= nIndex && end >= nCount) {
                int moveCount = size - end;
                if (moveCount != 0) {
                    uint byteCount = (uint)(moveCount * 4);
                    int data = *(int*)((nint)array + 4);
                    ley((void*)(nIndex * 4 + data), byteCount, (void*)(end * 4 + data), byteCount);
                }
                *(int*)((nint)array + 8) = *(int*)((nint)array + 8) - nCount;
                return;
            }
        }
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Computes the next index in traversal order (current plus step when ascending, minus step
    /// when descending), stores it in *nIndice and returns whether it is still within bounds.
    /// Ascending from current 6 with step 3 and upper 9 gives 9 and true; from 9 it gives 12 and
    /// false.
    /// </summary>
    internal static unsafe bool lsf(ju* iterator, int* nIndice) {
        int step;
        if (*(int*)((nint)iterator + 12) == 0) {
            step = *(int*)((nint)iterator + 24);
        } else {
            step = -*(int*)((nint)iterator + 24);
        }
        int next = step + *(int*)((nint)iterator + 8);
        *nIndice = next;
        if (*(int*)((nint)iterator + 12) == 0) {
            return next <= *(int*)((nint)iterator + 20);
        }
        return next >= *(int*)((nint)iterator + 16);
    }

    /// <summary>
    /// Mirror of lsf: moves one step against traversal order and reports whether the result is
    /// still within the starting bound.
    /// </summary>
    internal static unsafe bool lsg(ju* iterator, int* nIndice) {
        int step;
        if (*(int*)((nint)iterator + 12) == 0) {
            step = -*(int*)((nint)iterator + 24);
        } else {
            step = *(int*)((nint)iterator + 24);
        }
        int previous = step + *(int*)((nint)iterator + 8);
        *nIndice = previous;
        if (*(int*)((nint)iterator + 12) == 0) {
            return previous >= *(int*)((nint)iterator + 16);
        }
        return previous <= *(int*)((nint)iterator + 20);
    }

    /// <summary>
    /// jv version of lsf, with the same direction and bound rules.
    /// </summary>
    internal static unsafe bool lsh(jv* iterator, int* nIndice) {
        int step;
        if (*(int*)((nint)iterator + 12) == 0) {
            step = *(int*)((nint)iterator + 24);
        } else {
            step = -*(int*)((nint)iterator + 24);
        }
        int next = step + *(int*)((nint)iterator + 8);
        *nIndice = next;
        if (*(int*)((nint)iterator + 12) == 0) {
            return next <= *(int*)((nint)iterator + 20);
        }
        return next >= *(int*)((nint)iterator + 16);
    }

    /// <summary>
    /// jv version of lsg, stepping against traversal order.
    /// </summary>
    internal static unsafe bool lsi(jv* iterator, int* nIndice) {
        int step;
        if (*(int*)((nint)iterator + 12) == 0) {
            step = -*(int*)((nint)iterator + 24);
        } else {
            step = *(int*)((nint)iterator + 24);
        }
        int previous = step + *(int*)((nint)iterator + 8);
        *nIndice = previous;
        if (*(int*)((nint)iterator + 12) == 0) {
            return previous >= *(int*)((nint)iterator + 16);
        }
        return previous <= *(int*)((nint)iterator + 20);
    }

    /// <summary>
    /// Passes tgy the member located at offset 12 inside the logic_error and returns its result.
    /// </summary>
    internal static unsafe sbyte* lsn(std.logic_error* error) {
        return tgy((std.bq*)((nint)error + 12));
    }

    /// <summary>
    /// Calls Win32 UpdateWindow with the 32-bit value at offset 32 of the window object as the
    /// handle, which repaints any pending invalid region at once.
    /// </summary>
    internal static unsafe void lso(CWnd* window) {
        UpdateWindow(*(int*)((nint)window + 32));
    }

    /// <summary>
    /// Allocates 84 bytes and builds the control in them through lpq. If lpq throws, constructed
    /// stays false and the finally block frees the memory before the exception propagates. A null
    /// allocation yields a null result without calling lpq.
    /// </summary>
    internal static unsafe CChiffrierCtrl* lss(CSystemeContinuBetonFacadeUI* facadeUI) {
        CSystemeContinuCh* memory = (CSystemeContinuCh*)@new(84u);
        bool constructed = false;
        CSystemeContinuCh* control;
        try {
            if (memory != null) {
                control = lpq(memory, (CXSystemeContinuBetonFacade*)facadeUI);
            } else {
                control = null;
            }
            // This is set only after construction returns, so memory is freed only on the
            // exception path.
            constructed = true;
        } finally {
            if (!constructed) {
                delete((void*)memory);
            }
        }
        return (CChiffrierCtrl*)control;
    }
}
