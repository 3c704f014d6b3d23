/*
 * Helpers that read and write objects by fixed byte offsets. Most of them work on arrays that keep
 * a buffer address at offset 4 and a count at offset 8, giving bounds-checked slot access,
 * removal, copying and archive transfer. Others are counters that step between bounds, and data
 * exchange and control enabling for a dialog built around a radio option. The sorted-array helpers
 * keep a flag byte at offset 28. Emptying the array sets the flag, resizes and inserts clear it,
 * and an append keeps it set only while the new element passes an order test against the last one.
 * The archive helpers handle the count before the elements: on store they write it, and on load
 * they read it and resize before the buffer is passed on.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Computes the next index of a counter. The current value is at offset 8, the step at 24 and
	/// the bounds at 16 (low) and 20 (high), and a zero int at offset 12 means stepping upward. The
	/// new index is written to nIndice even when false is returned. Example: current 3, step 2,
	/// direction 0 and high 4 give 5, which is above 4, so the result is false with *nIndice = 5.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mfb(mv* pThis, int* nIndice)
	{
		int num;
		if (*(int*)((byte*)pThis + 12) == 0)
		{
			num = *(int*)((byte*)pThis + 24);
		}
		else
		{
			num = -*(int*)((byte*)pThis + 24);
		}
		int num2 = num + *(int*)((byte*)pThis + 8);
		*nIndice = num2;
		bool result;
		if (*(int*)((byte*)pThis + 12) == 0)
		{
			int num3;
			// When stepping upward, the result stays true up to and including the high bound.
			if (num2 > *(int*)((byte*)pThis + 20))
			{
				num3 = 0;
			}
			else
			{
				num3 = 1;
			}
			result = num3 != 0;
		}
		else
		{
			int num4;
			// When stepping downward, the low bound itself still counts as in range.
			if (num2 < *(int*)((byte*)pThis + 16))
			{
				num4 = 0;
			}
			else
			{
				num4 = 1;
			}
			result = num4 != 0;
		}
		return result;
	}

	/// <summary>
	/// Works on the same counter as mfb but steps the other way. Direction 0 subtracts the step and
	/// checks against the low bound; a nonzero direction adds it and checks against the high bound.
	/// Example: current 3, step 2, direction 0 and low 0 give 1 and true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mfc(mv* pThis, int* nIndice)
	{
		int num;
		if (*(int*)((byte*)pThis + 12) == 0)
		{
			num = -*(int*)((byte*)pThis + 24);
		}
		else
		{
			num = *(int*)((byte*)pThis + 24);
		}
		int num2 = num + *(int*)((byte*)pThis + 8);
		*nIndice = num2;
		bool result;
		if (*(int*)((byte*)pThis + 12) == 0)
		{
			int num3;
			if (num2 < *(int*)((byte*)pThis + 16))
			{
				num3 = 0;
			}
			else
			{
				num3 = 1;
			}
			result = num3 != 0;
		}
		else
		{
			int num4;
			if (num2 > *(int*)((byte*)pThis + 20))
			{
				num4 = 0;
			}
			else
			{
				num4 = 1;
			}
			result = num4 != 0;
		}
		return result;
	}

	/// <summary>
	/// Removes nCount 4-byte elements starting at nIndex by moving the tail down over them with
	/// ley, then lowers the count at offset 8. Negative arguments or a range past the count throw.
	/// Example: count 10, nIndex 2 and nCount 3 move the 5 elements from slot 5 to slot 2 (20
	/// bytes) and leave a count of 7.
	/// </summary>
	internal unsafe static void mfd(nn* pThis, int nIndex, int nCount)
	{
		int num = nIndex + nCount;
		if (nIndex >= 0 && nCount >= 0)
		{
			int num3 = *(int*)((byte*)pThis + 8);
			// The checks num >= nIndex and num >= nCount reject a sum that wrapped past
			// int.MaxValue, which would otherwise show up as a negative end index.
			if (num <= num3 && num >= nIndex && num >= nCount)
			{
				int num4 = num3 - num;
				// A run that ends at the last element needs no move, only the count change.
				if (num4 != 0)
				{
					uint count = (uint)(num4 * 4);
					byte* data = (byte*)*(int*)((byte*)pThis + 4);
					byte* dest = data + nIndex * 4;
					byte* source = data + num * 4;
					ley(dest, count, source, count);
				}
				*(int*)((byte*)pThis + 8) = *(int*)((byte*)pThis + 8) - nCount;
				return;
			}
		}
		AfxThrowInvalidArgException();
	}

	/// <summary>
	/// Runs the same stepping test as mfb on the mw layout, with the same offsets.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mfe(mw* pThis, int* nIndice)
	{
		int num;
		if (*(int*)((byte*)pThis + 12) == 0)
		{
			num = *(int*)((byte*)pThis + 24);
		}
		else
		{
			num = -*(int*)((byte*)pThis + 24);
		}
		int num2 = num + *(int*)((byte*)pThis + 8);
		*nIndice = num2;
		bool result;
		if (*(int*)((byte*)pThis + 12) == 0)
		{
			int num3;
			if (num2 > *(int*)((byte*)pThis + 20))
			{
				num3 = 0;
			}
			else
			{
				num3 = 1;
			}
			result = num3 != 0;
		}
		else
		{
			int num4;
			if (num2 < *(int*)((byte*)pThis + 16))
			{
				num4 = 0;
			}
			else
			{
				num4 = 1;
			}
			result = num4 != 0;
		}
		return result;
	}

	/// <summary>
	/// Runs the same stepping test as mfc on the mw layout.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mff(mw* pThis, int* nIndice)
	{
		int num;
		if (*(int*)((byte*)pThis + 12) == 0)
		{
			num = -*(int*)((byte*)pThis + 24);
		}
		else
		{
			num = *(int*)((byte*)pThis + 24);
		}
		int num2 = num + *(int*)((byte*)pThis + 8);
		*nIndice = num2;
		bool result;
		if (*(int*)((byte*)pThis + 12) == 0)
		{
			int num3;
			if (num2 < *(int*)((byte*)pThis + 16))
			{
				num3 = 0;
			}
			else
			{
				num3 = 1;
			}
			result = num3 != 0;
		}
		else
		{
			int num4;
			if (num2 > *(int*)((byte*)pThis + 20))
			{
				num4 = 0;
			}
			else
			{
				num4 = 1;
			}
			result = num4 != 0;
		}
		return result;
	}

	/// <summary>
	/// Performs the same removal as mfd for the no layout: it validates the range, moves the tail
	/// down and lowers the count.
	/// </summary>
	internal unsafe static void mfg(no* pThis, int nIndex, int nCount)
	{
		int num = nIndex + nCount;
		if (nIndex >= 0 && nCount >= 0)
		{
			int num3 = *(int*)((byte*)pThis + 8);
			if (num <= num3 && num >= nIndex && num >= nCount)
			{
				int num4 = num3 - num;
				if (num4 != 0)
				{
					uint count = (uint)(num4 * 4);
					byte* data = (byte*)*(int*)((byte*)pThis + 4);
					byte* dest = data + nIndex * 4;
					byte* source = data + num * 4;
					ley(dest, count, source, count);
				}
				*(int*)((byte*)pThis + 8) = *(int*)((byte*)pThis + 8) - nCount;
				return;
			}
		}
		AfxThrowInvalidArgException();
	}

	/// <summary>
	/// Returns the address of slot nIndex in the buffer whose address is stored at offset 4. It
	/// first checks 0 &lt;= nIndex &lt; count at offset 8, and indexes outside that range go to
	/// AfxThrowInvalidArgException.
	/// </summary>
	internal unsafe static CTraceCable** mfi(ng* pThis, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((byte*)pThis + 8))
		{
			return (CTraceCable**)(nIndex * 4 + *(int*)((byte*)pThis + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Copies the source array into this one. mfh is called first with the source count, then that
	/// many 4-byte values are copied one by one. Assigning an array to itself does nothing.
	/// </summary>
	internal unsafe static void mfk(ng* pThis, ng* src)
	{
		if (pThis != src)
		{
			mfh(pThis, *(int*)((byte*)src + 8), -1);
			int num = *(int*)((byte*)src + 8);
			int* num2 = (int*)*(int*)((byte*)src + 4);
			// The destination buffer address is read after mfh, so the copy goes into whatever
			// buffer that call leaves at offset 4.
			int* num3 = (int*)*(int*)((byte*)pThis + 4);
			if (num != 0)
			{
				// A nonzero count with either buffer missing throws instead of dereferencing null.
				if (num3 == null || num2 == null)
				{
					AfxThrowInvalidArgException();
				}
				do
				{
					num--;
					*num3 = *num2;
					num3++;
					num2++;
				}
				while (num != 0);
			}
		}
	}

	/// <summary>
	/// Transfers nCount 4-byte slots through the archive in chunks. Bit 0 of the int at offset 24
	/// of ar picks the direction: when it is clear each chunk goes to sxu, and when it is set each
	/// chunk is filled from sxv. A nonzero count with a null array throws first, and a zero count
	/// does nothing.
	/// </summary>
	internal unsafe static void mfm(CArchive* ar, CTraceCable** pElements, int nCount)
	{
		if (nCount != 0 && pElements == null)
		{
			AfxThrowInvalidArgException();
		}
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			uint num = (uint)nCount;
			CTraceCable** ptr = pElements;
			if (num != 0)
			{
				for (;;)
				{
					uint num2;
					// Chunks are capped at 536,870,911 elements so the byte count, at most
					// 2,147,483,644, stays below 2^31. Example: 600,000,000 elements go as
					// 536,870,911 and then 63,129,089.
					if (num >= 536870911u)
					{
						num2 = 536870911u;
					}
					else
					{
						num2 = num;
					}
					sxu(ar, ptr, num2 * 4u);
					num -= num2;
					ptr = (CTraceCable**)((byte*)ptr + num2 * 4u);
					if (num <= 0u)
					{
						break;
					}
				}
				return;
			}
		}
		else
		{
			uint num3 = (uint)nCount;
			CTraceCable** ptr2 = pElements;
			if (num3 != 0)
			{
				for (;;)
				{
					uint num4;
					if (num3 >= 536870911u)
					{
						num4 = 536870911u;
					}
					else
					{
						num4 = num3;
					}
					uint num5 = num4 * 4u;
					// A chunk that comes back short leaves the loop and raises an archive
					// exception with code 3.
					if (sxv(ar, ptr2, num5) != num5)
					{
						break;
					}
					num3 -= num4;
					ptr2 = (CTraceCable**)((byte*)ptr2 + num4 * 4u);
					if (num3 <= 0u)
					{
						return;
					}
				}
				AfxThrowArchiveException(3, 0);
			}
		}
	}

	/// <summary>
	/// Moves the value at offset 44 outward past nID. A non-negative nID raises it to at least nID
	/// + 1, and a negative one lowers it to at most nID - 1. Example: a stored 5 with nID 7 gives
	/// 8, and a stored -1 with nID -3 gives -4.
	/// </summary>
	internal unsafe static void mfs(nj* pThis, int nID)
	{
		int num = *(int*)((byte*)pThis + 44);
		int num2;
		if (nID >= 0)
		{
			int num3 = nID + 1;
			int num4;
			if (num > num3)
			{
				num4 = num;
			}
			else
			{
				num4 = num3;
			}
			num2 = num4;
		}
		else
		{
			int num3 = nID - 1;
			int num5;
			if (num < num3)
			{
				num5 = num;
			}
			else
			{
				num5 = num3;
			}
			num2 = num5;
		}
		*(int*)((byte*)pThis + 44) = num2;
	}

	/// <summary>
	/// Stores the index at offset 8 and always returns true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mgd(np* pThis, int nIndice)
	{
		*(int*)((byte*)pThis + 8) = nIndice;
		return true;
	}

	/// <summary>
	/// Stores the facade pointer in the first field and returns pThis.
	/// </summary>
	internal unsafe static CGroupeCableFacadeUI* mgl(CGroupeCableFacadeUI* pThis, CGroupeCableFacade* pFcd)
	{
		*(CGroupeCableFacade**)pThis = pFcd;
		return pThis;
	}

	internal unsafe static void mgm(CGroupeCableFacadeUI* pThis)
	{
	}

	/// <summary>
	/// Always sets *bEnable to true and returns 1; bLigne is not read.
	/// </summary>
	internal unsafe static int mgz(CTraceCableCh* pThis, [MarshalAs(UnmanagedType.U1)] bool bLigne, bool* bEnable)
	{
		*bEnable = true;
		return 1;
	}

	/// <summary>
	/// Returns true only while data is being loaded into the controls (the first field of the
	/// CDataExchange is zero) and control nID has the keyboard focus.
	/// </summary>
	private unsafe static bool IsEditingControl(CTraceCableModeleDlg* pThis, CDataExchange* pDX, int nID)
	{
		if (*(int*)pDX != 0)
		{
			return false;
		}
		CWnd* focus = tnc(GetFocus());
		return sxw((CWnd*)pThis, nID) == focus;
	}

	/// <summary>
	/// Binds ten control members, spaced 112 bytes apart from offset 120, to their IDs. It also
	/// exchanges radio group 4388 with the int at offset 1280. Each edit then exchanges a float,
	/// from offset 1240 upward, through tmt using the unit obtained from tcn. The edits 4382, 4386,
	/// 4393, 4112 and 4113 are always exchanged.
	/// </summary>
	internal unsafe static void mhh(CTraceCableModeleDlg* pThis, CDataExchange* pDX)
	{
		CUniteChoisie* unite = tcn(*(int*)((byte*)pThis + 1284), 2);
		DDX_Control(pDX, 4380, (CWnd*)((byte*)pThis + 120));
		DDX_Control(pDX, 4382, (CWnd*)((byte*)pThis + 232));
		DDX_Control(pDX, 4386, (CWnd*)((byte*)pThis + 344));
		DDX_Control(pDX, 4393, (CWnd*)((byte*)pThis + 456));
		DDX_Control(pDX, 4384, (CWnd*)((byte*)pThis + 568));
		DDX_Control(pDX, 4109, (CWnd*)((byte*)pThis + 680));
		DDX_Control(pDX, 4110, (CWnd*)((byte*)pThis + 792));
		DDX_Control(pDX, 4111, (CWnd*)((byte*)pThis + 904));
		DDX_Control(pDX, 4112, (CWnd*)((byte*)pThis + 1016));
		CTraceCableModeleDlg* ptr = (CTraceCableModeleDlg*)((byte*)pThis + 1128);
		DDX_Control(pDX, 4113, (CWnd*)ptr);
		DDX_Radio(pDX, 4388, (int*)((byte*)pThis + 1280));
		tmt((CUniteEdit*)((byte*)pThis + 232), pDX, 4382, (float*)((byte*)pThis + 1244), unite);
		tmt((CUniteEdit*)((byte*)pThis + 344), pDX, 4386, (float*)((byte*)pThis + 1248), unite);
		tmt((CUniteEdit*)((byte*)pThis + 456), pDX, 4393, (float*)((byte*)pThis + 1252), unite);
		tmt((CUniteEdit*)((byte*)pThis + 1016), pDX, 4112, (float*)((byte*)pThis + 1272), unite);
		tmt((CUniteEdit*)ptr, pDX, 4113, (float*)((byte*)pThis + 1276), unite);
		// The five fields below skip the refresh while they hold the focus during a load, so
		// loading does not overwrite the focused field. Reading back is never skipped.
		if (!IsEditingControl(pThis, pDX, 4380))
		{
			tmt((CUniteEdit*)((byte*)pThis + 120), pDX, 4380, (float*)((byte*)pThis + 1240), unite);
		}
		if (!IsEditingControl(pThis, pDX, 4384))
		{
			tmt((CUniteEdit*)((byte*)pThis + 568), pDX, 4384, (float*)((byte*)pThis + 1256), unite);
		}
		if (!IsEditingControl(pThis, pDX, 4109))
		{
			tmt((CUniteEdit*)((byte*)pThis + 680), pDX, 4109, (float*)((byte*)pThis + 1260), unite);
		}
		if (!IsEditingControl(pThis, pDX, 4110))
		{
			tmt((CUniteEdit*)((byte*)pThis + 792), pDX, 4110, (float*)((byte*)pThis + 1264), unite);
		}
		if (!IsEditingControl(pThis, pDX, 4111))
		{
			tmt((CUniteEdit*)((byte*)pThis + 904), pDX, 4111, (float*)((byte*)pThis + 1268), unite);
		}
	}

	/// <summary>
	/// Returns the message map from mhj; pThis is not used.
	/// </summary>
	internal unsafe static AFX_MSGMAP* mhi(CTraceCableModeleDlg* pThis)
	{
		return mhj();
	}

	/// <summary>
	/// Calls sxj with 1, then passes 1 to sxx for each of the eight listed controls. It then passes
	/// 0 for the controls the radio option at offset 1280 excludes. Options 0, 2, 3, 7 and 8
	/// exclude 4111, option 4 excludes 4110 and 4111, and every other value leaves all eight as
	/// set.
	/// </summary>
	internal unsafe static void mhl(CTraceCableModeleDlg* pThis)
	{
		sxj((CWnd*)pThis, 1);
		CWnd* parent = (CWnd*)pThis;
		sxx(sxw(parent, 4380), 1);
		sxx(sxw(parent, 4382), 1);
		sxx(sxw(parent, 4386), 1);
		sxx(sxw(parent, 4393), 1);
		sxx(sxw(parent, 4384), 1);
		sxx(sxw(parent, 4109), 1);
		sxx(sxw(parent, 4110), 1);
		sxx(sxw(parent, 4111), 1);
		switch (*(int*)((byte*)pThis + 1280))
		{
		case 0:
			sxx(sxw(parent, 4111), 0);
			break;
		case 1:
			break;
		case 2:
		case 3:
		case 7:
		case 8:
			sxx(sxw(parent, 4111), 0);
			break;
		case 4:
			sxx(sxw(parent, 4110), 0);
			sxx(sxw(parent, 4111), 0);
			break;
		default:
			break;
		}
	}

	/// <summary>
	/// Recomputes two totals, bracketed by sxj with 1 before and 0 after. Offset 1276 (control
	/// 4113) becomes the sum of the fields for 4384, 4109, 4110 and 4111. Offset 1272 (control
	/// 4112) becomes the field for 4380 plus that sum. Example: 10, 2, 3, 4 and 5 give 14 and 24.
	/// </summary>
	internal unsafe static void mhm(CTraceCableModeleDlg* pThis)
	{
		sxj((CWnd*)pThis, 1);
		// The first two terms are widened to double, so the whole sum is done in double and
		// rounded to float once.
		float num2 = (float)((double)(*(float*)((byte*)pThis + 1260)) + (double)(*(float*)((byte*)pThis + 1256)) + *(float*)((byte*)pThis + 1264) + *(float*)((byte*)pThis + 1268));
		*(float*)((byte*)pThis + 1276) = num2;
		*(float*)((byte*)pThis + 1272) = (float)((double)(*(float*)((byte*)pThis + 1240)) + (double)num2);
		sxj((CWnd*)pThis, 0);
	}

	/// <summary>
	/// Dispatches on the radio option at offset 1280 to one of nine handlers. Option 5 goes to mhv
	/// and option 6 to mhu. Any other value returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mho(CTraceCableModeleDlg* pThis)
	{
		switch (*(int*)((byte*)pThis + 1280))
		{
		case 0:
			return mhp(pThis);
		case 1:
			return mhq(pThis);
		case 2:
			return mhr(pThis);
		case 3:
			return mhs(pThis);
		case 4:
			return mht(pThis);
		case 5:
			return mhv(pThis);
		case 6:
			return mhu(pThis);
		case 7:
			return mhw(pThis);
		case 8:
			return mhx(pThis);
		default:
			return false;
		}
	}

	/// <summary>
	/// Stores the selection facade pointer at offset 84.
	/// </summary>
	internal unsafe static void mib(CCoupeTransCh* pThis, CDetailSelectionFacade* pSel)
	{
		*(CDetailSelectionFacade**)((byte*)pThis + 84) = pSel;
	}

	/// <summary>
	/// Stores the facade pointer in the first field and returns pThis.
	/// </summary>
	internal unsafe static CCoupeTransFacadeUI* mih(CCoupeTransFacadeUI* pThis, CCoupeTransFacade* pFcd)
	{
		*(CCoupeTransFacade**)pThis = pFcd;
		return pThis;
	}

	internal unsafe static void mii(CCoupeTransFacadeUI* pThis)
	{
	}

	/// <summary>
	/// Returns the count at offset 8.
	/// </summary>
	internal unsafe static int mio(ns* pThis)
	{
		return *(int*)((byte*)pThis + 8);
	}

	/// <summary>
	/// Returns a bounds-checked slot address, with the same checks as mfi.
	/// </summary>
	internal unsafe static CCoupeTrans** mip(ns* pThis, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((byte*)pThis + 8))
		{
			return (CCoupeTrans**)(nIndex * 4 + *(int*)((byte*)pThis + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Returns the message map from mje.
	/// </summary>
	internal unsafe static AFX_MSGMAP* mjd(CCourbeInteractionDlg* pThis)
	{
		return mje();
	}

	internal unsafe static void mjg(CCourbeInteractionDlg* pThis)
	{
		tms((CDialog*)pThis);
	}

	/// <summary>
	/// Calls sxj with 1, then calls mji with the int at offset 116 and 0.
	/// </summary>
	internal unsafe static void mjh(CCourbeInteractionDlg* pThis)
	{
		sxj((CWnd*)pThis, 1);
		mji(pThis, *(int*)((byte*)pThis + 116), 0);
	}

	/// <summary>
	/// Returns the address of the last slot. With a count of 0 the index is -1, which fails the
	/// check and throws.
	/// </summary>
	internal unsafe static CPointMrPr** mjj(ny* pThis)
	{
		int count = *(int*)((byte*)pThis + 8);
		int nIndex = count - 1;
		if (nIndex >= 0 && nIndex < count)
		{
			return (CPointMrPr**)(nIndex * 4 + *(int*)((byte*)pThis + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal unsafe static int mjk(nz* pThis)
	{
		return *(int*)((byte*)pThis + 8);
	}

	/// <summary>
	/// Returns the index of the last element, or -1 when the array is empty.
	/// </summary>
	internal unsafe static int mjl(nz* pThis)
	{
		return *(int*)((byte*)pThis + 8) - 1;
	}

	/// <summary>
	/// Returns a bounds-checked slot address as in mfi.
	/// </summary>
	internal unsafe static CCourbeMrPr2D** mjm(nz* pThis, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((byte*)pThis + 8))
		{
			return (CCourbeMrPr2D**)(nIndex * 4 + *(int*)((byte*)pThis + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal unsafe static int mjn(oa* pThis)
	{
		return *(int*)((byte*)pThis + 8);
	}

	/// <summary>
	/// Returns the last index, or -1 when the array is empty.
	/// </summary>
	internal unsafe static int mjo(oa* pThis)
	{
		return *(int*)((byte*)pThis + 8) - 1;
	}

	internal unsafe static CPointMrPr** mjp(oa* pThis, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((byte*)pThis + 8))
		{
			return (CPointMrPr**)(nIndex * 4 + *(int*)((byte*)pThis + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Tests whether any byte in one group is set. With bColonneOuMur, bytes 23 through 37 are
	/// tested; otherwise bytes 12 through 19, 45, and 49 through 54. A single nonzero byte makes
	/// the result true.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mju(CDetailAffichageOption* pThis, [MarshalAs(UnmanagedType.U1)] bool bColonneOuMur)
	{
		byte* p = (byte*)pThis;
		int num;
		if (bColonneOuMur)
		{
			int num2;
			if (p[23] == 0 && p[24] == 0 && p[25] == 0 && p[26] == 0 && p[27] == 0 && p[28] == 0 && p[29] == 0 && p[30] == 0 && p[31] == 0 && p[32] == 0 && p[33] == 0 && p[34] == 0 && p[35] == 0 && p[36] == 0 && p[37] == 0)
			{
				num2 = 0;
			}
			else
			{
				num2 = 1;
			}
			num = num2;
		}
		else
		{
			int num3;
			if (p[12] == 0 && p[13] == 0 && p[14] == 0 && p[15] == 0 && p[16] == 0 && p[17] == 0 && p[18] == 0 && p[19] == 0 && p[49] == 0 && p[50] == 0 && p[52] == 0 && p[51] == 0 && p[53] == 0 && p[54] == 0 && p[45] == 0)
			{
				num3 = 0;
			}
			else
			{
				num3 = 1;
			}
			num = num3;
		}
		return num != 0;
	}

	/// <summary>
	/// Returns true when any of bytes 8, 9 or 10 is nonzero.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal unsafe static bool mjv(CDetailAffichageOption* pThis)
	{
		byte* p = (byte*)pThis;
		int num;
		if (p[9] != 0 || p[8] != 0 || p[10] != 0)
		{
			num = 1;
		}
		else
		{
			num = 0;
		}
		return num != 0;
	}

	/// <summary>
	/// Returns a bounds-checked slot address as in mfi.
	/// </summary>
	internal unsafe static CStyle** mjy(cd* pThis, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((byte*)pThis + 8))
		{
			return (CStyle**)(nIndex * 4 + *(int*)((byte*)pThis + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// These four methods read plain floats at offsets 36, 32, 20 and 16.
	/// </summary>
	internal unsafe static float mkd(CBetonResistance* pThis)
	{
		return *(float*)((byte*)pThis + 36);
	}

	internal unsafe static float mke(CBetonResistance* pThis)
	{
		return *(float*)((byte*)pThis + 32);
	}

	internal unsafe static float mkf(CBetonResistance* pThis)
	{
		return *(float*)((byte*)pThis + 20);
	}

	internal unsafe static float mkg(CBetonResistance* pThis)
	{
		return *(float*)((byte*)pThis + 16);
	}

	internal unsafe static void mko(CDetailBetonModele* pThis)
	{
		mkq(pThis);
	}

	/// <summary>
	/// Resets the int at offset 128 to 0. It then stores the object from tit there only when that
	/// object is non-null and ttz against tnh() returns nonzero; otherwise offset 128 stays 0. The
	/// pointer is kept as a 32-bit int.
	/// </summary>
	internal unsafe static void mlo(CDetailBetonModele* pThis)
	{
		*(int*)((byte*)pThis + 128) = 0;
		CDPreObjet* ptr = tit(mxr(*(int*)((byte*)pThis + 144)), 1);
		if (ptr != null && ttz((CObject*)ptr, tnh()) != 0)
		{
			*(int*)((byte*)pThis + 128) = (int)ptr;
		}
	}

	/// <summary>
	/// Returns a bounds-checked slot address; mot below performs the same checks.
	/// </summary>
	internal unsafe static CDetObjet** mos(ky* pThis, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((byte*)pThis + 8))
		{
			return (CDetObjet**)(nIndex * 4 + *(int*)((byte*)pThis + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal unsafe static CDetObjet** mot(ky* pThis, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((byte*)pThis + 8))
		{
			return (CDetObjet**)(nIndex * 4 + *(int*)((byte*)pThis + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Archives the array. When bit 0 of ar's offset-24 int is clear, sxs receives the count at
	/// offset 8. When it is set, the value from sxt becomes the new size through map. msq then gets
	/// the buffer and count, read after the resize so they describe the resized array.
	/// </summary>
	internal unsafe static void mov(ll* pThis, CArchive* ar)
	{
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			sxs(ar, (uint)*(int*)((byte*)pThis + 8));
		}
		else
		{
			uint num = sxt(ar);
			map(pThis, (int)num, -1);
		}
		msq(ar, (CDetGraphiqueObjet**)(*(int*)((byte*)pThis + 4)), *(int*)((byte*)pThis + 8));
	}

	/// <summary>
	/// Follows the same count-then-elements sequence as mov, resizing through msr and passing the
	/// elements to msv.
	/// </summary>
	internal unsafe static void moz(lz* pThis, CArchive* ar)
	{
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			sxs(ar, (uint)*(int*)((byte*)pThis + 8));
		}
		else
		{
			uint num = sxt(ar);
			msr(pThis, (int)num, -1);
		}
		msv(ar, (CPositionCoteReference**)(*(int*)((byte*)pThis + 4)), *(int*)((byte*)pThis + 8));
	}

	/// <summary>
	/// Calls mpb and then clears the flag at offset 28.
	/// </summary>
	internal unsafe static void mpe(mb* pThis)
	{
		mpb((ma*)pThis);
		*(sbyte*)((byte*)pThis + 28) = 0;
	}

	/// <summary>
	/// Clears the flag at offset 28 before resizing through msr.
	/// </summary>
	internal unsafe static void mpf(mb* pThis, int nNewSize, int nGrowBy)
	{
		*(sbyte*)((byte*)pThis + 28) = 0;
		msr((lz*)pThis, nNewSize, nGrowBy);
	}

	/// <summary>
	/// Empties the array. It sets the flag at offset 28, passes a non-null buffer address to swh
	/// and zeroes it, then zeroes the ints at 12 and 8 (the count). An emptied array therefore
	/// starts with the flag set.
	/// </summary>
	internal unsafe static void mpg(mb* pThis)
	{
		*(sbyte*)((byte*)pThis + 28) = 1;
		uint num = (uint)*(int*)((byte*)pThis + 4);
		if (num != 0)
		{
			swh(num);
			*(int*)((byte*)pThis + 4) = 0;
		}
		*(int*)((byte*)pThis + 12) = 0;
		*(int*)((byte*)pThis + 8) = 0;
	}

	/// <summary>
	/// Appends newElement through mss and returns the result, after updating the flag at offset 28.
	/// An empty array sets the flag. Otherwise the flag stays set only if it was already set, tcl
	/// on the object at offset 32 returns false, and msw accepts the last element followed by
	/// newElement. Once cleared, appends leave it cleared until one finds the count at 0.
	/// </summary>
	internal unsafe static int mpj(mb* pThis, CPositionCoteReference* newElement)
	{
		if (*(int*)((byte*)pThis + 8) == 0)
		{
			*(sbyte*)((byte*)pThis + 28) = 1;
		}
		else
		{
			bool stillSorted = false;
			if (*(byte*)((byte*)pThis + 28) != 0 && !tcl((ATL.br*)((byte*)pThis + 32)))
			{
				int num2 = *(int*)((byte*)pThis + 8);
				int num3 = num2 - 1;
				// With a nonzero count, this check fails only for a negative count, which throws.
				if (num3 >= 0 && num3 < num2)
				{
					int* last = (int*)(num3 * 4 + *(int*)((byte*)pThis + 4));
					stillSorted = msw(pThis, *last, newElement);
				}
				else
				{
					AfxThrowInvalidArgException();
				}
			}
			if (!stillSorted)
			{
				*(sbyte*)((byte*)pThis + 28) = 0;
			}
		}
		return mss((lz*)pThis, newElement);
	}

	/// <summary>
	/// Copies the flag at 28, the ints at 20 and 24, the object at 32 through sxa and the byte at
	/// 36, then copies the elements through mst.
	/// </summary>
	internal unsafe static void mpk(mb* pThis, mb* src)
	{
		*(byte*)((byte*)pThis + 28) = *(byte*)((byte*)src + 28);
		*(int*)((byte*)pThis + 20) = *(int*)((byte*)src + 20);
		*(int*)((byte*)pThis + 24) = *(int*)((byte*)src + 24);
		sxa((ATL.bo*)((byte*)pThis + 32), (ATL.bo*)((byte*)src + 32));
		*(byte*)((byte*)pThis + 36) = *(byte*)((byte*)src + 36);
		mst((lz*)pThis, (lz*)src);
	}

	/// <summary>
	/// Clears the flag at offset 28 without comparing any elements, then inserts from another array
	/// through msu.
	/// </summary>
	internal unsafe static void mpl(mb* pThis, int nStartIndex, mb* pNewArray)
	{
		*(sbyte*)((byte*)pThis + 28) = 0;
		msu((lz*)pThis, nStartIndex, (lz*)pNewArray);
	}

	/// <summary>
	/// This overload also clears the flag before calling msu.
	/// </summary>
	internal unsafe static void mpl(mb* pThis, int nIndex, CPositionCoteReference* newElement, int nCount)
	{
		*(sbyte*)((byte*)pThis + 28) = 0;
		msu((lz*)pThis, nIndex, newElement, nCount);
	}

	/// <summary>
	/// Follows the same archive sequence as mov, resizing through lzm and passing the elements to
	/// mta.
	/// </summary>
	internal unsafe static void mpq(md* pThis, CArchive* ar)
	{
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			sxs(ar, (uint)*(int*)((byte*)pThis + 8));
		}
		else
		{
			uint num = sxt(ar);
			lzm(pThis, (int)num, -1);
		}
		mta(ar, (CLeader**)(*(int*)((byte*)pThis + 4)), *(int*)((byte*)pThis + 8));
	}

	/// <summary>
	/// Follows the same sequence, resizing through lzl and passing the elements to mtb.
	/// </summary>
	internal unsafe static void mpv(mc* pThis, CArchive* ar)
	{
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			sxs(ar, (uint)*(int*)((byte*)pThis + 8));
		}
		else
		{
			uint num = sxt(ar);
			lzl(pThis, (int)num, -1);
		}
		mtb(ar, (CTriCote**)(*(int*)((byte*)pThis + 4)), *(int*)((byte*)pThis + 8));
	}

	/// <summary>
	/// Returns the larger value. On a tie, or when the comparison is false because of NaN, b is
	/// returned. Example: mpz(NaN, 1) gives 1 but mpz(1, NaN) gives NaN.
	/// </summary>
	internal static double mpz(double a, double b)
	{
		double result;
		if (a > b)
		{
			result = a;
		}
		else
		{
			result = b;
		}
		return result;
	}

	/// <summary>
	/// Returns the smaller value, with the same NaN rule: b is returned whenever a &lt; b is false.
	/// </summary>
	internal static double mqa(double a, double b)
	{
		double result;
		if (a < b)
		{
			result = a;
		}
		else
		{
			result = b;
		}
		return result;
	}

	/// <summary>
	/// Returns a bounds-checked slot address as in mfi, typed as ATL.bo*.
	/// </summary>
	internal unsafe static ATL.bo* mqb(oc* pThis, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((byte*)pThis + 8))
		{
			return (ATL.bo*)(nIndex * 4 + *(int*)((byte*)pThis + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Follows the same archive sequence, resizing through mka; tpu receives the buffer address as
	/// an int.
	/// </summary>
	internal unsafe static void mqd(oc* pThis, CArchive* ar)
	{
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			sxs(ar, (uint)*(int*)((byte*)pThis + 8));
		}
		else
		{
			uint num = sxt(ar);
			mka(pThis, (int)num, -1);
		}
		tpu(ar, *(int*)((byte*)pThis + 4), *(int*)((byte*)pThis + 8));
	}

	internal unsafe static CObjetMouvement** mqe(ou* pThis, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((byte*)pThis + 8))
		{
			return (CObjetMouvement**)(nIndex * 4 + *(int*)((byte*)pThis + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Follows the same archive sequence, resizing through mtc and passing the elements to mth.
	/// </summary>
	internal unsafe static void mqg(ou* pThis, CArchive* ar)
	{
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			sxs(ar, (uint)*(int*)((byte*)pThis + 8));
		}
		else
		{
			uint num = sxt(ar);
			mtc(pThis, (int)num, -1);
		}
		mth(ar, (CObjetMouvement**)(*(int*)((byte*)pThis + 4)), *(int*)((byte*)pThis + 8));
	}

	/// <summary>
	/// Uses the same flag scheme as mpe through mpl, for the ow layout: it calls mqi and then
	/// clears the flag.
	/// </summary>
	internal unsafe static void mql(ow* pThis)
	{
		mqi((ov*)pThis);
		*(sbyte*)((byte*)pThis + 28) = 0;
	}

	/// <summary>
	/// Clears the flag at 28 before resizing through mtc.
	/// </summary>
	internal unsafe static void mqm(ow* pThis, int nNewSize, int nGrowBy)
	{
		*(sbyte*)((byte*)pThis + 28) = 0;
		mtc((ou*)pThis, nNewSize, nGrowBy);
	}

	/// <summary>
	/// Empties the array as mpg does: sets the flag, passes the buffer to swh and clears it, and
	/// zeroes the ints at 12 and 8.
	/// </summary>
	internal unsafe static void mqn(ow* pThis)
	{
		*(sbyte*)((byte*)pThis + 28) = 1;
		uint num = (uint)*(int*)((byte*)pThis + 4);
		if (num != 0)
		{
			swh(num);
			*(int*)((byte*)pThis + 4) = 0;
		}
		*(int*)((byte*)pThis + 12) = 0;
		*(int*)((byte*)pThis + 8) = 0;
	}

	/// <summary>
	/// Appends as in mpj. The flag is kept only when mti accepts the last element followed by
	/// newElement, and mte does the append.
	/// </summary>
	internal unsafe static int mqq(ow* pThis, CObjetMouvement* newElement)
	{
		if (*(int*)((byte*)pThis + 8) == 0)
		{
			*(sbyte*)((byte*)pThis + 28) = 1;
		}
		else
		{
			bool stillSorted = false;
			if (*(byte*)((byte*)pThis + 28) != 0 && !tcl((ATL.br*)((byte*)pThis + 32)))
			{
				int num2 = *(int*)((byte*)pThis + 8);
				int num3 = num2 - 1;
				if (num3 >= 0 && num3 < num2)
				{
					int* last = (int*)(num3 * 4 + *(int*)((byte*)pThis + 4));
					stillSorted = mti(pThis, *last, newElement);
				}
				else
				{
					AfxThrowInvalidArgException();
				}
			}
			if (!stillSorted)
			{
				*(sbyte*)((byte*)pThis + 28) = 0;
			}
		}
		return mte((ou*)pThis, newElement);
	}

	/// <summary>
	/// Copies field by field as in mpk, finishing with mtf for the elements.
	/// </summary>
	internal unsafe static void mqr(ow* pThis, ow* src)
	{
		*(byte*)((byte*)pThis + 28) = *(byte*)((byte*)src + 28);
		*(int*)((byte*)pThis + 20) = *(int*)((byte*)src + 20);
		*(int*)((byte*)pThis + 24) = *(int*)((byte*)src + 24);
		sxa((ATL.bo*)((byte*)pThis + 32), (ATL.bo*)((byte*)src + 32));
		*(byte*)((byte*)pThis + 36) = *(byte*)((byte*)src + 36);
		mtf((ou*)pThis, (ou*)src);
	}

	/// <summary>
	/// Both insert overloads clear the flag before calling mtg.
	/// </summary>
	internal unsafe static void mqs(ow* pThis, int nStartIndex, ow* pNewArray)
	{
		*(sbyte*)((byte*)pThis + 28) = 0;
		mtg((ou*)pThis, nStartIndex, (ou*)pNewArray);
	}

	internal unsafe static void mqs(ow* pThis, int nIndex, CObjetMouvement* newElement, int nCount)
	{
		*(sbyte*)((byte*)pThis + 28) = 0;
		mtg((ou*)pThis, nIndex, newElement, nCount);
	}

	/// <summary>
	/// Returns the count at offset 8.
	/// </summary>
	internal unsafe static int mqw(ox* pThis)
	{
		return *(int*)((byte*)pThis + 8);
	}

	internal unsafe static CPoint2D** mqx(ox* pThis, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((byte*)pThis + 8))
		{
			return (CPoint2D**)(nIndex * 4 + *(int*)((byte*)pThis + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Follows the same archive sequence, resizing through mtk and passing the elements to mtp.
	/// </summary>
	internal unsafe static void mqz(ox* pThis, CArchive* ar)
	{
		if ((*(int*)((byte*)ar + 24) & 1) == 0)
		{
			sxs(ar, (uint)*(int*)((byte*)pThis + 8));
		}
		else
		{
			uint num = sxt(ar);
			mtk(pThis, (int)num, -1);
		}
		mtp(ar, (CPoint2D**)(*(int*)((byte*)pThis + 4)), *(int*)((byte*)pThis + 8));
	}

	/// <summary>
	/// Flag helpers for the oz layout follow the same scheme as mpe.
	/// </summary>
	internal unsafe static void mre(oz* pThis)
	{
		mrb((oy*)pThis);
		*(sbyte*)((byte*)pThis + 28) = 0;
	}

	internal unsafe static void mrf(oz* pThis, int nNewSize, int nGrowBy)
	{
		*(sbyte*)((byte*)pThis + 28) = 0;
		mtk((ox*)pThis, nNewSize, nGrowBy);
	}

	/// <summary>
	/// Empties the array as mpg does, leaving the flag set and the count at 0.
	/// </summary>
	internal unsafe static void mrg(oz* pThis)
	{
		*(sbyte*)((byte*)pThis + 28) = 1;
		uint num = (uint)*(int*)((byte*)pThis + 4);
		if (num != 0)
		{
			swh(num);
			*(int*)((byte*)pThis + 4) = 0;
		}
		*(int*)((byte*)pThis + 12) = 0;
		*(int*)((byte*)pThis + 8) = 0;
	}

	/// <summary>
	/// Appends as in mpj, with mtq as the order test and mtm doing the append.
	/// </summary>
	internal unsafe static int mrj(oz* pThis, CPoint2D* newElement)
	{
		if (*(int*)((byte*)pThis + 8) == 0)
		{
			*(sbyte*)((byte*)pThis + 28) = 1;
		}
		else
		{
			bool stillSorted = false;
			if (*(byte*)((byte*)pThis + 28) != 0 && !tcl((ATL.br*)((byte*)pThis + 32)))
			{
				int num2 = *(int*)((byte*)pThis + 8);
				int num3 = num2 - 1;
				if (num3 >= 0 && num3 < num2)
				{
					int* last = (int*)(num3 * 4 + *(int*)((byte*)pThis + 4));
					stillSorted = mtq(pThis, *last, newElement);
				}
				else
				{
					AfxThrowInvalidArgException();
				}
			}
			if (!stillSorted)
			{
				*(sbyte*)((byte*)pThis + 28) = 0;
			}
		}
		return mtm((ox*)pThis, newElement);
	}
}
