// Stand-in for the entities of devDept Eyeshot (a commercial 3D viewport that no package registry
// serves). Each entity keeps the geometry it is built from, so the viewport can frame and pick it;
// nothing is drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>Glyph data handed to Entity.Draw; the stand-in never fills it.</summary>
    public class CharData
    {
    }

    public enum textureMappingType { PlaneMapping, CubicMapping, CylindricalMapping, SphericalMapping }

    public class Material
    {
        public string Name { get; set; }
        public Image Texture { get; set; }
        public Color Ambient { get; set; }
        public Color Diffuse { get; set; }
        public Color Specular { get; set; }
        public double Shininess { get; set; }
    }
}

namespace devDept.Eyeshot.Entities
{
    public enum colorMethodType { byLayer, byEntity, byParent }

    public enum meshNatureType { TriangleFan, TriangleFanWithWireframe, Plain, Smooth }

    /// <summary>A curve that can bound a face (Mesh.MakeFace).</summary>
    public interface ICurve
    {
    }

    public abstract class Entity
    {
        protected Entity()
        {
            Visible = true;
            Selectable = true;
            Color = Color.Black;
        }

        public Color Color { get; set; }
        public colorMethodType ColorMethod { get; set; }
        public bool Visible { get; set; }
        public bool Selected { get; set; }
        public bool Selectable { get; set; }
        /// <summary>Whatever the caller hangs on the entity.</summary>
        public object EntityData { get; set; }
        /// <summary>Index of the viewport layer the entity was added to.</summary>
        public int LayerIndex { get; set; }

        /// <summary>Called by the viewport on each paint; the stand-in draws nothing.</summary>
        public virtual void Draw(float screenToWorld, float patternLen, float[] pattern, Dictionary<char, CharData> charDefs)
        {
        }

        /// <summary>The world points that bound the entity (for zoom fit and picking).</summary>
        internal virtual IEnumerable<Point3D> GetPoints(Viewport viewport)
        {
            yield break;
        }
    }

    public class LinearPath : Entity, ICurve
    {
        public LinearPath(IList<Point3D> points)
        {
            Vertices = new Point3D[points.Count];
            for (int i = 0; i < points.Count; i++)
                Vertices[i] = new Point3D(points[i].X, points[i].Y, points[i].Z);
        }
        public Point3D[] Vertices { get; private set; }
        internal override IEnumerable<Point3D> GetPoints(Viewport viewport) { return Vertices; }
    }

    /// <summary>Arc in a plane; angles in radians from the plane's X axis.</summary>
    public class Arc : Entity, ICurve
    {
        public Arc(Plane plane, Point3D center, double radius, double startAngle, double endAngle)
        {
            Plane = plane; Center = center; Radius = radius; StartAngle = startAngle; EndAngle = endAngle;
        }
        public Plane Plane { get; private set; }
        public Point3D Center { get; private set; }
        public double Radius { get; private set; }
        public double StartAngle { get; private set; }
        public double EndAngle { get; private set; }

        public Point3D PointAt(double angle)
        {
            double u = Radius * Math.Cos(angle), v = Radius * Math.Sin(angle);
            return new Point3D(Center.X + u * Plane.AxisX.X + v * Plane.AxisY.X,
                Center.Y + u * Plane.AxisX.Y + v * Plane.AxisY.Y,
                Center.Z + u * Plane.AxisX.Z + v * Plane.AxisY.Z);
        }
        internal override IEnumerable<Point3D> GetPoints(Viewport viewport)
        {
            for (int i = 0; i <= 16; i++)
                yield return PointAt(StartAngle + (EndAngle - StartAngle) * i / 16.0);
        }
    }

    public class Ellipse : Entity, ICurve
    {
        public Ellipse(Plane plane, Point3D center, double radiusX, double radiusY)
        {
            Plane = plane; Center = center; RadiusX = radiusX; RadiusY = radiusY;
        }
        public Plane Plane { get; private set; }
        public Point3D Center { get; private set; }
        public double RadiusX { get; private set; }
        public double RadiusY { get; private set; }
        internal override IEnumerable<Point3D> GetPoints(Viewport viewport)
        {
            for (int i = 0; i < 16; i++)
            {
                double a = 2 * Math.PI * i / 16, u = RadiusX * Math.Cos(a), v = RadiusY * Math.Sin(a);
                yield return new Point3D(Center.X + u * Plane.AxisX.X + v * Plane.AxisY.X,
                    Center.Y + u * Plane.AxisX.Y + v * Plane.AxisY.Y, Center.Z + u * Plane.AxisX.Z + v * Plane.AxisY.Z);
            }
        }
    }

    public class Text : Entity
    {
        public Text(Plane plane, Point3D insertionPoint, string textString, double height)
        {
            Plane = plane; InsertionPoint = insertionPoint; TextString = textString; Height = height;
        }
        public Plane Plane { get; private set; }
        public Point3D InsertionPoint { get; private set; }
        public string TextString { get; set; }
        public double Height { get; set; }
        internal override IEnumerable<Point3D> GetPoints(Viewport viewport) { yield return InsertionPoint; }
    }

    /// <summary>Dimension between two points, its text at a third.</summary>
    public class AlignedDim : Entity
    {
        public AlignedDim(Plane plane, Point3D extLine1, Point3D extLine2, Point3D textLocation, double textHeight)
        {
            Plane = plane; ExtLine1 = extLine1; ExtLine2 = extLine2; TextLocation = textLocation; TextHeight = textHeight;
        }
        public Plane Plane { get; private set; }
        public Point3D ExtLine1 { get; private set; }
        public Point3D ExtLine2 { get; private set; }
        public Point3D TextLocation { get; private set; }
        public double TextHeight { get; private set; }
        public string FormatString { get; set; }
        internal override IEnumerable<Point3D> GetPoints(Viewport viewport)
        {
            yield return ExtLine1; yield return ExtLine2; yield return TextLocation;
        }
    }

    /// <summary>A named group of entities, placed by BlockReference.</summary>
    public class Block
    {
        public Block(string name) : this(Point3D.Origin, name) { }
        public Block(Point3D basePoint, string name)
        {
            BasePoint = basePoint;
            Name = name;
            Entities = new List<Entity>();
        }
        public string Name { get; set; }
        public Point3D BasePoint { get; private set; }
        public List<Entity> Entities { get; private set; }
    }

    /// <summary>A block placed at a point, scaled per axis and turned about Z (radians).</summary>
    public class BlockReference : Entity
    {
        public BlockReference(double x, double y, double z, string blockName, double scaleX, double scaleY, double scaleZ, double rotation)
            : this(new Point3D(x, y, z), blockName, scaleX, scaleY, scaleZ, rotation) { }

        public BlockReference(Point3D insertionPoint, string blockName, double scaleX, double scaleY, double scaleZ, double rotation)
        {
            InsertionPoint = insertionPoint; BlockName = blockName;
            ScaleX = scaleX; ScaleY = scaleY; ScaleZ = scaleZ; Rotation = rotation;
        }
        public Point3D InsertionPoint { get; private set; }
        public string BlockName { get; private set; }
        public double ScaleX { get; private set; }
        public double ScaleY { get; private set; }
        public double ScaleZ { get; private set; }
        public double Rotation { get; private set; }

        /// <summary>A point of the block, placed in the world.</summary>
        public Point3D Place(Point3D p, Point3D basePoint)
        {
            double x = (p.X - basePoint.X) * ScaleX, y = (p.Y - basePoint.Y) * ScaleY, z = (p.Z - basePoint.Z) * ScaleZ;
            double c = Math.Cos(Rotation), s = Math.Sin(Rotation);
            return new Point3D(InsertionPoint.X + c * x - s * y, InsertionPoint.Y + s * x + c * y, InsertionPoint.Z + z);
        }

        internal override IEnumerable<Point3D> GetPoints(Viewport viewport)
        {
            Block block = viewport == null ? null : viewport.Blocks.Find(b => b.Name == BlockName);
            if (block == null) yield break;
            foreach (Entity e in block.Entities)
                if (e != null)
                    foreach (Point3D p in e.GetPoints(viewport))
                        yield return Place(p, block.BasePoint);
        }
    }

    /// <summary>
    /// Triangle mesh. Faces are made from planar outlines (ear clipping), extruded, merged, moved.
    /// </summary>
    public class Mesh : Entity
    {
        List<Point3D> _vertices = new List<Point3D>();
        List<IndexTriangle> _triangles = new List<IndexTriangle>();

        public Mesh() : this(meshNatureType.TriangleFan) { }
        public Mesh(meshNatureType meshNature) { MeshNature = meshNature; MaterialIndex = -1; }
        public Mesh(IList<Point3D> vertices, IList<IndexTriangle> triangles) : this()
        {
            foreach (Point3D p in vertices) _vertices.Add(new Point3D(p.X, p.Y, p.Z));
            foreach (IndexTriangle t in triangles) _triangles.Add(new IndexTriangle(t.V1, t.V2, t.V3));
        }

        public meshNatureType MeshNature { get; private set; }
        public Point3D[] Vertices { get { return _vertices.ToArray(); } }
        public IndexTriangle[] Triangles { get { return _triangles.ToArray(); } }
        /// <summary>Index in the viewport's materials, -1 when none.</summary>
        public int MaterialIndex { get; private set; }
        public textureMappingType TextureMapping { get; private set; }

        public Point3D BoxMin { get { return Bound(Math.Min); } }
        public Point3D BoxMax { get { return Bound(Math.Max); } }

        Point3D Bound(Func<double, double, double> pick)
        {
            if (_vertices.Count == 0) return null;
            Point3D b = new Point3D(_vertices[0].X, _vertices[0].Y, _vertices[0].Z);
            foreach (Point3D p in _vertices) { b.X = pick(b.X, p.X); b.Y = pick(b.Y, p.Y); b.Z = pick(b.Z, p.Z); }
            return b;
        }

        internal override IEnumerable<Point3D> GetPoints(Viewport viewport) { return _vertices; }

        /// <summary>
        /// Adds the face bounded by the first contour (a closed LinearPath), triangulated in the
        /// given plane.
        /// </summary>
        public void MakeFace(ICurve[] contour, Plane plane, double tolerance, bool smooth)
        {
            LinearPath lp = contour == null || contour.Length == 0 ? null : contour[0] as LinearPath;
            if (lp == null) throw new NotSupportedException("Only LinearPath contours are handled.");
            List<Point3D> pts = new List<Point3D>(lp.Vertices);
            if (pts.Count > 1 && pts[0] == pts[pts.Count - 1]) pts.RemoveAt(pts.Count - 1);
            if (pts.Count < 3) return;

            int first = _vertices.Count;
            double[] u = new double[pts.Count], v = new double[pts.Count];
            for (int i = 0; i < pts.Count; i++)
            {
                _vertices.Add(new Point3D(pts[i].X, pts[i].Y, pts[i].Z));
                Vector3D d = Point3D.Sub(pts[i], plane.Origin);
                u[i] = Vector3D.Dot(d, plane.AxisX);
                v[i] = Vector3D.Dot(d, plane.AxisY);
            }
            foreach (int[] t in EarClip(u, v))
                _triangles.Add(new IndexTriangle(first + t[0], first + t[1], first + t[2]));
        }

        static IEnumerable<int[]> EarClip(double[] u, double[] v)
        {
            int n = u.Length;
            double area = 0;
            for (int i = 0; i < n; i++) { int j = (i + 1) % n; area += u[i] * v[j] - u[j] * v[i]; }
            double sign = area < 0 ? -1 : 1;
            List<int> ring = new List<int>();
            for (int i = 0; i < n; i++) ring.Add(i);
            List<int[]> result = new List<int[]>();
            int guard = 0;
            while (ring.Count > 3 && guard++ < n * n)
            {
                bool clipped = false;
                for (int k = 0; k < ring.Count; k++)
                {
                    int a = ring[(k + ring.Count - 1) % ring.Count], b = ring[k], c = ring[(k + 1) % ring.Count];
                    double cross = (u[b] - u[a]) * (v[c] - v[a]) - (v[b] - v[a]) * (u[c] - u[a]);
                    if (cross * sign <= 0) continue; // reflex or flat corner
                    bool inside = false;
                    foreach (int p in ring)
                    {
                        if (p == a || p == b || p == c) continue;
                        if (InTriangle(u[p], v[p], u[a], v[a], u[b], v[b], u[c], v[c], sign)) { inside = true; break; }
                    }
                    if (inside) continue;
                    result.Add(new[] { a, b, c });
                    ring.RemoveAt(k);
                    clipped = true;
                    break;
                }
                if (!clipped) break;
            }
            // What ear clipping left (a last triangle, or a degenerate rest) is closed as a fan.
            for (int k = 1; k + 1 < ring.Count; k++)
                result.Add(new[] { ring[0], ring[k], ring[k + 1] });
            return result;
        }

        static bool InTriangle(double px, double py, double ax, double ay, double bx, double by, double cx, double cy, double sign)
        {
            double d1 = ((bx - ax) * (py - ay) - (by - ay) * (px - ax)) * sign;
            double d2 = ((cx - bx) * (py - by) - (cy - by) * (px - bx)) * sign;
            double d3 = ((ax - cx) * (py - cy) - (ay - cy) * (px - cx)) * sign;
            return d1 >= 0 && d2 >= 0 && d3 >= 0;
        }

        /// <summary>Appends the other mesh's vertices and triangles.</summary>
        public void MergeWith(Mesh other)
        {
            int offset = _vertices.Count;
            _vertices.AddRange(other._vertices);
            foreach (IndexTriangle t in other._triangles)
                _triangles.Add(new IndexTriangle(t.V1 + offset, t.V2 + offset, t.V3 + offset));
        }

        /// <summary>
        /// Sweeps the mesh along the vector: a moved copy closes the far end and the free edges
        /// become side walls.
        /// </summary>
        public void Extrude(Vector3D direction)
        {
            int n = _vertices.Count;
            List<IndexTriangle> original = new List<IndexTriangle>(_triangles);
            Dictionary<long, int> edgeUse = new Dictionary<long, int>();
            foreach (IndexTriangle t in original)
                foreach (int[] e in Edges(t))
                {
                    long key = EdgeKey(e[0], e[1]);
                    int count;
                    edgeUse.TryGetValue(key, out count);
                    edgeUse[key] = count + 1;
                }
            for (int i = 0; i < n; i++)
                _vertices.Add(_vertices[i].Offset(direction, 1.0));
            foreach (IndexTriangle t in original)
            {
                _triangles.Add(new IndexTriangle(t.V1 + n, t.V2 + n, t.V3 + n));
                foreach (int[] e in Edges(t))
                    if (edgeUse[EdgeKey(e[0], e[1])] == 1)
                    {
                        _triangles.Add(new IndexTriangle(e[0], e[1], e[1] + n));
                        _triangles.Add(new IndexTriangle(e[0], e[1] + n, e[0] + n));
                    }
            }
        }

        static int[][] Edges(IndexTriangle t)
        {
            return new[] { new[] { t.V1, t.V2 }, new[] { t.V2, t.V3 }, new[] { t.V3, t.V1 } };
        }
        static long EdgeKey(int a, int b) { return a < b ? ((long)a << 32) | (uint)b : ((long)b << 32) | (uint)a; }

        /// <summary>Closed cylinder on Z from 0 to height, centred on the Z axis.</summary>
        public void MakeCylinder(double radius, double height, int slices)
        {
            slices = Math.Max(3, slices);
            int first = _vertices.Count;
            for (int i = 0; i < slices; i++)
            {
                double a = 2 * Math.PI * i / slices;
                _vertices.Add(new Point3D(radius * Math.Cos(a), radius * Math.Sin(a), 0));
                _vertices.Add(new Point3D(radius * Math.Cos(a), radius * Math.Sin(a), height));
            }
            int bottom = _vertices.Count, top = bottom + 1;
            _vertices.Add(new Point3D(0, 0, 0));
            _vertices.Add(new Point3D(0, 0, height));
            for (int i = 0; i < slices; i++)
            {
                int b0 = first + 2 * i, t0 = b0 + 1, b1 = first + 2 * ((i + 1) % slices), t1 = b1 + 1;
                _triangles.Add(new IndexTriangle(b0, b1, t1));
                _triangles.Add(new IndexTriangle(b0, t1, t0));
                _triangles.Add(new IndexTriangle(bottom, b1, b0));
                _triangles.Add(new IndexTriangle(top, t0, t1));
            }
        }

        /// <summary>Closed sphere centred on the origin.</summary>
        public void MakeSphere(double radius, int slices, int stacks)
        {
            slices = Math.Max(3, slices);
            stacks = Math.Max(2, stacks);
            int first = _vertices.Count;
            _vertices.Add(new Point3D(0, 0, -radius));
            for (int j = 1; j < stacks; j++)
            {
                double phi = Math.PI * j / stacks - Math.PI / 2;
                for (int i = 0; i < slices; i++)
                {
                    double a = 2 * Math.PI * i / slices;
                    _vertices.Add(new Point3D(radius * Math.Cos(phi) * Math.Cos(a), radius * Math.Cos(phi) * Math.Sin(a), radius * Math.Sin(phi)));
                }
            }
            int north = _vertices.Count;
            _vertices.Add(new Point3D(0, 0, radius));
            for (int i = 0; i < slices; i++)
            {
                int i1 = (i + 1) % slices;
                _triangles.Add(new IndexTriangle(first, first + 1 + i1, first + 1 + i));
                for (int j = 0; j + 2 < stacks; j++)
                {
                    int a = first + 1 + j * slices, b = a + slices;
                    _triangles.Add(new IndexTriangle(a + i, a + i1, b + i1));
                    _triangles.Add(new IndexTriangle(a + i, b + i1, b + i));
                }
                int top = first + 1 + (stacks - 2) * slices;
                _triangles.Add(new IndexTriangle(north, top + i, top + i1));
            }
        }

        /// <summary>Turns the mesh by the angle (radians) about the axis through the origin.</summary>
        public void Rotate(double angle, Vector3D axis)
        {
            Quaternion q = new Quaternion(axis, Utility.RadToDeg(angle));
            for (int i = 0; i < _vertices.Count; i++)
            {
                Vector3D r = q.Rotate(new Vector3D(_vertices[i].X, _vertices[i].Y, _vertices[i].Z));
                _vertices[i] = new Point3D(r.X, r.Y, r.Z);
            }
        }

        public void Translate(double dx, double dy, double dz)
        {
            for (int i = 0; i < _vertices.Count; i++)
                _vertices[i] = new Point3D(_vertices[i].X + dx, _vertices[i].Y + dy, _vertices[i].Z + dz);
        }

        /// <summary>
        /// Only the material index and mapping are stored here: scaleU and scaleV are ignored and
        /// no texture coordinates are made. Eyeshot's ApplyMaterial, by contrast, maps the texture
        /// onto the mesh using the given mapping and scales.
        /// </summary>
        public void ApplyMaterial(int materialIndex, textureMappingType mapping, double scaleU, double scaleV)
        {
            MaterialIndex = materialIndex;
            TextureMapping = mapping;
        }
    }
}

namespace devDept.Eyeshot.Labels
{
    /// <summary>A note with a leader pointing at a world point.</summary>
    public class LeaderAndText
    {
        public LeaderAndText(Point3D anchorPoint, string text, Font font, Color color, int distance)
        {
            AnchorPoint = anchorPoint; Text = text; Font = font; Color = color; Distance = distance;
        }
        public Point3D AnchorPoint { get; private set; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color Color { get; set; }
        public int Distance { get; set; }
    }
}
