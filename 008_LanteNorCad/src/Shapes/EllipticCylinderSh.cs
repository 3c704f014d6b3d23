/*
 * Holds an elliptic cylinder as two radii, an angle and two centre points, all kept in fields
 * rather than in the shape's point list. Its centre is the midpoint of the two points. Move and
 * the coordinate-system transforms change only those two points. Clone copies all five values plus
 * the attributes, and the shape offers no handles.
 */
using System;
using System.Collections.Generic;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Shapes
{
    public class EllipticCylinderSh : Shape
    {
        /// <summary>
        /// All five fields start at zero and are replaced by the constructor or the property
        /// setters.
        /// </summary>
        private double _radiusX = 0.0;
        private double _radiusY = 0.0;
        private double _angleBeta = 0.0;
        private Point3D _center1 = Point3D.Zero;
        private Point3D _center2 = Point3D.Zero;

        /// <summary>
        /// Values are stored as given, with no check on the radii or on the points.
        /// </summary>
        public EllipticCylinderSh(double radiusX, double radiusY, double angleBeta, Point3D center1, Point3D center2) : base()
        {
            _radiusX = radiusX;
            _radiusY = radiusY;
            _angleBeta = angleBeta;
            _center1 = center1;
            _center2 = center2;
        }

        public double radiusX
        {
            get { return _radiusX; }
            set { _radiusX = value; }
        }

        public double radiusY
        {
            get { return _radiusY; }
            set { _radiusY = value; }
        }

        public double angleBeta
        {
            get { return _angleBeta; }
            set { _angleBeta = value; }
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

        public override Shape Clone()
        {
            // The clone gets its own copy of this shape's attributes.
            return new EllipticCylinderSh(_radiusX, _radiusY, _angleBeta, _center1, _center2) {Attribs = new ShAttributes.ShapeAttributes(Attribs)};
        }

        public override Point3D GetCenter()
        {
            // Midpoint of the two points: (0,0,0) and (0,0,10) give (0,0,5).
            return (_center2 + _center1) / 2.0;
        }

        /// <summary>
        /// Both points shift by the same amounts, so the spacing between them is unchanged.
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

        public override void TransformToLocal(Maths.Ucs theUCS)
        {
            // The ref arguments let the UCS rewrite the stored fields in place.
            theUCS.TransformToLocal(ref _center1);
            theUCS.TransformToLocal(ref _center2);
        }

        public override void TransformFromLocal(Maths.Ucs theUCS)
        {
            theUCS.TransformFromLocal(ref _center1);
            theUCS.TransformFromLocal(ref _center2);
        }

        public override System.Collections.Generic.List<Handles.HandleSh> CreateHandles()
        {
            // Returns null rather than an empty list, so no handles exist for this shape.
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
    }
}
