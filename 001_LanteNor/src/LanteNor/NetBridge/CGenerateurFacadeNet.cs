using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using Guid = System.Guid;

using LanteNor.BaseClasses;
using LanteNor.NetBridge;
using LanteNor.Units;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.Tower;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;
using LanteNor.ADAGBridge;

namespace LanteNor.NetBridge
{
    public partial class CGenerateurFacadeNet : LanteNor.ADA.VDStructWrappers.CXGenerateurFacade
    {
        /// <summary>
        /// Raw pointer to the native document; this class never frees it, so the native side must
        /// keep it alive while the facade is used.
        /// </summary>
        protected unsafe CDDocument* m_pDoc;

        public unsafe CGenerateurFacadeNet(CDDocument* pDoc)
            : base()
        {
            m_pDoc = pDoc;
        }

        /// <summary>
        /// Returns null when the built connection is empty; callers must check for null before
        /// using the result.
        /// </summary>
        private unsafe CMembrureConnection* CreeMembrureConnection(LanteNor.ADA.VDStructWrappers.CMembrureX x)
        {
            CMembrureConnection* unamembure = AddcreeMembrureConnection();
            // Only a strictly positive m_fFr sets up the member connection; zero or negative
            // leaves those fields at whatever AddcreeMembrureConnection gave.
            if (x.m_fFr > 0)
            {
                GetpcreeMembrureConnection(unamembure, x.m_fFr);
                SetnmembreConnection(unamembure, 0);
                SetfRmembreConnectionEnY_X(unamembure, x.m_fFr);
                SetmembreConnection(unamembure, 0);
            }
            // Horizontal and vertical alignments are each written to two fields with the same
            // value from x.
            SethAlignement(unamembure, x.m_nAligneHor);
            SetmhAlignement(unamembure, x.m_nAligneHor);
            SetvAlignement(unamembure, x.m_nAligneVer);
            SetmvAlignement(unamembure, x.m_nAligneVer);
            SetnAlignementLonI(unamembure, x.m_nAligneLonI);
            SetnAlignementLonJ(unamembure, x.m_nAligneLonJ);
            SetfExcen(unamembure, x.m_fEzi);
            SetfExcen3(unamembure, x.m_fEzj);
            // The I-end mass flag is copied only when the I-end eccentricity read back is
            // non-zero.
            if (GetmExcenI(unamembure) != 0.0)
            {
                SetnExcenI(unamembure, x.m_bMasseNoi);
            }
            // Same rule for the J end, using the J-end eccentricity read back after SetfExcen3.
            if (Getmecentexc3(unamembure) != 0.0)
            {
                Setmexcen0(unamembure, x.m_bMasseNoj);
            }
            CMembrureConnection* pMembrure = null;
            // An empty connection is deleted here, so the caller never receives an allocated
            // object with nothing in it.
            if (GetpEstMembNulle(unamembure))
            {
                pMembrure = unamembure;
                if (pMembrure != null)
                {
                    DeleteMembreureConnection(pMembrure);
                }
                // Clearing the local makes the method return null instead of a pointer to the
                // deleted connection.
                unamembure = null;
            }
            return unamembure;
        }

        /// <summary>
        /// Sorts v in place using ChargeComparer's order; an empty list is left unchanged.
        /// </summary>
        private void TriCharge(List<Message> v)
        {
            ChargeComparer cmpTriCharge = null;
            cmpTriCharge = new ChargeComparer();
            v.Sort((IComparer<Message>)cmpTriCharge);
        }
    }
}
