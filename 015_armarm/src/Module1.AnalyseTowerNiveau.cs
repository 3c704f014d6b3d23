/*
 * Reads and updates raw memory layouts through fixed byte offsets. The float getters read from a
 * CNiveau, which holds three value blocks starting at bytes 24, 176 and 328. SauvegarderValeurs
 * and RestaurerValeurs keep a spare copy of the first six floats of the second and third blocks,
 * and InitValeur, FusionnerMax and FusionnerMin fill or combine 32-float value blocks field by
 * field. The remaining methods manage arrays of 4-byte CNiveau pointers, with the data pointer at
 * byte 4 and the count at byte 8: indexing, removal, copying, freeing and archive transfer. For
 * the arrays with a flag byte at offset 28, RemoveAll, SetSize and both InsertAt overloads clear
 * it, FreeData sets it, Copy copies it, and Add keeps it only under the conditions it tests.
 */
using System;

internal unsafe partial class Module1
{
    /// <summary>
    /// nValeur picks one of three value blocks 152 bytes apart (0 at byte 24, 1 at 176, 2 at 328).
    /// The getters below differ only in the offset they read from the chosen block. Here it is +56,
    /// which is float index 14 of the block, one of the indices FusionnerMin merges by minimum.
    /// </summary>
    internal static float GetMin1A( CAnalyseTowerFacade.CNiveau* psThis, byte nValeur )
    {
        byte* pValeur = nValeur == 0 ? (byte*)psThis + 24 : nValeur == 1 ? (byte*)psThis + 176 : nValeur == 2 ? (byte*)psThis + 328 : null;
        return *(float*)( pValeur + 56 );
    }

    internal static float GetMin1B( CAnalyseTowerFacade.CNiveau* psThis, byte nValeur )
    {
        byte* pValeur = nValeur == 0 ? (byte*)psThis + 24 : nValeur == 1 ? (byte*)psThis + 176 : nValeur == 2 ? (byte*)psThis + 328 : null;
        return *(float*)( pValeur + 60 );
    }

    /// <summary>
    /// The Max fields sit at block float indices 16, 17, 20, 21, 24 and 25, the same indices
    /// FusionnerMax merges by maximum; this getter reads index 16.
    /// </summary>
    internal static float GetMax1A( CAnalyseTowerFacade.CNiveau* psThis, byte nValeur )
    {
        byte* pValeur = nValeur == 0 ? (byte*)psThis + 24 : nValeur == 1 ? (byte*)psThis + 176 : nValeur == 2 ? (byte*)psThis + 328 : null;
        return *(float*)( pValeur + 64 );
    }

    internal static float GetMax1B( CAnalyseTowerFacade.CNiveau* psThis, byte nValeur )
    {
        byte* pValeur = nValeur == 0 ? (byte*)psThis + 24 : nValeur == 1 ? (byte*)psThis + 176 : nValeur == 2 ? (byte*)psThis + 328 : null;
        return *(float*)( pValeur + 68 );
    }

    /// <summary>
    /// Min2A and Min2B read indices 18 and 19; Max2A and Max2B below read indices 20 and 21.
    /// </summary>
    internal static float GetMin2A( CAnalyseTowerFacade.CNiveau* psThis, byte nValeur )
    {
        byte* pValeur = nValeur == 0 ? (byte*)psThis + 24 : nValeur == 1 ? (byte*)psThis + 176 : nValeur == 2 ? (byte*)psThis + 328 : null;
        return *(float*)( pValeur + 72 );
    }

    internal static float GetMin2B( CAnalyseTowerFacade.CNiveau* psThis, byte nValeur )
    {
        byte* pValeur = nValeur == 0 ? (byte*)psThis + 24 : nValeur == 1 ? (byte*)psThis + 176 : nValeur == 2 ? (byte*)psThis + 328 : null;
        return *(float*)( pValeur + 76 );
    }

    internal static float GetMax2A( CAnalyseTowerFacade.CNiveau* psThis, byte nValeur )
    {
        byte* pValeur = nValeur == 0 ? (byte*)psThis + 24 : nValeur == 1 ? (byte*)psThis + 176 : nValeur == 2 ? (byte*)psThis + 328 : null;
        return *(float*)( pValeur + 80 );
    }

    internal static float GetMax2B( CAnalyseTowerFacade.CNiveau* psThis, byte nValeur )
    {
        byte* pValeur = nValeur == 0 ? (byte*)psThis + 24 : nValeur == 1 ? (byte*)psThis + 176 : nValeur == 2 ? (byte*)psThis + 328 : null;
        return *(float*)( pValeur + 84 );
    }

    /// <summary>
    /// The third group is not in declaration order: Max3A and Max3B read +96 and +100 (indices 24
    /// and 25), while Min3A and Min3B further down read +88 and +92 (indices 22 and 23).
    /// </summary>
    internal static float GetMax3A( CAnalyseTowerFacade.CNiveau* psThis, byte nValeur )
    {
        byte* pValeur = nValeur == 0 ? (byte*)psThis + 24 : nValeur == 1 ? (byte*)psThis + 176 : nValeur == 2 ? (byte*)psThis + 328 : null;
        return *(float*)( pValeur + 96 );
    }

    internal static float GetMax3B( CAnalyseTowerFacade.CNiveau* psThis, byte nValeur )
    {
        byte* pValeur = nValeur == 0 ? (byte*)psThis + 24 : nValeur == 1 ? (byte*)psThis + 176 : nValeur == 2 ? (byte*)psThis + 328 : null;
        return *(float*)( pValeur + 100 );
    }

    internal static float GetMin3A( CAnalyseTowerFacade.CNiveau* psThis, byte nValeur )
    {
        byte* pValeur = nValeur == 0 ? (byte*)psThis + 24 : nValeur == 1 ? (byte*)psThis + 176 : nValeur == 2 ? (byte*)psThis + 328 : null;
        return *(float*)( pValeur + 88 );
    }

    internal static float GetMin3B( CAnalyseTowerFacade.CNiveau* psThis, byte nValeur )
    {
        byte* pValeur = nValeur == 0 ? (byte*)psThis + 24 : nValeur == 1 ? (byte*)psThis + 176 : nValeur == 2 ? (byte*)psThis + 328 : null;
        return *(float*)( pValeur + 92 );
    }

    /// <summary>
    /// The six Troncon getters read consecutive floats at bytes 128 to 148 of the CNiveau itself,
    /// with no block selection. These bytes fall inside the first value block (bytes 24 to 175), at
    /// its float indices 26 to 31.
    /// </summary>
    internal static float GetTronconValeur1( CAnalyseTowerFacade.CNiveau* psThis )
    {
        return *(float*)( (byte*)psThis + 128 );
    }

    internal static float GetTronconValeur2( CAnalyseTowerFacade.CNiveau* psThis )
    {
        return *(float*)( (byte*)psThis + 132 );
    }

    internal static float GetTronconValeur3( CAnalyseTowerFacade.CNiveau* psThis )
    {
        return *(float*)( (byte*)psThis + 136 );
    }

    internal static float GetTronconValeur4( CAnalyseTowerFacade.CNiveau* psThis )
    {
        return *(float*)( (byte*)psThis + 140 );
    }

    internal static float GetTronconValeur5( CAnalyseTowerFacade.CNiveau* psThis )
    {
        return *(float*)( (byte*)psThis + 144 );
    }

    internal static float GetTronconValeur6( CAnalyseTowerFacade.CNiveau* psThis )
    {
        return *(float*)( (byte*)psThis + 148 );
    }

    /// <summary>
    /// Float index 44 is byte 176 and index 82 is byte 328. So this writes back into the first six
    /// floats of the second and third value blocks the copies kept 32 floats (128 bytes) further
    /// into each block, and the first block is untouched. It restores whatever SauvegarderValeurs
    /// last stored there.
    /// </summary>
    internal static void RestaurerValeurs( CAnalyseTowerFacade.CNiveau* psThis )
    {
        float* p = (float*)psThis;
        p[48] = p[80];
        p[47] = p[79];
        p[44] = p[76];
        p[45] = p[77];
        p[46] = p[78];
        p[49] = p[81];
        p[86] = p[118];
        p[85] = p[117];
        p[82] = p[114];
        p[83] = p[115];
        p[84] = p[116];
        p[87] = p[119];
    }

    /// <summary>
    /// Mirror of RestaurerValeurs: floats 0 to 5 of blocks 1 and 2 (indices 44 to 49 and 82 to 87)
    /// are copied 32 floats ahead (indices 76 to 81 and 114 to 119). That lands past the 32 floats
    /// InitValeur writes in a block.
    /// </summary>
    internal static void SauvegarderValeurs( CAnalyseTowerFacade.CNiveau* psThis )
    {
        float* p = (float*)psThis;
        p[80] = p[48];
        p[79] = p[47];
        p[76] = p[44];
        p[77] = p[45];
        p[78] = p[46];
        p[81] = p[49];
        p[118] = p[86];
        p[117] = p[85];
        p[114] = p[82];
        p[115] = p[83];
        p[116] = p[84];
        p[119] = p[87];
    }

    /// <summary>
    /// The three helper calls run first. Then floats 6 and 7 of the CNiveau (bytes 24 and 28, the
    /// first two floats of block 0) each go through carre, are added, and the sum is narrowed to
    /// float before its square root is stored in float 8. Float 8 is overwritten on every call.
    /// </summary>
    internal static void CalculerNorme( CAnalyseTowerFacade.CNiveau* psThis, AXE_CARTESIEN nAxe )
    {
        oak( psThis, nAxe );
        oal( psThis, nAxe );
        oam( psThis, nAxe );
        float* p = (float*)psThis;
        double dCarreY = carre( p[7] );
        p[8] = (float)Math.Sqrt( (double)(float)( carre( p[6] ) + dCarreY ) );
    }

    /// <summary>
    /// Sets all 32 floats of a value block (indices 0 to 31, 128 bytes) to fDefaut and returns the
    /// same pointer, so the call can be chained. Indices 6 to 13 are written in interleaved order,
    /// but every one is covered.
    /// </summary>
    internal static CAnalyseTowerFacade.CNiveau.CValeur* InitValeur( CAnalyseTowerFacade.CNiveau.CValeur* pThis, float fDefaut )
    {
        float* p = (float*)pThis;
        p[0] = fDefaut;
        p[1] = fDefaut;
        p[2] = fDefaut;
        p[3] = fDefaut;
        p[4] = fDefaut;
        p[5] = fDefaut;
        p[6] = fDefaut;
        p[10] = fDefaut;
        p[7] = fDefaut;
        p[11] = fDefaut;
        p[8] = fDefaut;
        p[12] = fDefaut;
        p[9] = fDefaut;
        p[13] = fDefaut;
        for ( int i = 14; i < 32; i++ )
        {
            p[i] = fDefaut;
        }
        return pThis;
    }

    /// <summary>
    /// Raises each merged field of pThis to the larger of its value and pValeur's. The merged
    /// fields are indices 0 to 13 plus the Max indices 16, 17, 20, 21, 24 and 25; the Min indices
    /// and 26 to 31 are left unchanged. When either value is NaN the comparison is false, so pSrc's
    /// value is taken.
    /// </summary>
    internal static void FusionnerMax( CAnalyseTowerFacade.CNiveau.CValeur* pThis, CAnalyseTowerFacade.CNiveau.CValeur* pValeur )
    {
        float* pDst = (float*)pThis;
        float* pSrc = (float*)pValeur;
        pDst[0] = pDst[0] > pSrc[0] ? pDst[0] : pSrc[0];
        pDst[1] = pDst[1] > pSrc[1] ? pDst[1] : pSrc[1];
        pDst[2] = pDst[2] > pSrc[2] ? pDst[2] : pSrc[2];
        pDst[3] = pDst[3] > pSrc[3] ? pDst[3] : pSrc[3];
        pDst[4] = pDst[4] > pSrc[4] ? pDst[4] : pSrc[4];
        pDst[5] = pDst[5] > pSrc[5] ? pDst[5] : pSrc[5];
        pDst[6] = pDst[6] > pSrc[6] ? pDst[6] : pSrc[6];
        pDst[10] = pDst[10] > pSrc[10] ? pDst[10] : pSrc[10];
        pDst[7] = pDst[7] > pSrc[7] ? pDst[7] : pSrc[7];
        pDst[11] = pDst[11] > pSrc[11] ? pDst[11] : pSrc[11];
        pDst[8] = pDst[8] > pSrc[8] ? pDst[8] : pSrc[8];
        pDst[12] = pDst[12] > pSrc[12] ? pDst[12] : pSrc[12];
        pDst[9] = pDst[9] > pSrc[9] ? pDst[9] : pSrc[9];
        pDst[13] = pDst[13] > pSrc[13] ? pDst[13] : pSrc[13];
        pDst[16] = pDst[16] > pSrc[16] ? pDst[16] : pSrc[16];
        pDst[17] = pDst[17] > pSrc[17] ? pDst[17] : pSrc[17];
        pDst[20] = pDst[20] > pSrc[20] ? pDst[20] : pSrc[20];
        pDst[21] = pDst[21] > pSrc[21] ? pDst[21] : pSrc[21];
        pDst[24] = pDst[24] > pSrc[24] ? pDst[24] : pSrc[24];
        pDst[25] = pDst[25] > pSrc[25] ? pDst[25] : pSrc[25];
    }

    /// <summary>
    /// Lowers indices 0 to 13 and the Min indices 14, 15, 18, 19, 22 and 23 to the smaller value,
    /// and under the same NaN rule pSrc wins. Indices 0 to 13 are merged by both routines, so
    /// calling both on one pair leaves them with whichever routine ran last.
    /// </summary>
    internal static void FusionnerMin( CAnalyseTowerFacade.CNiveau.CValeur* pThis, CAnalyseTowerFacade.CNiveau.CValeur* pValeur )
    {
        float* pDst = (float*)pThis;
        float* pSrc = (float*)pValeur;
        pDst[0] = pDst[0] < pSrc[0] ? pDst[0] : pSrc[0];
        pDst[1] = pDst[1] < pSrc[1] ? pDst[1] : pSrc[1];
        pDst[2] = pDst[2] < pSrc[2] ? pDst[2] : pSrc[2];
        pDst[3] = pDst[3] < pSrc[3] ? pDst[3] : pSrc[3];
        pDst[4] = pDst[4] < pSrc[4] ? pDst[4] : pSrc[4];
        pDst[5] = pDst[5] < pSrc[5] ? pDst[5] : pSrc[5];
        pDst[6] = pDst[6] < pSrc[6] ? pDst[6] : pSrc[6];
        pDst[10] = pDst[10] < pSrc[10] ? pDst[10] : pSrc[10];
        pDst[7] = pDst[7] < pSrc[7] ? pDst[7] : pSrc[7];
        pDst[11] = pDst[11] < pSrc[11] ? pDst[11] : pSrc[11];
        pDst[8] = pDst[8] < pSrc[8] ? pDst[8] : pSrc[8];
        pDst[12] = pDst[12] < pSrc[12] ? pDst[12] : pSrc[12];
        pDst[9] = pDst[9] < pSrc[9] ? pDst[9] : pSrc[9];
        pDst[13] = pDst[13] < pSrc[13] ? pDst[13] : pSrc[13];
        pDst[14] = pDst[14] < pSrc[14] ? pDst[14] : pSrc[14];
        pDst[15] = pDst[15] < pSrc[15] ? pDst[15] : pSrc[15];
        pDst[18] = pDst[18] < pSrc[18] ? pDst[18] : pSrc[18];
        pDst[19] = pDst[19] < pSrc[19] ? pDst[19] : pSrc[19];
        pDst[22] = pDst[22] < pSrc[22] ? pDst[22] : pSrc[22];
        pDst[23] = pDst[23] < pSrc[23] ? pDst[23] : pSrc[23];
    }

    /// <summary>
    /// The element count is the int at byte 8. The data pointer used below is the int at byte 4,
    /// and each element slot is a 4-byte pointer.
    /// </summary>
    internal static int GetSize( sq* pThis )
    {
        return *(int*)( (byte*)pThis + 8 );
    }

    /// <summary>
    /// Returns the address of slot nIndex, computed as data + 4 * nIndex after a bounds check
    /// against the count; with data at 1000, index 2 gives 1008. An index outside 0 to count-1 goes
    /// to AfxThrowInvalidArgException, and the null return after it runs only if that call comes
    /// back.
    /// </summary>
    internal static CAnalyseTowerFacade.CNiveau** ElementAt( sq* pThis, int nIndex )
    {
        if ( nIndex >= 0 && nIndex < *(int*)( (byte*)pThis + 8 ) )
        {
            return (CAnalyseTowerFacade.CNiveau**)( nIndex * 4 + *(int*)( (byte*)pThis + 4 ) );
        }
        AfxThrowInvalidArgException();
        return null;
    }

    /// <summary>
    /// Removes nCount slots starting at nIndex by moving the tail down with ley and lowering the
    /// count. The buffer itself is not freed here.
    /// </summary>
    internal static void RemoveAt( sq* pThis, int nIndex, int nCount )
    {
        int nUpperBound = nIndex + nCount;
        if ( nIndex >= 0 && nCount >= 0 )
        {
            int nSize = *(int*)( (byte*)pThis + 8 );
            // upper >= nIndex and upper >= nCount catch an int overflow of nIndex + nCount, which
            // would wrap negative. Example: size 10, index 2, count 3 gives upper 5, moves 5 slots
            // (20 bytes) from slot 5 to slot 2, and leaves size 7.
            if ( nUpperBound <= nSize && nUpperBound >= nIndex && nUpperBound >= nCount )
            {
                int nMoveCount = nSize - nUpperBound;
                if ( nMoveCount != 0 )
                {
                    uint nBytes = (uint)( nMoveCount * 4 );
                    int pData = *(int*)( (byte*)pThis + 4 );
                    // ley gets the destination and the source, each with the same byte count. The
                    // two ranges overlap when more slots move than are removed.
                    ley( (void*)(nIndex * 4 + pData), nBytes, (void*)(nUpperBound * 4 + pData), nBytes );
                }
                *(int*)( (byte*)pThis + 8 ) = *(int*)( (byte*)pThis + 8 ) - nCount;
                return;
            }
        }
        // Any failed check ends here, before the count or the data change.
        AfxThrowInvalidArgException();
    }

    /// <summary>
    /// Bit 0 of the int at byte 24 of the archive selects the direction. When it is clear, the
    /// count is written with sxs; when it is set, the count is read with sxt and the array is
    /// resized with ocs (grow-by -1) before the elements are handled.
    /// </summary>
    internal static void Serialize( sq* pThis, CArchive* ar )
    {
        if ( ( *(int*)( (byte*)ar + 24 ) & 1 ) == 0 )
        {
            sxs( ar, (uint)( *(int*)( (byte*)pThis + 8 ) ) );
        }
        else
        {
            uint nNewSize = sxt( ar );
            ocs( pThis, (int)nNewSize, -1 );
        }
        // The data pointer and count are read here, after any resize, so a load fills a buffer
        // sized to the stored count.
        SerializeElements( ar, (CAnalyseTowerFacade.CNiveau**)( *(int*)( (byte*)pThis + 4 ) ), *(int*)( (byte*)pThis + 8 ) );
    }

    /// <summary>
    /// The flag byte at offset 28 is cleared after obs has run on the array.
    /// </summary>
    internal static void RemoveAll( sn* pThis )
    {
        obs( (sr*)pThis );
        *(sbyte*)( (byte*)pThis + 28 ) = 0;
    }

    /// <summary>
    /// Clears the flag before resizing, so any size change through this path drops it.
    /// </summary>
    internal static void SetSize( sn* pThis, int nNewSize, int nGrowBy )
    {
        *(sbyte*)( (byte*)pThis + 28 ) = 0;
        ocs( (sq*)pThis, nNewSize, nGrowBy );
    }

    /// <summary>
    /// Sets the flag to 1, frees the buffer with swh if there is one and zeroes the pointer, then
    /// zeroes the ints at 12 and 8. This matches Add, which also sets the flag when it finds the
    /// array empty.
    /// </summary>
    internal static void FreeData( sn* pThis )
    {
        *(sbyte*)( (byte*)pThis + 28 ) = 1;
        uint pData = (uint)( *(int*)( (byte*)pThis + 4 ) );
        if ( pData != 0u )
        {
            swh( pData );
            *(int*)( (byte*)pThis + 4 ) = 0;
        }
        *(int*)( (byte*)pThis + 12 ) = 0;
        *(int*)( (byte*)pThis + 8 ) = 0;
    }

    /// <summary>
    /// The first element added to an empty array sets the flag. A later add keeps it only when the
    /// flag is already set, tcl on the object at offset 32 returns false, and ocy accepts the
    /// current last element together with newElement; any other outcome clears it. Once cleared,
    /// Add itself sets it again only when it finds the array empty. The element is appended by oct
    /// in every case, and oct's result is returned.
    /// </summary>
    internal static int Add( sn* pThis, CAnalyseTowerFacade.CNiveau* newElement )
    {
        if ( *(int*)( (byte*)pThis + 8 ) == 0 )
        {
            *(sbyte*)( (byte*)pThis + 28 ) = 1;
        }
        else
        {
            bool bConserver = false;
            if ( *(byte*)( (byte*)pThis + 28 ) != 0 && !tcl( (ATL.br*)( (byte*)pThis + 32 ) ) )
            {
                int nSize = *(int*)( (byte*)pThis + 8 );
                int nLast = nSize - 1;
                // In this branch the count is non-zero, so the check repeats ElementAt's bounds
                // test inline on the last slot.
                if ( nLast >= 0 && nLast < nSize )
                {
                    CAnalyseTowerFacade.CNiveau** ppLast = (CAnalyseTowerFacade.CNiveau**)( nLast * 4 + *(int*)( (byte*)pThis + 4 ) );
                    // ocy receives the pointer value stored in the last slot, read as an int, not
                    // the slot's address.
                    bConserver = ocy( pThis, *(int*)ppLast, newElement );
                }
                else
                {
                    AfxThrowInvalidArgException();
                }
            }
            if ( !bConserver )
            {
                *(sbyte*)( (byte*)pThis + 28 ) = 0;
            }
        }
        return oct( (sq*)pThis, newElement );
    }

    /// <summary>
    /// Copies the flag, the ints at 20 and 24, the object at 32 through sxa, and the byte at 36
    /// before the elements. Copy(sq*) then copies the pointer values, so both arrays point at the
    /// same CNiveau objects.
    /// </summary>
    internal static void Copy( sn* pThis, sn* src )
    {
        *(byte*)( (byte*)pThis + 28 ) = *(byte*)( (byte*)src + 28 );
        *(int*)( (byte*)pThis + 20 ) = *(int*)( (byte*)src + 20 );
        *(int*)( (byte*)pThis + 24 ) = *(int*)( (byte*)src + 24 );
        sxa( (ATL.bo*)( (byte*)pThis + 32 ), (ATL.bo*)( (byte*)src + 32 ) );
        *(byte*)( (byte*)pThis + 36 ) = *(byte*)( (byte*)src + 36 );
        Copy( (sq*)pThis, (sq*)src );
    }

    /// <summary>
    /// Both InsertAt overloads clear the flag before delegating to ocv, so inserted elements are
    /// never tested with ocy.
    /// </summary>
    internal static void InsertAt( sn* pThis, int nStartIndex, sn* pNewArray )
    {
        *(sbyte*)( (byte*)pThis + 28 ) = 0;
        ocv( (sq*)pThis, nStartIndex, (sq*)pNewArray );
    }

    internal static void InsertAt( sn* pThis, int nIndex, CAnalyseTowerFacade.CNiveau* newElement, int nCount )
    {
        *(sbyte*)( (byte*)pThis + 28 ) = 0;
        ocv( (sq*)pThis, nIndex, newElement, nCount );
    }

    /// <summary>
    /// The same release as the other FreeData, but with no flag byte to set.
    /// </summary>
    internal static void FreeData( gl* pThis )
    {
        uint pData = (uint)( *(int*)( (byte*)pThis + 4 ) );
        if ( pData != 0u )
        {
            swh( pData );
            *(int*)( (byte*)pThis + 4 ) = 0;
        }
        *(int*)( (byte*)pThis + 12 ) = 0;
        *(int*)( (byte*)pThis + 8 ) = 0;
    }

    /// <summary>
    /// Uses the same direction test as Serialize(sq*), with odb resizing on load and odc
    /// transferring the data at byte 4 for the count at byte 8.
    /// </summary>
    internal static void Serialize( gl* pThis, CArchive* ar )
    {
        if ( ( *(int*)( (byte*)ar + 24 ) & 1 ) == 0 )
        {
            sxs( ar, (uint)( *(int*)( (byte*)pThis + 8 ) ) );
        }
        else
        {
            uint nNewSize = sxt( ar );
            odb( pThis, (int)nNewSize, -1 );
        }
        odc( ar, *(int*)( (byte*)pThis + 4 ), *(int*)( (byte*)pThis + 8 ) );
    }

    /// <summary>
    /// True only when A exceeds B by strictly more than Tolerance. With A 5, B 3 and tolerance 2
    /// the difference is 2, which is not greater, so the result is false. A negative Tolerance
    /// makes small shortfalls count as greater.
    /// </summary>
    internal static bool IsGreater( double A, double B, double Tolerance )
    {
        int result;
        if ( A - B > Tolerance )
        {
            result = 1;
        }
        else
        {
            result = 0;
        }
        return (byte)result != 0;
    }

    /// <summary>
    /// Copying an array onto itself does nothing. The count and both data pointers are read after
    /// ocs, so the destination pointer reflects any reallocation the resize made.
    /// </summary>
    internal static void Copy( sq* pThis, sq* src )
    {
        if ( pThis != src )
        {
            ocs( pThis, *(int*)( (byte*)src + 8 ), -1 );
            int nCount = *(int*)( (byte*)src + 8 );
            int* pSrc = (int*)( *(int*)( (byte*)src + 4 ) );
            int* pDst = (int*)( *(int*)( (byte*)pThis + 4 ) );
            if ( nCount != 0 )
            {
                // A non-zero count with either buffer missing throws before any slot is written.
                // Slots are then copied one 4-byte value at a time.
                if ( pDst == null || pSrc == null )
                {
                    AfxThrowInvalidArgException();
                }
                do
                {
                    nCount = nCount - 1;
                    *pDst = *pSrc;
                    pDst = pDst + 1;
                    pSrc = pSrc + 1;
                } while ( nCount != 0 );
            }
        }
    }

    /// <summary>
    /// Elements are transferred as raw 4-byte pointer values, not as the objects they point to. A
    /// non-zero count with a null buffer throws first, and a zero count transfers nothing in either
    /// direction.
    /// </summary>
    internal static void SerializeElements( CArchive* ar, CAnalyseTowerFacade.CNiveau** pElements, int nCount )
    {
        if ( nCount != 0 && pElements == null )
        {
            AfxThrowInvalidArgException();
        }
        if ( ( *(int*)( (byte*)ar + 24 ) & 1 ) == 0 )
        {
            uint nRestant = (uint)nCount;
            byte* pBloc = (byte*)pElements;
            if ( (uint)nCount > 0u )
            {
                do
                {
                    // Each chunk holds at most 536870911 elements, whose byte size of 2147483644
                    // still fits in an int for the pointer step. For example, 600000000 elements
                    // go as 536870911 and then 63129089.
                    uint nBloc = nRestant < 536870911u ? nRestant : 536870911u;
                    sxu( ar, pBloc, nBloc * 4u );
                    nRestant = nRestant - nBloc;
                    pBloc = pBloc + (int)( nBloc * 4u );
                } while ( nRestant > 0u );
            }
        }
        else
        {
            uint nRestant = (uint)nCount;
            byte* pBloc = (byte*)pElements;
            if ( (uint)nCount > 0u )
            {
                do
                {
                    uint nBloc = nRestant < 536870911u ? nRestant : 536870911u;
                    uint nOctets = nBloc * 4u;
                    // A load that returns fewer bytes than requested raises
                    // AfxThrowArchiveException with 3 and 0 and stops; chunks read before it stay
                    // in the buffer.
                    if ( sxv( ar, pBloc, nOctets ) != nOctets )
                    {
                        AfxThrowArchiveException( 3, 0 );
                        return;
                    }
                    nRestant = nRestant - nBloc;
                    pBloc = pBloc + (int)( nBloc * 4u );
                } while ( nRestant > 0u );
            }
        }
    }
}
