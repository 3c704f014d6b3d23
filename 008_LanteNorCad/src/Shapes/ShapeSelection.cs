/*
 * Tracks the set of selected shapes together with the pick details for each one, and keeps a flat
 * list of all their edit handles. Adding a shape marks it selected, creates its handles and
 * subscribes to its Modified event. Removing or clearing undoes those three steps. Whenever a
 * selected shape changes, its handles are rebuilt. ShapesSelected and ShapesUnselected report each
 * change once, either as a single shape or as a list.
 */
using System;
using System.Collections.Generic;

using LanteNor.BaseClasses;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Shapes
{
  public class ShapeSelection : ExtendedObject
  {
    #region Events
    public event EventHandler<ShapeEventArgs> ShapesSelected;
    public event EventHandler<ShapeEventArgs> ShapesUnselected;

    protected virtual void OnShapeSelected(ShapeEventArgs e)
    {
      if (ShapesSelected != null)
        ShapesSelected(this, e);
    }

    protected virtual void OnShapeUnselected(ShapeEventArgs e)
    {
      if (ShapesUnselected != null)
        ShapesUnselected(this, e);
    }
    #endregion

    #region Methods
    /// <summary>
    /// Holds the handles of every selected shape; it is kept in step by AddSilently, Remove, Clear
    /// and Shape_Modified.
    /// </summary>
    private List<HandleSh> _handles = new List<HandleSh>();

    private List<InfoSelection> _infoSelectionList = new List<InfoSelection>();
    public ShapeSelection()
    {

    }

    public List<HandleSh> Handles { get { return _handles; } }

    public IEnumerable<Shape> Shapes
    {
      get
      {
        foreach (InfoSelection info in _infoSelectionList)
        {
          yield return info.Shape;
        }
      }
    }

    public IEnumerable<InfoSelection> Informations
    {
      get
      {
        foreach (InfoSelection info in _infoSelectionList)
        {
          yield return info;
        }
      }
    }

    /// <summary>
    /// Reads index 0 directly, so it throws ArgumentOutOfRangeException when nothing is selected.
    /// </summary>
    public Shape FirstShapeSelected
    {
      get { return this._infoSelectionList[0].Shape; }
    }

    public void Add(Shape sh)
    {
      Add(new InfoSelection(sh));
    }

    public void Add(Shape sh, Point3D ptFirst, Point3D ptLast, List<Point3D> pointsIntersection)
    {
      Add(new InfoSelection(sh, ptFirst, ptLast, pointsIntersection));

    }

    /// <summary>
    /// The event fires only when the shape was actually added, so a null or already-selected shape
    /// raises nothing.
    /// </summary>
    public void Add(InfoSelection info)
    {
      if (AddSilently(info))
        OnShapeSelected(new ShapeEventArgs(info.Shape, ShapeEventArgs.Occurence.Single));
    }

    public int Count
    {
      get { return _infoSelectionList.Count; }
    }

    /// <summary>
    /// Raises at most one event for the whole batch, always tagged Multiple even when only one
    /// shape was new. Duplicates are left out of the reported list.
    /// </summary>
    public void AddRange(IEnumerable<Shape> shapes)
    {
      ShapeList shapeList = new ShapeList();
      foreach (Shape shape in shapes)
      {
        if (AddSilently(new InfoSelection(shape)))
          shapeList.Add(shape);
      }

      if (shapeList.Count > 0)
      {
        OnShapeSelected(new ShapeEventArgs(shapeList, ShapeEventArgs.Occurence.Multiple));
      }
    }


    /// <summary>
    /// Unlike the shape overload, one new shape is reported as Single. The ShapeList is passed cast
    /// to Shape rather than its member.
    /// </summary>
    public void AddRange(IEnumerable<InfoSelection> infos)
    {
      ShapeList shapeList = new ShapeList();
      foreach (InfoSelection info in infos)
        if (AddSilently(info))
          shapeList.Add(info.Shape);

      if (shapeList.Count > 0)
      {
        if (shapeList.Count == 1)
          OnShapeSelected(new ShapeEventArgs((Shape)shapeList, ShapeEventArgs.Occurence.Single));
        else
          OnShapeSelected(new ShapeEventArgs(shapeList, ShapeEventArgs.Occurence.Multiple));
      }
    }

    /// <summary>
    /// Compares by reference, so an equal but distinct shape object is not found.
    /// </summary>
    public bool Contains(Shape sh)
    {
      foreach (InfoSelection info in this._infoSelectionList)
        if (sh == info.Shape)
          return true;

      return false;
    }

    public bool Remove(Shape sh)
    {
      int index = this.IndexOf(sh);

      if (index > -1)
      {
        // Mirrors AddSilently: clears the flag, drops the handles and unsubscribes, so a removed
        // shape no longer refreshes handles. Its handles leave _handles too.
        sh.IsSelected = false;
        if (sh.Handles != null)
        {
          foreach (HandleSh handle in sh.Handles)
            _handles.Remove(handle);
        }
        sh.DestroyHandles();
        this._infoSelectionList.RemoveAt(index);
        sh.Modified -= new EventHandler(Shape_Modified);

        OnShapeUnselected(new ShapeEventArgs(sh));
        return true;
      }
      else
        return false;

    }

    /// <summary>
    /// Raises ShapesUnselected before emptying the list, even when the selection is already empty,
    /// in which case the list it reports is empty.
    /// </summary>
    public void Clear()
    {
      ShapeList shapeList = new ShapeList();
      this._handles.Clear();
      foreach (InfoSelection info in this._infoSelectionList)
      {
        info.Shape.IsSelected = false;
        info.Shape.DestroyHandles();
        info.Shape.Modified -= new EventHandler(Shape_Modified);
        shapeList.Add(info.Shape);
      }

      this.OnShapeUnselected(new ShapeEventArgs(shapeList, ShapeEventArgs.Occurence.Multiple));


      this._infoSelectionList.Clear();
    }

    private int IndexOf(Shape sh)
    {
      for (int i = 0; i < this._infoSelectionList.Count; i++)
        if (this._infoSelectionList[i].Shape == sh)
          return i;

      return -1;
    }

    /// <summary>
    /// Rejects null shapes and shapes already present, so each shape appears at most once and is
    /// subscribed to Modified only once.
    /// </summary>
    private bool AddSilently(InfoSelection info)
    {
      if (info.Shape != null && !Contains(info.Shape))
      {
        info.Shape.IsSelected = true;

        List<HandleSh> handles = info.Shape.CreateHandles();
        if (handles != null && handles.Count > 0)
          this._handles.AddRange(handles);

        this._infoSelectionList.Add(info);

        info.Shape.Modified += new EventHandler(Shape_Modified);

        return true;
      }
      return false;
    }

    private void Shape_CoordinatesEndChange(Shape sender, EventArgs e)
    {
      Shape_Modified(sender, e);
    }

    /// <summary>
    /// Removes the handles the shape currently reports before asking it for new ones, so _handles
    /// does not keep stale handles next to the fresh set.
    /// </summary>
    private void Shape_Modified(object sender, EventArgs e)
    {
      Shape sh = sender as Shape;
      if (sh != null)
      {
        if (sh.Handles != null)
        {
          foreach (HandleSh handle in sh.Handles)
            _handles.Remove(handle);
        }
        this._handles.AddRange(sh.CreateHandles());
      }
    }
    #endregion
  }

  /// <summary>
  /// Records one selected shape with the points used to pick it. The shorter constructors set both
  /// points to NegativeInfinity and the intersection list to null.
  /// </summary>
  public class InfoSelection
  {
    private Shape _shape;
    private Point3D _firstPoint = Point3D.NegativeInfinity;
    private Point3D _lastPoint;
    private List<Point3D> _intersectionPoints;

    public InfoSelection(Shape sh, Point3D ptFirst, Point3D ptLast, List<Point3D> pointsIntersection)
    {
      _shape = sh;
      _firstPoint = ptFirst;
      _lastPoint = ptLast;
      _intersectionPoints = pointsIntersection;
    }

    public InfoSelection() : this(null, Point3D.NegativeInfinity, Point3D.NegativeInfinity, null) { }
    public InfoSelection(Shape sh) : this(sh, Point3D.NegativeInfinity, Point3D.NegativeInfinity, null) { }

    public Shape Shape
    {
      get { return _shape; }
    }
    public Point3D FirstPoint
    {
      get { return _firstPoint; }
    }
    public Point3D LastPoint
    {
      get { return _lastPoint; }
    }


    public List<Point3D> PointsIntersection
    {
      get { return _intersectionPoints; }
    }

  }
}
