/*
 * Keeps one shared gravity axis, Z by default, and maps geometry onto it. Elevations are read,
 * offset and sorted along that axis, and points are split into a 2D part plus an elevation and
 * rebuilt from them. Loads, planes and Ucs objects are oriented by the same axis. All callers,
 * Tower's static helpers included, share the instance, so changing the axis affects every later
 * call. The 2D and 3D conversions accept only the Y and Z axes.
 */
using System;
using System.Collections.Generic;
using LanteNor.ADACAD;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths;
using LanteNor.Maths.Constant;
using LanteNor.Tower.ConceptualModel;

namespace LanteNor.Tower
{
    public class GeometricTools
    {
        private GeometricTools() { }

        private static GeometricTools _singleton;
        /// <summary>
        /// The instance is created on first access and reused afterwards, so the axis set through
        /// it is static state shared by every caller.
        /// </summary>
        public static GeometricTools Singleton
        {
            get
            {
                if (_singleton == null)
                {
                    _singleton = new GeometricTools();
                }
                return _singleton;
            }
        }


        private GravityAxis _axis = GravityAxis.ZAxis;
        public GravityAxis GravityAxis
        {
            get
            {
                return _axis;
            }
            set
            {
                _axis = value;
            }
        }

        /// <summary>
        /// Returns the Point3D axis constant for the current gravity axis; any value other than X,
        /// Y or Z throws NotImplementedException with the axis name.
        /// </summary>
        public Point3D GravityVector
        {
            get
            {
                switch (_axis)
                {
                    case GravityAxis.XAxis: return Point3D.XAxis;
                    case GravityAxis.YAxis: return Point3D.YAxis;
                    case GravityAxis.ZAxis: return Point3D.ZAxis;
                    default: throw new NotImplementedException(_axis.ToString());
                }
            }
        }

        /// <summary>
        /// The coordinate on the gravity axis is the elevation: with Z, the point (3, 4, 7) gives
        /// 7.
        /// </summary>
        public double GetElevation(Point3D pt)
        {
            if (_axis == GravityAxis.XAxis)
            {
                return pt.X;
            }
            else if (_axis == GravityAxis.YAxis)
            {
                return pt.Y;
            }
            else if (_axis == GravityAxis.ZAxis)
            {
                return pt.Z;
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// The plane is built from the gravity vector and the elevation, and is flipped when
        /// normalUp is false.
        /// </summary>
        public Plane GetHorizontalPlane(double elevation, bool normalUp)
        {
            var plane = new Plane(GravityVector, elevation);
            if (!normalUp)
            {
                plane.Flip();
            }
            return plane;
        }

        /// <summary>
        /// Gravity acts toward the negative side of the axis: with Z, a weight of 50 gives Force(0,
        /// 0, -50), so a negative weight pushes up.
        /// </summary>
        internal Force GetGravityLoad(double weight)
        {
            Force f = null;
            if (_axis == GravityAxis.XAxis)
            {
                f = new Force(-weight, 0, 0);
            }
            else if (_axis == GravityAxis.YAxis)
            {
                f = new Force(0, -weight, 0);
            }
            else if (_axis == GravityAxis.ZAxis)
            {
                f = new Force(0, 0, -weight);
            }
            else
            {
                throw new NotSupportedException();
            }
            return f;
        }

        /// <summary>
        /// Adds deltaElevation only to the coordinate on the gravity axis: with Y, the point (1, 2,
        /// 3) and a delta of 5 give (1, 7, 3).
        /// </summary>
        internal Point3D GetOffsettedPoint(Point3D pt, double deltaElevation)
        {
            switch (_axis)
            {
                case GravityAxis.XAxis: pt.X += deltaElevation; break;
                case GravityAxis.YAxis: pt.Y += deltaElevation; break;
                case GravityAxis.ZAxis: pt.Z += deltaElevation; break;
                default: throw new NotSupportedException();
            }
            return pt;
        }

        internal void SortByElevation(IPointCollection<Point3D> list)
        {
            // A null list or one with fewer than two points needs no sorting, and returning here
            // also skips the axis check, so no exception is raised for it.
            if (list == null || list.Count < 2)
            {
                return;
            }

            if (_axis == GravityAxis.XAxis)
            {
                list.SortX();
            }
            else if (_axis == GravityAxis.YAxis)
            {
                list.SortY();
            }
            else if (_axis == GravityAxis.ZAxis)
            {
                list.SortZ();
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Sorts in place by the position coordinate on the gravity axis. List.Sort is unstable, so
        /// nodes at equal elevation may change order, and Comparer&lt;double&gt; puts NaN positions
        /// first.
        /// </summary>
        internal void SortByElevation(List<INode> list)
        {
            if (list == null || list.Count < 2)
            {
                return;
            }

            if (_axis == GravityAxis.XAxis)
            {
                list.Sort(delegate(INode firstPt, INode secondPt)
                {
                    return Comparer<Double>.Default.Compare(
                        firstPt.Position.X, secondPt.Position.X);
                });
            }
            else if (_axis == GravityAxis.YAxis)
            {
                list.Sort(delegate(INode firstPt, INode secondPt)
                {
                    return Comparer<Double>.Default.Compare(
                        firstPt.Position.Y, secondPt.Position.Y);
                });
            }
            else if (_axis == GravityAxis.ZAxis)
            {
                list.Sort(delegate(INode firstPt, INode secondPt)
                {
                    return Comparer<Double>.Default.Compare(
                        firstPt.Position.Z, secondPt.Position.Z);
                });
            }
            else
            {
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// This is the inverse of GetPoint2DWithoutGravityAxis: with Y as the gravity axis, the 2D
        /// point (x, y) becomes (x, elevation, y); an X gravity axis throws NotSupportedException.
        /// </summary>
        internal Point3D GetPoint3D(Point2D pt2D, double elevation)
        {
            Point3D pt3D;
            switch (_axis)
            {
                case GravityAxis.YAxis:
                    pt3D = new Point3D(pt2D.X, elevation, pt2D.Y);
                    break;
                case GravityAxis.ZAxis:
                    pt3D = new Point3D(pt2D.X, pt2D.Y, elevation);
                    break;
                default: throw new NotSupportedException();
            }
            return pt3D;
        }

        /// <summary>
        /// Drops the gravity coordinate and keeps the other two in X-first order: with Z, the point
        /// (1, 2, 3) becomes (1, 2); with Y it becomes (1, 3).
        /// </summary>
        internal Point2D GetPoint2DWithoutGravityAxis(Point3D pt3D)
        {
            Point2D pt2D;
            switch (_axis)
            {
                case GravityAxis.YAxis:
                    pt2D = new Point2D(pt3D.X, pt3D.Z);
                    break;
                case GravityAxis.ZAxis:
                    pt2D = new Point2D(pt3D.X, pt3D.Y);
                    break;
                default: throw new NotSupportedException();
            }
            return pt2D;
        }

        /// <summary>
        /// Keeps each equipment whose path overlaps the band, meaning its upper bound lies above
        /// bottomElevation and its lower bound below topElevation, both compared with a 0.0001
        /// tolerance. Equipment that only partly crosses the band is therefore included. The result
        /// is a new list and src is left unchanged; a null src throws ArgumentNullException.
        /// </summary>
        internal ICollection<LinearEquipment> GetEquipmentsAtElevation(ICollection<LinearEquipment> src, double bottomElevation, double topElevation)
        {
            if (src == null)
            {
                throw new ArgumentNullException("list");
            }
            ICollection<LinearEquipment> result = new List<LinearEquipment>();
            double eps = 0.0001;
            foreach (var e in src)
            {
                if (MathFunctions.Larger(GetElevation(e.Path.UpperBound), bottomElevation, eps)
                        && MathFunctions.Smaller(GetElevation(e.Path.LowerBound), topElevation, eps))
                {
                    result.Add(e);
                }
            }
            return result;
        }

        /// <summary>
        /// The origin and a unit X vector rotated by angle are both mapped to 3D at elevation 0,
        /// and the gravity vector is passed as the last argument. The result therefore depends on
        /// the current gravity axis, and an X gravity axis throws through GetPoint3D.
        /// </summary>
        internal Ucs GetUcs(double xOrigin, double yOrigine, double angle)
        {
            var p1 = GetPoint3D(new Point2D(xOrigin, yOrigine), 0);
            var p2 = new Point2D(1.0, 0);
            p2.Rotate(angle);
            var p3 = GravityVector;
            return new Ucs(p1, GetPoint3D(p2, 0), Point3D.Zero, p3);
        }
    }
}
