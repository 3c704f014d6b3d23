/*
 * Represents a cable as a cylinder whose radius is half the parent definition's diameter plus a
 * fixed ice thickness, and can turn it into a meshed solid cut by planes. The constructor
 * subscribes to the parent's PropertyChanged, so a later Diameter change resets the radius through
 * OnParentPropertyChanged. Dispose removes that subscription; until it is called, the parent's
 * event holds a reference to this shape and keeps notifying it. GetTrimmedShape reads the current
 * radius and end centres on each call, so it always reflects the latest diameter.
 */
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Tower;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Units;
using LanteNor.ViewportGL;
using ICDObjets;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// The radius and both end centres live in CylinderSh; this class adds the link to its
    /// CircularCableDef and the ice thickness on top of the half-diameter.
    /// </summary>
    internal class CircularCableSh : CylinderSh, IDisposable, ITrimmableShape
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of CircularCableSh.
        /// </summary>
        /// <param name="parent"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <param name="color"></param>
        /// <param name="iceThickness"></param>
        internal CircularCableSh(CircularCableDef parent, Point3D start, Point3D end, Color color, double iceThickness)
            : base(parent.Diameter / 2.0 + iceThickness, start, end)
        {
            if (parent == null)
            {
                throw new ArgumentNullException("parent");
            }
            // ParentObject holds the definition; the Parent property casts it back to
            // CircularCableDef and yields null if something else is stored there.
            ParentObject = parent;
            this.iceThickness = iceThickness;
            // Dispose unsubscribes with a new but equal delegate, which C# delegate removal
            // matches by target and method, so the handler really is removed.
            parent.PropertyChanged += new PropertyChangedEventHandler(OnParentPropertyChanged);
            Attribs.ColorFill = color;
            CreerShapes();
        }
        #endregion Constructors

        #region Methods
        /// <summary>
        /// Creates paths
        /// </summary>
        private void CreerShapes()
        {
        }
        #endregion Methods

        #region Event Handler

        /// <summary>
        /// Event Handler when parent has changed
        /// </summary>
        /// <param name="sender">Parent object</param>
        /// <param name="args">Event's parameters</param>
        void OnParentPropertyChanged(Object sender, PropertyChangedEventArgs args)
        {
            if (args.PropertyName.CompareTo("Diameter") == 0)
            {
                // Modifying and Modified notifications bracket the radius change so listeners can
                // react before and after it; any other property name is ignored. For example, a
                // new diameter of 0.03 with 0.005 of ice gives a radius of 0.015 + 0.005 = 0.02.
                OnModifying(EventArgs.Empty);
                // The ice thickness given at construction is kept on top of the new half-diameter.
                this.Radius = Parent.Diameter / 2.0 + this.iceThickness;
                OnModified(EventArgs.Empty);
            }
        }
        #endregion

        #region Properties
        private CircularCableDef Parent { get { return (ParentObject as CircularCableDef); } }
        /// <summary>
        /// Set only in the constructor, so the same ice is added on every radius recomputation and
        /// can't change for this shape.
        /// </summary>
        private readonly double iceThickness;
        #endregion Properties

        #region IDisposable

        public void Dispose()
        {
            if (Parent != null)
            {
                Parent.PropertyChanged -= new PropertyChangedEventHandler(OnParentPropertyChanged);
            }
        }
        #endregion IDisposable

        #region ITrimmableShape members
        /// <summary>
        /// The section is a circle of the current Radius, ice included, centred at the origin of
        /// its 2D plane and turned into a polygon with CreatePolygon(20). A null plane collection
        /// is treated as no planes. Returns null when GetSolid yields no surfaces.
        /// </summary>
        public Shape GetTrimmedShape(ICollection<Plane> clippingPlanes)
        {
            MeshedSolidSh solidShape = null;
            //----------------------------------------------------------------------------------------
            // Get ICDObjets license.
            //----------------------------------------------------------------------------------------
            using (ICDObjetsFactory cdo_license = new ICDObjetsFactory()) 
            {
                // The cylinder's axis ends Center1 and Center2 become the two end points passed to
                // GetSolid; all library objects are created and read inside the using blocks,
                // before the factories are disposed.
                ICPoint3D point1 = cdo_license.CreateICPoint3D(Center1.X, Center1.Y, Center1.Z);
                ICPoint3D point2 = cdo_license.CreateICPoint3D(Center2.X, Center2.Y, Center2.Z);

                //------------------------------------------------------------------------------------
                // Solid factory
                //------------------------------------------------------------------------------------
                using (SolidFactory solidFactory = new SolidFactory())
                {
                    //----------------------------------------------------------------------------------------
                    // Cliping planes creation.
                    //----------------------------------------------------------------------------------------
                    ICPlaneList planes = new ICPlaneList();
                    if (clippingPlanes != null)
                    {
                        foreach (Plane clippingPlane in clippingPlanes)
                        {
                            ICPoint3D normal = cdo_license.CreateICPoint3D(clippingPlane.Normal.X, clippingPlane.Normal.Y, clippingPlane.Normal.Z);
                            // Each plane is passed on as its normal components and its constant as
                            // they are, with no normalising or sign change.
                            planes.Add(new CPlane(normal, clippingPlane.Constant));
                        }
                    }
                    //---------------------------------------------------------------------
                    // Creates the cable's section.
                    //---------------------------------------------------------------------
                    Polygon2D section = new Circle2D(new Point2D(0,0), this.Radius).CreatePolygon(20);
                    // creates a polygone
                    ICPolygone2D poly = SurfaceManagementTools.Convert(section, cdo_license);
                    // Get the surface
                    IMeshedSurfaceList surfaces = solidFactory.GetSolid(poly, point1, point2, planes);
                    //---------------------------------------------------------------------
                    // Creates the surfaces for rendering
                    //---------------------------------------------------------------------
                    if (surfaces.Count > 0)
                    {
                        solidShape = new MeshedSolidSh();
                        // The resulting solid takes this shape's attributes, so it keeps the fill
                        // colour set in the constructor.
                        solidShape.Attribs = this.Attribs;
                        // for each surface
                        foreach (MeshedSurface surface in surfaces)
                        {
                            // Points are collected in the surface's own order because the triangle
                            // indices read below refer to positions in this list.
                            List<Point3D> points = new List<Point3D>();
                            for (int i = 0; i < surface.GetPointsCount(); ++i)
                            {
                                ICPoint3D p = surface.GetPointAt(i);
                                points.Add(new Point3D(p.i_GetfX(), p.i_GetfY(), p.i_GetfZ()));
                            }
                            MeshedSolidSh.TriangulatedFace face = new MeshedSolidSh.TriangulatedFace(points);
                            // Each triangle's three vertex indices are added in the order read, so
                            // the face keeps the library's winding.
                            for (int i = 0; i < surface.GetIndexTriangleCount(); ++i)
                            {
                                IndexTriangle tri = surface.GetIndexTriangleAt(i);
                                face.AddTriangle(
                                    tri.GetIndexV1(),
                                    tri.GetIndexV2(),
                                    tri.GetIndexV3());
                            }
                            solidShape.AddFace(face);
                        }
                    }
                }
            }
            return solidShape;
        }
        #endregion
    }
}
