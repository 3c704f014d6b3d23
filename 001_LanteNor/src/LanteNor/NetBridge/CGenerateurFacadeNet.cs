/*
 * Builds native member connections for a CDDocument. CreeMembrureConnection allocates a connection
 * and fills it from a CMembrureX's m_fFr, alignment and eccentricity values. It then frees the
 * connection and returns null when GetpEstMembNulle reports it. TriCharge sorts a message list
 * with ChargeComparer.
 */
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
        protected unsafe CDDocument* m_pDoc;

        public unsafe CGenerateurFacadeNet(CDDocument* pDoc)
            : base()
        {
            // Stored as given, with no null check; derived classes read it through the protected
            // field.
            m_pDoc = pDoc;
        }

        /// <summary>
        /// Callers must handle a null result, which means the connection was deleted.
        /// </summary>
        private unsafe CMembrureConnection* CreeMembrureConnection(LanteNor.ADA.VDStructWrappers.CMembrureX x)
        {
            CMembrureConnection* connection = AddcreeMembrureConnection();
            // Only a positive m_fFr sets the four m_fFr-related fields; zero or negative leaves
            // their initial values.
            if (x.m_fFr > 0)
            {
                GetpcreeMembrureConnection(connection, x.m_fFr);
                SetnmembreConnection(connection, 0);
                SetfRmembreConnectionEnY_X(connection, x.m_fFr);
                SetmembreConnection(connection, 0);
            }
            SethAlignement(connection, x.m_nAligneHor);
            SetmhAlignement(connection, x.m_nAligneHor);
            SetvAlignement(connection, x.m_nAligneVer);
            SetmvAlignement(connection, x.m_nAligneVer);
            SetnAlignementLonI(connection, x.m_nAligneLonI);
            SetnAlignementLonJ(connection, x.m_nAligneLonJ);
            SetfExcen(connection, x.m_fEzi);
            SetfExcen3(connection, x.m_fEzj);
            // Read back after the eccentricities are set; exactly 0.0 skips copying m_bMasseNoi.
            if (GetmExcenI(connection) != 0.0)
            {
                SetnExcenI(connection, x.m_bMasseNoi);
            }
            if (Getmecentexc3(connection) != 0.0)
            {
                Setmexcen0(connection, x.m_bMasseNoj);
            }
            // Deleting first and then nulling means the caller never gets a pointer to a freed
            // object.
            if (GetpEstMembNulle(connection))
            {
                if (connection != null)
                {
                    DeleteMembreureConnection(connection);
                }
                connection = null;
            }
            return connection;
        }

        private void TriCharge(List<Message> v)
        {
            // Sorts in place; List.Sort is not stable, so messages that compare equal may change
            // order.
            v.Sort(new ChargeComparer());
        }
    }
}
