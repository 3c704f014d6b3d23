/*
 * Base for handles tied to a parent shape, sized in pixels and located at Position. Subclasses
 * supply ProcessMove. The base gives point-like answers for centre, distance and movement, returns
 * no intersection entities or elastic shapes, and transforms its Points list through a Ucs.
 */
#region Using Directives

using System;
using System.Data.Odbc;
using System.Collections.Generic;

using LanteNor.Maths;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;

#endregion

namespace LanteNor.Cad.Shapes.Handles
{
    public abstract class HandleSh : NodeSh
    {
        protected HandleSh(ShAttributes.PointStyle pointStyle, float Size, Shape shape)
        {
            this.ParentShape = shape;
            // Size is the full width and only half is kept, so a size of 8 stores HalfSize 4.
            this.HalfSize = Size/2;
            this.PointStyle = pointStyle;
            this.IsPixelSize = true;
        }

        public abstract void ProcessMove(); 

        protected internal override void StretchFromHandle(StretchHandleSh h)
        {
        }

        /// <summary>
        /// Returns null rather than an empty list, so callers must check for null.
        /// </summary>
        public override List<HandleSh> CreateHandles()
        {
            return null;
        }

        public override void Move(double fxTrans, double fyTrans, double fzTrans)
        {
            Position = Point3D.Add(Position, new Point3D(fxTrans, fyTrans, fzTrans));
        }

        public override Point3D GetCenter()
        {
            return Position;
        }

        public override bool Intersect(Shape sh)
        {
            // Hits when the midpoint of the other shape's bounds lies within 1.0 of Position on
            // every axis. Example: bounds (0,0,0)-(2,2,0) give midpoint (1,1,0), which hits a
            // handle at (0.5,1.5,0).
            Point3D center = (sh.UpperBound + sh.LowerBound) / 2.0;
            center = center - Position;

            if (Math.Abs(center.X) <= 1.0 && Math.Abs(center.Y) <= 1.0 && Math.Abs(center.Z) <= 1.0)
                return true;

            return false;
        }

        public override Shape Clone()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override double GetDistance(Point3D pt)
        {
            return (pt - Position).Length;
        }

        public override List<Shape> Explode()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void TransformToLocal(Ucs theUCS)
        {
            // Each point is copied out, transformed by ref and written back, since an indexer
            // element cannot be passed by ref directly.
            for (int i = 0; i < Points.Count; i++)
            {
                Point3D p = Points[i];
                theUCS.TransformToLocal(ref p);
                Points[i] = p;
            }
        }

        public override void TransformFromLocal(Ucs theUCS)
        {
            for (int i = 0; i < Points.Count; i++)
            {
                Point3D p = Points[i];
                theUCS.TransformFromLocal(ref p);
                Points[i] = p;
            }
        }

        public override bool Save(OdbcConnection connection)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void Rotate(double fAngleRad, Point3D ptRotateAxis)
        {
            DefaultRotate(fAngleRad, ptRotateAxis);
        }

        protected internal override List<IIntersect3D> GetIntersectionEntities()
        {
            return new List<IIntersect3D>();
        }

        public virtual ShapeList GetElastic()
        {
            return new ShapeList();
        }
    }
}
