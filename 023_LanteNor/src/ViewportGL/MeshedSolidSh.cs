using System;
using System.Collections.Generic;
using LanteNor.Maths;
using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.ViewportGL;

namespace LanteNor.ViewportGL
{
    /// <summary>
    /// Represents a general shell made up from series of "quads"
    /// </summary>
    public class MeshedSolidSh : Shape
    {
        /// <summary>
        /// This class is a path, (sequence of points in clockwise or anti-clockwise order that defines a "quad"
        /// points must align with the same indices as the ones in <see cref="Points"/>
        /// </summary>
        public class TriangulatedFace
        {
            /// <summary>
            /// Each entry holds three indices into the shared point list passed to the constructor,
            /// not copies of the points.
            /// </summary>
            List<devDept.Geometry.IndexTriangle> _triangles = new List<devDept.Geometry.IndexTriangle>();
            IList<Point3D> _pts = null;
            /// <summary>
            /// constructor
            /// </summary>
            /// <param name="pts"></param>
            public TriangulatedFace(IList<Point3D> pts)
            {
                // The list is stored by reference, so points added or changed later by the caller
                // show up here, and the indices in the triangles must stay valid against it.
                _pts = pts;
            }

            /// <summary>
            /// Adds the triangle defined by 3 pointindices
            /// </summary>
            /// <param name="v1"></param>
            /// <param name="v2"></param>
            /// <param name="v3"></param>
            public void AddTriangle(int v1, int v2, int v3)
            {
                // No range check is made here; an index outside the point list is only noticed by
                // whatever later reads the triangles against Points.
                _triangles.Add(new devDept.Geometry.IndexTriangle(v1, v2, v3));
            }

            internal List<devDept.Geometry.IndexTriangle> Triangles { get { return _triangles; } }
            /// <summary>
            /// gets read only list of points
            /// </summary>
            internal IList<Point3D> Points { get { return _pts; } }
        }

        


        /// <summary>
        /// Faces are kept in the order they were added, and GetEnumerator hands them back in that
        /// order.
        /// </summary>
        IList<TriangulatedFace> _faces = new List<TriangulatedFace>();

        /// <summary>
        /// The bounds start out inverted, with the upper corner at positive infinity and the lower
        /// at negative infinity, until SetUpperBound and SetLowerBound are called. Adding faces
        /// never updates them, so the bounds stay infinite unless the builder sets them.
        /// </summary>
        Point3D _upperBound = Point3D.PositiveInfinity;
        Point3D _lowerBound = Point3D.NegativeInfinity;
        /// <summary>
        /// constructor
        /// </summary>
        public MeshedSolidSh()
	        : base()
{
        }


        /// <summary>
        /// internal
        /// </summary>
        /// <param name="pt"></param>
        internal void SetUpperBound(Point3D pt)
        {
            // The corner is stored as given; nothing checks that it lies above the lower bound or
            // matches the faces.
            _upperBound = pt;
        }

        /// <summary>
        /// internal
        /// </summary>
        /// <param name="pt"></param>
        internal void SetLowerBound(Point3D pt)
        {
            _lowerBound = pt;
        }
        /// <summary>
        /// gets the lower corner of bounding rect
        /// </summary>
        public override Point3D LowerBound
        {
            get
            {
                // This returns negative infinity until SetLowerBound has been called.
                return _lowerBound;
            }
        }
        /// <summary>
        /// gets the upper corner of bounding rect
        /// </summary>
        public override Point3D UpperBound
        {
            get { return _upperBound; }
        }

        /// <summary>
        /// Adds face to shape
        /// </summary>
        /// <param name="face"></param>
        public void AddFace(TriangulatedFace face)
        {
            // A null face or a repeated face is accepted and will be enumerated as given.
            _faces.Add(face);
        }

        /// <summary>
        /// enumerator for faces
        /// </summary>
        /// <returns></returns>
        public IEnumerator<TriangulatedFace> GetEnumerator()
        {
            // The shape exposes GetEnumerator without implementing IEnumerable, so foreach still
            // works on it by pattern, but LINQ and IEnumerable parameters cannot take it directly.
            return _faces.GetEnumerator();
        }

        #region Not Used
        /// <summary>
        /// Not Used
        /// </summary>
        /// <returns></returns>
        public override Shape Clone()
        {
            // The editing and geometry members below all throw NotSupportedException, so any
            // caller reaching them on this shape gets an exception.
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not Used
        /// </summary>
        /// <returns></returns>
        public override List<Shape> Explode()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not Used
        /// </summary>
        /// <param name="pLimitShapes"></param>
        /// <param name="ptSelPoints"></param>
        public override void Extend(ShapeList pLimitShapes, List<Point3D> ptSelPoints)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not Used
        /// </summary>
        /// <returns></returns>
        public override Point3D GetCenter()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not Used
        /// </summary>
        /// <param name="pt"></param>
        /// <returns></returns>
        public override double GetDistance(Point3D pt)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not Used
        /// </summary>
        /// <param name="fxTrans"></param>
        /// <param name="fyTrans"></param>
        /// <param name="fzTrans"></param>
        public override void Move(double fxTrans, double fyTrans, double fzTrans)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not Used
        /// </summary>
        /// <param name="fOffsetDelta"></param>
        /// <param name="ptOffsetSide"></param>
        /// <returns></returns>
        public override Shape Offset(double fOffsetDelta, Point3D ptOffsetSide)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not Used
        /// </summary>
        /// <param name="fAngleRad"></param>
        /// <param name="ptRotateAxis"></param>
        public override void Rotate(double fAngleRad, Point3D ptRotateAxis)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not Used
        /// </summary>
        /// <param name="scaleOrigin"></param>
        /// <param name="scaleFactor"></param>
        public override void Scale(Point3D scaleOrigin, double scaleFactor)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not Used
        /// </summary>
        /// <param name="h"></param>
        protected override void StretchFromHandle(StretchHandleSh h)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not Used
        /// </summary>
        /// <param name="theUCS"></param>
        public override void TransformToLocal(Ucs theUCS)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not Used
        /// </summary>
        /// <param name="theUCS"></param>
        public override void TransformFromLocal(Ucs theUCS)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not Used
        /// </summary>
        /// <param name="scissorShapes"></param>
        /// <param name="ptSelPoints"></param>
        /// <returns></returns>
        public override List<Shape> Trim(ShapeList scissorShapes, Point3D ptSelPoints)
        {
            throw new NotSupportedException();
        }
        /// <summary>
        /// Not Used
        /// </summary>
        /// <returns></returns>
        protected override List<IIntersect3D> GetIntersectionEntities()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Not Used
        /// </summary>
        /// <returns></returns>
        public override List<HandleSh> CreateHandles()
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
