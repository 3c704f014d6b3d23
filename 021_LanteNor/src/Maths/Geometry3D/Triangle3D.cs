/*
 * Holds a triangle as three Point3D vertices, built from 3D or 2D points, from another triangle or
 * from serialized data. The indexer and the Point0 to Point2 properties read and write the same
 * three fields. Barycentric weights map to a point, and a plane test checks each vertex against a
 * tolerance.
 */
#region Using directives

using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using LanteNor.Maths.Points;

#endregion

namespace LanteNor.Maths.Geometry3D {
  [Serializable]
  public struct Triangle3D : ICloneable, ISerializable {

    #region Private fields

    private Point3D _p0;

    private Point3D _p1;

    private Point3D _p2;

    #endregion

    public Triangle3D(IPoint3D p0, IPoint3D p1, IPoint3D p2) {
      _p0 = new Point3D(p0);
      _p1 = new Point3D(p1);
      _p2 = new Point3D(p2);
    }

    /// <summary>
    /// The 2D points go through Point3D's own constructor, so how the third coordinate is filled is
    /// decided there.
    /// </summary>
    public Triangle3D(IPoint2D p0, IPoint2D p1, IPoint2D p2) {
      _p0 = new Point3D(p0);
      _p1 = new Point3D(p1);
      _p2 = new Point3D(p2);
    }

    public Triangle3D(Triangle3D t) {
      _p0 = t._p0;
      _p1 = t._p1;
      _p2 = t._p2;
    }

    /// <summary>
    /// The formatter calls this when deserializing, and the keys it reads must match those written
    /// in GetObjectData.
    /// </summary>
    private Triangle3D(SerializationInfo info, StreamingContext context) {
      _p0 = (Point3D) info.GetValue("P0", typeof (Point3D));
      _p1 = (Point3D) info.GetValue("P1", typeof (Point3D));
      _p2 = (Point3D) info.GetValue("P2", typeof (Point3D));
    }

    #region ICloneable Members

    object ICloneable.Clone() {
      return new Triangle3D(this);
    }

    public Triangle3D Clone() {
      return new Triangle3D(this);
    }

    #endregion

    [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
    public void GetObjectData(SerializationInfo info, StreamingContext context) {
      info.AddValue("P0",_p0,typeof(Point3D));
      info.AddValue("P1",_p1,typeof(Point3D));
      info.AddValue("P2",_p2,typeof(Point3D));
    }

    /// <summary>
    /// An index outside 0 to 2 throws IndexOutOfRangeException on both get and set.
    /// </summary>
    public Point3D this[int index] {
      get {
        switch (index) {
          case 0:
            return _p0;
          case 1:
            return _p1;
          case 2:
            return _p2;
          default:
            throw new IndexOutOfRangeException();
        }
      }
      set {
        switch (index) {
          case 0:
            _p0 = value;
            break;
          case 1:
            _p1 = value;
            break;
          case 2:
            _p2 = value;
            break;
          default:
            throw new IndexOutOfRangeException();
        }
      }
    }

    public Point3D Point0 {
      get { return _p0; }
      set { _p0 = value; }
    }

    public Point3D Point1 {
      get { return _p1; }
      set { _p1 = value; }
    }

    public Point3D Point2 {
      get { return _p2; }
      set { _p2 = value; }
    }


    /// <summary>
    /// The weights are 1-u-v, u and v. So u=v=0 returns Point0, u=1,v=0 returns Point1, and
    /// u=v=0.25 gives half of Point0 plus a quarter each of Point1 and Point2.
    /// </summary>
    public Point3D FromBarycentric(double u, double v) {
      return (1 - u - v)*_p0 + u*_p1 + v*_p2;
    }

    /// <summary>
    /// Returns false at the first vertex whose distance to the plane ApproxEquals does not accept
    /// as zero within dTolerance.
    /// </summary>
    public bool IsInPlane(Plane plane, double dTolerance) {
      for (int i = 0; i < 3; i++) {
        if (!MathFunctions.ApproxEquals(plane.GetDistanceToPlane(this[i]), 0, dTolerance)) {
          return false;
        }
      }
      return true;

    }
  }
}
