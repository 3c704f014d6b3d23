/*
 * Builds the shape of a cable as an elliptic cylinder whose semi-axes are half the parent
 * definition's width and height diameters plus an ice thickness. The constructor subscribes to the
 * parent's PropertyChanged and fills Points with an ellipse outline around the origin, so Dispose
 * is needed to remove that subscription. GetTrimmedShape rebuilds the same ellipse, has
 * SolidFactory sweep it between Center1 and Center2 while cutting by the given planes, and turns
 * each returned surface into a triangulated face of a meshed solid.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Collections.Generic;
using ICDObjets;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;
using LanteNor.Tower.ConceptualModel;

namespace LanteNor.ADAGTower
{
	internal class EllipticCableSh : EllipticCylinderSh, IDisposable, ITrimmableShape
	{
		internal EllipticCableSh(	EllipticCableDef parent,
									Point3D start, Point3D end,
									double angleBeta, Color color, double iceThickness)
			: base(parent.WidthDiameter / 2d + iceThickness, parent.HeightDiameter / 2d + iceThickness, angleBeta, start, end)
		{
			if (parent == null)
			{
				throw new ArgumentNullException("parent");
			}
			this.ParentObject = parent;
			this.iceThickness = iceThickness;
			// The parent holds a reference to this shape through this handler until Dispose
			// unsubscribes it.
			parent.PropertyChanged += this.OnParentPropertyChanged;

			this.Attribs.ColorFill = color;

			// The radii are already set by the base call, e.g. WidthDiameter 0.03 and iceThickness
			// 0.01 give radiusX 0.015 + 0.01 = 0.025.
			this.CreerShapes();
		}

		private void CreerShapes()
		{
			using (ICDObjetsFactory factory = new ICDObjetsFactory())
			{
				ICPolygone2D ellipsePoly = factory.CreateICPolygone2DEllipse(factory.CreateICPoint2D(0, 0), (float)angleBeta, (float)radiusY, (float)radiusX, 8);

				for (int i = 0; i < ellipsePoly.GetNbrPoints(); i++)
				{
					ICPoint2D point = ellipsePoly.i_GetPoint2D(i);
					// The two-coordinate Point3D constructor is used, so the outline is stored as
					// a cross-section and not placed along the axis.
					Points.Add(new Point3D(point.i_GetfX(), point.i_GetfY()));
				}
			}
		}

		private void OnParentPropertyChanged(object sender, PropertyChangedEventArgs args)
		{
			if ((args.PropertyName.CompareTo("WidthDiameter")) == 0 || (args.PropertyName.CompareTo("HeightDiameter")) == 0)
			{
				// OnModifying and OnModified bracket the radius update so listeners see both radii
				// change as one edit.
				this.OnModifying(EventArgs.Empty);
				this.radiusX = this.Parent.WidthDiameter / 2d + this.iceThickness;
				this.radiusY = this.Parent.HeightDiameter / 2d + this.iceThickness;
				this.OnModified(EventArgs.Empty);
			}
		}

		private readonly double iceThickness;

		private EllipticCableDef Parent
		{
			get
			{
				return this.ParentObject as EllipticCableDef;
			}
		}

		#region IDisposable Membres

		public void Dispose()
		{
			// Parent is null when ParentObject is not an EllipticCableDef, and then no handler is
			// removed.
			if (this.Parent != null)
			{
				this.Parent.PropertyChanged -= this.OnParentPropertyChanged;
			}
		}

		#endregion // IDisposable Membres

		#region ITrimmableShape Membres

		public Shape GetTrimmedShape(ICollection<Plane> clippingPlanes)
		{
			ViewportGL.MeshedSolidSh solid = null;

			using (ICDObjetsFactory factory = new ICDObjetsFactory())
			{
				ICPoint3D center1 = factory.CreateICPoint3D(this.Center1.X, this.Center1.Y, this.Center1.Z);
				ICPoint3D center2 = factory.CreateICPoint3D(this.Center2.X, this.Center2.Y, this.Center2.Z);
				using (SolidFactory solidFactory = new SolidFactory())
				{
					ICPlaneList goPlanes = new ICPlaneList();
					// Clipping planes
					if (clippingPlanes != null)
					{
						foreach (Plane plane in clippingPlanes)
						{
							ICPoint3D goNormal = factory.CreateICPoint3D(plane.Normal.X, plane.Normal.Y, plane.Normal.Z);
							// Each plane keeps its normal and constant, so a null or empty
							// collection gives an untrimmed solid.
							goPlanes.Add(new CPlane(goNormal, plane.Constant));
						}
					}

					ICPolygone2D ellipsePoly = factory.CreateICPolygone2DEllipse(factory.CreateICPoint2D(0, 0), (float)angleBeta, (float)radiusY, (float)radiusX, 8);

					IMeshedSurfaceList surfaceList = solidFactory.GetSolid(ellipsePoly, center1, center2, goPlanes);

					// When SolidFactory returns no surfaces, the method returns null instead of an
					// empty solid.
					if (surfaceList.Count > 0)
					{
						solid = new ViewportGL.MeshedSolidSh();
						// Sharing this shape's Attribs gives the trimmed solid the same fill
						// color.
						solid.Attribs = this.Attribs;
						foreach (MeshedSurface surface in surfaceList)
						{
							List<Point3D> goPointList = new List<Point3D>();
							for (int j = 0; j < surface.GetPointsCount(); j++)
							{
								ICPoint3D lePoint = surface.GetPointAt(j);
								goPointList.Add(new Point3D(lePoint.i_GetfX(), lePoint.i_GetfY(), lePoint.i_GetfZ()));
							}

							// Faces
							ViewportGL.MeshedSolidSh.TriangulatedFace face = new ViewportGL.MeshedSolidSh.TriangulatedFace(goPointList);
							for (int j = 0; j < surface.GetIndexTriangleCount(); j++)
							{
								IndexTriangle indexTriangle = surface.GetIndexTriangleAt(j);
								// The triangle indices point into goPointList, so the points must
								// be added in the surface's own order.
								face.AddTriangle(indexTriangle.GetIndexV1(), indexTriangle.GetIndexV2(), indexTriangle.GetIndexV3());
							}
							solid.AddFace(face);
						}
					}
				}
			}

			return solid;
		}

		#endregion
	}
}
