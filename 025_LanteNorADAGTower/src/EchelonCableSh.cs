/*
 * Builds the 3D mesh of a cable ladder running between two centre points on a tower. The
 * constructor, and every later rebuild, lays out rung end points along the height. It then hands
 * them, with the ice thickness, to the section whose number matches the ladder's section name, and
 * adds the polygon faces that section returns to the shape. The shape listens to its definition's
 * property changes and rebuilds itself when spacing, width or section name change, until Dispose
 * unsubscribes. GetTrimmedShape is a separate path: it sweeps a rectangular profile from one
 * centre to the other through an external solid factory and clips it by planes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using LanteNor.ADACAD;
using LanteNor.BaseClasses;
using LanteNor.Cad;
using LanteNor.Cad.Shapes;
using ICDObjets;

using LanteNor.Maths;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;

using LanteNor.Tower;
using LanteNor.Tower.ConceptualModel;
using LanteNor.ViewportGL;

namespace LanteNor.ADAGTower
{
  class EchelonCableSh : EchelonSh, IDisposable, ITrimmableShape
  {
    /// <summary>
    /// Sections are searched by number in both CreerShapes and GetTrimmedShape; the list passed in
    /// is kept, not copied, so later changes to it show up in rebuilds.
    /// </summary>
    private IList<ISection> _ListeSection;
    /// <summary>
    /// Kept so that rebuilds triggered by parent property changes reuse the ice thickness given at
    /// construction.
    /// </summary>
    private readonly double iceThickness;

    internal EchelonCableSh(EchelonCableDef parent, Point3D start, Point3D end, double angleBeta, Point3DCollection PathLeftStringer, Point3DCollection PathRightStringer, Color color, double iceThickness, System.Collections.Generic.IList<ISection> listSectionADA)
      : base(parent.EchelonSectionName, angleBeta, start, end, PathLeftStringer, PathRightStringer)
    {
      if (parent == null)
      {
        throw new ArgumentNullException("parent");
      }

      ParentObject = parent;
      // The handler stays attached until Dispose is called.
      parent.PropertyChanged += OnParentPropertyChanged;

      Attribs.ColorFill = color;

      _ListeSection = listSectionADA; 
      this.iceThickness = iceThickness;

      CreerShapes(iceThickness);
    }

    private void CreerShapes(double IceTickeness)
    {
      // With no section name, no rung points or faces are produced and the shape stays empty.
      if (sectionName == null)
      {
        return;
      }

      EchelonCableDef parentObject = Parent;

      double z1 = Point3D.DotProduct(Center1, Point3D.ZAxis);
      double z2 = Point3D.DotProduct(Center2, Point3D.ZAxis);
      double hauteurTot = Math.Abs(z2 - z1);
      // The rung count covers the height in whole spacings plus the starting rung. For a height of
      // 10 and a spacing of 3, 10/3 truncates to 3, giving 4 rungs at z1, z1+3, z1+6 and z1+9.
      Int32 nbSections = (Int32)(Math.Truncate(hauteurTot / parentObject.Spacing)) + 1;

      // The rung's two ends sit half the ladder width either side of Center1 along X, then are
      // turned by angleBeta about Center1. Every rung therefore has the same plan position and
      // only Z varies.
      Point2D p1 = new Point2D(Center1.X - Parent.EchelonWidth / 2, Center1.Y);
      Point2D p2 = new Point2D(Center1.X + Parent.EchelonWidth / 2, Center1.Y);
      Point2D centerRot = new Point2D(Center1.X, Center1.Y);
      p1.Rotate(centerRot, angleBeta);
      p2.Rotate(centerRot, angleBeta);
      for (int i = 0; i < nbSections; i++)
      {
        double z = z1 + parentObject.Spacing * i;
        // Each rung adds its left end, then its right end, so EchelonPath holds points in pairs.
        EchelonPath.Add(new Point3D(p1.X, p1.Y, z));
        EchelonPath.Add(new Point3D(p2.X, p2.Y, z));
      }

      List<List<Point3D>> PanelsCoords = null;
      List<List<Point3D>> Normals = null;

      // Only the first section whose number matches is used; if none matches, PanelsCoords stays
      // null and the method returns without adding faces.
      for (Int32 i = 0; i < _ListeSection.Count; i++)
      {
        if (_ListeSection[i].Numero == sectionName)
        {
          _ListeSection[i].GetPolygonsSection(out PanelsCoords, out Normals, EchelonPath, 0, IceTickeness);
          break;
        }
      }

      if (PanelsCoords == null)
      {
        return;
      }

      foreach (List<Point3D> face in PanelsCoords)
      {
        AddFace(face);
      }
    }

    private void OnParentPropertyChanged(object sender, PropertyChangedEventArgs args)
    {
      // Only these three properties change the ladder geometry; the rungs and faces are rebuilt
      // from scratch, and the Modifying and Modified pair brackets the update so listeners see it
      // as one change.
      if (args.PropertyName.CompareTo("Spacing") == 0 || args.PropertyName.CompareTo("EchelonWidth") == 0 || args.PropertyName.CompareTo("EchelonSectionName") == 0)
      {
        OnModifying(EventArgs.Empty);
        // The section name must be refreshed before rebuilding because CreerShapes reads it. Path,
        // faces and points are cleared because CreerShapes only appends.
        sectionName = Parent.EchelonSectionName;
        EchelonPath.Clear();
        Faces.Clear();
        Points.Clear();
        CreerShapes(iceThickness);
        OnModified(EventArgs.Empty);
      }
    }

    private EchelonCableDef Parent
    {
      get
      {
        return ParentObject as EchelonCableDef;
      }
    }

    #region IDisposable Members

    /// <summary>
    /// Detaches from the parent so that its later property changes no longer rebuild this shape.
    /// </summary>
    public void Dispose()
    {
      if (Parent != null)
      {
        Parent.PropertyChanged -= OnParentPropertyChanged;
      }
    }

    #endregion

    #region ITrimmableShape Members

    /// <summary>
    /// Returns null when the solid factory yields no facets; otherwise returns a MeshedSolidSh
    /// carrying this shape's Attribs.
    /// </summary>
    public Shape GetTrimmedShape(ICollection<Plane> clippingPlanes)
    {
      MeshedSolidSh returnValue = null;

      using (ICDObjets.ICDObjetsFactory factory = new ICDObjets.ICDObjetsFactory())
      {
        //Convertion des points
        ICDObjets.ICPoint3D ptStart = factory.CreateICPoint3D(Center1.X, Center1.Y, Center1.Z);
        ICDObjets.ICPoint3D ptEnd = factory.CreateICPoint3D(Center2.X, Center2.Y, Center2.Z);

        using (ICDObjets.SolidFactory solidFactory = new ICDObjets.SolidFactory())
        {
          //Converstion des plans
          ICDObjets.ICPlaneList listePlans = new ICDObjets.ICPlaneList();

          // A null plane collection is passed on as an empty plane list.
          if (clippingPlanes != null)
          {
            foreach (LanteNor.Maths.Geometry3D.Plane p in clippingPlanes)
            {
              ICDObjets.ICPoint3D normale = factory.CreateICPoint3D(p.Normal.X, p.Normal.Y, p.Normal.Z);
              listePlans.Add(new ICDObjets.CPlane(normale, p.Constant));
            }
          }

          //Convertion du polygone (l'echelle : sa largeur par la hauteur de sa section)
          float hauteur = 0;
          // The profile height is taken from the first section whose number matches; if none
          // matches it stays 0.
          foreach (ISection section in _ListeSection)
            if (section.Numero == sectionName)
            {
              hauteur = section.GetSectionHauteur();
              break;
            }
          // The profile is built at the 2D origin from angleBeta, the section height and the
          // ladder width, then swept from ptStart to ptEnd against the plane list.
          ICDObjets.ICPolygone2D pStart = factory.CreateICPolygone2DSquare(factory.CreateICPoint2D(0, 0), (float)angleBeta, hauteur, (float)Parent.EchelonWidth);

          ICDObjets.IMeshedSurfaceList listeFacettes = solidFactory.GetSolid(pStart, ptStart, ptEnd, listePlans);


          if (listeFacettes.Count > 0)
          {
            //Convertion de la liste des facettes
            returnValue = new MeshedSolidSh();
            returnValue.Attribs = this.Attribs;

            foreach (ICDObjets.MeshedSurface mSurface in listeFacettes)
            {

              // Each facet's vertices are copied into this list first, so the triangle indices
              // read below refer to positions in it.
              List<Point3D> pts = new List<Point3D>();
              for (Int32 i = 0; i < mSurface.GetPointsCount(); i++)
              {
                ICDObjets.ICPoint3D iptTmp = mSurface.GetPointAt(i);
                pts.Add(new Point3D(iptTmp.i_GetfX(), iptTmp.i_GetfY(), iptTmp.i_GetfZ()));
              }

              MeshedSolidSh.TriangulatedFace triFace = new MeshedSolidSh.TriangulatedFace(pts);
              for (Int32 i = 0; i < mSurface.GetIndexTriangleCount(); i++)
              {
                ICDObjets.IndexTriangle idx = mSurface.GetIndexTriangleAt(i);
                triFace.AddTriangle(idx.GetIndexV1(), idx.GetIndexV2(), idx.GetIndexV3());
              }

              returnValue.AddFace(triFace);
            }
          }
        }
      }

      return returnValue;
    }

    #endregion
  }
}
