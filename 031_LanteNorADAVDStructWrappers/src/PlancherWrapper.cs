/*
 * Exposes a native four-node floor through IPlancher, reading and writing the native structure in
 * place through the pointer given to the constructor. Points are converted between the native form
 * and Point3D on each access. Dispose releases nothing, since ReleaseUnmanagedResources is empty.
 */
using LanteNor.Maths.Points;
using LanteNor.ADACAD;
using System;
using static HostNative.Module1;
using static LanteNor.ADA.VDStructWrappers.Points3DTools;

namespace LanteNor.ADA.VDStructWrappers
{
  public unsafe class PlancherWrapper : IPlancher, IDisposable
  {
    private unsafe CPlancher4N* _plancher;

    public PlancherWrapper(CPlancher4N* plancher)
    {
      // A null pointer is rejected here so the properties can dereference _plancher without
      // checks.
      if (plancher == null)
        throw new ArgumentException("Cannot be null", nameof(plancher));
      _plancher = plancher;
    }
    #region IPlancher

    /// <summary>
    /// Built from the native mat field on each read; there is no setter.
    /// </summary>
    public virtual string Numero => new(VD_StrPtrIDToStr(&_plancher->mat));

    /// <summary>
    /// Reads the first entry of the node array. Each call returns a new Point3D converted from the
    /// native point; setting one moves that native node.
    /// </summary>
    public virtual Point3D PointI
    {
      get => new(PointNativeToPoint3D(_plancher->pNi[0].pt));
      set => Point3DToPointNative(value, _plancher->pNi[0].pt);
    }

    public virtual Point3D PointJ
    {
      // Same scheme as PointI, reading the first entry of the J node array.
      get => new(PointNativeToPoint3D(_plancher->pNj[0].pt));
      set => Point3DToPointNative(value, _plancher->pNj[0].pt);
    }

    public virtual Point3D PointK
    {
      get => new(PointNativeToPoint3D(_plancher->pNk[0].pt));
      set => Point3DToPointNative(value, _plancher->pNk[0].pt);
    }

    public virtual Point3D PointL
    {
      get => new(PointNativeToPoint3D(_plancher->pNl[0].pt));
      set => Point3DToPointNative(value, _plancher->pNl[0].pt);
    }

    #endregion IPlancher

    #region IDispose

    protected virtual void Dispose(bool dispossing)
    {
      if (dispossing)
      {
        ReleaseUnmanagedResources();
      }
    }

    private void ReleaseUnmanagedResources()
    {
    }

    public void Dispose()
    {
      Dispose(true);
      // Keeps the finalizer from running for an object that is already disposed.
      GC.SuppressFinalize(this);
    }

    #endregion IDispose
  }
}
