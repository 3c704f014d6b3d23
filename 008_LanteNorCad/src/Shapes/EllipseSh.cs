/*
 * Models an ellipse through its point list: index 0 is the centre and indices 1 to 4 are the
 * quadrant points at +X, +Y, -X and -Y, built from the two radii kept in fields. Moves, rotations
 * and transforms use the shared default point operations, scaling also multiplies the radii, and
 * loading rebuilds the centre and radii from the saved points. Snapping offers the centre and the
 * four quadrant points, and the only handle is a move handle on the centre.
 */
using System;
using System.Collections.Generic;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths;

namespace LanteNor.Cad.Shapes
{
    public class EllipseSh : Shape
    {
        private double _xRadius;
        private double _yRadius;
        /// <summary>
        /// Each constructor sets this to the Z axis.
        /// </summary>
        private Point3D _normalDirection;

        /// <summary>
        /// Leaves Points empty and both radii zero until points are loaded.
        /// </summary>
        public EllipseSh()
        {
            _normalDirection = Point3D.ZAxis;
        }

        public EllipseSh(Point3D center, double radius)
        {
            _xRadius = radius;
            _yRadius = radius;
            _normalDirection = Point3D.ZAxis;
            Points.Add(center);
            // Must come after adding the centre, because the quadrant points are offset from
            // Points[0].
            CreateQuandrantPoint();
        }

        public EllipseSh(Point3D center, double radiusX, double radiusY)
        {
            _xRadius = radiusX;
            _yRadius = radiusY;
            _normalDirection = Point3D.ZAxis;
            Points.Add(center);
            CreateQuandrantPoint();
        }

        public Point3D Center
        {
            get
            {
                return Points[0];
            }
            set
            {
                Points[0] = value;
            }
        }

        public double RadiusX
        {
            get
            {
                return _xRadius;
            }
            set
            {
                _xRadius = value;
            }
        }

        public double RadiusY
        {
            get
            {
                return _yRadius;
            }
            set
            {
                _yRadius = value;
            }
        }

        private void ResetRadAndCenter()
        {
            // The centre becomes the midpoint of the point bounds, and the radii the distances
            // from it to points 1 and 2. Example: quadrants (3,0), (0,2), (-3,0), (0,-2) give
            // bounds (-3,-2) to (3,2), centre (0,0), radii 3 and 2.
            Points[0] = (Points.LowerBound + Points.UpperBound) / 2.0;
            _xRadius = Point3D.Substract(Points[1], Points[0]).Length;
            _yRadius = Point3D.Substract(Points[2], Points[0]).Length;
        }

        private void CreateQuandrantPoint()
        {
            // Offsets lie in X and Y only, whatever _normalDirection holds. The order +X, +Y, -X,
            // -Y fixes the indices 1 and 2 that ResetRadAndCenter reads.
            Points.Add(Point3D.Add(GetCenter(), new Point3D(_xRadius, 0.0, 0)));
            Points.Add(Point3D.Add(GetCenter(), new Point3D(0.0, _yRadius, 0)));
            Points.Add(Point3D.Add(GetCenter(), new Point3D(-_xRadius, 0.0, 0)));
            Points.Add(Point3D.Add(GetCenter(), new Point3D(0.0, -_yRadius, 0)));
        }

        override public List<HandleSh> CreateHandles()
        {
            // The handle list is rebuilt on each call, and the new handle is also kept in
            // _handleList.
            _handleList = new ShapeList();
            List<HandleSh> handles = new List<HandleSh>();
            handles.Add(new MoveHandleSh(this, Points[0])); //Center

            foreach (HandleSh s in handles)
            {
                _handleList.Add(s);
            }
            return handles;
        }

        public override bool Intersect(Shape sh)
        {
            // Compares the centre of the other shape's bounds with the rectangle of half-widths
            // RadiusX and RadiusY around this centre, edges included. With radii 3 and 2, an
            // offset of (2.5, 1.5) returns true and (3.5, 0) returns false.
            Point3D center = (sh.UpperBound + sh.LowerBound) / 2.0;
            center -= GetCenter();
            if (Math.Abs(center.X) <= _xRadius && Math.Abs(center.Y) <= _yRadius)
                return true;
            else
                return false;
        }

        override public Shape Offset(double fOffsetDelta, Point3D ptOffsetSide)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override Point3D GetCenter()
        {
            return Points[0];
        }

        public override Shape Clone()
        {
            // The clone rebuilds its quadrant points from the centre and radii, and keeps the
            // layer and a copy of the attributes.
            return new EllipseSh(GetCenter(), _xRadius, _yRadius) 
            {
                Layer = Layer,
                Attribs = new ShapeAttributes(Attribs)
            };
        }

        public override double GetDistance(Point3D pt)
        {
            return double.PositiveInfinity;
        }

        public override List<Shape> Explode()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void TransformToLocal(Ucs theUCS)
        {
            base.DefaultTransformToLocal(theUCS);
        }

        public override void TransformFromLocal(Ucs theUCS)
        {
            base.DefaultTransformFromLocal(theUCS);
        }

        public override void Scale(Point3D scaleOrigin, double scaleFactor)
        {
            base.DefaultScale(scaleOrigin, scaleFactor);
            // Abs keeps the radii positive for a negative factor: radii 3 and 2 scaled by -2
            // become 6 and 4, while the base call scales the points.
            _xRadius *= Math.Abs(scaleFactor);
            _yRadius *= Math.Abs(scaleFactor);
        }

        public override void Move(double fxTrans, double fyTrans, double fzTrans)
        {
            base.DefaultMove(fxTrans, fyTrans, fzTrans);
        }

        public override void Rotate(double fAngleRad, Point3D ptRotateAxis)
        {
            base.DefaultRotate(fAngleRad, ptRotateAxis);
        }

        /// <summary>
        /// The ellipse has only a move handle, so there is nothing to stretch.
        /// </summary>
        protected internal override void StretchFromHandle(StretchHandleSh h)
        {
        }

        public override Point3D GetNearestCenterPoint(Point3D ptRef, out double distance)
        {
            distance = Point3D.Substract(ptRef, GetCenter()).Length;
            return GetCenter();
        }

        override public List<Shape> Trim(ShapeList scissorShapes, Point3D ptSelPoints)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        override public void Extend(ShapeList pLimitShapes, List<Point3D> ptSelPoints)
        {
            throw new Exception("The method or operation is not implemented.");
        }


        public override Point3D GetNearestQuadrantPoint(Point3D ptRef, out double distance)
        {
            distance = double.PositiveInfinity;
            double currentDist = double.PositiveInfinity;
            Point3D nearestPt = Point3D.PositiveInfinity;


            // Starting at 1 skips the centre, and the strict < keeps the first of equally near
            // points. With no quadrant points the result is PositiveInfinity at infinite distance.
            for(int i = 1; i < Points.Count; i++)
            {
                currentDist = Point3D.Substract(Points[i], ptRef).Length;

                if (currentDist < distance)
                {
                    distance = currentDist;
                    nearestPt = Points[i];
                }
            }

            return nearestPt;
        }


        /// <summary>
        /// Opened from its saved points: the radii come from the quadrant points.
        /// </summary>
        protected internal override void Load(System.Data.DataRow row)
        {
            // The row is not read here; the radii and centre come only from the points already
            // loaded.
            ResetRadAndCenter();
        }

        override protected internal List<IIntersect3D> GetIntersectionEntities()
        {
            // An empty list means the ellipse contributes no intersection entities.
            return new List<IIntersect3D>();
        }
    }
}
