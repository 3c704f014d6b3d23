/*
 * Gathers configurations and members for export, and passes them to the base class's Transfere
 * together with the node facade's list and the selection list, each tagged with its object kind.
 * Clear empties all four collections so that a new export can begin. Launch-stage file generation
 * goes straight to the native document.
 */
using LanteNor.NetBridge;
using LanteNor.BaseClasses;
using LanteNor.ADAGBridge;
using LanteNor.ADAGPontLance;
using LanteNor.ADA.VDStructWrappers;
using System;
using System.Collections.Generic;

namespace LanteNor.NetBridgeADAGBridgeExport
{
    internal class GenerateurBridgeExportation : CGenerateurFacadeNet, IExportBridgeFcd, IExportPontLanceFcd
    {
        /// <summary>
        /// The base class receives the document pointer, which GenererFichiers later reads as
        /// m_pDoc. All four collections start empty, so Add, Clear and Transfert can be called at
        /// once.
        /// </summary>
        public unsafe GenerateurBridgeExportation(CDDocument* pDoc)
            : base(pDoc)
        {
            m_PVMembrure = new List<Message>();
            m_PVSelection = new List<Message>();

            m_PNoeudFcd = new CNoeudXFacade();
            m_PVConfiguration = new List<Message>();

        }

        #region IExportBridgeFcd Members

        public virtual void Add(CConfigurationX configuration)
        {
            if (configuration == null)
                return;
            // List.Contains skips a duplicate, so adding the same configuration twice leaves one
            // entry. A null argument was already dropped above.
            if (!m_PVConfiguration.Contains(configuration))
                m_PVConfiguration.Add(configuration);

        }
        public virtual void Add(CMembrureX membrure)
        {
            if (membrure == null)
                return;
            if (!m_PVMembrure.Contains(membrure))
                m_PVMembrure.Add(membrure);

        }
        public virtual void Clear()
        {
            m_PNoeudFcd.m_PV.Clear();
            m_PVMembrure.Clear();
            m_PVSelection.Clear();
            m_PVConfiguration.Clear();
        }

        #endregion

        #region IGenerateurFcdExportation Members

        public virtual void Transfert()
        {
            // Nodes go first, then members, the selection and configurations. Each list is paired
            // with the object kind that Transfere receives for it.
            Transfere(m_PNoeudFcd.m_PV, OBJETX.OBJETX_NOEUD);
            Transfere(m_PVMembrure, OBJETX.OBJETX_MEMBRURE);
            Transfere(m_PVSelection, OBJETX.OBJETX_SELECTION);
            Transfere(m_PVConfiguration, OBJETX.OBJETX_CONFIGURATION);
        }

        #endregion

        #region IExportPontLanceFcd Members

        /// <summary>
        /// The document generates the files of the launch stages: steps of fPas, pPas of them, over
        /// pDistance.
        /// </summary>
        public virtual unsafe void GenererFichiers(double fPas, int pPas, double pDistance)
        {
            CDDocument_GenererFichiers(m_pDoc, fPas, pPas, pDistance);
        }

        #endregion
    }
}
