/*
 * Converts the program's Shape objects into Eyeshot entities for one OpenGlViewport. GetEntity
 * checks the concrete shape type and hands it to a private builder. The builders copy points into
 * Eyeshot points and make curves, faces, meshes or block references from them. Some builders also
 * add shared resources to the viewport: a block for each shape list, one cross-marker block, and
 * materials for textured faces. Remove undoes the block side of this, dropping a list's block once
 * no entity in the viewport still references it. Echelon shapes give several entities, so they go
 * through GetListEntity instead.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;

using System.Drawing;

using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;
using LanteNor.Maths;

using devDept.Geometry;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;

using Point3D = LanteNor.Maths.Points.Point3D;
using Geometry = devDept.Geometry;
using ShAttributes = LanteNor.Cad.Shapes.ShAttributes;

namespace LanteNor.ViewportGL
{
    internal class EntityFactory
    {
        /// <summary>
        /// Name of the single cross-marker block; it is used when the block is created, by every
        /// cross node's reference, and by CleanBlocks, which never deletes it.
        /// </summary>
        const string CROSS_POINT_NAME = "CROSS_POINT";
        /// <summary>
        /// Distance under which the two centres of a cylinder-like shape count as the same point,
        /// so no solid is built.
        /// </summary>
        const double TOLERANCE = 1e-5;
        /// <summary>
        /// Passed as the third argument of every MakeFace call in this class.
        /// </summary>
        const double UnitsCoef = 0.5;

        OpenGlViewport _viewport = null;

        /// <summary>
        /// Set by CreateCrossPoint so the cross block is added to the viewport only once, however
        /// many cross nodes are converted.
        /// </summary>
        bool _crossPointCreated = false;
        /// <exception cref="System.ArgumentNullException" />
        internal EntityFactory(OpenGlViewport viewport)
        {
            // A null viewport fails here rather than later inside a builder.
            if (viewport == null) throw new ArgumentNullException("viewport");
            _viewport = viewport;
        }

        internal Entity GetEntity(Shape sh)
        {
            Entity entity = null;
            // Subtypes are tested before the types they are passed on as; AdaSectionCylinderSh is
            // checked ahead of PolygonListSh, for example. A shape matching no branch returns
            // null.
            if (sh is ShapeList) entity = GetEntity(sh as ShapeList);
            else if (sh is EllipseSh) entity = GetEntity(sh as EllipseSh);
            else if (sh is ArcSh) entity = GetEntity(sh as ArcSh);
            else if (sh is AdaSectionCylinderSh) entity = GetEntity(sh as AdaSectionCylinderSh);
            else if (sh is PolygonSh) entity = GetEntity(sh as PolygonSh);
            else if (sh is PolylineSh) entity = GetEntity(sh as PolylineSh);
            else if (sh is Text2DSh) entity = GetEntity(sh as Text2DSh);
            else if (sh is DimensionSh) entity = GetEntity(sh as DimensionSh);
            else if (sh is PolygonListSh) entity = GetEntity(sh as PolygonListSh);
            else if (sh is CylinderSh) entity = GetEntity(sh as CylinderSh);
            else if (sh is NodeSh) entity = GetEntity(sh as NodeSh);
            else if (sh is MeshedSolidSh) entity = GetEntity(sh as MeshedSolidSh);
            else if (sh is EllipticCylinderSh) entity = GetEntity(sh as EllipticCylinderSh);
            else if (sh is RectangularCylinderSh) entity = GetEntity(sh as RectangularCylinderSh);
            
            // In debug builds, a null result is accepted here only for a ShapeList, where an empty
            // list yields no block.
            Debug.Assert(sh is ShapeList || entity != null);

            return entity;
        }

        internal List<Entity> GetListEntity(Shape sh)
        {
            List<Entity> entity = null;
            // EchelonSh is the only type converted here; any other shape returns null.
            if (sh is EchelonSh) entity = GetEntity(sh as EchelonSh);

            Debug.Assert(sh is ShapeList || entity != null);

            return entity;
        }

        internal LeaderAndText GetLeaderAndText(LeaderAndTextSh note)
        {
            // The label always uses an 8.25-point Tahoma font and takes its colour from the note's
            // border colour.
            return new LeaderAndText(Tools.Transforme(note.Position), note.Label, new Font("Tahoma", 8.25f), note.Attribs.ColorBorder, note.Distance);
        }

        internal void Remove(List<Entity> entities)
        {
            // Null entries are skipped by Remove(Entity).
            foreach (Entity en in entities)
                Remove(en);
        }

        internal void Remove(Entity entity)
        {
            if (entity != null)
            {
                if (entity is BlockReference)
                {
                    // The reference is removed before CleanBlocks runs because CleanBlocks keeps a
                    // block while any entity still names it; in the other order the block would
                    // never be freed.
                    BlockReference blk = (entity as BlockReference);
                    _viewport.Entities.Remove(blk);
                    CleanBlocks(blk.BlockName);
                }
                else
                    _viewport.Entities.Remove(entity);
            }
        }

        #region Conversion Shape->Entity
        Entity GetEntity(CylinderSh sh)
        {
            // Extra tolerance used only to choose the number of segments around the cylinder from
            // its radius.
            const double ADDITIONALTOLERANCE = 0.004;
            // Coincident centres give a zero-length axis, so no entity is built and null is
            // returned.
            if(MathFunctions.ApproxEquals(sh.Center1, sh.Center2, TOLERANCE))
                return null;// Would be better not to create
            
            MeshEx cyl = new MeshEx(meshNatureType.TriangleFan);
            // The cylinder is built standing on the origin along the Z axis, with height equal to
            // the centre-to-centre distance.
            cyl.MakeCylinder(sh.Radius, (Math.Abs(sh.Center1.GetDistanceWith(sh.Center2))), Utility.NumberOfSegments(sh.Radius, ADDITIONALTOLERANCE));

            Point3D orient = sh.Center2 - sh.Center1;
            orient.Normalize();
            Vector3D dep = new Vector3D(orient.X, orient.Y, orient.Z);
            // First the Z axis is tilted about Y by π/2 minus the axis's angle from the XY plane.
            // Then it is turned about Z by the axis's angle within XY. The base is moved to
            // Center1 last.
            cyl.Rotate(Math.PI / 2 - dep.AngleFromXY, Vector3D.AxisY);
            cyl.Rotate(dep.AngleInXY, Vector3D.AxisZ);
            cyl.Translate(sh.Center1.X, sh.Center1.Y, sh.Center1.Z);
            cyl.Color = sh.Attribs.ColorFill;
            return cyl;
        }

        Entity GetEntity(EllipticCylinderSh sh)
        {
            if (MathFunctions.ApproxEquals(sh.Center1, sh.Center2, TOLERANCE))
                return null;

            // The section points act as offsets, since the extruded solid is moved by Center1
            // afterwards. For example, Center1 (5,0,0) and Center2 (5,0,3) extrude the section 3
            // along Z, then shift it 5 along X.
            Point3D depl = sh.Center2 - sh.Center1;
            Point3D ori = sh.Center1;

            return PlaceAndExtrudeSection(sh, ref depl, ref ori);
        }

        Entity GetEntity(RectangularCylinderSh sh)
        {
            if (MathFunctions.ApproxEquals(sh.Center1, sh.Center2, TOLERANCE))
                return null;

            Point3D depl = sh.Center2 - sh.Center1;
            Point3D ori = sh.Center1;

            return PlaceAndExtrudeSection(sh, ref depl, ref ori);
        }

        /// <summary>
        /// Unlike the elliptic and rectangular cases, the faces are extruded where they are with no
        /// translation, so their points must already be in place.
        /// </summary>
        Entity GetEntity(AdaSectionCylinderSh sh)
        {
            if (MathFunctions.ApproxEquals(sh.Center1, sh.Center2, TOLERANCE))
                return null;

            Point3D depl = sh.Center2 - sh.Center1;
            Entity entity = this.GetEntity(sh as PolygonListSh);

            return ExtrudeEntite(ref depl, entity as MeshEx);
        }

        /// <summary>
        /// The echelon path is read in pairs (start, end); each pair gives one extruded step, so
        /// the path needs an even count. For the path A,B,C,D: the first step is extruded along
        /// B−A, and the section is moved by C−A. The second step is extruded along D−C, and the
        /// section is then moved back by C−A.
        /// </summary>
        List<Entity> GetEntity(EchelonSh sh)
        {
            if (MathFunctions.ApproxEquals(sh.Center1, sh.Center2, TOLERANCE))
                return null;

            List<Entity> result = new List<Entity>();
            Point3D depl = new Point3D(0, 0, 0);
            Point3D total = new Point3D(0, 0, 0);

            for (int i = 0; i < sh.EchelonPath.Count; i += 2)
            {
                Point3D step = sh.EchelonPath[i + 1] - sh.EchelonPath[i];
                // A new mesh is built from the section's current, shifted points for each step,
                // because ExtrudeEntite changes the mesh it is given.
                MeshEx entity = this.GetEntity(sh as PolygonListSh);

                result.Add(ExtrudeEntite(ref step, entity));

                // Before the next pair, the section is moved by the offset from this pair's start
                // to the next pair's start. This changes sh.Points in place, and the total shift
                // is taken back once all steps are built.
                if (i + 2 < sh.EchelonPath.Count)
                {
                    depl = sh.EchelonPath[i + 2] - sh.EchelonPath[i];
                    total = Point3D.Add(total, depl);
                    for (int j = 0; j < sh.Points.Count; j++)
                        sh.Points[j] = Point3D.Add(sh.Points[j], depl);
                }
            }

            // The running total is subtracted so sh.Points end where they began, and a later
            // conversion of the same shape starts from the same section.
            for (int j = 0; j < sh.Points.Count; j++)
                sh.Points[j] = sh.Points[j] - total;

            return result;
        }

        Entity GetEntity(PolylineSh sh)
        {
            List<Geometry.Point3D> points = new List<Geometry.Point3D>();
            foreach (Point3D p in sh.Points)
                points.Add(new Geometry.Point3D(p.X, p.Y, p.Z));
            // An open path: the first point is not repeated, unlike the polygon builders.
            LinearPath entity = new LinearPath(points);

            entity.Color = sh.Attribs.ColorBorder;
            entity.ColorMethod = colorMethodType.byEntity;
            return entity;
        }

        private Entity GetEntity(PolygonSh sh)
        {
            List<Geometry.Point3D> points = new List<Geometry.Point3D>();
            foreach (Point3D p in sh.Points)
                points.Add(new Geometry.Point3D(p.X, p.Y, p.Z));
            // The first point is appended to close the contour. The face plane comes from the
            // first three points, so at least three points are needed, and they should not lie on
            // one line.
            points.Add(points[0]);

            Plane pl = new Plane(points[0], points[1], points[2]);

            if (sh.Attribs.Texture.Image != null)
            {
                MeshEx ret = new MeshEx(meshNatureType.TriangleFanWithWireframe);
                ShapeMaterial materialShape = new ShapeMaterial(sh.Attribs.Texture);

                // A fill that is not fully opaque changes the whole viewport's backface colour
                // method, not just this entity.
                if (sh.Attribs.ColorFill.A < 255)
                    _viewport.Backface.ColorMethod = backfaceColorMethodType.Original;

                // IndexOf compares with ShapeMaterial.Equals. With no match, the material is
                // appended and its index is the last in the list.
                int idx = _viewport.Materials.IndexOf(materialShape);
                if (idx == -1)
                {
                    _viewport.Materials.Add(materialShape);
                    idx = _viewport.Materials.Count - 1;
                }

                LinearPath lp = new LinearPath(points);
                ICurve[] contour = new ICurve[] { lp };
                ret.MakeFace(contour, pl, UnitsCoef, false);
                ret.ApplyMaterial(idx, textureMappingType.PlaneMapping, 1, 1);
                return ret;
            }
            else
            {
                MeshEx ret = new MeshEx(meshNatureType.TriangleFan);

                LinearPath lp = new LinearPath(points);
                // With no fill colour the polygon is drawn as its closed outline only, in the
                // border colour, and no face is built.
                if (sh.Attribs.ColorFill.IsEmpty)
                {
                    lp.Color = sh.Attribs.ColorBorder;
                    lp.ColorMethod = colorMethodType.byEntity;
                    return lp;
                }

                ret.Color = sh.Attribs.ColorFill;
                ICurve[] contour = new ICurve[] { lp };
                ret.MakeFace(contour, pl, UnitsCoef, false);
                ret.ColorMethod = colorMethodType.byEntity;

                return ret;
            }
        }

        /// <summary>
        /// Recupere les cotations à partir de l'OpenGLElement
        /// </summary>
        private Entity GetEntity(DimensionSh dim)
        {
            // If the dimension holds several texts, the last one wins. Its position places the
            // dimension line and its font height sets the text height.
            Text2DSh text = null;
            foreach (Shape shape in dim.InternalShapes)
                if (shape is Text2DSh)
                    text = (Text2DSh)shape;
            // A dimension with no text child is not converted.
            if (text == null)
                return null;

            AlignedDim ret = new AlignedDim(_viewport.Plane, Tools.Transforme(dim.Points[0]), Tools.Transforme(dim.Points[1]), Tools.Transforme(text.Position), text.Police.Height);
            ret.Color = dim.Attribs.ColorBorder;
            ret.FormatString = dim.Label;
            return ret;
        }

        private Entity GetEntity(ArcSh arc)
        {
            // The shape's angles are in degrees and the end angle is start plus sweep. For
            // example, start 30 and sweep 60 give π/6 to π/2.
            Arc ret = new Arc(_viewport.Plane, Tools.Transforme(arc.Center), arc.Radius, arc.StartAngle * Math.PI / 180, (arc.StartAngle + arc.SweepAngle) * Math.PI / 180);
            ret.Color = arc.Attribs.ColorBorder;
            return ret;
        }

        private Entity GetEntity(EllipseSh ellipse)
        {
            Geometry.Point3D ep = new Geometry.Point3D(ellipse.Center.X, ellipse.Center.Y, ellipse.Center.Z);
            // The ellipse is drawn in the viewport's current plane, so its two radii follow that
            // plane's axes.
            Ellipse ret = new Ellipse(_viewport.Plane, ep, ellipse.RadiusX, ellipse.RadiusY);
            ret.Color = ellipse.Attribs.ColorBorder;
            return ret;
        }

        private MeshEx GetEntity(PolygonListSh poly)
        {
            MeshEx entite = null;


            // The mesh nature is chosen once here; later faces are built with the same nature so
            // MergeWith combines like meshes. The fill colour is set only when there is no texture
            // image.
            if (poly.Attribs.Texture == null || poly.Attribs.Texture.Image == null)
            {
                entite = new MeshEx(meshNatureType.TriangleFan);
                entite.Color = poly.Attribs.ColorFill;
            }
            else
            {
                entite = new MeshEx(meshNatureType.TriangleFanWithWireframe);
            }


            bool first = true;
            // Each face is closed and meshed on the plane through its first three points. The
            // first face fills the main mesh and every later face is merged into it. With no
            // faces, an empty mesh is returned.
            foreach (PolygonListSh.Face shape in poly)
            {
                List<Geometry.Point3D> points = new List<Geometry.Point3D>();
                foreach (Point3D p in shape.ToPoints())
                    points.Add(new Geometry.Point3D(p.X, p.Y, p.Z));
                points.Add(points[0]);

                Plane pl = new Plane(points[0], points[1], points[2]);

                LinearPath lp = new LinearPath(points);

                ICurve[] contour = new ICurve[] { lp };

                if (first)
                {
                    entite.MakeFace(contour, pl, UnitsCoef, false);
                    first = false;
                }
                else
                {
                    MeshEx temp = new MeshEx(entite.MeshNature);
                    temp.MakeFace(contour, pl, UnitsCoef, false);

                    entite.MergeWith(temp);
                }

            }
            if (poly.Attribs.Texture != null && poly.Attribs.Texture.Image != null)
            {
                ShapeMaterial materialShape = new ShapeMaterial(poly.Attribs.Texture);

                int idx = _viewport.Materials.IndexOf(materialShape);
                if (idx == -1)
                {
                    _viewport.Materials.Add(materialShape);
                    idx = _viewport.Materials.Count - 1;
                }

                entite.ApplyMaterial(idx, textureMappingType.PlaneMapping, 1, 1);
            }

            return entite;
        }

        private Entity GetEntity(ShapeList sh)
        {
            string blockName = sh.Name;

            // An empty list makes no block and returns null.
            if (sh.Count == 0) return null;
            // Unnamed lists get a fresh GUID so their block name is unique.
            if (string.IsNullOrEmpty(blockName))
                blockName = Guid.NewGuid().ToString();
            Block block = new Block(blockName);

            foreach (Shape shp in sh)
            {
                // Echelon children give several entities, so they are expanded here before
                // reaching the single-entity dispatch.
                if (shp is EchelonSh)
                {
                    List<Entity> steps = GetListEntity(shp);
                    if (steps != null)
                        foreach (Entity step in steps)
                            block.Entities.Add(step);
                    continue;
                }
                Entity child = GetEntity(shp);
                if (child != null)
                    block.Entities.Add(child);
            }

            this._viewport.Blocks.Add(block);
            // The reference sits at the origin with unit scale and no rotation, so the children
            // keep their own coordinates.
            BlockReference br = new BlockReference(0, 0, 0, block.Name, 1, 1, 1, 0);

            return br;
        }

        private Entity GetEntity(Text2DSh text)
        {
            const double TEXTSIZEFACTOR = 0.125;
            // The text height is an eighth of the font height; for example, height 16 gives 2.
            double size = TEXTSIZEFACTOR * text.Police.Height;

            Geometry.Point3D position = new Geometry.Point3D(text.Position.X, text.Position.Y, text.Position.Z);
            Entity entity = null;
            if (text.AlterViewPortPlane)
            {
                // The three points span the X and Z axes, so this text lies in the vertical plane
                // through the origin instead of the viewport plane.
                Geometry.Plane xyPlane = new Geometry.Plane(new Geometry.Point3D(0, 0, 0), new Geometry.Point3D(1, 0, 0), new Geometry.Point3D(0, 0, 1));
                entity = new Text(xyPlane, position, text.Text, size);
            }
            else
                entity = new Text(_viewport.Plane, position, text.Text, size);
            entity.Color = text.Attribs.ColorBorder;
            return entity;
        }

        private Entity GetEntity(NodeSh node)
        {
            if (node.PointStyle == ShAttributes.PointStyle.Cross)
            {
                // The shared cross block is created on first use only.
                if (!_crossPointCreated) CreateCrossPoint();

                // The block's arms have unit length either side of its origin, so scaling by
                // HalfSize on every axis makes them span ±HalfSize around the node.
                BlockReference cross = new BlockReference(Tools.Transforme(node.Position), CROSS_POINT_NAME, node.HalfSize, node.HalfSize, node.HalfSize, 0);

                cross.Color = node.Attribs.ColorBorder;
                cross.ColorMethod = colorMethodType.byEntity;
                return cross;
            }
            if (node.PointStyle == ShAttributes.PointStyle.Circle)
            {
                // In 3D a circle point is a ball of radius HalfSize around the node.
                MeshEx sphere = new MeshEx(meshNatureType.TriangleFan);
                // The sphere is centred on the origin and then moved to the node, with 12 and 8
                // subdivisions.
                sphere.MakeSphere(node.HalfSize, 12, 8);
                sphere.Translate(node.Position.X, node.Position.Y, node.Position.Z);
                sphere.Color = node.Attribs.ColorBorder;
                sphere.ColorMethod = colorMethodType.byEntity;
                return sphere;
            }
            if (node.PointStyle == ShAttributes.PointStyle.Square)
            {
                // In 3D a square point is a box of side 2 * HalfSize around the node (a four-sided
                // prism, its corners on the axes).
                MeshEx box = new MeshEx(meshNatureType.TriangleFan);
                box.MakeCylinder(node.HalfSize * Math.Sqrt(2), 2 * node.HalfSize, 4);
                // The prism is built upward from its base, so lowering it by HalfSize centres its
                // height 2·HalfSize on the node.
                box.Translate(node.Position.X, node.Position.Y, node.Position.Z - node.HalfSize);
                box.Color = node.Attribs.ColorBorder;
                box.ColorMethod = colorMethodType.byEntity;
                return box;
            }
            // Only the Cross, Circle and Square point styles are converted. Any other style throws.
            throw new NotSupportedException();
        }

        private void CreateCrossPoint()
        {
            // Three unit segments through the origin, along Z, X and Y, make a 3D cross.
            Block crossPoint = new Block(new Geometry.Point3D(0, 0, 0), CROSS_POINT_NAME);
            
            List<Geometry.Point3D> points = new List<Geometry.Point3D>();
            points.Add(new Geometry.Point3D(0, 0, 1));
            points.Add(new Geometry.Point3D(0, 0, -1));
            LinearPath lp = new LinearPath(points);
            crossPoint.Entities.Add(lp);
            
            points.Clear();
            
            points.Add(new Geometry.Point3D(1, 0, 0));
            points.Add(new Geometry.Point3D(-1, 0, 0));
            lp = new LinearPath(points);
            crossPoint.Entities.Add(lp);

            points.Clear();
            
            points.Add(new Geometry.Point3D(0, 1, 0));
            points.Add(new Geometry.Point3D(0, -1, 0));
            lp = new LinearPath(points);
            crossPoint.Entities.Add(lp);
            
            this._viewport.Blocks.Add(crossPoint);
            _crossPointCreated = true;
        }


        private void CleanBlocks(string blockName)
        {
            // Blocks without a name are not looked up.
            if (string.IsNullOrEmpty(blockName)) return;

            // The cross block stays, because _crossPointCreated stays true and cross nodes would
            // otherwise reference a missing block.
            if (blockName.CompareTo(CROSS_POINT_NAME) == 0) return;

            // Any remaining reference keeps the block.
            foreach (Entity en in _viewport.Entities)
                if (en is BlockReference)
                    if ((en as BlockReference).BlockName.CompareTo(blockName) == 0) return;

            foreach (Block block in _viewport.Blocks)
                if (block.Name.CompareTo(blockName) == 0)
                {
                    _viewport.Blocks.Remove(block);
                    // Leaving at once after removing avoids going on with an enumeration of the
                    // collection just changed; only the first block with the name is removed.
                    break;
                }
        }

        private Entity GetEntity(MeshedSolidSh sh)
        {
            MeshEx mesh = null;
            // Each triangulated face becomes its own mesh of vertices and index triangles; the
            // meshes are merged into the first one in order.
            foreach (MeshedSolidSh.TriangulatedFace sheetdata in sh)
            {
                List<Geometry.Point3D> vertices = new List<Geometry.Point3D>();
                foreach(LanteNor.Maths.Points.Point3D point in sheetdata.Points)
                    vertices.Add(new Geometry.Point3D(point.X, point.Y, point.Z));
                List<IndexTriangle> faces = sheetdata.Triangles;
                if(mesh == null)
                    mesh = new MeshEx(vertices, faces);
                else
                {
                    MeshEx temp = new MeshEx(vertices, faces);
                    mesh.MergeWith(temp);
                }

            }

            mesh.Color = sh.Attribs.ColorFill;

            // The mesh's bounding box is written back to the shape as its upper and lower bounds.
            if (mesh.BoxMax != null)
                sh.SetUpperBound(Tools.Transforme(mesh.BoxMax));
            if (mesh.BoxMin != null)
                sh.SetLowerBound(Tools.Transforme(mesh.BoxMin));

            return mesh;
        }
        #endregion

        /// <summary>
        /// The section is extruded where its points lie and then moved by origine. Neither ref
        /// argument is changed here.
        /// </summary>
        private Entity PlaceAndExtrudeSection(Shape sh, ref Point3D ptDirection, ref Point3D origine)
        {
            MeshEx entity = ExtrudeSection(sh, ref ptDirection);
            entity.Translate(origine.X, origine.Y, origine.Z);
            entity.Color = sh.Attribs.ColorFill;
            return entity;
        }

        private MeshEx ExtrudeSection(Shape sh, ref Point3D ptDirection)
        {
            MeshEx extrude = new MeshEx(meshNatureType.TriangleFan);
            List<Geometry.Point3D> points = new List<Geometry.Point3D>();
            foreach (Point3D p in sh.Points)
                points.Add(new Geometry.Point3D(p.X, p.Y, p.Z));
            // The section is closed and meshed on the plane of its first three points before being
            // extruded along the direction vector.
            points.Add(points[0]);

            LinearPath lp = new LinearPath(points);
            ICurve[] contour = new ICurve[] { lp };
            Plane pl = new Plane(points[0], points[1], points[2]);

            extrude.MakeFace(contour, pl, UnitsCoef, false);

            Vector3D extrudeDir = new Vector3D(ptDirection.X, ptDirection.Y, ptDirection.Z);
            extrude.Extrude(extrudeDir);
            return extrude;
        }

        /// <summary>
        /// The given mesh is extruded in place, and the same instance is returned.
        /// </summary>
        private MeshEx ExtrudeEntite(ref Point3D ptDirection, MeshEx polygon)
        {
            Vector3D extrudeDir = new Vector3D(ptDirection.X, ptDirection.Y, ptDirection.Z);
            polygon.Extrude(extrudeDir);
            return polygon;
        }

        private class ShapeMaterial : Material
        {
            public ShapeMaterial(ShAttributes.Texture texture)
            {
                if (texture == null) throw new ArgumentNullException("texture");

                // The image is cloned, so the material holds its own image object rather than the
                // texture's.
                if (texture.Image != null) Texture = (Image)texture.Image.Clone();

                Ambient = texture.Ambient;
                Diffuse = texture.Diffuse;
                Shininess = texture.Shininess;
                Specular = texture.Specular;
                Name = texture.Name;
            }

            public override bool Equals(object obj)
            {
                ShapeMaterial mat = obj as ShapeMaterial;
                if (mat == null)
                    return false;

                // Names and lighting values are compared by value, but the texture images by
                // reference.
                return this.Name.Equals(mat.Name)
                    && this.Ambient.Equals(mat.Ambient)
                    && this.Diffuse.Equals(mat.Diffuse)
                    && this.Shininess.Equals(mat.Shininess)
                    && this.Specular.Equals(mat.Specular)
                    && this.Texture == mat.Texture;
            }
        }
    }
}
