/*
 * Works on raw object memory at fixed byte offsets. Pointer arrays that keep a data pointer at
 * offset 4 and a count at offset 8 get bounds-checked indexing, entry-by-entry copying and chunked
 * archive transfer. Serialization runs in two steps: mrt, mxc and mxg first write the count, or
 * read it and resize the array, and then hand the buffer to one of the chunked loops such as msq.
 * The detail view's handlers forward to base routines or to a helper value stored at offset 360,
 * and several commands and keys set a mode value at offset 192. The factory methods allocate and
 * construct the frame window and the view, and release the memory if construction throws.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
  /// <summary>
  /// Copies a whole record from src: the byte at 28, the ints at 20 and 24, the pair at 32 through
  /// sxa and the byte at 36. The array part is copied last through mtn, which resizes pThis to
  /// src's count before copying its entries.
  /// </summary>
  internal static unsafe void mrk(oz* pThis, oz* src)
  {
    *(byte*)((nint)pThis + 28) = *(byte*)((nint)src + 28);
    *(int*)((nint)pThis + 20) = *(int*)((nint)src + 20);
    *(int*)((nint)pThis + 24) = *(int*)((nint)src + 24);
    sxa((ATL.bo*)((nint)pThis + 32), (ATL.bo*)((nint)src + 32));
    *(byte*)((nint)pThis + 36) = *(byte*)((nint)src + 36);
    mtn((ox*)pThis, (ox*)src);
  }

  /// <summary>
  /// Clears the byte at offset 28 and then has mto insert the contents of pNewArray at nStartIndex.
  /// </summary>
  internal static unsafe void mrl(oz* pThis, int nStartIndex, oz* pNewArray)
  {
    *(sbyte*)((nint)pThis + 28) = 0;
    mto((ox*)pThis, nStartIndex, (ox*)pNewArray);
  }

  /// <summary>
  /// Does the same flag reset as the other overload, then passes newElement and nCount on to mto.
  /// </summary>
  internal static unsafe void mrl(oz* pThis, int nIndex, CPoint2D* newElement, int nCount)
  {
    *(sbyte*)((nint)pThis + 28) = 0;
    mto((ox*)pThis, nIndex, newElement, nCount);
  }

  /// <summary>
  /// Stores the list pointer as a 32-bit int at offset 20, the same field mrk copies, and always
  /// reports success.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool mrp(oz* pThis, CListClefTri* pListClefTri)
  {
    *(int*)((nint)pThis + 20) = (int)pListClefTri;
    return true;
  }

  /// <summary>
  /// Returns the element count kept at offset 8.
  /// </summary>
  internal static unsafe int mrq(pa* pThis)
  {
    return *(int*)((nint)pThis + 8);
  }

  /// <summary>
  /// For 0 &lt;= nIndex &lt; count, the slot address is the data pointer at offset 4 plus nIndex *
  /// 4, so index 3 lies 12 bytes past the base. Any other index calls AfxThrowInvalidArgException,
  /// and the null return is reached only if that call comes back.
  /// </summary>
  internal static unsafe CBetonResistance** mrr(pa* pThis, int nIndex)
  {
    if (nIndex >= 0 && nIndex < *(int*)((nint)pThis + 8))
    {
      return (CBetonResistance**)(nIndex * 4 + *(int*)((nint)pThis + 4));
    }

    AfxThrowInvalidArgException();
    return (CBetonResistance**)(nint)0;
  }

  internal static unsafe void mrt(pc* pThis, CArchive* ar)
  {
    // If bit 0 of the word at offset 24 of the archive is clear, the count at offset 8 goes to
    // sxs. If it is set, sxt supplies the count and mtt resizes the array to it before mtu moves
    // the elements, so the buffer is large enough when it is filled.
    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      sxs(ar, *(uint*)((nint)pThis + 8));
    }
    else
    {
      uint size = sxt(ar);
      mtt(pThis, (int)size, -1);
    }

    // The data pointer and count are read after any resize, so mtu sees the new buffer.
    mtu(ar, (CChiffrierCtrl**)(*(int*)((nint)pThis + 4)), *(int*)((nint)pThis + 8));
  }

  /// <summary>
  /// Runs swg on the member at offset 4 and frees the object only when bit 0 of flags is set; pThis
  /// is returned in both cases.
  /// </summary>
  internal static unsafe void* msd(CLeader* pThis, uint flags)
  {
    swg((ATL.bo*)((nint)pThis + 4));
    if ((flags & 1) != 0)
    {
      delete(pThis);
    }

    return pThis;
  }

  internal static unsafe void msp(ll* pThis)
  {
    // The value at offset 4 goes to swh only when it is nonzero and is then zeroed, along with the
    // ints at 8 and 12. A second call therefore passes nothing to swh.
    uint data = *(uint*)((nint)pThis + 4);
    if (data != 0)
    {
      swh(data);
      *(int*)((nint)pThis + 4) = 0;
    }

    *(int*)((nint)pThis + 12) = 0;
    *(int*)((nint)pThis + 8) = 0;
  }

  /// <summary>
  /// Moves nCount 4-byte entries between the archive and pElements in chunks of at most 536870911
  /// entries, so each byte count is at most 536870911 * 4 = 2147483644 and stays below the int
  /// maximum. A null buffer is rejected only when nCount is nonzero; nCount 0 does nothing.
  /// </summary>
  internal static unsafe void msq(CArchive* ar, CDetGraphiqueObjet** pElements, int nCount)
  {
    if (nCount != 0 && pElements == null)
    {
      AfxThrowInvalidArgException();
    }

    // When bit 0 at offset 24 is clear, each chunk is passed to sxu and its result is not checked.
    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      uint remaining = (uint)nCount;
      CDetGraphiqueObjet** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          // Example: 600000000 entries give a first chunk of 536870911 and a second chunk of
          // 63129089.
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          sxu(ar, cursor, chunk * 4);
          remaining -= chunk;
          // Advances the cursor by the bytes just handled, chunk * 4, cast to int before it is
          // added to the pointer.
          cursor = (CDetGraphiqueObjet**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
    else
    {
      // When bit 0 is set, each chunk goes through sxv, and any short byte count throws an archive
      // exception so the loop stops there.
      uint remaining = (uint)nCount;
      CDetGraphiqueObjet** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          uint bytes = chunk * 4;
          if (sxv(ar, cursor, bytes) != bytes)
          {
            AfxThrowArchiveException(3, 0);
          }

          remaining -= chunk;
          cursor = (CDetGraphiqueObjet**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
  }

  /// <summary>
  /// Copies src's pointer entries into pThis and skips self-assignment. msr first resizes pThis to
  /// src's count; the data pointers are read after that resize, and entries are copied four bytes
  /// at a time, so a count of 3 copies 12 bytes.
  /// </summary>
  internal static unsafe void mst(lz* pThis, lz* src)
  {
    if (pThis != src)
    {
      msr(pThis, *(int*)((nint)src + 8), -1);
      int count = *(int*)((nint)src + 8);
      CPositionCoteReference** source = (CPositionCoteReference**)(*(int*)((nint)src + 4));
      CPositionCoteReference** target = (CPositionCoteReference**)(*(int*)((nint)pThis + 4));
      if (count != 0)
      {
        // With a nonzero count, a null buffer on either side throws before anything is copied.
        if (target == null || source == null)
        {
          AfxThrowInvalidArgException();
        }

        do
        {
          count--;
          *(int*)target = *(int*)source;
          target = (CPositionCoteReference**)((nint)target + 4);
          source = (CPositionCoteReference**)((nint)source + 4);
        }
        while (count != 0);
      }
    }
  }

  /// <summary>
  /// Same chunked transfer as msq, for CPositionCoteReference pointers.
  /// </summary>
  internal static unsafe void msv(CArchive* ar, CPositionCoteReference** pElements, int nCount)
  {
    if (nCount != 0 && pElements == null)
    {
      AfxThrowInvalidArgException();
    }

    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      uint remaining = (uint)nCount;
      CPositionCoteReference** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          sxu(ar, cursor, chunk * 4);
          remaining -= chunk;
          cursor = (CPositionCoteReference**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
    else
    {
      uint remaining = (uint)nCount;
      CPositionCoteReference** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          uint bytes = chunk * 4;
          if (sxv(ar, cursor, bytes) != bytes)
          {
            AfxThrowArchiveException(3, 0);
          }

          remaining -= chunk;
          cursor = (CPositionCoteReference**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
  }

  /// <summary>
  /// Returns the count at offset 8.
  /// </summary>
  internal static unsafe int msz(md* pThis)
  {
    return *(int*)((nint)pThis + 8);
  }

  /// <summary>
  /// Same chunked transfer as msq, for CLeader pointers.
  /// </summary>
  internal static unsafe void mta(CArchive* ar, CLeader** pElements, int nCount)
  {
    if (nCount != 0 && pElements == null)
    {
      AfxThrowInvalidArgException();
    }

    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      uint remaining = (uint)nCount;
      CLeader** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          sxu(ar, cursor, chunk * 4);
          remaining -= chunk;
          cursor = (CLeader**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
    else
    {
      uint remaining = (uint)nCount;
      CLeader** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          uint bytes = chunk * 4;
          if (sxv(ar, cursor, bytes) != bytes)
          {
            AfxThrowArchiveException(3, 0);
          }

          remaining -= chunk;
          cursor = (CLeader**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
  }

  /// <summary>
  /// Same chunked transfer as msq, for CTriCote pointers.
  /// </summary>
  internal static unsafe void mtb(CArchive* ar, CTriCote** pElements, int nCount)
  {
    if (nCount != 0 && pElements == null)
    {
      AfxThrowInvalidArgException();
    }

    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      uint remaining = (uint)nCount;
      CTriCote** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          sxu(ar, cursor, chunk * 4);
          remaining -= chunk;
          cursor = (CTriCote**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
    else
    {
      uint remaining = (uint)nCount;
      CTriCote** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          uint bytes = chunk * 4;
          if (sxv(ar, cursor, bytes) != bytes)
          {
            AfxThrowArchiveException(3, 0);
          }

          remaining -= chunk;
          cursor = (CTriCote**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
  }

  /// <summary>
  /// Same bounds check as mrr: a valid index yields the base at offset 4 plus nIndex * 4, and any
  /// other index throws.
  /// </summary>
  internal static unsafe CObjetMouvement** mtd(ou* pThis, int nIndex)
  {
    if (nIndex >= 0 && nIndex < *(int*)((nint)pThis + 8))
    {
      return (CObjetMouvement**)(nIndex * 4 + *(int*)((nint)pThis + 4));
    }

    AfxThrowInvalidArgException();
    return (CObjetMouvement**)(nint)0;
  }

  /// <summary>
  /// Same copy as mst, with mtc doing the resize.
  /// </summary>
  internal static unsafe void mtf(ou* pThis, ou* src)
  {
    if (pThis != src)
    {
      mtc(pThis, *(int*)((nint)src + 8), -1);
      int count = *(int*)((nint)src + 8);
      CObjetMouvement** source = (CObjetMouvement**)(*(int*)((nint)src + 4));
      CObjetMouvement** target = (CObjetMouvement**)(*(int*)((nint)pThis + 4));
      if (count != 0)
      {
        if (target == null || source == null)
        {
          AfxThrowInvalidArgException();
        }

        do
        {
          count--;
          *(int*)target = *(int*)source;
          target = (CObjetMouvement**)((nint)target + 4);
          source = (CObjetMouvement**)((nint)source + 4);
        }
        while (count != 0);
      }
    }
  }

  /// <summary>
  /// Same chunked transfer as msq, for CObjetMouvement pointers.
  /// </summary>
  internal static unsafe void mth(CArchive* ar, CObjetMouvement** pElements, int nCount)
  {
    if (nCount != 0 && pElements == null)
    {
      AfxThrowInvalidArgException();
    }

    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      uint remaining = (uint)nCount;
      CObjetMouvement** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          sxu(ar, cursor, chunk * 4);
          remaining -= chunk;
          cursor = (CObjetMouvement**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
    else
    {
      uint remaining = (uint)nCount;
      CObjetMouvement** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          uint bytes = chunk * 4;
          if (sxv(ar, cursor, bytes) != bytes)
          {
            AfxThrowArchiveException(3, 0);
          }

          remaining -= chunk;
          cursor = (CObjetMouvement**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
  }

  /// <summary>
  /// Same bounds check as mrr, for CPoint2D entries.
  /// </summary>
  internal static unsafe CPoint2D** mtl(ox* pThis, int nIndex)
  {
    if (nIndex >= 0 && nIndex < *(int*)((nint)pThis + 8))
    {
      return (CPoint2D**)(nIndex * 4 + *(int*)((nint)pThis + 4));
    }

    AfxThrowInvalidArgException();
    return (CPoint2D**)(nint)0;
  }

  /// <summary>
  /// Same copy as mst, with mtk doing the resize; mrk calls it to copy the array part of a record.
  /// </summary>
  internal static unsafe void mtn(ox* pThis, ox* src)
  {
    if (pThis != src)
    {
      mtk(pThis, *(int*)((nint)src + 8), -1);
      int count = *(int*)((nint)src + 8);
      CPoint2D** source = (CPoint2D**)(*(int*)((nint)src + 4));
      CPoint2D** target = (CPoint2D**)(*(int*)((nint)pThis + 4));
      if (count != 0)
      {
        if (target == null || source == null)
        {
          AfxThrowInvalidArgException();
        }

        do
        {
          count--;
          *(int*)target = *(int*)source;
          target = (CPoint2D**)((nint)target + 4);
          source = (CPoint2D**)((nint)source + 4);
        }
        while (count != 0);
      }
    }
  }

  /// <summary>
  /// Same chunked transfer as msq, for CPoint2D pointers.
  /// </summary>
  internal static unsafe void mtp(CArchive* ar, CPoint2D** pElements, int nCount)
  {
    if (nCount != 0 && pElements == null)
    {
      AfxThrowInvalidArgException();
    }

    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      uint remaining = (uint)nCount;
      CPoint2D** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          sxu(ar, cursor, chunk * 4);
          remaining -= chunk;
          cursor = (CPoint2D**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
    else
    {
      uint remaining = (uint)nCount;
      CPoint2D** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          uint bytes = chunk * 4;
          if (sxv(ar, cursor, bytes) != bytes)
          {
            AfxThrowArchiveException(3, 0);
          }

          remaining -= chunk;
          cursor = (CPoint2D**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
  }

  /// <summary>
  /// Same chunked transfer as msq, for CChiffrierCtrl pointers; mrt calls it after handling the
  /// count.
  /// </summary>
  internal static unsafe void mtu(CArchive* ar, CChiffrierCtrl** pElements, int nCount)
  {
    if (nCount != 0 && pElements == null)
    {
      AfxThrowInvalidArgException();
    }

    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      uint remaining = (uint)nCount;
      CChiffrierCtrl** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          sxu(ar, cursor, chunk * 4);
          remaining -= chunk;
          cursor = (CChiffrierCtrl**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
    else
    {
      uint remaining = (uint)nCount;
      CChiffrierCtrl** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          uint bytes = chunk * 4;
          if (sxv(ar, cursor, bytes) != bytes)
          {
            AfxThrowArchiveException(3, 0);
          }

          remaining -= chunk;
          cursor = (CChiffrierCtrl**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
  }

  /// <summary>
  /// Stores nIndice at offset 8 and always returns true; mut and mvd do the same on their own
  /// types.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool muj(mg* pThis, int nIndice)
  {
    *(int*)((nint)pThis + 8) = nIndice;
    return true;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool mut(pi* pThis, int nIndice)
  {
    *(int*)((nint)pThis + 8) = nIndice;
    return true;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static unsafe bool mvd(pk* pThis, int nIndice)
  {
    *(int*)((nint)pThis + 8) = nIndice;
    return true;
  }

  /// <summary>
  /// Returns the absolute value of a float through Math.Abs.
  /// </summary>
  internal static float fabs(float _X)
  {
    return Math.Abs(_X);
  }

  /// <summary>
  /// Reads the application pointer from offset 4 of the module state that AfxGetModuleState
  /// returns.
  /// </summary>
  internal static unsafe CWinApp* AfxGetApp()
  {
    return (CWinApp*)(*(int*)((nint)AfxGetModuleState() + 4));
  }

  /// <summary>
  /// Allocates 1176 bytes and constructs a frame window in them with mvw. The flag is set only
  /// after mvw returns, so if mvw throws, the finally block hands the memory to
  /// ___CxxCallUnwindDelDtor with lka. A null allocation returns null without constructing
  /// anything.
  /// </summary>
  internal static unsafe CObject* mvs()
  {
    CDetailFrameWnd* memory = (CDetailFrameWnd*)@new(1176u);
    bool constructed = false;
    CDetailFrameWnd* result;
    try
    {
      if (memory != null)
      {
        result = mvw(memory);
        constructed = true;
      }
      else
      {
        result = null;
        constructed = true;
      }
    }
    finally
    {
      if (!constructed)
      {
        ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), memory);
      }
    }

    return (CObject*)result;
  }

  /// <summary>
  /// Returns the runtime class that txm supplies.
  /// </summary>
  internal static unsafe CRuntimeClass* mvt()
  {
    return txm();
  }

  /// <summary>
  /// pThis is unused; the message map comes from mwa.
  /// </summary>
  internal static unsafe AFX_MSGMAP* mvz(CDetailFrameWnd* pThis)
  {
    return mwa();
  }

  /// <summary>
  /// Forwards the notification to twk without passing pThis.
  /// </summary>
  internal static unsafe int mwe(CDetailFrameWnd* pThis, uint nID, tagNMHDR* pNMHDR, int* pResult)
  {
    return twk(nID, pNMHDR, pResult);
  }

  /// <summary>
  /// Passes the point stored at offset 1144 of the frame, together with pt, to tlg.
  /// </summary>
  internal static unsafe void mwh(CDetailFrameWnd* pThis, CPoint3D* pt)
  {
    tlg((CPoint3D*)((nint)pThis + 1144), pt);
  }

  /// <summary>
  /// Binds four control IDs to the int fields at offsets 116, 120, 124 and 128 through DDX_Check;
  /// pDX decides the direction of the transfer.
  /// </summary>
  internal static unsafe void mwo(CDetailSaveAsDlg* pThis, CDataExchange* pDX)
  {
    DDX_Check(pDX, 4548, (int*)((nint)pThis + 116));
    DDX_Check(pDX, 4549, (int*)((nint)pThis + 120));
    DDX_Check(pDX, 4491, (int*)((nint)pThis + 124));
    DDX_Check(pDX, 4550, (int*)((nint)pThis + 128));
  }

  /// <summary>
  /// Follows the same count-then-elements order as mrt: the count is written, or read and applied
  /// by mxj, before mxk moves the CSystemeContinu pointers.
  /// </summary>
  internal static unsafe void mxc(ot* pThis, CArchive* ar)
  {
    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      sxs(ar, *(uint*)((nint)pThis + 8));
    }
    else
    {
      uint size = sxt(ar);
      mxj(pThis, (int)size, -1);
    }

    mxk(ar, (CSystemeContinu**)(*(int*)((nint)pThis + 4)), *(int*)((nint)pThis + 8));
  }

  /// <summary>
  /// Follows the same order for an int array, which mxe resizes and mxl transfers.
  /// </summary>
  internal static unsafe void mxg(gi* pThis, CArchive* ar)
  {
    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      sxs(ar, *(uint*)((nint)pThis + 8));
    }
    else
    {
      uint size = sxt(ar);
      mxe(pThis, (int)size, -1);
    }

    mxl(ar, (int*)(*(int*)((nint)pThis + 4)), *(int*)((nint)pThis + 8));
  }

  /// <summary>
  /// Same chunked transfer as msq, for CSystemeContinu pointers.
  /// </summary>
  internal static unsafe void mxk(CArchive* ar, CSystemeContinu** pElements, int nCount)
  {
    if (nCount != 0 && pElements == null)
    {
      AfxThrowInvalidArgException();
    }

    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      uint remaining = (uint)nCount;
      CSystemeContinu** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          sxu(ar, cursor, chunk * 4);
          remaining -= chunk;
          cursor = (CSystemeContinu**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
    else
    {
      uint remaining = (uint)nCount;
      CSystemeContinu** cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          uint bytes = chunk * 4;
          if (sxv(ar, cursor, bytes) != bytes)
          {
            AfxThrowArchiveException(3, 0);
          }

          remaining -= chunk;
          cursor = (CSystemeContinu**)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
  }

  /// <summary>
  /// Same chunked transfer for plain ints, still four bytes per entry.
  /// </summary>
  internal static unsafe void mxl(CArchive* ar, int* pElements, int nCount)
  {
    if (nCount != 0 && pElements == null)
    {
      AfxThrowInvalidArgException();
    }

    if ((*(int*)((nint)ar + 24) & 1) == 0)
    {
      uint remaining = (uint)nCount;
      int* cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          sxu(ar, cursor, chunk * 4);
          remaining -= chunk;
          cursor = (int*)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
    else
    {
      uint remaining = (uint)nCount;
      int* cursor = pElements;
      if (nCount != 0)
      {
        do
        {
          uint chunk;
          if (remaining < 536870911)
          {
            chunk = remaining;
          }
          else
          {
            chunk = 536870911u;
          }

          uint bytes = chunk * 4;
          if (sxv(ar, cursor, bytes) != bytes)
          {
            AfxThrowArchiveException(3, 0);
          }

          remaining -= chunk;
          cursor = (int*)((int)(chunk * 4) + (nint)cursor);
        }
        while (remaining > 0);
      }
    }
  }

  /// <summary>
  /// Sends message 384 with the item text to the window handle at offset 32 and returns
  /// SendMessageW's result.
  /// </summary>
  internal static unsafe int mxm(CListBox* pThis, char* lpszItem)
  {
    return SendMessageW(*(int*)((nint)pThis + 32), 384u, 0u, lpszItem);
  }

  /// <summary>
  /// Same copy as mst, with map doing the resize.
  /// </summary>
  internal static unsafe void myb(ll* pThis, ll* src)
  {
    if (pThis != src)
    {
      map(pThis, *(int*)((nint)src + 8), -1);
      int count = *(int*)((nint)src + 8);
      CDetGraphiqueObjet** source = (CDetGraphiqueObjet**)(*(int*)((nint)src + 4));
      CDetGraphiqueObjet** target = (CDetGraphiqueObjet**)(*(int*)((nint)pThis + 4));
      if (count != 0)
      {
        if (target == null || source == null)
        {
          AfxThrowInvalidArgException();
        }

        do
        {
          count--;
          *(int*)target = *(int*)source;
          target = (CDetGraphiqueObjet**)((nint)target + 4);
          source = (CDetGraphiqueObjet**)((nint)source + 4);
        }
        while (count != 0);
      }
    }
  }

  /// <summary>
  /// Returns the runtime class that ubg supplies.
  /// </summary>
  internal static unsafe CRuntimeClass* myc()
  {
    return ubg();
  }

  /// <summary>
  /// Copies the fields from offset 16 through 38 of p into pThis and returns pThis; myg does the
  /// same copy without a return value.
  /// </summary>
  internal static unsafe CObjetMouvement* myf(CObjetMouvement* pThis, CObjetMouvement* p)
  {
    *(float*)((nint)pThis + 16) = *(float*)((nint)p + 16);
    *(int*)((nint)pThis + 20) = *(int*)((nint)p + 20);
    *(float*)((nint)pThis + 24) = *(float*)((nint)p + 24);
    *(float*)((nint)pThis + 28) = *(float*)((nint)p + 28);
    *(float*)((nint)pThis + 32) = *(float*)((nint)p + 32);
    *(byte*)((nint)pThis + 36) = *(byte*)((nint)p + 36);
    *(byte*)((nint)pThis + 37) = *(byte*)((nint)p + 37);
    *(byte*)((nint)pThis + 38) = *(byte*)((nint)p + 38);
    return pThis;
  }

  internal static unsafe void myg(CObjetMouvement* pThis, CObjetMouvement* p)
  {
    *(float*)((nint)pThis + 16) = *(float*)((nint)p + 16);
    *(int*)((nint)pThis + 20) = *(int*)((nint)p + 20);
    *(float*)((nint)pThis + 24) = *(float*)((nint)p + 24);
    *(float*)((nint)pThis + 28) = *(float*)((nint)p + 28);
    *(float*)((nint)pThis + 32) = *(float*)((nint)p + 32);
    *(byte*)((nint)pThis + 36) = *(byte*)((nint)p + 36);
    *(byte*)((nint)pThis + 37) = *(byte*)((nint)p + 37);
    *(byte*)((nint)pThis + 38) = *(byte*)((nint)p + 38);
  }

  /// <summary>
  /// Hands the object to nfn as a CListeTri.
  /// </summary>
  internal static unsafe void myk(o.__l2.CObjetMouvementListeTri* pThis)
  {
    nfn((CListeTri*)pThis);
  }

  /// <summary>
  /// Same guarded construction as mvs: 368 bytes are constructed with mys and released through lka
  /// if mys throws.
  /// </summary>
  internal static unsafe CObject* mym()
  {
    CDetailBetonView* memory = (CDetailBetonView*)@new(368u);
    bool constructed = false;
    CDetailBetonView* result;
    try
    {
      if (memory != null)
      {
        result = mys(memory);
        constructed = true;
      }
      else
      {
        result = null;
        constructed = true;
      }
    }
    finally
    {
      if (!constructed)
      {
        ___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), memory);
      }
    }

    return (CObject*)result;
  }

  internal static unsafe CRuntimeClass* myn()
  {
    return ube();
  }

  /// <summary>
  /// pThis is unused; the message map comes from myr.
  /// </summary>
  internal static unsafe AFX_MSGMAP* myq(CDetailBetonView* pThis)
  {
    return myr();
  }

  internal static unsafe void myw(CDetailBetonView* pThis)
  {
    myx(pThis);
  }

  /// <summary>
  /// Returns -1 when uax fails. Otherwise it sets the mode at offset 192 to 4, the same value naj
  /// sets, and returns 0.
  /// </summary>
  internal static unsafe int mza(CDetailBetonView* pThis, tagCREATESTRUCTW* lpCreateStruct)
  {
    if (uax((CView*)pThis, lpCreateStruct) == -1)
    {
      return -1;
    }

    *(int*)((nint)pThis + 192) = 4;
    return 0;
  }

  /// <summary>
  /// Forwards all activation arguments unchanged to uaw.
  /// </summary>
  internal static unsafe void mzb(CDetailBetonView* pThis, int bActivate, CView* pActivateView, CView* pDeactiveView)
  {
    uaw((CView*)pThis, bActivate, pActivateView, pDeactiveView);
  }

  /// <summary>
  /// Calls mks on the helper at offset 360 only when the helper is nonzero; mzk and mzm guard mku
  /// the same way.
  /// </summary>
  internal static unsafe void mzi(CDetailBetonView* pThis)
  {
    uint helper = *(uint*)((nint)pThis + 360);
    if (helper != 0)
    {
      mks(helper);
    }
  }

  internal static unsafe void mzk(CDetailBetonView* pThis)
  {
    uint helper = *(uint*)((nint)pThis + 360);
    if (helper != 0)
    {
      mku(helper);
    }
  }

  /// <summary>
  /// Notifies the helper, if there is one, before calling uao on the window.
  /// </summary>
  internal static unsafe void mzm(CDetailBetonView* pThis, uint nFlags, CPoint point)
  {
    uint helper = *(uint*)((nint)pThis + 360);
    if (helper != 0)
    {
      mku(helper);
    }

    uao((CWnd*)pThis);
  }

  internal static unsafe int mzn(CDetailBetonView* pThis, tagCREATESTRUCTW* cs)
  {
    return uan((CView*)pThis, cs);
  }

  /// <summary>
  /// Returns whatever uam reports for the print info.
  /// </summary>
  internal static unsafe int mzo(CDetailBetonView* pThis, CPrintInfo* pInfo)
  {
    return uam((CView*)pThis, pInfo);
  }

  internal static unsafe void mzp(CDetailBetonView* pThis, CDC* pDC, CPrintInfo* pInfo)
  {
    ual((CView*)pThis, pDC, pInfo);
  }

  /// <summary>
  /// Passes the view as a CCartoucheMgr to uak.
  /// </summary>
  internal static unsafe void mzq(CDetailBetonView* pThis, CDC* pDC, CPrintInfo* pInfo)
  {
    uak((CCartoucheMgr*)pThis, pDC, pInfo);
  }

  /// <summary>
  /// Calls uaj first and then clears the byte at offset 104.
  /// </summary>
  internal static unsafe void mzr(CDetailBetonView* pThis, CDC* pDC, CPrintInfo* pInfo)
  {
    uaj((CView*)pThis, pDC, pInfo);
    *(sbyte*)((nint)pThis + 104) = 0;
  }

  internal static unsafe void mzs(CDetailBetonView* pThis)
  {
    uai((CView*)pThis);
  }

  /// <summary>
  /// pDC is ignored; the result is whatever uao returns.
  /// </summary>
  internal static unsafe int mzt(CDetailBetonView* pThis, CDC* pDC)
  {
    return uao((CWnd*)pThis);
  }

  /// <summary>
  /// When a helper is present, nbw runs and then the window at handle offset 32 is invalidated as a
  /// whole, with erasing. ncd does the same for two key codes.
  /// </summary>
  internal static unsafe void mzu(CDetailBetonView* pThis)
  {
    if (*(int*)((nint)pThis + 360) != 0)
    {
      nbw(pThis);
      InvalidateRect(*(int*)((nint)pThis + 32), 0, 1);
    }
  }

  /// <summary>
  /// Key code 16 clears the byte at offset 168 of the object CDGetApp returns, and 17 clears the
  /// byte at 169. Every key then reaches uao.
  /// </summary>
  internal static unsafe void mzw(CDetailBetonView* pThis, uint nChar, uint nRepCnt, uint nFlags)
  {
    if (nChar != 16)
    {
      if (nChar == 17)
      {
        *(sbyte*)((nint)CDGetApp() + 169) = 0;
      }
    }
    else
    {
      *(sbyte*)((nint)CDGetApp() + 168) = 0;
    }

    uao((CWnd*)pThis);
  }

  internal static unsafe void nac(CDetailBetonView* pThis, uint nType, int cx, int cy)
  {
    uao((CWnd*)pThis);
  }

  /// <summary>
  /// Mode values set at offset 192 are 4 here, 2 in nan and 7 in nbn. nal copies the current mode
  /// to offset 196 before setting 1, so the previous mode can be read back.
  /// </summary>
  internal static unsafe void naj(CDetailBetonView* pThis)
  {
    *(int*)((nint)pThis + 192) = 4;
  }

  /// <summary>
  /// The save has to come before the overwrite; otherwise offset 196 would hold 1.
  /// </summary>
  internal static unsafe void nal(CDetailBetonView* pThis)
  {
    *(int*)((nint)pThis + 196) = *(int*)((nint)pThis + 192);
    *(int*)((nint)pThis + 192) = 1;
  }

  internal static unsafe void nan(CDetailBetonView* pThis)
  {
    *(int*)((nint)pThis + 192) = 2;
  }

  /// <summary>
  /// These forwarders pass the value at offset 360 to mkz and the similar routines without the zero
  /// check that mzi uses.
  /// </summary>
  internal static unsafe void nao(CDetailBetonView* pThis)
  {
    mkz(*(int*)((nint)pThis + 360));
  }

  internal static unsafe void naq(CDetailBetonView* pThis)
  {
    mlb(*(int*)((nint)pThis + 360));
  }

  internal static unsafe void nat(CDetailBetonView* pThis)
  {
    mlf(*(int*)((nint)pThis + 360), true);
  }

  internal static unsafe void nay(CDetailBetonView* pThis, CPoint point, [MarshalAs(UnmanagedType.U1)] bool bAddSecond)
  {
    // Gets a device context for the window handle at offset 32 through GetDC and txx, and does
    // nothing if it is null.
    CDC* pDC = txx(GetDC(*(int*)((nint)pThis + 32)));
    if (pDC != null)
    {
      // The switch uses the value at offset 168 minus one. Values 1-4 and 19 call naz with the
      // float at 180; 5, 6, 10-12, 14 and 15 call nba with 172 and 176; 7-9 call nbb. 16 calls
      // nbc, 17 calls nbd with 176 then 180, and 18 calls nbe with the same two in reverse order.
      // 13, or any value outside 1-19, draws nothing.
      switch (*(int*)((nint)pThis + 168) - 1)
      {
        case 0:
        case 1:
        case 2:
        case 3:
        case 18:
          naz(pThis, pDC, *(float*)((nint)pThis + 180), point, bAddSecond);
          break;
        case 4:
        case 5:
        case 9:
        case 10:
        case 11:
        case 13:
        case 14:
          nba(pThis, pDC, *(float*)((nint)pThis + 172), *(float*)((nint)pThis + 176), point, bAddSecond);
          break;
        case 6:
        case 7:
        case 8:
          nbb(pThis, pDC, *(float*)((nint)pThis + 172), *(float*)((nint)pThis + 176), point, bAddSecond);
          break;
        case 12:
          break;
        case 15:
          nbc(pThis, pDC, *(float*)((nint)pThis + 180), point, bAddSecond);
          break;
        case 16:
          nbd(pThis, pDC, *(float*)((nint)pThis + 176), *(float*)((nint)pThis + 180), point, bAddSecond);
          break;
        case 17:
          nbe(pThis, pDC, *(float*)((nint)pThis + 180), *(float*)((nint)pThis + 176), point, bAddSecond);
          break;
      }
    }
  }

  internal static unsafe void nbn(CDetailBetonView* pThis)
  {
    *(int*)((nint)pThis + 192) = 7;
  }

  internal static unsafe void ncd(CDetailBetonView* pThis, uint nChar, uint nRepCnt, uint nFlags)
  {
    // Subtracts 43 from the key code, so case 0 is code 43 and calls naf, and case 2 is code 45
    // and calls nah. The remaining cases come in pairs 32 apart: 71/103, 79/111, 80/112 and
    // 90/122.
    switch ((int)nChar - 43)
    {
      case 0:
        naf(pThis);
        break;
      case 2:
        nah(pThis);
        break;
      // Performs the same guarded redraw as mzu.
      case 28:
      case 60:
        if (*(int*)((nint)pThis + 360) != 0)
        {
          nbw(pThis);
          InvalidateRect(*(int*)((nint)pThis + 32), 0, 1);
        }

        break;
      case 36:
      case 68:
        nca(pThis);
        break;
      // Makes the same mode change as nan.
      case 37:
      case 69:
        *(int*)((nint)pThis + 192) = 2;
        break;
      // Does the same save-then-set as nal.
      case 47:
      case 79:
        *(int*)((nint)pThis + 196) = *(int*)((nint)pThis + 192);
        *(int*)((nint)pThis + 192) = 1;
        break;
    }

    // Every key, matched or not, ends with uao.
    uao((CWnd*)pThis);
  }

  internal static unsafe void nce(CDetailBetonView* pThis)
  {
    mkx(*(int*)((nint)pThis + 360));
  }

  internal static unsafe void ncg(CDetailBetonView* pThis)
  {
    mkv(*(int*)((nint)pThis + 360));
  }

  internal static unsafe void nci(CDetailBetonView* pThis)
  {
    mld(*(int*)((nint)pThis + 360));
  }

  /// <summary>
  /// Like the other forwarders here, it passes the value at offset 360 on unchecked.
  /// </summary>
  internal static unsafe void nck(CDetailBetonView* pThis)
  {
    mms(*(int*)((nint)pThis + 360));
  }

  internal static unsafe void ncm(CDetailBetonView* pThis)
  {
    mmt(*(int*)((nint)pThis + 360));
  }

  internal static unsafe void ncp(CDetailBetonView* pThis)
  {
    mmu(*(int*)((nint)pThis + 360));
  }

  internal static unsafe void ncr(CDetailBetonView* pThis)
  {
    mmv(*(int*)((nint)pThis + 360));
  }

  /// <summary>
  /// The last forwarder: mmw receives the value at offset 360 as it is.
  /// </summary>
  internal static unsafe void nct(CDetailBetonView* pThis)
  {
    mmw(*(int*)((nint)pThis + 360));
  }
}
