/*
 * Represents a polyline as an ordered Points list in which each consecutive pair forms a segment.
 * Measurement, snapping, distance, exploding and intersection all walk these pairs, while
 * transforms, moves, rotation and scaling go through the base class defaults. Selecting the shape
 * creates one stretch handle per vertex plus a move handle at the vertex average. Dragging a
 * stretch handle previews the one or two segments that touch that vertex, and releasing it writes
 * the new position back between OnModifying and OnModified.
 */
using System;
using System.Collections.Generic;

using LanteNor.Maths;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Geometry3D;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.Cad.UI;

namespace LanteNor.Cad.Shapes
{
  /// <summary>
  /// Shape of a polyline
  /// </summary>
  [Serializable()]
  public class PolylineSh : Shape
  {
    public PolylineSh()
      : base()
    {
    }

    public PolylineSh(bool bIsSelectionnable)
      : base(bIsSelectionnable)
    {
    }

    public PolylineSh(bool bIsSelectionnable, Shape ParentShape)
      : base(bIsSelectionnable,ParentShape)
    {
    }

    /// <summary>
    /// instanciate a Polyline with a set number of points.
    /// </summary>
    /// <param name="nPoint">number of points</param>
    public PolylineSh(int nPoint)
    {
      for (int i = 0; i < nPoint; i++)
        Points.Add(new Point3D());
    }

    public PolylineSh(IEnumerable<Point2D> arrPoint)
    {
      foreach (Point2D pt in arrPoint)
        Points.Add(pt);
    }

    public PolylineSh(params Point3D[] arrPoint)
    {
      int lenght = arrPoint.GetLength(0);
      for (int i = 0; i < lenght; i++)
        Points.Add(arrPoint[i]);
    }

    /// <summary>
    /// The points are added by the chained constructor first, and only then is IsSelectable set.
    /// </summary>
    public PolylineSh(bool isSelectionnable, params Point3D[] arrPoint):this(arrPoint)
    {
      IsSelectable = isSelectionnable;
    }

    #region IMathHelpers
    /// <summary>
    /// Returns the average of the vertices, not the centre of the bounding box. For (0,0,0),
    /// (2,0,0) and (4,6,0) the sum is (6,6,0), and dividing by 3 gives (2,2,0).
    /// </summary>
    public override Point3D GetCenter()
    {
      int nbPoint = Points.Count;
      Point3D pt = new Point3D();
      foreach (Point3D p in Points)
        pt = Point3D.Add(pt, p);

      pt.X /= nbPoint;
      pt.Y /= nbPoint;
      pt.Z /= nbPoint;
      return pt;
    }

    /// <summary>
    /// Returns the X extent of the vertices. For x values 1, 5 and 3 the result is 5 - 1 = 4. With
    /// no points, both extremes keep their starting infinities and the result is negative infinity.
    /// </summary>
    public double GetWidth()
    {
      double minX = double.PositiveInfinity;
      double maxX = double.NegativeInfinity;
      foreach (Point3D p in Points)
      {
        minX = Math.Min(minX, p.X);
        maxX = Math.Max(maxX, p.X);
      }
      return maxX - minX;
    }

    /// <summary>
    /// Same scheme as GetWidth, applied to the Y coordinates.
    /// </summary>
    public double GetHeight()
    {
      double minY = double.PositiveInfinity;
      double maxY = double.NegativeInfinity;
      foreach (Point3D p in Points)
      {
        minY = Math.Min(minY, p.Y);
        maxY = Math.Max(maxY, p.Y);
      }
      return maxY - minY;
    }
    #endregion

    #region ITransform
    public override void TransformToLocal(Ucs theUCS)
    {
      base.DefaultTransformToLocal(theUCS);
    }

    public override void TransformFromLocal(Ucs theUCS)
    {
      base.DefaultTransformFromLocal(theUCS);
    }
    #endregion

    #region IMove
    public override void Move(double deltaX, double deltaY, double deltaZ)
    {
      DefaultMove(deltaX, deltaY, deltaZ);
    }

    /// <summary>
    /// Builds the drag preview on a clone, shifted by the offset from the current centre to the
    /// handle, so the real shape stays untouched until the move is applied.
    /// </summary>
    protected internal override ShapeList GetMovingElastics(MoveHandleSh handle)
    {
      ShapeList movingElastics = new ShapeList();
      Shape temp = Clone();
      temp.Move(handle.Position - GetCenter());
      movingElastics.Add(temp);
      return movingElastics;
    }
    #endregion

    #region ITrimmable

    public override List<Shape> Trim(ShapeList scissorShapes, Point3D selectionPoints)
    {
      throw new Exception("The method or operation is not implemented.");
    }
    #endregion

    #region IExtendable
    /// <summary>
    /// Only the first and last segments are tested, and at least two points are needed. A picked
    /// point counts when it lies within 1E-4 of the segment. The endpoint is passed as the
    /// temporary line's first point, and that line's FirstPoint is written back after
    /// LineSh.Extend.
    /// </summary>
    public override void Extend(ShapeList limitShapes, List<Point3D> selectionPoints)
    {
      int idLast = Points.Count - 1;

      bool isModified = false;
      Line3D line2 = new Line3D(Points[0], Points[1]);

      LineSh line;
      foreach (Point3D p in selectionPoints)
      {
        line2 = new Line3D(Points[0], Points[1]);
        if (line2.IsSuperpose(p, 1E-4))
        {
          OnModifying(EventArgs.Empty);
          line = new LineSh(Points[0], Points[1]);
          line.Extend(limitShapes, selectionPoints);
          Points[0] = line.FirstPoint;
          isModified = true;
        }

        line2 = new Line3D(Points[idLast], Points[idLast - 1]);
        if (line2.IsSuperpose(p, 1E-4))
        {
          // Skips a second OnModifying when the first end was already extended for this shape.
          if (!isModified)
            OnModifying(EventArgs.Empty);

          line = new LineSh(Points[idLast], Points[idLast - 1]);
          line.Extend(limitShapes, selectionPoints);
          Points[idLast] = line.FirstPoint;
          isModified = true;
        }
        if (isModified)
          OnModified(EventArgs.Empty);
      }
      return;
    }
    #endregion

    #region IOffsetable
    /// <summary>
    /// Offsets a 2D copy of the vertices and wraps the result in a new polyline on the same layer.
    /// The original shape is not changed.
    /// </summary>
    public override Shape Offset(double distance, Point3D offsetSide)
    {
      Polyline2D ptList = new Polyline2D();
      foreach (Point3D p in Points)
        ptList.AddPoint(p);

      Polyline2D offsetList = ptList.GetOffset(distance, offsetSide);

      return new PolylineSh(offsetList.Points) { Layer = Layer };
    }
    #endregion

    #region ITestIntersect
    public override bool Intersect(Shape sh)
    {
      return false;
    }
    #endregion

    #region IStretchable
    /// <summary>
    /// Handle i stretches Points[i], which is the index StretchFromHandle and GetStretchingElastics
    /// rely on. The move handle is added last, at GetCenter. _handleList is rebuilt on every call.
    /// </summary>
    public override List<HandleSh> CreateHandles()
    {
      _handleList = new ShapeList();

      List<HandleSh> handles = new List<HandleSh>(base.Points.Count);

      HandleSh handle;
      for (int i = 0; i < Points.Count; i++)
      {
        handle = new StretchHandleSh(this, i);
        handles.Add(handle);
        _handleList.Add(handle);
      }

      handle = new MoveHandleSh(this, new Point3D(GetCenter()));
      handles.Add(handle);
      _handleList.Add(handle);
      return handles;
    }

    protected internal override void StretchFromHandle(StretchHandleSh h)
    {
      OnModifying(EventArgs.Empty);

      base.Points[h.Index] = h.Position;

      OnModified(EventArgs.Empty);
    }

    /// <summary>
    /// Previews only the segments meeting the dragged vertex. Index 0 gives just the line to
    /// Points[1], the last index gives just the line from the previous point, and any other index
    /// gives both.
    /// </summary>
    protected internal override ShapeList GetStretchingElastics(StretchHandleSh handle)
    {
      ShapeList stretchs = new ShapeList();

      int i = handle.Index - 1;
      int j = handle.Index + 1;

      if (i != -1)
      {
        stretchs.Add(new LineSh(base.Points[i], handle.Position));
      }

      if (j < base.Points.Count)
      {
        stretchs.Add(new LineSh(handle.Position, Points[j]));
      }
      return stretchs;
    }
    #endregion

    #region IRotateable
    public override void Rotate(double angleRad, Point3D rotateAxis)
    {
      base.DefaultRotate(angleRad, rotateAxis);
    }
    #endregion

    #region ICloneable
    /// <summary>
    /// CopyMembers copies the base members, and the vertices are then added to the clone in order.
    /// </summary>
    public override Shape Clone()
    {
      PolylineSh clone = new PolylineSh();
      CopyMembers(clone);

      foreach (Point3D pt in this.Points)
      {
        clone.Points.Add(pt);
      }
      return clone;
    }
    #endregion

		#region IDistanceCalculableWithPoint

    /// <summary>
    /// Takes the smallest distance over all segments. With fewer than two points the loop never
    /// runs and positive infinity is returned.
    /// </summary>
    public override double GetDistance(Point3D pt)
    {
      double minimumDistance = double.PositiveInfinity;
      Line3D line = new Line3D();
      for (int i = 0; i < Points.Count - 1; i++)
      {
        line = new Line3D(Points[i], Points[i + 1]);
        minimumDistance = Math.Min(Math.Abs(minimumDistance), line.DistanceWith(pt));
      }
      return minimumDistance;
    }
		#endregion

    #region ISnapNearestPointOnEntity
    /// <summary>
    /// Scans every vertex for the closest one. With no points, both the result and distance stay at
    /// positive infinity.
    /// </summary>
    public override Point3D GetNearestEndPoint(Point3D pt, out double distance)
    {
      Point3D ptNearest = Point3D.PositiveInfinity;
      distance = double.PositiveInfinity;

      double d;
      for (int i = 0; i < Points.Count; i++)
      {
        d = Point3D.Substract(Points[i], pt).Length;
        if (d < distance)
        {
          distance = d;
          ptNearest = Points[i];
        }
      }
      return ptNearest;
    }

    /// <summary>
    /// Considers the midpoint of each segment; for (0,0,0) to (4,0,0) that is (2,0,0). A single
    /// point yields no candidate, and infinity is returned.
    /// </summary>
    public override Point3D GetNearestMidPoint(Point3D ptRef, out double distance)
    {
      Point3D ptNearest = Point3D.PositiveInfinity;
      distance = double.PositiveInfinity;

      double d;
      Point3D pt = Point3D.PositiveInfinity;
      for (int i = 0; i < Points.Count - 1; i++)
      {
        pt = (Points[i] + Points[i + 1]) / 2.0;
        d = Point3D.Substract(pt, ptRef).Length;
        if (d < distance)
        {
          distance = d;
          ptNearest = pt;
        }
      }
      return ptNearest;
    }
		#endregion

		#region IExplodable
    /// <summary>
    /// Produces Points.Count - 1 independent LineSh segments in order, so a one-point polyline
    /// yields an empty list.
    /// </summary>
    public override List<Shape> Explode()
    {
      List<Shape> shapeList = new List<Shape>(Points.Count - 1);

      for (int i = 0; i < Points.Count - 1; i++)
      {
        int j = i + 1;
        LineSh line = new LineSh(Points[i], Points[j]);
        shapeList.Add(line);
      }
      return shapeList;
    }
		#endregion
		
		#region IIntersectableBetweenEntity3D
    /// <summary>
    /// Exposes each segment as a Line3D so generic intersection code can work on the polyline piece
    /// by piece.
    /// </summary>
    protected internal override List<IIntersect3D> GetIntersectionEntities()
    {
      List<IIntersect3D> lstIntersect = new List<IIntersect3D>();
      for (int i = 0; i < Points.Count - 1; i++)
        lstIntersect.Add(new Line3D(Points[i], Points[i + 1]));

      return lstIntersect;
    }
		#endregion

    #region IScalable
    public override void Scale(Point3D scaleOrigin, double scaleFactor)
    {
      base.DefaultScale(scaleOrigin, scaleFactor);
    }
    #endregion

    /// <summary>
    /// Has no polyline-specific fields to copy, so it forwards to the base; Clone copies the points
    /// itself.
    /// </summary>
    protected void CopyMembers(PolylineSh dest)
    {
      base.CopyMembers(dest);
    }
  }
}
