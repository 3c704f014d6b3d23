using System;
using LanteNor.BaseClasses;
using LanteNor.Cad;
using LanteNor.ADA.Preprocessor;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.Tower;
using LanteNor.Tower.ConceptualModel;
using LanteNor.ADAGTower.ApplicationUX.CommunUX;
using LanteNor.NetBridgeADAGBridgeExport;
using LanteNor.ADAGBridge;

namespace LanteNor.Tower
{
    class ProjetTourPylone : ConceptualModel.IProject
    {
        /// <summary>
        /// Raw pointer to the native document, so any access needs an unsafe context.
        /// </summary>
        unsafe CDDocument* m_pDoc;
        /// <summary>
        /// Stored as System.ValueType, so any struct placed here is boxed.
        /// </summary>
        System.ValueType m_paxeGravitaire;
    }
}
