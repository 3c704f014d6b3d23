/*
 * Holds a shape defined by a width, a length, an angle and two centre points. Placing it changes
 * only the centres: Move shifts both by the same vector, and the UCS transforms convert both in
 * place. The midpoint of the two serves as the shape's centre, while width, length and angleBeta
 * keep their stored values.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry2D;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.BaseClasses;
using LanteNor.Cad.Shapes.Handles;

namespace LanteNor.Cad.Shapes
{
    public class RectangularCylinderSh : Shape
    {
        double _width = 0;
        double _length = 0;
        double _angleBeta = 0;
        Point3D _center1 = Point3D.Zero;
        Point3D _center2 = Point3D.Zero;
        
        /// <summary>
        /// Values are stored as given, with no check on their sign or on the two centres
        /// coinciding.
        /// </summary>
        public RectangularCylinderSh(double width, double length, double angleBeta, Point3D center1, Point3D center2)
        {
            _width = width;
            _length = length;
            _angleBeta = angleBeta;
            _center1 = center1;
            _center2 = center2;
        }

        public double width
        {
            get { return _width; }
            set
            {
                _width = value;
            }
        }

        public double length
        {
            get { return _length; }
            set
            {
                _length = value;
            }
        }

        public double angleBeta
        {
            get { return _angleBeta; }
            set
            {
                _angleBeta = value;
            }
        }
        public Point3D Center1
        {
            get { return _center1; }
            set
            {
                _center1 = value;
            }
        }

        public Point3D Center2
        {
            get { return _center2; }
            set
            {
                _center2 = value;
            }
        }

        /// <summary>
        /// The clone gets its own copy of the attributes, so changing attributes on one leaves the
        /// other unchanged.
        /// </summary>
        public override Shape Clone()
        {
            // The five values go through the constructor, so the copy starts with the same
            // geometry.
            return new RectangularCylinderSh(_width, _length, _angleBeta, _center1, _center2)
            {
                Attribs = new ShAttributes.ShapeAttributes(this.Attribs)
            };
        }

        public override List<Shape> Explode()
        {
            throw new NotImplementedException();
        }

        public override void Extend(ShapeList pLimitShapes, List<Point3D> ptSelPoints)
        {
            throw new NotImplementedException();
        }

        public override Point3D GetCenter()
        {
            // Midpoint of the centres: (0,0,0) and (0,0,10) give (0,0,5).
            return (this._center2 + this._center1) / 2;
        }

        public override double GetDistance(Point3D pt)
        {
            throw new NotImplementedException();
        }

        public override void Move(double fxTrans, double fyTrans, double fzTrans)
        {
            // Both centres move by the same vector, so the offset between them, and with it the
            // shape's direction and extent, is unchanged.
            _center1.X += fxTrans;
            _center1.Y += fyTrans;
            _center1.Z += fzTrans;

            _center2.X += fxTrans;
            _center2.Y += fyTrans;
            _center2.Z += fzTrans;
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

        public override void TransformToLocal(Ucs theUCS)
        {
            // Only the centres are converted; width, length and angleBeta are scalars left as they
            // are, so an angle stored against one frame is not re-expressed in the other.
            theUCS.TransformToLocal(ref _center1);
            theUCS.TransformToLocal(ref _center2);
        }

        public override void TransformFromLocal(Ucs theUCS)
        {
            theUCS.TransformFromLocal(ref _center1);
            theUCS.TransformFromLocal(ref _center2);
        }

        public override List<Shape> Trim(ShapeList scissorShapes, Point3D ptSelPoints)
        {
            throw new NotImplementedException();
        }

        protected internal override List<IIntersect3D> GetIntersectionEntities()
        {
            throw new NotImplementedException();
        }

        public override List<HandleSh> CreateHandles()
        {
            // Returns null rather than an empty list, so a caller that walks the handles must
            // check for null first.
            return null;
        }

    }
}
