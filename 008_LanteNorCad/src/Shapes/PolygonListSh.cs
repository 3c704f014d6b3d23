/*
 * Holds a polygon mesh as one shared vertex list plus faces that store indices into it. AddFace
 * reuses a vertex when an equal point is already in Points, so faces sharing a corner share one
 * entry. Face.ToPoints turns the indices back into points. Move, Rotate and the Ucs transforms act
 * on Points, so they reach every face at once.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using LanteNor.Maths;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;
using LanteNor.Cad.Shapes.Handles;

namespace LanteNor.Cad.Shapes
{
    public class PolygonListSh : Shape
    {
        /// <summary>
        /// Faces hands out this list itself, so changes made through it affect the shape.
        /// </summary>
        private IList<Face> _faces = new List<Face>();

        public PolygonListSh()
        {
        }

        public IList<Face> Faces
        {
            get { return _faces; }
        }

        public void AddFace(IEnumerable<Point3D> points)
        {
            Face f = new Face(this);
            foreach (Point3D pt in points)
            {
                // IndexOf finds the first equal point. Example: adding square A,B,C,D and then
                // triangle B,C,E leaves five points, and the triangle's indices are 1,2,4.
                int idx = Points.IndexOf(pt);

                if (idx != -1)
                {
                    f.AddIndex(idx);
                }
                else
                {
                    // A new point goes to the end, so its index is Count - 1 right after the Add.
                    Points.Add(pt);
                    f.AddIndex(Points.Count - 1);
                }
            }

            _faces.Add(f);

        }

        public override Shape Clone()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override List<Shape> Explode()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void Extend(ShapeList pLimitShapes, List<Point3D> ptSelPoints)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override Point3D GetCenter()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override double GetDistance(Point3D pt)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void Move(double fxTrans, double fyTrans, double fzTrans)
        {
            DefaultMove(fxTrans, fyTrans, fzTrans);
        }

        public override void Rotate(double fAngleRad, Point3D ptRotateAxis)
        {
            DefaultRotate(fAngleRad, ptRotateAxis);
        }

        public override Shape Offset(double fOffsetDelta, Point3D ptOffsetSide)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void Scale(Point3D scaleOrigin, double scaleFactor)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected internal override void StretchFromHandle(Handles.StretchHandleSh h)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override void TransformToLocal(Ucs theUCS)
        {
            DefaultTransformToLocal(theUCS);
        }

        public override void TransformFromLocal(Ucs theUCS)
        {
            DefaultTransformFromLocal(theUCS);
        }

        public override List<Shape> Trim(ShapeList scissorShapes, Point3D ptSelPoints)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        protected internal override List<IIntersect3D> GetIntersectionEntities()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public override List<Handles.HandleSh> CreateHandles()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        /// <summary>
        /// Enumerates faces, not points; a public GetEnumerator lets foreach run over the shape
        /// directly.
        /// </summary>
        public IEnumerator<Face> GetEnumerator()
        {
            return _faces.GetEnumerator();
        }

        #region Nested Types

        /// <summary>
        /// A face stores only indices into its owner's Points. Moving a vertex therefore moves it
        /// in every face using it, and removing an earlier point would shift those indices.
        /// </summary>
        public class Face
        {
            private PolygonListSh _shape = null;
            private IList<int> _noNoeud = new List<int>();

            internal Face(PolygonListSh shape)
            {
                if (shape == null) throw new ArgumentException("Cannot be null", "shape");
    
                _shape = shape;
            }

            internal void AddIndex(int index)
            {
                // Negative indices are skipped.
                if (index > -1) _noNoeud.Add(index);
            }

            public IEnumerable<Point3D> ToPoints()
            {
                List<Point3D> points = new List<Point3D>();

                foreach (int i in _noNoeud)
                {
                    // Builds a new list on each call, in the face's index order.
                    points.Add(_shape.Points[i]);
                }

                return points;
            }
        }

        #endregion
    }
}
