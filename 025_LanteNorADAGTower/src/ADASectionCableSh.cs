/*
 * Builds a cable section shape from a named section definition and can clip it against planes into
 * a meshed solid. At construction the section list is searched for the entry whose Numero equals
 * the section name. That entry's polygons are generated around the two centers at angle beta with
 * the given ice thickness, and each polygon is both added as a face and stored as a point list in
 * _LLCPoint3D. GetTrimmedShape later passes those stored lists, the two centers and the clipping
 * planes to the solid factory and converts the resulting surfaces into a MeshedSolidSh.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

using LanteNor.Maths.Points;
using LanteNor.Maths.Geometry3D;

using LanteNor.ADACAD;
using LanteNor.Cad.Shapes;
using LanteNor.ViewportGL;
using LanteNor.Tower.ConceptualModel;

namespace LanteNor.ADAGTower
{
    class ADASectionCableSh : AdaSectionCylinderSh,IDisposable, ITrimmableShape 
    {

        #region Variables

        // liste
        private IList<ISection> _ListeSection;
        /// <summary>
        /// One point list per section polygon, in the same order as the faces added by CreerShapes;
        /// GetTrimmedShape turns each entry into surfaces.
        /// </summary>
        ICDObjets.List_Point3DList _LLCPoint3D;

        /// <summary>
        /// Creates the interop points and lists both while building and while trimming, so it must
        /// exist before CreerShapes runs.
        /// </summary>
        ICDObjets.ICDObjetsFactory objectsFactory;
        
        /// <summary>
        /// Number of polygons converted by CreerShapes, which sets it to zero before counting.
        /// </summary>
        private int nbPolygoneSection;
        /// <summary>
        /// Running total of points across the converted polygons, incremented once per point in
        /// CreerShapes.
        /// </summary>
        private int nbPointinPolygones;
        #endregion Variables


        #region Constructeur


        /// <summary>
        /// Creates new section
        /// </summary>
        /// <param name="angleBeta">angle beta en radians imposé par le projeteur pour le calcul des coordonnées du bras latéral</param>
        internal ADASectionCableSh(ADASectionsDef parent, Point3D start, Point3D end, double angleBeta, System.Drawing.Color color, double iceThickness
            , IList<ISection> listSectionADA)
            : base(parent.SectionName, angleBeta, start, end)
        {
            if (parent == null)
                throw new System.ArgumentNullException("parent");
            // The factory and the list are created before CreerShapes at the end of the
            // constructor, which fills the list through them.
            objectsFactory = new ICDObjets.ICDObjetsFactory();
            _LLCPoint3D = objectsFactory.CreateVecVecICPoint3D();

            base.ParentObject = parent;
            // The subscription keeps this shape reachable from the parent until Dispose removes
            // it.
            parent.PropertyChanged += OnParentPropertyChanged;

            Attribs.ColorFill = color;
            _ListeSection = listSectionADA;
            // Runs last because it reads _ListeSection and the factory assigned above.
            CreerShapes(iceThickness);
        }
        #endregion Constructeur


        #region iCDObjects
        /// <summary>
        /// Takes the first section whose Numero equals sectionName and turns its polygons into
        /// faces and stored point lists. Throws when no section matches or the matched one yields
        /// null polygons, since lstPolygons then stays null.
        /// </summary>
        private void CreerShapes(double IceTickeness)
        {
            // The two end centers are handed to the section so it can place its polygons; angle
            // beta is passed as a float.
            List<Point3D> centers = new List<Point3D>();
            centers.Add(new Point3D(Center1));
            centers.Add(new Point3D(Center2));
            List<List<Point3D>> lstPolygons = null;
            List<List<Point3D>> lstPolygonsIce = null;
            // Only the first matching section is used; the loop stops there.
            for (int i = 0; i < _ListeSection.Count; i++)
            {
                if (_ListeSection[i].Numero == sectionName)
                {
                    _ListeSection[i].GetPolygonsSection(out lstPolygons, out lstPolygonsIce, centers, (float)angleBeta, IceTickeness);
                    break;
                }
            }

            if (lstPolygons == null)
            {          
                throw new Exception("Section not found");
            }
            nbPolygoneSection = 0;
            foreach (List<Point3D> item in lstPolygons)
            {
                // Adding the face and storing the point list in the same pass keeps index i of
                // _LLCPoint3D aligned with the i-th face.
                AddFace(item);
                
                ICDObjets.ICPoint3DList vecPoints = objectsFactory.CreateVecICPoint3D();
                foreach (Point3D item2 in item)
                {
                    ICDObjets.ICPoint3D point = objectsFactory.CreateICPoint3D(item2.X, item2.Y, item2.Z);
                    vecPoints.Add(point);

                    nbPointinPolygones++;
                }
                _LLCPoint3D.Add(vecPoints);
                
                nbPolygoneSection++;

            }

        }
      
        #endregion iCDObjects
        /// <summary>
        /// Reacts only when the property name equals Diameter, reloading sectionName from the
        /// parent between OnModifying and OnModified so listeners see the change bracketed.
        /// </summary>
        void OnParentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs args)
        {
            if (args.PropertyName.CompareTo("Diameter") == 0)
            {
                OnModifying(EventArgs.Empty);
                sectionName = Parent.SectionName;
                OnModified(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Null when ParentObject is not an ADASectionsDef, which Dispose checks before
        /// unsubscribing.
        /// </summary>
        ADASectionsDef Parent
        {
            get
            {
                return ParentObject as ADASectionsDef;
            }

        }


        #region IDisposable Members

        /// <summary>
        /// Detaches the handler added by the constructor; does nothing when the parent is null or
        /// of another type.
        /// </summary>
        public void Dispose()
        {
            if (Parent != null)
            {
                Parent.PropertyChanged -= OnParentPropertyChanged;
            }
        }

        #endregion

        // Implémente la méthode du ITrimmableShape
        public Cad.Shapes.Shape GetTrimmedShape(ICollection<Maths.Geometry3D.Plane> clippingPlanes)
        {
            // Stays null, and is returned as null, when the factory yields no surfaces for any
            // stored polygon.
            MeshedSolidSh result = null;
            ICDObjets.ICPoint3D nPoint = objectsFactory.CreateICPoint3D(Center1.X, Center1.Y, Center1.Z);
            ICDObjets.ICPoint3D nPoint2 = objectsFactory.CreateICPoint3D(Center2.X, Center2.Y, Center2.Z);

            ICDObjets.SolidFactory sldFcty = new ICDObjets.SolidFactory();
            try
            {
                // Each plane becomes a CPlane built from its normal and constant; a null
                // collection gives an empty plane list.
                ICDObjets.ICPlaneList clipP = new ICDObjets.ICPlaneList();
                if (clippingPlanes != null)
                {
                    foreach (Maths.Geometry3D.Plane plane in clippingPlanes)
                    {
                        ICDObjets.ICPoint3D normal = objectsFactory.CreateICPoint3D(plane.Normal.X, plane.Normal.Y, plane.Normal.Z);
                        clipP.Add(new ICDObjets.CPlane(normal, plane.Constant));
                    }
                }

                ICDObjets.IMeshedSurfaceList listMeshedSurface = new ICDObjets.IMeshedSurfaceList();
                // Every stored polygon is passed with both centers and all planes, and all
                // resulting surfaces are gathered into one list.
                for (int i = 0; i < _LLCPoint3D.Count; i++)
                {
                    ICDObjets.IMeshedSurfaceList tmpListMSh = sldFcty.GetSolid(_LLCPoint3D[i], nPoint, nPoint2, clipP);
                    foreach (ICDObjets.MeshedSurface item in tmpListMSh)
                    {
                        listMeshedSurface.Add(item);
                    }
                }

                if (listMeshedSurface.Count > 0)
                {
                    result = new MeshedSolidSh();
                    // The trimmed solid takes the same Attribs object as this shape, so it keeps
                    // its fill color.
                    result.Attribs = this.Attribs;

                    foreach (ICDObjets.MeshedSurface item in listMeshedSurface)
                    {
                        List<Point3D> listP = new List<Point3D>();
                        for (int i = 0; i < item.GetPointsCount(); i++)
                        {
                            ICDObjets.ICPoint3D iPnt = item.GetPointAt(i);
                            listP.Add(new Point3D(iPnt.i_GetfX(), iPnt.i_GetfY(), iPnt.i_GetfZ()));
                        }

                        // The triangle indices read below point into listP, so the points must be
                        // added in the surface's own order.
                        MeshedSolidSh.TriangulatedFace face = new MeshedSolidSh.TriangulatedFace(listP);

                        for (int i = 0; i < item.GetIndexTriangleCount(); i++)
                        {
                            ICDObjets.IndexTriangle triIndex = item.GetIndexTriangleAt(i);
                            face.AddTriangle(triIndex.GetIndexV1(), triIndex.GetIndexV2(), triIndex.GetIndexV3());

                        }

                        result.AddFace(face);
                    }
                }
            }
            finally
            {
                // Runs in finally so the factory is disposed even when a conversion step throws.
                if (sldFcty != null)
                    sldFcty.Dispose();
            }
            return result;
        }
    }
}
