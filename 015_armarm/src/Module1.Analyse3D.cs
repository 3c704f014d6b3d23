internal partial class Module1 {
    /// <summary>
    /// Reads or writes nCount 4-byte element slots as raw bytes. Bit 1 of the archive word at +24
    /// picks the direction: clear writes through sxu, set reads through sxv. A null buffer is
    /// accepted only when nCount is zero, and then nothing is transferred.
    /// </summary>
    private static unsafe void SerializePointers(CArchive* ar, void* pElements, int nCount) {
        if (nCount != 0 && pElements == null) {
            AfxThrowInvalidArgException();
        }
        uint remaining = (uint)nCount;
        byte* current = (byte*)pElements;
        if ((*(int*)((nint)ar + 24) & 1) == 0) {
            while (remaining > 0u) {
                uint chunk;
                // Chunks are capped at 536870911 elements so that chunk * 4 (2,147,483,644 bytes)
                // never overflows the uint byte count. For example, 600,000,000 elements go out as
                // 536,870,911 and then 63,129,089.
                if (remaining < 536870911u) {
                    chunk = remaining;
                } else {
                    chunk = 536870911u;
                }
                sxu(ar, (void*)current, chunk * 4u);
                remaining = remaining - chunk;
                current = current + chunk * 4u;
            }
        } else {
            while (remaining > 0u) {
                uint chunk;
                if (remaining < 536870911u) {
                    chunk = remaining;
                } else {
                    chunk = 536870911u;
                }
                uint bytes = chunk * 4u;
                // On load, any short read raises an archive exception instead of leaving the rest
                // of the buffer unfilled.
                if (sxv(ar, (void*)current, bytes) != bytes) {
                    AfxThrowArchiveException(3, 0);
                    break;
                }
                remaining = remaining - chunk;
                current = current + bytes;
            }
        }
    }
    internal static unsafe void SerializeElements(CArchive* ar, CDNoeud** pElements, int nCount) {
        SerializePointers(ar, (void*)pElements, nCount);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetIndice(sv* a, int nIndice) {
        *(int*)((nint)a + 8) = nIndice;
        return true;
    }
    /// <summary>
    /// This is the worker entry point. When odt returns, message 1031 is posted to the window
    /// handle at +8. Because the message is posted rather than sent, the worker never waits on the
    /// UI thread. It always returns 0.
    /// </summary>
    internal static unsafe uint AnalyseMobile3D(void* pParam) {
        udm(*(int*)((nint)pParam + 4), *(int*)((nint)pParam + 16), *(int*)((nint)pParam + 8));
        odt(*(int*)((nint)pParam + 24), (CInfoDynamique*)pParam);
        PostMessageW(*(int*)((nint)pParam + 8), 1031u, 0u, 0);
        return 0u;
    }
    internal static unsafe CAnalyseMobileChargeFacade* InitAnalyseMobileChargeFacade(CAnalyseMobileChargeFacade* a, CVisualDoc* pDoc, byte* nAxeMobile, fk* pvM, sh* pvP, fw* pvO) {
        *(CVisualDoc**)a = pDoc;
        *(byte**)((nint)a + 4) = nAxeMobile;
        *(fk**)((nint)a + 8) = pvM;
        *(sh**)((nint)a + 12) = pvP;
        *(fw**)((nint)a + 16) = pvO;
        return a;
    }
    internal static unsafe CAnalyseMobileEnvFacade* InitAnalyseMobileEnvFacade(CAnalyseMobileEnvFacade* a, CVisualDoc* pDoc, byte nAxeMobile, CAnaSta3D* pAnaSta, int nNbrLigneInfluence) {
        *(CVisualDoc**)a = pDoc;
        *(CAnaSta3D**)((nint)a + 4) = pAnaSta;
        *(byte*)((nint)a + 8) = nAxeMobile;
        *(int*)((nint)a + 12) = nNbrLigneInfluence;
        return a;
    }
    internal static unsafe void RemoveAt(tb* a, int nIndex, int nCount) {
        int end = nIndex + nCount;
        int size = *(int*)((nint)a + 8);
        // The two end checks catch nIndex + nCount wrapping past int.MaxValue, which could
        // otherwise slip under the end > size test.
        if (nIndex < 0 || nCount < 0 || end > size || end < nIndex || end < nCount) {
            AfxThrowInvalidArgException();
            return;
        }
        // For nIndex 2, nCount 3 and size 10, end is 5, so 5 trailing slots (20 bytes) move from
        // index 5 down to index 2. Capacity at +12 is left unchanged.
        int moveCount = size - end;
        if (moveCount != 0) {
            uint bytes = (uint)(moveCount * 4);
            int data = *(int*)((nint)a + 4);
            ley((void*)(nIndex * 4 + data), bytes, (void*)(end * 4 + data), bytes);
        }
        *(int*)((nint)a + 8) = *(int*)((nint)a + 8) - nCount;
    }
    internal static unsafe void Serialize(tb* a, CArchive* b) {
        // The element count is written before the elements. On load, the count is read and the
        // array resized first, so the element buffer matches what follows in the archive.
        if ((*(int*)((nint)b + 24) & 1) == 0) {
            sxs(b, (uint)(*(int*)((nint)a + 8)));
        } else {
            uint h = sxt(b);
            ogz(a, (int)h, -1);
        }
        SerializeElements(b, *(CParoi4N***)((nint)a + 4), *(int*)((nint)a + 8));
    }
    internal static unsafe void Serialize(gr* a, CArchive* b) {
        if ((*(int*)((nint)b + 24) & 1) == 0) {
            sxs(b, (uint)(*(int*)((nint)a + 8)));
        } else {
            uint h = sxt(b);
            ohb(a, (int)h, -1);
        }
        SerializeElements(b, *(CDObjet***)((nint)a + 4), *(int*)((nint)a + 8));
    }
    internal static unsafe void Serialize(rq* a, CArchive* b) {
        if ((*(int*)((nint)b + 24) & 1) == 0) {
            sxs(b, (uint)(*(int*)((nint)a + 8)));
        } else {
            uint h = sxt(b);
            ohd(a, (int)h, -1);
        }
        SerializeElements(b, *(CScenario***)((nint)a + 4), *(int*)((nint)a + 8));
    }
    internal static unsafe void Serialize(tc* a, CArchive* b) {
        if ((*(int*)((nint)b + 24) & 1) == 0) {
            sxs(b, (uint)(*(int*)((nint)a + 8)));
        } else {
            uint h = sxt(b);
            ohf(a, (int)h, -1);
        }
        SerializeElements(b, *(CChargeApplique***)((nint)a + 4), *(int*)((nint)a + 8));
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsDifferent(double A, double B, double Tolerance) {
        int a;
        double b = A - B;
        if (b >= -Tolerance && b <= Tolerance) {
            a = 1;
        } else {
            a = 0;
        }
        // Returns true only when A - B lies outside [-Tolerance, Tolerance]. A gap exactly equal
        // to Tolerance counts as equal: A 3, B 2.5, Tolerance 0.5 gives false. A NaN difference
        // fails both tests and is reported as different.
        return (byte)((byte)a == 0 ? 1 : 0) != 0;
    }
    internal static unsafe void SetSaut(ta* a, int nSaut) {
        *(int*)((nint)a + 24) = nSaut;
    }
    internal static unsafe CParoi4N** GetParoiCourante(ta* a) {
        int b = *(int*)((nint)a + 8);
        sy* h = *(sy**)((nint)a + 4);
        // The current index is checked against the size of the collection at +4. An out-of-range
        // position throws instead of returning a pointer past the data.
        if (b >= 0 && b < *(int*)((nint)h + 8)) {
            return *(CParoi4N***)((nint)h + 4) + b;
        }
        AfxThrowInvalidArgException();
        return null;
    }
    internal static unsafe CParoi4N** GetParoiCouranteConst(ta* a) {
        int b = *(int*)((nint)a + 8);
        sy* h = *(sy**)((nint)a + 4);
        if (b >= 0 && b < *(int*)((nint)h + 8)) {
            return *(CParoi4N***)((nint)h + 4) + b;
        }
        AfxThrowInvalidArgException();
        return null;
    }
    /// <summary>
    /// The flag at +12 sets the direction. When zero, the walk runs forward from the bound at +16
    /// to the bound at +20. Otherwise it starts at +20 and runs down to +16.
    /// </summary>
    internal static unsafe void Debut(ta* a) {
        int b;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0) {
            b = *(int*)((nint)a + 16);
        } else {
            b = *(int*)((nint)a + 20);
        }
        *(int*)((nint)a + 8) = b;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool EstTermine(ta* a) {
        bool b;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0) {
            // The walk is finished only once the current index at +8 has stepped past the far
            // bound. Landing exactly on it still counts as inside.
            b = *(int*)((nint)a + 8) > *(int*)((nint)a + 20);
        } else {
            b = *(int*)((nint)a + 8) < *(int*)((nint)a + 16);
        }
        return (byte)(b ? 1 : 0) != 0;
    }
    internal static unsafe void Suivant(ta* a) {
        // Passing the field at +8 itself makes the call advance the current index in place. The
        // in-range result is discarded, so check EstTermine afterwards.
        GetSuivant(a, (int*)((nint)a + 8));
    }
    internal static unsafe int GetNbrPas(ta* a) {
        // Counts the steps that cover the inclusive range. With bounds 0 and 9 and step 3 this is
        // ceil(10 / 3) = 4, visiting 0, 3, 6 and 9.
        return (int)ceil((double)(*(int*)((nint)a + 20) - *(int*)((nint)a + 16) + 1) / (double)(*(int*)((nint)a + 24)));
    }
    internal static unsafe int GetPasCourant(ta* a) {
        // Gives a 1-based step number counted from the +16 bound. With bound 0 and step 3, index 0
        // gives 1 and index 6 gives ceil(7 / 3) = 3.
        return (int)ceil((double)(*(int*)((nint)a + 8) - *(int*)((nint)a + 16) + 1) / (double)(*(int*)((nint)a + 24)));
    }
    internal static unsafe void RemoveCourant(ta* a, int nCount) {
        // The current index is not moved, so the element after the removed run slides into the
        // current slot.
        RemoveAt(*(tb**)((nint)a + 4), *(int*)((nint)a + 8), nCount);
    }
    internal static unsafe void SerializeElements(CArchive* ar, CParoi4N** pElements, int nCount) {
        SerializePointers(ar, (void*)pElements, nCount);
    }
    internal static unsafe void SerializeElements(CArchive* ar, CDObjet** pElements, int nCount) {
        SerializePointers(ar, (void*)pElements, nCount);
    }
    internal static unsafe void SerializeElements(CArchive* ar, CScenario** pElements, int nCount) {
        SerializePointers(ar, (void*)pElements, nCount);
    }
    internal static unsafe void SerializeElements(CArchive* ar, CChargeApplique** pElements, int nCount) {
        SerializePointers(ar, (void*)pElements, nCount);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetSuivant(ta* a, int* nIndice) {
        int i;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0) {
            // The step at +24 is added going forward and subtracted going backward. The new index
            // is stored even when it falls out of range, and the result reports whether it is
            // still inside.
            i = *(int*)((nint)a + 24);
        } else {
            i = -*(int*)((nint)a + 24);
        }
        int b = i + *(int*)((nint)a + 8);
        *nIndice = b;
        bool h;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0) {
            int l;
            if (b > *(int*)((nint)a + 20)) {
                l = 0;
            } else {
                l = 1;
            }
            h = l != 0;
        } else {
            int m;
            if (b < *(int*)((nint)a + 16)) {
                m = 0;
            } else {
                m = 1;
            }
            h = m != 0;
        }
        return (byte)(h ? 1 : 0) != 0;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetPrecedent(ta* a, int* nIndice) {
        int i;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0) {
            // This mirrors GetSuivant with the step sign reversed, so the in-range test checks the
            // opposite bound.
            i = -*(int*)((nint)a + 24);
        } else {
            i = *(int*)((nint)a + 24);
        }
        int b = i + *(int*)((nint)a + 8);
        *nIndice = b;
        bool h;
        if ((byte)(*(int*)((nint)a + 12) == 0 ? 1 : 0) != 0) {
            int l;
            if (b < *(int*)((nint)a + 16)) {
                l = 0;
            } else {
                l = 1;
            }
            h = l != 0;
        } else {
            int m;
            if (b > *(int*)((nint)a + 20)) {
                m = 0;
            } else {
                m = 1;
            }
            h = m != 0;
        }
        return (byte)(h ? 1 : 0) != 0;
    }
    /// <summary>
    /// Always returns 2, whatever the object.
    /// </summary>
    internal static unsafe int GetSrssCodeA(CAnalyseSpectraleSRSS* a) {
        return 2;
    }
    internal static unsafe int GetSrssCodeB(CAnalyseSpectraleSRSS* a) {
        return 2;
    }
    internal static unsafe int GetSrssCodeC(CAnalyseSpectraleSRSS* a) {
        return 2;
    }
    internal static unsafe int GetSrssCodeD(CAnalyseSpectraleSRSS* a) {
        return 2;
    }
    internal static unsafe int GetSrssCodeE(CAnalyseSpectraleSRSS* a) {
        return 2;
    }
    internal static unsafe int GetSrssCodeF(CAnalyseSpectraleSRSS* a) {
        return 2;
    }
    /// <summary>
    /// Always returns 2, whatever the object.
    /// </summary>
    internal static unsafe int GetCqcCodeA(CAnaSpectraleCQCDiagCalcule* a) {
        return 2;
    }
    internal static unsafe int GetCqcCodeB(CAnaSpectraleCQCDiagCalcule* a) {
        return 2;
    }
    internal static unsafe int GetCqcCodeC(CAnaSpectraleCQCDiagCalcule* a) {
        return 2;
    }
    internal static unsafe int GetCqcCodeD(CAnaSpectraleCQCDiagCalcule* a) {
        return 2;
    }
    internal static unsafe int GetCqcCodeE(CAnaSpectraleCQCDiagCalcule* a) {
        return 2;
    }
    internal static unsafe CRuntimeClass* GetRuntimeClassA() {
        return ubg();
    }
    internal static unsafe void Destroy(CEcritSolutionNoeudCombinJob* a) {
        uen((CWorkItemBase*)a);
    }
    internal static unsafe void Destroy(CAssembleVecteurForceNoeudJob* a) {
        uen((CWorkItemBase*)a);
    }
    internal static unsafe void Destroy(CAssembleVecteurForceObjetJob* a) {
        uen((CWorkItemBase*)a);
    }
    internal static unsafe void Destroy(CAssembleMatriceGlobaleJob* a) {
        uen((CWorkItemBase*)a);
    }
    internal static unsafe void AddMessage(CAnaSta3D* a, ATL.bo* csTexte) {
        CListBox* b;
        // Nothing is shown while the handle at +28 is zero. The result of the first message is
        // passed as the wParam of the second.
        uint h = (uint)(*(int*)((nint)a + 28));
        if (h != 0u) {
            b = (CListBox*)tnc(h);
            int i;
            char* l = tak((ATL.br*)csTexte);
            i = SendMessageW(*(int*)((nint)b + 32), 384u, 0u, l);
            SendMessageW(*(int*)((nint)b + 32), 390u, (uint)i, 0);
        }
    }
    internal static unsafe void Destroy(gn* a) {
        ocl((gm*)a);
        *(sbyte*)((nint)a + 28) = 0;
    }
    /// <summary>
    /// Resizing or inserting at an arbitrary position can break the order, so the flag is cleared
    /// before the array changes.
    /// </summary>
    internal static unsafe void SetSize(gn* a, int nNewSize, int nGrowBy) {
        *(sbyte*)((nint)a + 28) = 0;
        odb((gl*)a, nNewSize, nGrowBy);
    }
    /// <summary>
    /// An emptied array is trivially ordered, so the flag is set back to 1. The buffer is released
    /// and both size and capacity are zeroed.
    /// </summary>
    internal static unsafe void RemoveAll(gn* a) {
        *(sbyte*)((nint)a + 28) = 1;
        uint b = (uint)(*(int*)((nint)a + 4));
        if (b != 0u) {
            swh(b);
            *(int*)((nint)a + 4) = 0;
        }
        *(int*)((nint)a + 12) = 0;
        *(int*)((nint)a + 8) = 0;
    }
    /// <summary>
    /// The byte at +28 records whether the array is still in order. An empty array starts ordered.
    /// Later adds keep the flag only when it is already set, tcl returns false for the field at
    /// +32, and oms accepts the last element followed by the new one.
    /// </summary>
    internal static unsafe int Add(gn* a, CDNoeud* newElement) {
        if (*(int*)((nint)a + 8) == 0) {
            *(sbyte*)((nint)a + 28) = 1;
        } else {
            bool keepSorted = false;
            if (*(byte*)((nint)a + 28) != 0 && !tcl((ATL.br*)((nint)a + 32))) {
                int b;
                int h = *(int*)((nint)a + 8);
                b = h - 1;
                if (b >= 0 && b < h) {
                    CDNoeud** i = *(CDNoeud***)((nint)a + 4) + b;
                    keepSorted = oms(a, *i, newElement);
                } else {
                    AfxThrowInvalidArgException();
                }
            }
            if (!keepSorted) {
                *(sbyte*)((nint)a + 28) = 0;
            }
        }
        return och((gl*)a, newElement);
    }
    /// <summary>
    /// The order flag and the settings at +20, +24, +32 and +36 are copied before the elements, so
    /// the copy keeps the same ordering state.
    /// </summary>
    internal static unsafe void Copy(gn* a, gn* src) {
        *(byte*)((nint)a + 28) = *(byte*)((nint)src + 28);
        *(int*)((nint)a + 20) = *(int*)((nint)src + 20);
        *(int*)((nint)a + 24) = *(int*)((nint)src + 24);
        sxa((ATL.bo*)((nint)a + 32), (ATL.bo*)((nint)src + 32));
        *(byte*)((nint)a + 36) = *(byte*)((nint)src + 36);
        Copy((gl*)a, (gl*)src);
    }
    internal static unsafe void InsertAt(gn* a, int nStartIndex, gn* pNewArray) {
        *(sbyte*)((nint)a + 28) = 0;
        omr((gl*)a, nStartIndex, (gl*)pNewArray);
    }
    internal static unsafe void InsertAt(gn* a, int nIndex, CDNoeud* newElement, int nCount) {
        *(sbyte*)((nint)a + 28) = 0;
        omr((gl*)a, nIndex, newElement, nCount);
    }
    internal static unsafe void Serialize(tp* a, CArchive* b) {
        if ((*(int*)((nint)b + 24) & 1) == 0) {
            sxs(b, (uint)(*(int*)((nint)a + 8)));
        } else {
            uint h = sxt(b);
            omv(a, (int)h, -1);
        }
        SerializeElements(b, *(CDDL***)((nint)a + 4), *(int*)((nint)a + 8));
    }
    internal static unsafe void Destroy(th* a) {
        olm((tq*)a);
        *(sbyte*)((nint)a + 28) = 0;
    }
    internal static unsafe void SetSize(th* a, int nNewSize, int nGrowBy) {
        *(sbyte*)((nint)a + 28) = 0;
        omv((tp*)a, nNewSize, nGrowBy);
    }
    internal static unsafe void RemoveAll(th* a) {
        *(sbyte*)((nint)a + 28) = 1;
        uint b = (uint)(*(int*)((nint)a + 4));
        if (b != 0u) {
            swh(b);
            *(int*)((nint)a + 4) = 0;
        }
        *(int*)((nint)a + 12) = 0;
        *(int*)((nint)a + 8) = 0;
    }
    /// <summary>
    /// The same ordering rules as Add(gn) apply, with onb as the comparison.
    /// </summary>
    internal static unsafe int Add(th* a, CDDL* newElement) {
        if (*(int*)((nint)a + 8) == 0) {
            *(sbyte*)((nint)a + 28) = 1;
        } else {
            bool keepSorted = false;
            if (*(byte*)((nint)a + 28) != 0 && !tcl((ATL.br*)((nint)a + 32))) {
                int b;
                int h = *(int*)((nint)a + 8);
                b = h - 1;
                if (b >= 0 && b < h) {
                    CDDL** i = *(CDDL***)((nint)a + 4) + b;
                    keepSorted = onb(a, *i, newElement);
                } else {
                    AfxThrowInvalidArgException();
                }
            }
            if (!keepSorted) {
                *(sbyte*)((nint)a + 28) = 0;
            }
        }
        return omx((tp*)a, newElement);
    }
    internal static unsafe void Copy(th* a, th* src) {
        *(byte*)((nint)a + 28) = *(byte*)((nint)src + 28);
        *(int*)((nint)a + 20) = *(int*)((nint)src + 20);
        *(int*)((nint)a + 24) = *(int*)((nint)src + 24);
        sxa((ATL.bo*)((nint)a + 32), (ATL.bo*)((nint)src + 32));
        *(byte*)((nint)a + 36) = *(byte*)((nint)src + 36);
        Copy((tp*)a, (tp*)src);
    }
    internal static unsafe void InsertAt(th* a, int nStartIndex, th* pNewArray) {
        *(sbyte*)((nint)a + 28) = 0;
        omz((tp*)a, nStartIndex, (tp*)pNewArray);
    }
    internal static unsafe void InsertAt(th* a, int nIndex, CDDL* newElement, int nCount) {
        *(sbyte*)((nint)a + 28) = 0;
        omz((tp*)a, nIndex, newElement, nCount);
    }
    internal static unsafe int GetSize(tr* a) {
        return *(int*)((nint)a + 8);
    }
    internal static unsafe CPlaque** ElementAt(tr* a, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)a + 8)) {
            return *(CPlaque***)((nint)a + 4) + nIndex;
        }
        AfxThrowInvalidArgException();
        return null;
    }
    internal static unsafe void Serialize(tr* a, CArchive* b) {
        if ((*(int*)((nint)b + 24) & 1) == 0) {
            sxs(b, (uint)(*(int*)((nint)a + 8)));
        } else {
            uint h = sxt(b);
            one(a, (int)h, -1);
        }
        SerializeElements(b, *(CPlaque***)((nint)a + 4), *(int*)((nint)a + 8));
    }
    internal static unsafe void Serialize(ts* a, CArchive* b) {
        if ((*(int*)((nint)b + 24) & 1) == 0) {
            sxs(b, (uint)(*(int*)((nint)a + 8)));
        } else {
            uint h = sxt(b);
            ong(a, (int)h, -1);
        }
        SerializeElements(b, *(CMatrice***)((nint)a + 4), *(int*)((nint)a + 8));
    }
    /// <summary>
    /// Only the 4-byte pointer values are copied; the pointed-to objects are shared. Self-copy is
    /// skipped before the resize. If either buffer is null while elements remain, it throws.
    /// </summary>
    internal static unsafe void Copy(gl* a, gl* src) {
        if ((nint)a != (nint)src) {
            odb(a, *(int*)((nint)src + 8), -1);
            CDNoeud** b, h;
            int i = *(int*)((nint)src + 8);
            h = *(CDNoeud***)((nint)src + 4);
            b = *(CDNoeud***)((nint)a + 4);
            if (i != 0) {
                if (b == null || h == null) {
                    AfxThrowInvalidArgException();
                }
                do {
                    i = i - 1;
                    *(int*)b = *(int*)h;
                    b = (CDNoeud**)((nint)b + 4);
                    h = (CDNoeud**)((nint)h + 4);
                } while (i != 0);
            }
        }
    }
    internal static unsafe CDDL** ElementAt(tp* a, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)a + 8)) {
            return *(CDDL***)((nint)a + 4) + nIndex;
        }
        AfxThrowInvalidArgException();
        return null;
    }
    internal static unsafe void Copy(tp* a, tp* src) {
        if ((nint)a != (nint)src) {
            omv(a, *(int*)((nint)src + 8), -1);
            CDDL** b, h;
            int i = *(int*)((nint)src + 8);
            h = *(CDDL***)((nint)src + 4);
            b = *(CDDL***)((nint)a + 4);
            if (i != 0) {
                if (b == null || h == null) {
                    AfxThrowInvalidArgException();
                }
                do {
                    i = i - 1;
                    *(int*)b = *(int*)h;
                    b = (CDDL**)((nint)b + 4);
                    h = (CDDL**)((nint)h + 4);
                } while (i != 0);
            }
        }
    }
    internal static unsafe void SerializeElements(CArchive* ar, CDDL** pElements, int nCount) {
        SerializePointers(ar, (void*)pElements, nCount);
    }
    internal static unsafe void SerializeElements(CArchive* ar, CPlaque** pElements, int nCount) {
        SerializePointers(ar, (void*)pElements, nCount);
    }
    internal static unsafe void SerializeElements(CArchive* ar, CMatrice** pElements, int nCount) {
        SerializePointers(ar, (void*)pElements, nCount);
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetIndice(gv* a, int nIndice) {
        *(int*)((nint)a + 8) = nIndice;
        return true;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool SetIndice(tw* a, int nIndice) {
        *(int*)((nint)a + 8) = nIndice;
        return true;
    }
    /// <summary>
    /// This follows the same sequence as AnalyseMobile3D, with oom as the analysis step.
    /// </summary>
    internal static unsafe uint AnalyseTimeHistoryNonLin3D(void* pParam) {
        udm(*(int*)((nint)pParam + 4), *(int*)((nint)pParam + 16), *(int*)((nint)pParam + 8));
        oom(*(int*)((nint)pParam + 24), (CInfoDynamique*)pParam);
        PostMessageW(*(int*)((nint)pParam + 8), 1031u, 0u, 0);
        return 0u;
    }
    internal static unsafe CFindResultat* Find(th* a, CFindResultat* b, CDDL* objet, VFind Limite) {
        // Searches the whole array from 0 to size - 1. An empty array passes -1 as the upper
        // bound.
        oon(a, b, objet, 0, *(int*)((nint)a + 8) - 1, Limite);
        return b;
    }
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ResetToStart(CEffVsTempsNLCh* a) {
        *(int*)((nint)a + 32) = *(int*)((nint)a + 76);
        return true;
    }
    internal static unsafe void ThrowDBException(CRecordset* a, short nRetCode, void* hstmt) {
        void* b;
        // A null hstmt falls back to the handle stored at +4 of the recordset.
        if (hstmt == null) {
            b = *(void**)((nint)a + 4);
        } else {
            b = hstmt;
        }
        AfxThrowDBException(nRetCode, *(int*)((nint)a + 8), b);
    }
    internal static unsafe CRuntimeClass* GetRuntimeClassB() {
        return tcw();
    }
    internal static unsafe AFX_MSGMAP* GetMessageMap(CHysteresisDlg* a) {
        return opr();
    }
    internal static unsafe void Destroy(CResultatMembTHEPSet* a) {
        vcx((CRecordset*)a);
    }
    internal static unsafe CVTHysteresis** ElementAt(ud* a, int nIndex) {
        if (nIndex >= 0 && nIndex < *(int*)((nint)a + 8)) {
            return *(CVTHysteresis***)((nint)a + 4) + nIndex;
        }
        AfxThrowInvalidArgException();
        return null;
    }
    internal static unsafe void Serialize(ud* a, CArchive* b) {
        if ((*(int*)((nint)b + 24) & 1) == 0) {
            sxs(b, (uint)(*(int*)((nint)a + 8)));
        } else {
            uint h = sxt(b);
            ory(a, (int)h, -1);
        }
        osd(b, *(int*)((nint)a + 4), *(int*)((nint)a + 8));
    }
    internal static unsafe void Destroy(uf* a) {
        oqo((ue*)a);
        *(sbyte*)((nint)a + 28) = 0;
    }
    internal static unsafe void SetSize(uf* a, int nNewSize, int nGrowBy) {
        *(sbyte*)((nint)a + 28) = 0;
        ory((ud*)a, nNewSize, nGrowBy);
    }
}
