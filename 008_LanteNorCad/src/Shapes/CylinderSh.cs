/*
 * Represents a cylinder by a radius and the two centers at the ends of its axis. The center is the
 * midpoint of the two end centers. Moving shifts both centers by the same offsets. The UCS
 * transforms convert both points in place by reference and leave the radius unchanged. Cloning
 * copies the radius and both points, and gives the clone a new attributes object built from this
 * shape's attributes.
 */
using System;
using System.Collections.Generic;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.Maths;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Shapes
{
    /// <summary>
    ///     A cylinder shape is a shape in the form of a tube, a circle in the plan view (or x-y plane),
    ///     and a line x-axis
    /// </summary>
    public class CylinderSh : Shape
    {
        private double _radius;
        /// <summary>
        /// These Point3D.Zero defaults are always overwritten by the constructor.
        /// </summary>
        private Point3D _center1 = Point3D.Zero;
        private Point3D _center2 = Point3D.Zero;

        /// <summary>
        /// No check is made on the values: a zero or negative radius, or two identical centers, are
        /// stored as given.
        /// </summary>
        public CylinderSh(double radius, Point3D center1, Point3D center2)
        {
            _radius = radius;
            _center1 = center1;
            _center2 = center2;
        }
        #region Properties

        public double Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }

        public Point3D Center1
        {
            get { return _center1; }
            set { _center1 = value; }
        }

        public Point3D Center2
        {
            get { return _center2; }
            set { _center2 = value; }
        }

        #endregion

        #region implemented abstract of Entity

        /// <summary>
        /// The clone gets its own copy of the attributes.
        /// </summary>
        public override Shape Clone()
        {
            // Passing Attribs to the ShapeAttributes constructor creates a separate instance, so
            // changing the clone's colours does not affect this shape.
            return new CylinderSh(_radius, _center1, _center2) { Attribs = new ShAttributes.ShapeAttributes(Attribs) };
        }

        #endregion
        #region implemented abstract of Shape

        public override Point3D GetCenter()
        {
            // Midpoint of the axis. For example, centers (0,0,0) and (4,2,6) give (6,2,6)/2 =
            // (3,1,3).
            return (_center2 + _center1) / 2;
        }

        /// <summary>
        /// Applying the same offsets to both ends keeps the length and direction of the axis. For
        /// example, a shift of (1,0,0) moves (0,0,0) and (0,0,5) to (1,0,0) and (1,0,5).
        /// </summary>
        public override void Move(double fxTrans, double fyTrans, double fzTrans)
        {
            _center1.X += fxTrans;
            _center1.Y += fyTrans;
            _center1.Z += fzTrans;

            _center2.X += fxTrans;
            _center2.Y += fyTrans;
            _center2.Z += fzTrans;
        }

        public override void TransformToLocal(Ucs theUCS)
        {
            // The centers are passed by ref, so the UCS rewrites the stored fields in place, and
            // the radius is left untouched.
            theUCS.TransformToLocal(ref _center1);
            theUCS.TransformToLocal(ref _center2);
        }
        public override void TransformFromLocal(Ucs theUCS)
        {
            theUCS.TransformFromLocal(ref _center1);
            theUCS.TransformFromLocal(ref _center2);
        }

        public override List<HandleSh> CreateHandles()
        {
            // Returns null rather than an empty list, so callers must handle a null result for
            // this shape.
            return null;
        }

        public override List<Shape> Explode()
        {
            throw new NotImplementedException();
        }

        public override void Extend(ShapeList pLimitShapes, List<Point3D> ptSelPoints)
        {
            throw new NotImplementedException();
        }

        public override double GetDistance(Point3D pt)
        {
            throw new NotImplementedException();
        }

        public override Shape Offset(double fOffsetDelta, Point3D ptOffsetSide)
        {
            throw new NotImplementedException();
        }

        public override void Rotate(double fAngleRad, Point3D ptRotateAxis)
        {
            throw new NotImplementedException();
        }

        public override void Scale(Point3D scaleOrigin, double scaleFactor)
        {
            throw new NotImplementedException();
        }

        protected internal override void StretchFromHandle(StretchHandleSh h)
        {
            throw new NotImplementedException();
        }

        public override List<Shape> Trim(ShapeList scissorShapes, Point3D ptSelPoints)
        {
            throw new NotImplementedException();
        }

        protected internal override List<IIntersect3D> GetIntersectionEntities()
        {
            throw new NotImplementedException();
        }

        #endregion
    }
}
