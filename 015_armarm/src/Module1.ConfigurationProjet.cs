/*
 * Holds helpers for the project configuration code that work on raw pointers at fixed byte offsets
 * and on 4-byte pointer slots. The plan checks test whether a plan, or a higher plan in its chain,
 * is held in the plan set at offset 4 of the security facade. Tree-node accessors, pointer-array
 * fill and copy routines and bounds-checked array access serve the containers these objects use.
 * CConfigurationProjet accessors derive codes, option counts and option blocks from the type byte
 * at offset 227. The range-stepping helpers all share one object's index, direction, bounds and
 * step fields, and the sheet helpers pick, record or rebuild property pages.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Returns true when the requested plan, or any plan listed after it in its case, is held
	/// according to qyw; the checks short-circuit left to right, so the first hit ends the call.
	/// For example, asking for LectPlusUnAnArgent succeeds if either it or FormaToutAFacettes is
	/// held, and FormaToutAFacettes closes every chain of the three families. The licence plans
	/// have no chain and match only themselves, and a value with no case returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ForfaitCouvert(CVisualSecuriteFacade* driven, CVisualSecuriteFacade.FORFAITS forfait, std.aah* forfaits)
	{
		switch (forfait)
		{
			case CVisualSecuriteFacade.FORFAITS.LectOriginale:
				return qyw(driven, CVisualSecuriteFacade.FORFAITS.LectOriginale, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.LectPlusUnAnOr, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.LectPlusUnAnArgent, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.FormaToutAFacettes, forfaits);
			case CVisualSecuriteFacade.FORFAITS.LectPlusUnAnOr:
				return qyw(driven, CVisualSecuriteFacade.FORFAITS.LectPlusUnAnOr, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.LectPlusUnAnArgent, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.FormaToutAFacettes, forfaits);
			case CVisualSecuriteFacade.FORFAITS.LectPlusUnAnArgent:
				return qyw(driven, CVisualSecuriteFacade.FORFAITS.LectPlusUnAnArgent, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.FormaToutAFacettes, forfaits);
			case CVisualSecuriteFacade.FORFAITS.RectoriqueBase:
				return qyw(driven, CVisualSecuriteFacade.FORFAITS.RectoriqueBase, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.RectoriquePlusPlus, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.RectoriquePlusDebutant, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.FormaToutAFacettes, forfaits);
			case CVisualSecuriteFacade.FORFAITS.RectoriquePlusPlus:
				return qyw(driven, CVisualSecuriteFacade.FORFAITS.RectoriquePlusPlus, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.RectoriquePlusDebutant, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.FormaToutAFacettes, forfaits);
			case CVisualSecuriteFacade.FORFAITS.RectoriquePlusDebutant:
				return qyw(driven, CVisualSecuriteFacade.FORFAITS.RectoriquePlusDebutant, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.FormaToutAFacettes, forfaits);
			case CVisualSecuriteFacade.FORFAITS.LyhtoMixed:
				return qyw(driven, CVisualSecuriteFacade.FORFAITS.LyhtoMixed, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.LyhtoPlus, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.LyhtoDebutant, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.FormaToutAFacettes, forfaits);
			case CVisualSecuriteFacade.FORFAITS.LyhtoPlus:
				return qyw(driven, CVisualSecuriteFacade.FORFAITS.LyhtoPlus, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.LyhtoDebutant, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.FormaToutAFacettes, forfaits);
			case CVisualSecuriteFacade.FORFAITS.LyhtoDebutant:
				return qyw(driven, CVisualSecuriteFacade.FORFAITS.LyhtoDebutant, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.FormaToutAFacettes, forfaits) || qyw(driven, CVisualSecuriteFacade.FORFAITS.FormaToutAFacettes, forfaits);
			case CVisualSecuriteFacade.FORFAITS.LicenceDemo:
				return qyw(driven, CVisualSecuriteFacade.FORFAITS.LicenceDemo, forfaits);
			case CVisualSecuriteFacade.FORFAITS.LicenceCommerciale1000000:
				return qyw(driven, CVisualSecuriteFacade.FORFAITS.LicenceCommerciale1000000, forfaits);
			case CVisualSecuriteFacade.FORFAITS.LicenceIndividuelle:
				return qyw(driven, CVisualSecuriteFacade.FORFAITS.LicenceIndividuelle, forfaits);
			case CVisualSecuriteFacade.FORFAITS.LicenceEducation:
				return qyw(driven, CVisualSecuriteFacade.FORFAITS.LicenceEducation, forfaits);
			case CVisualSecuriteFacade.FORFAITS.FormaToutAFacettes:
				return qyw(driven, CVisualSecuriteFacade.FORFAITS.FormaToutAFacettes, forfaits);
		}
		return false;
	}

	/// <summary>
	/// Tests only the exact plan, with no chain, reading the plan set from offset 4 of the facade;
	/// each Possede method below follows the same pattern for its own plan.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PossedeLectOriginale(CVisualSecuriteFacade* driven)
	{
		return qyw(driven, CVisualSecuriteFacade.FORFAITS.LectOriginale, (std.aah*)((nint)driven + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PossedeLectPlusUnAnOr(CVisualSecuriteFacade* driven)
	{
		return qyw(driven, CVisualSecuriteFacade.FORFAITS.LectPlusUnAnOr, (std.aah*)((nint)driven + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PossedeLectPlusUnAnArgent(CVisualSecuriteFacade* driven)
	{
		return qyw(driven, CVisualSecuriteFacade.FORFAITS.LectPlusUnAnArgent, (std.aah*)((nint)driven + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PossedeRectoriqueBase(CVisualSecuriteFacade* driven)
	{
		return qyw(driven, CVisualSecuriteFacade.FORFAITS.RectoriqueBase, (std.aah*)((nint)driven + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PossedeRectoriquePlusPlus(CVisualSecuriteFacade* driven)
	{
		return qyw(driven, CVisualSecuriteFacade.FORFAITS.RectoriquePlusPlus, (std.aah*)((nint)driven + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PossedeRectoriquePlusDebutant(CVisualSecuriteFacade* driven)
	{
		return qyw(driven, CVisualSecuriteFacade.FORFAITS.RectoriquePlusDebutant, (std.aah*)((nint)driven + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PossedeLyhtoMixed(CVisualSecuriteFacade* driven)
	{
		return qyw(driven, CVisualSecuriteFacade.FORFAITS.LyhtoMixed, (std.aah*)((nint)driven + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PossedeLyhtoPlus(CVisualSecuriteFacade* driven)
	{
		return qyw(driven, CVisualSecuriteFacade.FORFAITS.LyhtoPlus, (std.aah*)((nint)driven + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PossedeLyhtoDebutant(CVisualSecuriteFacade* driven)
	{
		return qyw(driven, CVisualSecuriteFacade.FORFAITS.LyhtoDebutant, (std.aah*)((nint)driven + 4));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PossedeFormaToutAFacettes(CVisualSecuriteFacade* driven)
	{
		return qyw(driven, CVisualSecuriteFacade.FORFAITS.FormaToutAFacettes, (std.aah*)((nint)driven + 4));
	}

	/// <summary>
	/// The first field of each iterator holds its container pointer and the second, at offset 4,
	/// its position. A null container, or iterators from different containers, go to the CRT
	/// invalid-parameter handler before the positions are compared; equal positions mean equal
	/// iterators.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool ConstIteratorEquals(std.aae.const_iterator* x, std.aae.const_iterator* _Right)
	{
		uint container = (uint)(*(int*)x);
		if (container == 0u || (int)container != *(int*)_Right)
		{
			_invalid_parameter_noinfo();
		}
		return *(int*)((nint)x + 4) == *(int*)((nint)_Right + 4);
	}

	/// <summary>
	/// Frees the object whose pointer is stored in the first field; the overload below does the
	/// same for another type.
	/// </summary>
	internal static unsafe void DeleteContainerProxy(std.aal* thiS)
	{
		delete((void*)(*(int*)thiS));
	}

	internal static unsafe void DeleteContainerProxy(std.aan* thiS)
	{
		delete((void*)(*(int*)thiS));
	}

	/// <summary>
	/// Node layout used by these accessors: left child at offset 0, parent at 4, right child at 8,
	/// color byte at 20 and nil flag byte at 21; each accessor returns a field address, not its
	/// value.
	/// </summary>
	internal static unsafe sbyte* IsNilPtr(std.aao._Node* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 21);
	}

	internal static unsafe std.aao._Node** LeftPtr(std.aao._Node* _Pnode)
	{
		return (std.aao._Node**)_Pnode;
	}

	internal static unsafe std.aao._Node** RightPtr(std.aao._Node* _Pnode)
	{
		return (std.aao._Node**)((nint)_Pnode + 8);
	}

	/// <summary>
	/// Frees a whole subtree without touching the header: recursion handles each right subtree
	/// while the loop walks down the left links, deleting each node once its links have been read.
	/// A node whose nil flag is nonzero stops the walk, so passing the sentinel itself deletes
	/// nothing.
	/// </summary>
	internal static unsafe void EraseSubtree(std.aae* thiS, std.aao._Node* _Rootnode)
	{
		std.aao._Node* ptr = _Rootnode;
		if (*(sbyte*)((nint)_Rootnode + 21) == 0)
		{
			do
			{
				EraseSubtree(thiS, (std.aao._Node*)(*(int*)((nint)ptr + 8)));
				// The left link has to be read before delete frees the node that holds it.
				ptr = (std.aao._Node*)(*(int*)ptr);
				delete((void*)_Rootnode);
				_Rootnode = ptr;
			}
			while (*(sbyte*)((nint)ptr + 21) == 0);
		}
	}

	/// <summary>
	/// The container keeps its head node pointer at offset 24, and the head's parent slot at offset
	/// 4 holds the root, so this returns the address of the root pointer.
	/// </summary>
	internal static unsafe std.aao._Node** RootPtr(std.aae* thiS)
	{
		return (std.aao._Node**)(*(int*)((nint)thiS + 24) + 4);
	}

	/// <summary>
	/// Writes the same pointer value into _Count consecutive 4-byte slots and returns the address
	/// just past them; for _Count 3 that is _Ptr + 12 bytes, and for zero the loop is skipped and
	/// _Ptr comes back unchanged. FillAaxPointers and FillAazPointers below work the same way.
	/// </summary>
	internal static unsafe CForfait** FillForfaitPointers(std.aak* thiS, CForfait** _Ptr, uint _Count, CForfait** _Val)
	{
		CForfait** ptr = _Ptr;
		uint remaining = _Count;
		if (0u < _Count)
		{
			do
			{
				*(int*)ptr = *(int*)_Val;
				remaining--;
				ptr = (CForfait**)((nint)ptr + 4);
			}
			while (remaining > 0u);
		}
		return (CForfait**)((nint)(int)(_Count * 4u) + (nint)_Ptr);
	}

	internal static unsafe sbyte* ColorPtr(std.aao._Node* _Pnode)
	{
		return (sbyte*)((nint)_Pnode + 20);
	}

	internal static unsafe std.aao._Node** ParentPtr(std.aao._Node* _Pnode)
	{
		return (std.aao._Node**)((nint)_Pnode + 4);
	}

	/// <summary>
	/// The count is not used; the block is released with a single delete, as in the other
	/// Deallocate helpers.
	/// </summary>
	internal static unsafe void DeallocateNode(std.aaq* thiS, std.aao._Node* _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void DeallocateForfaitPointers(std.aam* thiS, CForfait** _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Copies the pointers in [_First, _Last) to _Ptr and returns the end of the destination: five
	/// pointers make 20 bytes and a result of _Ptr + 20. memmove_s handles overlapping ranges, and
	/// an empty range copies nothing but still returns _Ptr.
	/// </summary>
	internal static unsafe CForfait** CopyForfaitPointers(std.aak* thiS, CForfait** _First, CForfait** _Last, CForfait** _Ptr)
	{
		uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
		int size = (int)count * 4;
		nint result = size + (nint)_Ptr;
		if (count > 0u)
		{
			memmove_s((void*)_Ptr, (uint)size, (void*)_First, (uint)size);
		}
		return (CForfait**)result;
	}

	/// <summary>
	/// Copies [_First, _Last) so that the copy ends at _Dest and returns its new start: three
	/// pointers make 12 bytes and a result of _Dest - 12. The move is one memmove_s call, so source
	/// and destination may overlap.
	/// </summary>
	internal static unsafe CForfait** CopyBackwardForfaitPointers(CForfait** _First, CForfait** _Last, CForfait** _Dest)
	{
		int count = (int)((nint)_Last - (nint)_First >> 2);
		int size = count * 4;
		CForfait** result = (CForfait**)((nint)_Dest - size);
		if (count > 0)
		{
			memmove_s((void*)result, (uint)size, (void*)_First, (uint)size);
		}
		return result;
	}

	internal static unsafe void SwapBytes(sbyte* _Left, sbyte* _Right)
	{
		if (_Left != _Right)
		{
			sbyte b = *_Left;
			*_Left = *_Right;
			*_Right = b;
		}
	}

	/// <summary>
	/// Stores the byte pairs in field order, not parameter order: metric at offsets 0 and 1,
	/// euro-metric at 2 and 3, imperial at 4 and 5. Returns the same pointer so the call can be
	/// chained.
	/// </summary>
	internal static unsafe CUniteChoisieFacade.CUniteDefaut* InitUniteDefaut(CUniteChoisieFacade.CUniteDefaut* a, byte nMetrique, byte nMetriqueDec, byte nImperial, byte nImperialDec, byte nMetriqueEuro, byte nMetriqueEuroDec)
	{
		*(byte*)a = nMetrique;
		*(byte*)((nint)a + 1) = nMetriqueDec;
		*(byte*)((nint)a + 4) = nImperial;
		*(byte*)((nint)a + 5) = nImperialDec;
		*(byte*)((nint)a + 2) = nMetriqueEuro;
		*(byte*)((nint)a + 3) = nMetriqueEuroDec;
		return a;
	}

	/// <summary>
	/// Allocates 472 bytes and constructs a CConfigurationProjet in place with rbh. If rbh throws,
	/// constructed is still false and the finally block releases the raw block through the unwind
	/// helper with lka. A failed allocation returns null without constructing anything.
	/// </summary>
	internal static unsafe CObject* CreateConfigurationProjet()
	{
		CConfigurationProjet* ptr = (CConfigurationProjet*)@new(472u);
		bool constructed = false;
		CConfigurationProjet* result;
		try
		{
			if (ptr != null)
			{
				result = rbh(ptr);
				constructed = true;
				return (CObject*)result;
			}
			result = null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	/// <summary>
	/// Returns the runtime class object given by xcx; the other Get...Class helpers do the same
	/// with their own helpers.
	/// </summary>
	internal static unsafe CRuntimeClass* GetConfigurationProjetClass()
	{
		return xcx();
	}

	/// <summary>
	/// Passes the sheet's values to the project one field at a time, in this fixed order. Each call
	/// receives the document and one int from the sheet; rbp takes two, from offsets 220 and 224.
	/// Offset 176 is read out of sequence, between 228 and 232.
	/// </summary>
	internal static unsafe void ApplySheet(CConfigurationProjet* thiS, CVisualDoc* pDoc, CConfigurationSheet* pSheet)
	{
		rbo(thiS, pDoc, *(int*)((nint)pSheet + 216));
		rbp(thiS, pDoc, *(int*)((nint)pSheet + 220), *(int*)((nint)pSheet + 224));
		rbq(thiS, pDoc, *(int*)((nint)pSheet + 228));
		rbr(thiS, pDoc, *(int*)((nint)pSheet + 176));
		rbs(thiS, pDoc, *(int*)((nint)pSheet + 232));
		rbw(thiS, pDoc, *(int*)((nint)pSheet + 236));
		rbt(thiS, pDoc, *(int*)((nint)pSheet + 240));
		rbu(thiS, pDoc, *(int*)((nint)pSheet + 244));
		rbv(thiS, pDoc, *(int*)((nint)pSheet + 248));
		rbx(thiS, pDoc, *(int*)((nint)pSheet + 252));
	}

	/// <summary>
	/// The current step pointer lives at offset 280; SetEtapeCourante only overwrites that slot and
	/// does nothing with the previous value.
	/// </summary>
	internal static unsafe CEtape* GetEtapeCourante(CConfigurationProjet* thiS)
	{
		return (CEtape*)(*(int*)((nint)thiS + 280));
	}

	internal static unsafe void SetEtapeCourante(CConfigurationProjet* thiS, CEtape* etapeCourante)
	{
		*(int*)((nint)thiS + 280) = (int)etapeCourante;
	}

	/// <summary>
	/// Maps the type byte at offset 227 to a code, with some types sharing a code: 1, 24 and 26
	/// give 151, 2, 25 and 27 give 152, and each type from 9 to 23 gives 148. Zero, and any value
	/// above 27, give 0.
	/// </summary>
	internal static unsafe byte GetStyleCode(CConfigurationProjet* thiS)
	{
		byte result;
		switch (*(byte*)((nint)thiS + 227))
		{
			case 0:
				result = 0;
				break;
			case 1:
			case 24:
			case 26:
				result = 151;
				break;
			case 2:
			case 25:
			case 27:
				result = 152;
				break;
			case 3:
				result = 153;
				break;
			case 4:
				result = 154;
				break;
			case 5:
				result = 155;
				break;
			case 6:
				result = 130;
				break;
			case 7:
				result = 131;
				break;
			case 8:
				result = 129;
				break;
			case 9:
			case 10:
			case 11:
			case 12:
			case 13:
			case 14:
			case 15:
			case 16:
			case 17:
			case 18:
			case 19:
			case 20:
			case 21:
			case 22:
			case 23:
				result = 148;
				break;
			default:
				result = 0;
				break;
		}
		return result;
	}

	/// <summary>
	/// Returns the address of one of five embedded option blocks, 20 bytes apart, chosen by the
	/// type byte at offset 227. The switch subtracts 1, so each case label is one less than the
	/// type: type 6 hits case 5 and gets offset 356, and type 13 hits case 12 and gets 316. Type 0
	/// becomes -1 and, like types above 27, falls to the default block at 336, which also serves
	/// types 1 to 3 and 24 to 27.
	/// </summary>
	internal static unsafe CAffOptionDiagramEF* GetAffOptionDiagram(CConfigurationProjet* thiS)
	{
		CAffOptionDiagramEF* result;
		switch (*(byte*)((nint)thiS + 227) - 1)
		{
			case 0:
			case 1:
			case 2:
			case 23:
			case 24:
			case 25:
			case 26:
				result = (CAffOptionDiagramEF*)((nint)thiS + 336);
				break;
			case 3:
			case 4:
			case 7:
				result = (CAffOptionDiagramEF*)((nint)thiS + 376);
				break;
			case 5:
			case 6:
				result = (CAffOptionDiagramEF*)((nint)thiS + 356);
				break;
			case 8:
			case 9:
			case 10:
			case 11:
			case 13:
			case 14:
			case 15:
			case 16:
			case 20:
			case 21:
				result = (CAffOptionDiagramEF*)((nint)thiS + 296);
				break;
			case 12:
			case 17:
			case 18:
			case 19:
			case 22:
				result = (CAffOptionDiagramEF*)((nint)thiS + 316);
				break;
			default:
				result = (CAffOptionDiagramEF*)((nint)thiS + 336);
				break;
		}
		return result;
	}

	/// <summary>
	/// Uses the same type byte and the same minus-one shift: types 1 to 3 and 24 to 27 give 21
	/// options, types 4 to 8 give 19, types 9 to 23 give 23, and type 0 or any value above 27 gives
	/// 0.
	/// </summary>
	internal static unsafe int GetNombreOptions(CConfigurationProjet* thiS)
	{
		int result;
		switch (*(byte*)((nint)thiS + 227) - 1)
		{
			case 0:
			case 1:
			case 2:
			case 23:
			case 24:
			case 25:
			case 26:
				result = 21;
				break;
			case 3:
			case 4:
			case 5:
			case 6:
			case 7:
				result = 19;
				break;
			case 8:
			case 9:
			case 10:
			case 11:
			case 12:
			case 13:
			case 14:
			case 15:
			case 16:
			case 17:
			case 18:
			case 19:
			case 20:
			case 21:
			case 22:
				result = 23;
				break;
			default:
				result = 0;
				break;
		}
		return result;
	}

	/// <summary>
	/// Compares pMat with eight material pointers stored at offsets 396 to 424, four bytes apart,
	/// and writes 168 plus the slot index into *nCrayon; a match in the third slot (offset 404)
	/// gives 170. The first match wins. When nothing matches, the method returns false and leaves
	/// *nCrayon unchanged.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool GetCrayonMateriau(CConfigurationProjet* thiS, CMateriau* pMat, short* nCrayon)
	{
		if (pMat == (CMateriau*)(*(int*)((nint)thiS + 396)))
		{
			*nCrayon = 168;
		}
		else if (pMat == (CMateriau*)(*(int*)((nint)thiS + 400)))
		{
			*nCrayon = 169;
		}
		else if (pMat == (CMateriau*)(*(int*)((nint)thiS + 404)))
		{
			*nCrayon = 170;
		}
		else if (pMat == (CMateriau*)(*(int*)((nint)thiS + 408)))
		{
			*nCrayon = 171;
		}
		else if (pMat == (CMateriau*)(*(int*)((nint)thiS + 412)))
		{
			*nCrayon = 172;
		}
		else if (pMat == (CMateriau*)(*(int*)((nint)thiS + 416)))
		{
			*nCrayon = 173;
		}
		else if (pMat == (CMateriau*)(*(int*)((nint)thiS + 420)))
		{
			*nCrayon = 174;
		}
		else if (pMat == (CMateriau*)(*(int*)((nint)thiS + 424)))
		{
			*nCrayon = 175;
		}
		else
		{
			return false;
		}
		return true;
	}

	/// <summary>
	/// Returns the pointer kept at offset 292; DrawSurfaceCouleur passes that same pointer to xbv
	/// along with its drawing arguments.
	/// </summary>
	internal static unsafe CInfoSurfaceCouleurCtn* GetInfoSurfaceCouleur(CConfigurationProjet* thiS)
	{
		return (CInfoSurfaceCouleurCtn*)(*(int*)((nint)thiS + 292));
	}

	internal static unsafe void DrawSurfaceCouleur(CConfigurationProjet* thiS, CDAfficheur* pDC, CPoint* pti, CPoint* ptj, CPoint* ptk, float fVi, float fVj, float fVk)
	{
		xbv((CInfoSurfaceCouleurCtn*)(*(int*)((nint)thiS + 292)), pDC, pti, ptj, ptk, fVi, fVj, fVk);
	}

	internal static unsafe aax** FillAaxPointers(std.abb* thiS, aax** _Ptr, uint _Count, aax** _Val)
	{
		aax** ptr = _Ptr;
		uint remaining = _Count;
		if (0u < _Count)
		{
			do
			{
				*(int*)ptr = *(int*)_Val;
				remaining--;
				ptr = (aax**)((nint)ptr + 4);
			}
			while (remaining > 0u);
		}
		return (aax**)((nint)(int)(_Count * 4u) + (nint)_Ptr);
	}

	internal static unsafe aaz** FillAazPointers(std.abd* thiS, aaz** _Ptr, uint _Count, aaz** _Val)
	{
		aaz** ptr = _Ptr;
		uint remaining = _Count;
		if (0u < _Count)
		{
			do
			{
				*(int*)ptr = *(int*)_Val;
				remaining--;
				ptr = (aaz**)((nint)ptr + 4);
			}
			while (remaining > 0u);
		}
		return (aaz**)((nint)(int)(_Count * 4u) + (nint)_Ptr);
	}

	internal static unsafe void DeallocateAaxPointers(std.abf* thiS, aax** _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	internal static unsafe void DeallocateAazPointers(std.abg* thiS, aaz** _Ptr, uint _Count)
	{
		delete((void*)_Ptr);
	}

	/// <summary>
	/// Gives bounds-checked access to an array whose data pointer is at offset 4 and element count
	/// at offset 8. An index below zero, or at or past the count, calls
	/// AfxThrowInvalidArgException, which throws, so the null return is not reached in normal flow.
	/// ElementAt below is identical for another element type.
	/// </summary>
	internal static unsafe CUniteChoisie** UniteChoisieAt(gb* thiS, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)thiS + 8))
		{
			return (CUniteChoisie**)(nIndex * 4 + *(int*)((nint)thiS + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal static unsafe gq** ElementAt(ge* thiS, int nIndex)
	{
		if (nIndex >= 0 && nIndex < *(int*)((nint)thiS + 8))
		{
			return (gq**)(nIndex * 4 + *(int*)((nint)thiS + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Sets the stride at offset 24 that PeekNext, PeekPrevious and the step counts use. This
	/// object keeps its list pointer at offset 4, the current index at 8, a direction flag at 12
	/// (zero means ascending), the low bound at 16 and the high bound at 20.
	/// </summary>
	internal static unsafe void SetSaut(aba* thiS, int nSaut)
	{
		*(int*)((nint)thiS + 24) = nSaut;
	}

	/// <summary>
	/// Reads the current index and checks it against the count of the list it points to, throwing
	/// when the index is out of range; GetCurrentConst below does exactly the same.
	/// </summary>
	internal static unsafe CContreplaque** GetCurrent(aba* thiS)
	{
		int index = *(int*)((nint)thiS + 8);
		abh* list = (abh*)(*(int*)((nint)thiS + 4));
		if (index >= 0 && index < *(int*)((nint)list + 8))
		{
			return (CContreplaque**)(index * 4 + *(int*)((nint)list + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	internal static unsafe CContreplaque** GetCurrentConst(aba* thiS)
	{
		int index = *(int*)((nint)thiS + 8);
		abh* list = (abh*)(*(int*)((nint)thiS + 4));
		if (index >= 0 && index < *(int*)((nint)list + 8))
		{
			return (CContreplaque**)(index * 4 + *(int*)((nint)list + 4));
		}
		AfxThrowInvalidArgException();
		return null;
	}

	/// <summary>
	/// Moves the current index to the start of the range for the current direction: the low bound
	/// when ascending, the high bound when descending.
	/// </summary>
	internal static unsafe void Restart(aba* thiS)
	{
		int start;
		if (*(int*)((nint)thiS + 12) == 0)
		{
			start = *(int*)((nint)thiS + 16);
		}
		else
		{
			start = *(int*)((nint)thiS + 20);
		}
		*(int*)((nint)thiS + 8) = start;
	}

	/// <summary>
	/// The walk is finished once the index has stepped past the far bound: above the high bound
	/// when ascending, below the low bound when descending. With low 0, high 9 and step 3
	/// ascending, indices 0, 3, 6 and 9 are visited and 12 ends the walk.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsFinished(aba* thiS)
	{
		bool result;
		if (*(int*)((nint)thiS + 12) == 0)
		{
			result = (*(int*)((nint)thiS + 8) > *(int*)((nint)thiS + 20));
		}
		else
		{
			result = (*(int*)((nint)thiS + 8) < *(int*)((nint)thiS + 16));
		}
		return result;
	}

	/// <summary>
	/// PeekNext writes straight into the current index, so the index moves even when it leaves the
	/// range; the bounds result is discarded here, and IsFinished reports the overrun.
	/// </summary>
	internal static unsafe void Next(aba* thiS)
	{
		PeekNext(thiS, (int*)((nint)thiS + 8));
	}

	/// <summary>
	/// Counts steps as ceil((high - low + 1) / step): low 0, high 9 and step 3 give ceil(10 / 3) =
	/// 4. The division is done in double so that the fraction survives for the ceiling.
	/// </summary>
	internal static unsafe int GetStepCount(aba* thiS)
	{
		return (int)Math.Ceiling((double)(*(int*)((nint)thiS + 20) - *(int*)((nint)thiS + 16) + 1) / (double)(*(int*)((nint)thiS + 24)));
	}

	/// <summary>
	/// Uses the same formula, measured from the low bound to the current index: index 6 with low 0
	/// and step 3 gives ceil(7 / 3) = 3. It counts from the low end whatever the direction.
	/// </summary>
	internal static unsafe int GetCurrentStep(aba* thiS)
	{
		return (int)Math.Ceiling((double)(*(int*)((nint)thiS + 8) - *(int*)((nint)thiS + 16) + 1) / (double)(*(int*)((nint)thiS + 24)));
	}

	/// <summary>
	/// Removes nCount entries, starting at the current index, from the list at offset 4, reading
	/// the list through RemoveAt's layout; the current index itself is not changed.
	/// </summary>
	internal static unsafe void RemoveAtCurrent(aba* thiS, int nCount)
	{
		RemoveAt((abk*)(*(int*)((nint)thiS + 4)), *(int*)((nint)thiS + 8), nCount);
	}

	/// <summary>
	/// Works like CopyForfaitPointers for aax pointers; the three routines below mirror the forfait
	/// copy helpers for aax and aaz.
	/// </summary>
	internal static unsafe aax** CopyAaxPointers(std.abb* thiS, aax** _First, aax** _Last, aax** _Ptr)
	{
		uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
		int size = (int)count * 4;
		nint result = size + (nint)_Ptr;
		if (count > 0u)
		{
			memmove_s((void*)_Ptr, (uint)size, (void*)_First, (uint)size);
		}
		return (aax**)result;
	}

	internal static unsafe aax** CopyBackwardAaxPointers(aax** _First, aax** _Last, aax** _Dest)
	{
		int count = (int)((nint)_Last - (nint)_First >> 2);
		int size = count * 4;
		aax** result = (aax**)((nint)_Dest - size);
		if (count > 0)
		{
			memmove_s((void*)result, (uint)size, (void*)_First, (uint)size);
		}
		return result;
	}

	internal static unsafe aaz** CopyAazPointers(std.abd* thiS, aaz** _First, aaz** _Last, aaz** _Ptr)
	{
		uint count = (uint)(int)((nint)_Last - (nint)_First >> 2);
		int size = (int)count * 4;
		nint result = size + (nint)_Ptr;
		if (count > 0u)
		{
			memmove_s((void*)_Ptr, (uint)size, (void*)_First, (uint)size);
		}
		return (aaz**)result;
	}

	internal static unsafe aaz** CopyBackwardAazPointers(aaz** _First, aaz** _Last, aaz** _Dest)
	{
		int count = (int)((nint)_Last - (nint)_First >> 2);
		int size = count * 4;
		aaz** result = (aaz**)((nint)_Dest - size);
		if (count > 0)
		{
			memmove_s((void*)result, (uint)size, (void*)_First, (uint)size);
		}
		return result;
	}

	/// <summary>
	/// A null m never matches; otherwise the ints at offsets 4 and 8 must be equal in thiS and in
	/// m. MatchesAaz applies the same test to aaz.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesAax(abi* thiS, aax* m)
	{
		if (m == null)
		{
			return false;
		}
		return *(int*)((nint)thiS + 4) == *(int*)((nint)m + 4) && *(int*)((nint)thiS + 8) == *(int*)((nint)m + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool MatchesAaz(abj* thiS, aaz* m)
	{
		if (m == null)
		{
			return false;
		}
		return *(int*)((nint)thiS + 4) == *(int*)((nint)m + 4) && *(int*)((nint)thiS + 8) == *(int*)((nint)m + 8);
	}

	/// <summary>
	/// Computes the next index one stride toward the far bound, adding the step when ascending and
	/// subtracting it when descending. It stores that index in *nIndice even when it falls outside,
	/// then returns whether it is still within range. With index 6, step 3 and high bound 9
	/// ascending, it writes 9 and returns true; from 9 it writes 12 and returns false.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PeekNext(aba* thiS, int* nIndice)
	{
		int step;
		if (*(int*)((nint)thiS + 12) == 0)
		{
			step = *(int*)((nint)thiS + 24);
		}
		else
		{
			step = -*(int*)((nint)thiS + 24);
		}
		int next = step + *(int*)((nint)thiS + 8);
		*nIndice = next;
		bool result;
		if (*(int*)((nint)thiS + 12) == 0)
		{
			result = next <= *(int*)((nint)thiS + 20);
		}
		else
		{
			result = next >= *(int*)((nint)thiS + 16);
		}
		return result;
	}

	/// <summary>
	/// Mirrors PeekNext toward the starting bound: it subtracts the step when ascending and adds it
	/// when descending, then checks the result against the low or the high bound respectively.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool PeekPrevious(aba* thiS, int* nIndice)
	{
		int step;
		if (*(int*)((nint)thiS + 12) == 0)
		{
			step = -*(int*)((nint)thiS + 24);
		}
		else
		{
			step = *(int*)((nint)thiS + 24);
		}
		int previous = step + *(int*)((nint)thiS + 8);
		*nIndice = previous;
		bool result;
		if (*(int*)((nint)thiS + 12) == 0)
		{
			result = previous >= *(int*)((nint)thiS + 16);
		}
		else
		{
			result = previous <= *(int*)((nint)thiS + 20);
		}
		return result;
	}

	/// <summary>
	/// Removes nCount 4-byte entries at nIndex from an array whose data is at offset 4 and size at
	/// offset 8. The end &gt;= nIndex and end &gt;= nCount tests catch a sum that wrapped past
	/// int.MaxValue. For size 10, index 2 and count 3, end is 5, so the five trailing entries (20
	/// bytes) move down from slot 5 to slot 2 and the size drops to 7. Removing the tail moves
	/// nothing, and invalid input throws.
	/// </summary>
	internal static unsafe void RemoveAt(abk* thiS, int nIndex, int nCount)
	{
		int end = nIndex + nCount;
		if (nIndex >= 0 && nCount >= 0)
		{
			int size = *(int*)((nint)thiS + 8);
			if (end <= size && end >= nIndex && end >= nCount)
			{
				int moveCount = size - end;
				if (moveCount != 0)
				{
					uint moveBytes = (uint)(moveCount * 4);
					int data = *(int*)((nint)thiS + 4);
					ley((void*)(nIndex * 4 + data), moveBytes, (void*)(end * 4 + data), moveBytes);
				}
				*(int*)((nint)thiS + 8) = *(int*)((nint)thiS + 8) - nCount;
				return;
			}
		}
		AfxThrowInvalidArgException();
	}

	internal static unsafe CRuntimeClass* GetConfigurationSheetClass()
	{
		return xem();
	}

	/// <summary>
	/// Reopens the sheet on the page recorded as an IDD at offset 272 of the object prn returns for
	/// the document at offset 256. xef on the embedded sheet at offset 172 is tried first. If it
	/// returns no page, the IDD is matched against a fixed set of values, each tied to one page
	/// pointer between offsets 220 and 252, and any other value activates the page at offset 216.
	/// </summary>
	internal static unsafe int SetActivePageFromIDD(CConfigurationSheet* thiS)
	{
		CPropertyPage* ptr = xef((CConfigurationCombinSheet*)((nint)thiS + 172), *(int*)((nint)prn((CVisualDoc*)(*(int*)((nint)thiS + 256))) + 272));
		if (ptr != null)
		{
			return xee((CPropertySheet*)thiS, ptr);
		}
		int idd = *(int*)((nint)prn((CVisualDoc*)(*(int*)((nint)thiS + 256))) + 272);
		switch (idd)
		{
			case 502:
				return xee((CPropertySheet*)thiS, (CPropertyPage*)(*(int*)((nint)thiS + 220)));
			case 538:
				return xee((CPropertySheet*)thiS, (CPropertyPage*)(*(int*)((nint)thiS + 228)));
			case 730:
				return xee((CPropertySheet*)thiS, (CPropertyPage*)(*(int*)((nint)thiS + 240)));
			case 804:
				return xee((CPropertySheet*)thiS, (CPropertyPage*)(*(int*)((nint)thiS + 244)));
			case 824:
				return xee((CPropertySheet*)thiS, (CPropertyPage*)(*(int*)((nint)thiS + 248)));
			case 840:
				return xee((CPropertySheet*)thiS, (CPropertyPage*)(*(int*)((nint)thiS + 232)));
			case 843:
				return xee((CPropertySheet*)thiS, (CPropertyPage*)(*(int*)((nint)thiS + 224)));
			case 846:
				return xee((CPropertySheet*)thiS, (CPropertyPage*)(*(int*)((nint)thiS + 236)));
			case 15000:
				return xee((CPropertySheet*)thiS, (CPropertyPage*)(*(int*)((nint)thiS + 252)));
			default:
				return xee((CPropertySheet*)thiS, (CPropertyPage*)(*(int*)((nint)thiS + 216)));
		}
	}

	/// <summary>
	/// Writes nIDD into the offset-272 field of the object prn returns, here for the document
	/// pointer read at offset 84.
	/// </summary>
	internal static unsafe void SetDernierIDD(CConfigurationSheet* thiS, int nIDD)
	{
		*(int*)((nint)prn((CVisualDoc*)(*(int*)((nint)thiS + 84))) + 272) = nIDD;
	}

	/// <summary>
	/// Acts only when nSpectre differs from the value at offset 40. It then posts message 1028,
	/// with nSpectre as wParam, to the window handle read at offset -140, so the change is handled
	/// later from the message queue and not within this call.
	/// </summary>
	internal static unsafe void ChangeSpectre(CConfigurationSheet* thiS, int nSpectre)
	{
		if (*(int*)((nint)thiS + 40) != nSpectre)
		{
			PostMessageW(*(int*)((nint)thiS - 140), 1028u, (uint)nSpectre, 0);
		}
	}

	/// <summary>
	/// Applies a new spectre value in a fixed order: it activates the page at offset 216, passes
	/// the page at offset 176 to xed, applies the value through xec on the embedded sheet at offset
	/// 172, and passes that page to xeg. It then stores the value at offset 212, activates that
	/// page again and passes it to sxj. The second argument is ignored and the result is always 0.
	/// </summary>
	internal static unsafe int ChangeSpectre(CConfigurationSheet* thiS, uint nSpectre, int unused)
	{
		xee((CPropertySheet*)thiS, (CPropertyPage*)(*(int*)((nint)thiS + 216)));
		xed((CPropertySheet*)thiS, (CPropertyPage*)(*(int*)((nint)thiS + 176)));
		xec((CConfigurationCombinSheet*)((nint)thiS + 172), (int)nSpectre);
		xeg((CPropertySheet*)thiS, (CPropertyPage*)(*(int*)((nint)thiS + 176)));
		*(int*)((nint)thiS + 212) = (int)nSpectre;
		xee((CPropertySheet*)thiS, (CPropertyPage*)(*(int*)((nint)thiS + 176)));
		sxj(*(int*)((nint)thiS + 176), 0);
		return 0;
	}

	/// <summary>
	/// Follows the same allocate-then-construct pattern as CreateConfigurationProjet, with 172
	/// bytes and rhg called with two zero arguments.
	/// </summary>
	internal static unsafe CObject* CreatePageInfoGenerale()
	{
		CPageInfoGenerale* ptr = (CPageInfoGenerale*)@new(172u);
		bool constructed = false;
		CPageInfoGenerale* result;
		try
		{
			if (ptr != null)
			{
				result = rhg(ptr, 0, 0);
				constructed = true;
				return (CObject*)result;
			}
			result = null;
			constructed = true;
		}
		finally
		{
			if (!constructed)
			{
				___CxxCallUnwindDelDtor((delegate*<void*, void>)(&lka), (void*)ptr);
			}
		}
		return (CObject*)result;
	}

	internal static unsafe CRuntimeClass* GetPageInfoGeneraleClass()
	{
		return xeb();
	}
}
