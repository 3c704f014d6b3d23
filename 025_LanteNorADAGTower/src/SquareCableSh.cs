/*
 * Models a cable of rectangular cross-section as a cylinder shape tied to a SquareCableDef. The
 * constructor takes the section size from the definition, fills Points with the section outline
 * and subscribes to the definition's property changes. Width and Height changes are then copied
 * into width and length between OnModifying and OnModified. GetTrimmedShape builds a meshed solid
 * from Center1 to Center2 cut by clipping planes, and Dispose removes the subscription.
 */
using System;
using System.Collections.Generic;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes;
using ICDObjets;
using LanteNor.ViewportGL;
using LanteNor.Maths.Geometry3D;
using System.ComponentModel;

namespace LanteNor.ADAGTower
{
    class SquareCableSh : RectangularCylinderSh, IDisposable, ITrimmableShape
    {
        #region Constructeur
        internal SquareCableSh(SquareCableDef parent, Point3D start, Point3D end, double angleBeta, System.Drawing.Color color, double iceThickness)
            : base(parent.Width , parent.Height, angleBeta, start, end)

        {
            if (parent == null) throw new ArgumentNullException("parent");

            ParentObject = parent;
            // The definition's event keeps a reference to this shape until Dispose unsubscribes.
            parent.PropertyChanged += OnParentPropertyChanged;
            Attribs.ColorFill = color;
  
            CreerShapes();
        }
        #endregion

        #region Methodes
        /// <summary>
        /// The outline is a rectangle centred at the origin, rotated by angleBeta, with sides
        /// length and width, computed by the external factory. Its vertices are added to Points as
        /// X, Y coordinates, and the factory is disposed when the block ends.
        /// </summary>
        private void CreerShapes()
        {
            using(ICDObjetsFactory factory = new ICDObjetsFactory())
            {
            ICPolygone2D polygone = factory.CreateICPolygone2DSquare(factory.CreateICPoint2D(0, 0), (float)(this.angleBeta),
                                                                           (float)this.length, (float)(this.width));
            for (int i = 0; i < polygone.GetNbrPoints(); i++)
            {
                ICPoint2D pt2d = polygone.i_GetPoint2D(i);
                Points.Add(new Point3D(pt2d.i_GetfX(), pt2d.i_GetfY()));
            }
        }
        }

        private void OnParentPropertyChanged(Object sender, PropertyChangedEventArgs args)
        {
            // Only Height and Width changes are handled. Height maps to length and Width to width,
            // the same pairing the constructor passes to the base class.
            if (args.PropertyName.CompareTo("Height") == 0 || args.PropertyName.CompareTo("Width") == 0)
            {
                OnModifying(EventArgs.Empty);
                width = this.Parent.Width;
                length = this.Parent.Height;
                OnModified(EventArgs.Empty);
            }
        }
        #endregion

        #region Propriétés
        private SquareCableDef Parent
        {
            get
            {
                return ParentObject as SquareCableDef;
            }
        }
        #endregion

       #region IDisposable Members
        /// <summary>
        /// Detaches from the definition; if ParentObject is no longer a SquareCableDef, there is
        /// nothing to detach.
        /// </summary>
        public void Dispose()
        {
            if (this.Parent != null) this.Parent.PropertyChanged -= OnParentPropertyChanged;
        }
        #endregion

        #region ITrimmableShape Members

        /// <summary>
        /// A null plane collection means no clipping. Each surface from the solid factory becomes
        /// one triangulated face: its vertices are copied in index order, then its triangles refer
        /// to them by index. Returns null when no surface comes back.
        /// </summary>
        public Shape GetTrimmedShape(ICollection<LanteNor.Maths.Geometry3D.Plane> clippingPlanes)
        {
            MeshedSolidSh sw = null;
            using(ICDObjetsFactory factory = new ICDObjetsFactory())
            {
                ICPoint3D ptStart1 = factory.CreateICPoint3D(this.Center1.X, this.Center1.Y, this.Center1.Z);
                ICPoint3D ptStart2 = factory.CreateICPoint3D(this.Center2.X, this.Center2.Y, this.Center2.Z);

                using(SolidFactory solidFactory = new SolidFactory())
                {
                    ICPlaneList clippingICPlanes = new ICPlaneList();
                    if (clippingPlanes != null)
                    {
                        foreach (Plane plane in clippingPlanes)
                        {
                            ICPoint3D normal = factory.CreateICPoint3D(plane.Normal.X, plane.Normal.Y, plane.Normal.Z);
                            // Each plane is passed as its normal plus its constant term.
                            clippingICPlanes.Add(new CPlane(normal, plane.Constant));
                        }
                    }

                    ICPolygone2D polygone = factory.CreateICPolygone2DSquare(factory.CreateICPoint2D(0, 0), (float)(this.angleBeta),
                                                                           (float)this.length, (float)(this.width));

                    IMeshedSurfaceList srfs = solidFactory.GetSolid(polygone, ptStart1, ptStart2, clippingICPlanes);

                    if(srfs.Count  > 0)
                    {
                        sw = new MeshedSolidSh();
                        sw.Attribs = this.Attribs;
                        foreach(MeshedSurface srf in srfs)
                        {
                            List<Point3D> points = new List<Point3D>();
                            for (int i = 0; i < srf.GetPointsCount(); i++)
                             {
                                ICPoint3D pt =  srf.GetPointAt(i);
                                points.Add(new Point3D(pt.i_GetfX(), pt.i_GetfY(), pt.i_GetfZ()));
                            }
                            MeshedSolidSh.TriangulatedFace face = new MeshedSolidSh.TriangulatedFace(points);
                            for (int j = 0; j < srf.GetIndexTriangleCount(); j++)
                            {
                                IndexTriangle index  =  srf.GetIndexTriangleAt(j);
                                face.AddTriangle(index.GetIndexV1(), index.GetIndexV2(), index.GetIndexV3());
                            }
                            sw.AddFace(face);
                        }
                    }
                }

               
            }
            return sw;
        }
        #endregion
    }
}
