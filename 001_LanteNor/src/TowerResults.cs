/*
 * Holds tower results for ITowerResults: a facade, a dead-load CChargementX, a native document
 * pointer and a load handle. Disposal follows the scenario wrappers. Dispose() calls
 * Dispose(true), which runs DisposeObject(true) and suppresses finalization, and Dispose(false)
 * calls DisposeObject(false).
 */
using System;

using LanteNor.NetBridge;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.Tower;
using static LanteNor.Tower.ConceptualModel.Config.Scenarios;

internal partial class TowerResults : LanteNor.Tower.ITowerResults, IDisposable
{
    #region Fields
    /// <summary>
    /// Both references start null, so code reading them must allow for that.
    /// </summary>
    private LanteNor.NetBridge.CGenerateurFacadeNet m_pFcd = null;
    private CChargementX m_pDeadLoad = null;
    private unsafe CDDocument* m_pDoc;
    private IntPtr m_pChargements;
    #endregion
    #region Dispose
    private void DisposeManagedObject()
    {
        this.DisposeObject(true);
        GC.SuppressFinalize(this);
    }

    private void DisposeUnmanagedObject()
    {
        this.DisposeObject(false);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (disposing)
        {
            this.DisposeManagedObject();
        }
        else
        {
            this.DisposeUnmanagedObject();
        }
    }

    public void Dispose()
    {
        this.Dispose(true);
        GC.SuppressFinalize(this);
    }
    #endregion
}
