// Stand-in for the WinForms viewport of devDept Eyeshot (a commercial 3D renderer that no package
// registry serves). It holds the entities, layers, blocks, materials, labels, camera, view and action
// mode it is given, maps screen and world points through a plain orthographic camera, frames the
// entities (ZoomFit), picks an entity under a click in the selection modes, and draws nothing.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    public enum viewType { Top, Bottom, Front, Rear, Left, Right, Isometric, Trimetric }
    public enum viewportDisplayType { Wireframe, Shaded, Rendered }
    public enum viewportActionType { None, SelectItem, SelectByPick, _3dConstrainedOrbit }
    public enum viewportOrientationType { Standard, Floating, Top, Iso, Icons, UpAxisY }
    public enum cameraProjectionType { Orthographic, Perspective }
    public enum edgeColorMethodType { ByEntity, EntityColor }
    public enum backfaceColorMethodType { Single, Original }

    public class Layer
    {
        public Layer(string name) { Name = name; Visible = true; }
        public string Name { get; set; }
        public bool Visible { get; set; }
    }

    public class LayerList : List<Layer>
    {
        public void TurnOn(int index) { this[index].Visible = true; }
        public void TurnOff(int index) { this[index].Visible = false; }
    }

    /// <summary>The viewport's entities, each on a layer.</summary>
    public class EntityList : List<Entity>
    {
        readonly Viewport _viewport;
        internal EntityList(Viewport viewport) { _viewport = viewport; }

        public void Add(Entity entity, int layerIndex)
        {
            entity.LayerIndex = layerIndex;
            Add(entity);
        }
        public void Add(Entity entity, int layerIndex, Color color)
        {
            entity.Color = color;
            Add(entity, layerIndex);
        }

        public Point3D BoxMin { get; private set; }
        public Point3D BoxMax { get; private set; }

        /// <summary>Box of the visible entities on visible layers (null corners when none).</summary>
        public void UpdateBoundingBox()
        {
            BoxMin = BoxMax = null;
            foreach (Entity e in this)
            {
                if (!_viewport.IsShown(e)) continue;
                foreach (Point3D p in e.GetPoints(_viewport))
                {
                    if (BoxMin == null) { BoxMin = new Point3D(p.X, p.Y, p.Z); BoxMax = new Point3D(p.X, p.Y, p.Z); continue; }
                    BoxMin = new Point3D(Math.Min(BoxMin.X, p.X), Math.Min(BoxMin.Y, p.Y), Math.Min(BoxMin.Z, p.Z));
                    BoxMax = new Point3D(Math.Max(BoxMax.X, p.X), Math.Max(BoxMax.Y, p.Y), Math.Max(BoxMax.Z, p.Z));
                }
            }
        }
    }

    /// <summary>
    /// Camera looking at Target from Distance. Rotation turns the viewing direction onto -X.
    /// </summary>
    public class Camera
    {
        public Camera() { Target = Point3D.Origin; Distance = 100; Rotation = new Quaternion(); }
        public Point3D Target { get; set; }
        public double Distance { get; set; }
        public Quaternion Rotation { get; set; }
        public cameraProjectionType ProjectionMode { get; set; }

        public Vector3D Direction { get { return Rotation.RotateBack(new Vector3D(-1, 0, 0)); } }
        public Point3D Location { get { return Vector3D.Add(Target, -Distance * Direction); } }

        /// <summary>Sets Rotation so that the camera looks along the direction.</summary>
        internal void LookAlong(Vector3D direction)
        {
            Rotation = new Quaternion(Vector3D.AxisZ, Utility.RadToDeg(Math.PI - direction.AngleInXY))
                * new Quaternion(Vector3D.AxisY, Utility.RadToDeg(-direction.AngleFromXY));
        }
    }

    public class ClippingPlane
    {
        public ClippingPlane(Vector3D normal, double offset, bool active) { Normal = normal; Offset = offset; Active = active; }
        public Vector3D Normal { get; set; }
        public double Offset { get; set; }
        public bool Active { get; set; }
    }

    public class EdgeSettings
    {
        public edgeColorMethodType ColorMethod { get; set; }
        public float Thickness { get; set; }
    }

    public class BackfaceSettings
    {
        public backfaceColorMethodType ColorMethod { get; set; }
    }

    public class ViewportElement
    {
        public ViewportElement() { Visible = true; }
        public bool Visible { get; set; }
    }

    /// <summary>Mouse button and modifier key that start a zoom, a rotation or a pan.</summary>
    public class MouseSettings
    {
        public Keys ModifierKey { get; set; }
        public MouseButtons MouseButton { get; set; }
    }

    public class Viewport : UserControl
    {
        public Viewport()
        {
            Camera = new Camera();
            Layers = new LayerList();
            Layers.Add(new Layer("Default"));
            Blocks = new List<Block>();
            Materials = new List<Material>();
            Labels = new List<devDept.Eyeshot.Labels.LeaderAndText>();
            Edges = new EdgeSettings();
            Backface = new BackfaceSettings();
            OriginSymbol = new ViewportElement();
            Shadow = new ViewportElement();
            Grid = new ViewportElement();
            Zoom = new MouseSettings();
            Rotate = new MouseSettings();
            Pan = new MouseSettings();
            ClippingPlane1 = new ClippingPlane(Vector3D.AxisZ, 0, false);
            ClippingPlane2 = new ClippingPlane(Vector3D.AxisZ, 0, false);
            SetView(viewType.Top);
        }

        /// <summary>Null until the control is created (the real viewport makes it with its GL context).</summary>
        public EntityList Entities { get; private set; }
        public LayerList Layers { get; private set; }
        public List<Block> Blocks { get; private set; }
        public List<Material> Materials { get; private set; }
        public List<devDept.Eyeshot.Labels.LeaderAndText> Labels { get; private set; }
        public Camera Camera { get; private set; }

        public viewportDisplayType DisplayMode { get; set; }
        public viewportActionType ActionMode { get; set; }
        public viewportOrientationType OrientationMode { get; set; }
        public viewType View { get; private set; }
        public bool AskForFSAA { get; set; }
        public bool AntiAliasing { get; set; }
        public bool AutoHideLabels { get; set; }
        public EdgeSettings Edges { get; private set; }
        public BackfaceSettings Backface { get; private set; }
        public ViewportElement OriginSymbol { get; private set; }
        public ViewportElement Shadow { get; private set; }
        public ViewportElement Grid { get; private set; }
        public MouseSettings Zoom { get; private set; }
        public MouseSettings Rotate { get; private set; }
        public MouseSettings Pan { get; private set; }
        public ClippingPlane ClippingPlane1 { get; set; }
        public ClippingPlane ClippingPlane2 { get; set; }

        protected override void OnCreateControl()
        {
            if (Entities == null)
                Entities = new EntityList(this);
            base.OnCreateControl();
        }

        internal bool IsShown(Entity e)
        {
            return e != null && e.Visible && (e.LayerIndex < 0 || e.LayerIndex >= Layers.Count || Layers[e.LayerIndex].Visible);
        }

        #region Camera and projection

        /// <summary>World units per pixel: the shorter side of the control spans Camera.Distance.</summary>
        double Scale { get { return Camera.Distance / Math.Max(1, Math.Min(Width, Height)); } }

        void Axes(out Vector3D right, out Vector3D up)
        {
            Vector3D d = Camera.Direction;
            Vector3D up0 = Math.Abs(d.Z) > 0.999 ? Vector3D.AxisY : Vector3D.AxisZ;
            right = Vector3D.Cross(d, up0).Unit();
            up = Vector3D.Cross(right, d);
        }

        public void SetView(viewType type)
        {
            Vector3D d;
            switch (type)
            {
                case viewType.Top: d = new Vector3D(0, 0, -1); break;
                case viewType.Bottom: d = new Vector3D(0, 0, 1); break;
                case viewType.Front: d = new Vector3D(0, 1, 0); break;
                case viewType.Rear: d = new Vector3D(0, -1, 0); break;
                case viewType.Left: d = new Vector3D(1, 0, 0); break;
                case viewType.Right: d = new Vector3D(-1, 0, 0); break;
                case viewType.Isometric: d = new Vector3D(-1, 1, -1); break;
                default: d = new Vector3D(-0.5, 0.8, -0.6); break;
            }
            d.Normalize();
            Camera.LookAlong(d);
            View = type;
        }

        /// <summary>Centres the visible entities and sets the distance so they fill the control.</summary>
        public void ZoomFit()
        {
            if (Entities == null) return;
            Entities.UpdateBoundingBox();
            Point3D min = Entities.BoxMin, max = Entities.BoxMax;
            if (min == null) return;
            Camera.Target = new Point3D((min.X + max.X) / 2, (min.Y + max.Y) / 2, (min.Z + max.Z) / 2);
            double diagonal = Point3D.Sub(max, min).Length;
            if (diagonal > 0)
                Camera.Distance = 1.1 * diagonal;
        }

        /// <summary>Frames the screen rectangle between two corners (Y from the top).</summary>
        public void ZoomWindow(Point p1, Point p2)
        {
            Vector3D right, up;
            Axes(out right, out up);
            double s = Scale;
            double cx = (p1.X + p2.X) / 2.0 - Width / 2.0, cy = Height / 2.0 - (p1.Y + p2.Y) / 2.0;
            Camera.Target = Vector3D.Add(Vector3D.Add(Camera.Target, cx * s * right), cy * s * up);
            double k = Math.Max(Math.Abs(p2.X - p1.X) / (double)Math.Max(1, Width), Math.Abs(p2.Y - p1.Y) / (double)Math.Max(1, Height));
            if (k > 0)
                Camera.Distance *= k;
        }

        /// <summary>Depth range of a GL projection: nothing to adjust when nothing is drawn.</summary>
        public void AdjustNearAndFarPlanes()
        {
        }

        /// <summary>Screen position of a world point, Y counted from the bottom.</summary>
        public Point2D WorldToScreen(Point3D p)
        {
            Vector3D right, up;
            Axes(out right, out up);
            Vector3D v = Point3D.Sub(p, Camera.Target);
            return new Point2D(Width / 2.0 + Vector3D.Dot(v, right) / Scale, Height / 2.0 + Vector3D.Dot(v, up) / Scale);
        }

        /// <summary>Screen position of a world point in window coordinates (Y from the top).</summary>
        public Point WorldToScreenWindows(Point3D p)
        {
            Point2D s = WorldToScreen(p);
            return new Point((int)Math.Round(s.X), (int)Math.Round(Height - s.Y));
        }

        /// <summary>
        /// The point of the plane under the mouse (Y from the top); false when the view runs
        /// parallel to the plane.
        /// </summary>
        public bool ScreenToWorld(Point mouse, Plane plane, out Point3D p)
        {
            Vector3D right, up;
            Axes(out right, out up);
            double s = Scale;
            Point3D o = Vector3D.Add(Vector3D.Add(Camera.Target, (mouse.X - Width / 2.0) * s * right), (Height / 2.0 - mouse.Y) * s * up);
            Vector3D d = Camera.Direction;
            double denom = Vector3D.Dot(d, plane.AxisZ);
            if (Math.Abs(denom) < 1e-12) { p = null; return false; }
            double t = Vector3D.Dot(Point3D.Sub(plane.Origin, o), plane.AxisZ) / denom;
            p = Vector3D.Add(o, t * d);
            return true;
        }

        #endregion

        #region Drawing

        /// <summary>Hands each shown entity its Draw call, then the elastic drawing; nothing reaches the screen.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Entities == null) return;
            float screenToWorld = (float)Scale;
            foreach (Entity entity in Entities)
                if (IsShown(entity))
                    entity.Draw(screenToWorld, 0, null, null);
            DrawElastic();
        }

        /// <summary>Temporary drawing over the scene (rubber bands, handles).</summary>
        protected virtual void DrawElastic()
        {
        }

        #endregion

        #region Picking

        /// <summary>The shown, selectable entity whose screen box holds the point (the smallest such box).</summary>
        protected Entity GetEntityUnderMouse(Point mouse)
        {
            if (Entities == null) return null;
            Entity best = null;
            double bestArea = double.MaxValue;
            foreach (Entity entity in Entities)
            {
                if (!IsShown(entity) || !entity.Selectable) continue;
                double x0 = double.MaxValue, y0 = double.MaxValue, x1 = double.MinValue, y1 = double.MinValue;
                foreach (Point3D p in entity.GetPoints(this))
                {
                    Point q = WorldToScreenWindows(p);
                    x0 = Math.Min(x0, q.X); y0 = Math.Min(y0, q.Y); x1 = Math.Max(x1, q.X); y1 = Math.Max(y1, q.Y);
                }
                const double tolerance = 4;
                if (mouse.X < x0 - tolerance || mouse.X > x1 + tolerance || mouse.Y < y0 - tolerance || mouse.Y > y1 + tolerance)
                    continue;
                double area = (x1 - x0 + 1) * (y1 - y0 + 1);
                if (area < bestArea) { bestArea = area; best = entity; }
            }
            return best;
        }

        #endregion
    }

    public class ViewportStandard : Viewport
    {
        public delegate void SelectionEventHandler(object sender, EventArgs e);

        /// <summary>Raised after a click changed which entities are selected.</summary>
        public event SelectionEventHandler SelectionChanged;

        /// <summary>
        /// In the selection modes a left click selects the entity under the mouse, alone unless
        /// Control is held; a click on nothing clears the selection.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (Entities == null || e.Button != MouseButtons.Left) return;
            if (ActionMode != viewportActionType.SelectItem && ActionMode != viewportActionType.SelectByPick) return;

            Entity hit = GetEntityUnderMouse(e.Location);
            bool changed = false;
            if (Control.ModifierKeys != Keys.Control)
                foreach (Entity entity in Entities)
                    if (entity.Selected && entity != hit) { entity.Selected = false; changed = true; }
            if (hit != null && !hit.Selected) { hit.Selected = true; changed = true; }
            if (changed && SelectionChanged != null)
                SelectionChanged(this, EventArgs.Empty);
        }
    }

    public class ViewportProfessional : ViewportStandard
    {
    }
}
