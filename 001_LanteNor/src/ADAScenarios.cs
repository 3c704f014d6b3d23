/*
 * Four scenario wrappers, one for ice weight and three for wind load, extend their base scenario
 * types and link each instance to a native document through a raw CDDocument pointer given to
 * SetDocument. All four classes repeat the same disposal flow. The public Dispose calls
 * Dispose(true), which goes through DisposeManagedObject to DisposeObject(true) and suppresses
 * finalization. Dispose(false) reaches DisposeObject(false) only. Each instance keeps its own
 * pointer and _chargements handle, and the classes share no state.
 */
using System;

using static LanteNor.Tower.ConceptualModel.Config.Scenarios;
using LanteNor.Units;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.NetBridge;

internal partial class ADAIceWeightScenario :  IceWeightScenario, IDisposable
{
    #region Members
    /// <summary>
    /// Per-instance native handle that starts as IntPtr.Zero by default field initialization.
    /// </summary>
    private IntPtr _chargements;
    /// <summary>
    /// Raw native pointer that stays null until SetDocument runs; the document it points to must
    /// outlive this object for any use of it to be valid.
    /// </summary>
    private unsafe CDDocument* m_pDoc;
    #endregion
    #region Dispose
    /// <summary>
    /// Explicit path: passes true to DisposeObject, then tells the GC not to run a finalizer for
    /// this object.
    /// </summary>
    private void DisposeManagedObject()
    {
        this.DisposeObject(true);
        System.GC.SuppressFinalize(this);
    }

    /// <summary>
    /// Path for disposing false: calls DisposeObject(false) and leaves finalization untouched.
    /// </summary>
    private void DisposeUnmanagedObject()
    {
        this.DisposeObject(false);
    }

    /// <summary>
    /// Stores the pointer as given, with no null check; a later call replaces the earlier one.
    /// </summary>
    public unsafe void SetDocument(CDDocument* pDoc)
    {
        this.m_pDoc = pDoc;
    }

    /// <summary>
    /// Derived types may override this to add cleanup, but should still call it so DisposeObject
    /// runs.
    /// </summary>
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

    /// <summary>
    /// Not virtual, so derived types cannot replace this entry point and skip Dispose(bool).
    /// </summary>
    public void Dispose()
    {
        // Always passes true, so an explicit Dispose takes the DisposeManagedObject path.
        this.Dispose(true);
        System.GC.SuppressFinalize(this);
    }
    #endregion
}
internal partial class AdaCsaWindLoadScenario : CSAWindLoadScenario, IDisposable
{
    #region Members
    private IntPtr _chargements;
    private unsafe CDDocument* m_pDoc;
    #endregion
    #region Dispose
    private void DisposeManagedObject()
    {
        this.DisposeObject(true);
        System.GC.SuppressFinalize(this);
    }

    private void DisposeUnmanagedObject()
    {
        this.DisposeObject(false);
    }

    public unsafe void SetDocument(CDDocument* pDoc)
    {
        // Same rule as the ice scenario: the pointer is kept unchecked and replaced by each call.
        this.m_pDoc = pDoc;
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
        System.GC.SuppressFinalize(this);
    }
    #endregion
}
internal partial class AdaEnvCanWindLoadScenario : EnvCanWindLoadScenario, IDisposable
{
    #region Members
    private IntPtr _chargements;
    private unsafe CDDocument* m_pDoc;
    #endregion
    #region Dispose
    private void DisposeManagedObject()
    {
        this.DisposeObject(true);
        System.GC.SuppressFinalize(this);
    }

    private void DisposeUnmanagedObject()
    {
        this.DisposeObject(false);
    }

    public unsafe void SetDocument(CDDocument* pDoc)
    {
        // Kept unchecked, like the other wrappers.
        this.m_pDoc = pDoc;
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
        System.GC.SuppressFinalize(this);
    }
    #endregion
}
internal partial class AdaJalmeTecWindLoadScenario : JalmeTecWindLoadScenario, IDisposable
{
    #region Members
    private IntPtr _chargements;
    private unsafe CDDocument* m_pDoc;
    #endregion
    #region Dispose
    private void DisposeManagedObject()
    {
        this.DisposeObject(true);
        System.GC.SuppressFinalize(this);
    }

    private void DisposeUnmanagedObject()
    {
        this.DisposeObject(false);
    }

    public unsafe void SetDocument(CDDocument* pDoc)
    {
        // Kept unchecked, like the other wrappers.
        this.m_pDoc = pDoc;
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
        System.GC.SuppressFinalize(this);
    }
    #endregion
}
