using LanteNor.BaseClasses.Collections;
using LanteNor.Cad.Commands;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.Maths;
using LanteNor.Maths.Points;
using LanteNor.ViewportGL;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace LanteNor.Cad.Display
{
    /// <summary>
    /// OpenGlViewport drawing area dedicated to write X-Y coordinates
    /// and integrate with the drawing model to edit shapes
    /// </summary>
    [ToolboxBitmap(typeof(ColorDialog)), Docking(DockingBehavior.Ask)]
    public class OpenGlViewport : ViewportProfessional
    {           
        private ContextMenuStrip cmnu;
        private IContainer components;
        private ToolStripMenuItem tsmOrder;
        private ToolStripMenuItem tsmBringFront;
        private ToolStripMenuItem tsmSendBack;
        private System.Windows.Forms.ToolStripMenuItem tsmAvancer;
        private System.Windows.Forms.ToolStripMenuItem tsmReculer;
        private ToolStripMenuItem tsmErase;
        private ToolStripMenuItem tsmProperty;
        private ToolStripMenuItem tsmEnter;

        /// <summary>
        /// Selection behavior of the opengl viewport
        /// </summary>
        public class SelectionBehaviorType : LanteNor.BaseClasses.EnumType.Enum
        {
            /// <summary>
            /// Ctor
            /// </summary>
            /// <param name="name"></param>
            /// <param name="value"></param>
            protected SelectionBehaviorType(string name, int value) : base(name, value) { }

            /// <summary>
            /// No selection mode
            /// </summary>
            public static SelectionBehaviorType NoSelection = new SelectionBehaviorType("NoSelection", 0);

            public static SelectionBehaviorType SelectionCommandInterface = new SelectionBehaviorType("SelectionCommandInterface", 1);

            /// <summary>
            /// Eyeshot selection of nodes
            /// </summary>
            public static SelectionBehaviorType SelectionEyeshot = new SelectionBehaviorType("SelectionEyeshot", 2);
        }

        //********Init of behavior **************
        private ISelectionBehavior _selectionCommandInterface;
        private ISelectionBehavior _selectionEyeshot;
        private ISelectionBehavior _currentSelectionMode;

        #region Field

        /// <summary>
        /// Command introduced by user interface keyboard
        /// </summary>
        CommandInterface _commandInterface = null;

        /// <summary>
        /// Real drawing to be shown or modified
        /// </summary>
        Drawing _drawing = null;

        /// <summary>
        /// Working plane
        /// </summary>
        devDept.Geometry.Plane _plane = null;

        /// <summary>
        /// Drag of an handle ?
        /// </summary>
        bool _draggingHandle = false;

        /// <summary>
        /// Indicates that the handles linked to this drawing are actives and can be modified by mouse
        /// </summary>
        bool _handlesEnabled = true;

        /// <summary>
        /// Collection of textures
        /// </summary>
        System.Collections.Hashtable _textureCollection = new System.Collections.Hashtable();

        /// <summary>
        /// Last mouse point touched
        /// </summary>
        Point _lastScreenPoint = new Point();

        /// <summary>
        /// Current mouse position
        /// </summary>
        Point _currentScreenPoint = new Point();

        /// <summary>
        /// Current wordl point
        /// </summary>
        Point3D _worldPoint = new Point3D();

        /// <summary>
        /// Current Selected handle
        /// </summary>
        HandleSh _selectedHandle = null;

        /// <summary>
        /// Current node snaped (node, intersection or middle)
        /// </summary>
        NodeSh _snapNode = null;

        /// <summary>
        /// Undeletable handles
        /// </summary>
        private bool _canDelete = true;

        /// <summary>
        /// True if the lighting is enabled
        /// </summary>
        private bool _lightingEnabled = true;

        /// <summary>
        /// Factory of the eyeshot entities
        /// </summary>
        EntityFactory _factory = null;

        #endregion

        #region Ctor

        /// <summary>
        /// Constructor by default with viewer display different default properties
        /// </summary>
        public OpenGlViewport()
        {
            InitializeComponent();
            _plane = new devDept.Geometry.Plane(new devDept.Geometry.Point3D(0, 0, 0), new devDept.Geometry.Point3D(1, 0, 0),
                new devDept.Geometry.Point3D(0, 1, 0));

            _factory = new EntityFactory(this);

            _selectionCommandInterface = new SelectionCommandInterface(this);
            _selectionEyeshot = new SelectionEyeshot(this);
            _currentSelectionMode = _selectionCommandInterface;

            this.AskForFSAA = true;
            this.AntiAliasing = true;
            this.DisplayMode = devDept.Eyeshot.viewportDisplayType.Rendered;
            this.Edges.ColorMethod = edgeColorMethodType.ByEntity;
        }

        #endregion

        #region Properties
        /// <summary>
        /// Get or set the drawing
        /// </summary>
        public LanteNor.Cad.Display.Drawing Drawing
        {
            internal get { return this._drawing; }
            set
            {
                // Assigning the same drawing again is a no-op, so its events are not subscribed
                // twice.
                if (this._drawing != value)
                {
                    // Handlers are detached from the old drawing so it no longer pushes shape
                    // changes into this viewport. Only the drawing-level events are removed here,
                    // not the per-shape ones.
                    if (this._drawing != null) //détachement des anciens événements
                    {
                        _drawing.ShapeAdded -= new EventHandler<ShapeEventArgs>(Drawing_ShapeAdded);
                        _drawing.ShapeRemoved -= new EventHandler<ShapeEventArgs>(Drawing_ShapeRemoved);
                        _drawing.LayerAdded -= Drawing_LayerAdded;
                    }
                    _drawing = value;
                    // Entities is null before the control is created. In that case the
                    // subscription and the shape loading are deferred to OnCreateControl.
                    if (this.Entities != null)
                    {
                        // All old entities are cleared, then the new drawing's layers and shapes
                        // are added here.
                        this.Entities.Clear(); //On vire tous les shape
                        this.SubscribeToDrawing();
                        if (_drawing != null)
                        {
                            foreach (var layer in _drawing.Layers)
                                AddCADLayer(layer);
                            foreach (var shape in _drawing)
                                AddShape(shape, true);
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Get or set the command interface
        /// </summary>
        public CommandInterface CommandInterface
        {
            internal get { return this._commandInterface; }
            set { this._commandInterface = value; }
        }


        /// <summary>
        /// Gets or sets the selection behavior.
        /// </summary>
        /// <value>The selection behavior.</value>
        public SelectionBehaviorType SelectionBehavior
        {
            get
            {
                if (_currentSelectionMode == _selectionCommandInterface)
                    return SelectionBehaviorType.SelectionCommandInterface;
                else if (_currentSelectionMode == _selectionEyeshot)
                    return SelectionBehaviorType.SelectionEyeshot;
                else return SelectionBehaviorType.NoSelection;
            }
            set
            {
                if (value == SelectionBehaviorType.SelectionCommandInterface)
                    _currentSelectionMode = _selectionCommandInterface;
                else if (value == SelectionBehaviorType.SelectionEyeshot)
                    _currentSelectionMode = _selectionEyeshot;
                else
                    _currentSelectionMode = null;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether handles are enabled.
        /// </summary>
        /// <value><c>true</c> if handles are enabled; otherwise, <c>false</c>.</value>
        public bool HandlesEnabled
        {
            get { return this._handlesEnabled; }
            set 
            { 
                this._handlesEnabled = value;
                this.Invalidate();
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this <see cref="T:OpenGlViewport"/> can delete.
        /// </summary>
        /// <value><c>true</c> if can delete; otherwise, <c>false</c>.</value>
        public bool CanDelete
        {
            get { return _canDelete; }
            set { _canDelete = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether lighting is enabled.
        /// </summary>
        /// <value><c>true</c> if lighting enabled; otherwise, <c>false</c>.</value>
        public bool LightingEnabled
        {
            get { return _lightingEnabled; }
            set
            {
                if (_lightingEnabled != value)
                {
                    _lightingEnabled = value;
                    // The field is set before this null check, so the value is kept for entities
                    // added later through AddEntity even when no entities exist yet.
                    if (base.Entities != null)
                    {
                        _lightingEnabled = value;
                        foreach (Entity e in base.Entities)
                        {
                            IEntityEx entity = e as IEntityEx;
                            if (entity != null)
                                entity.LightingEnabled = value;
                        }
                        // Invalidate is called only once the window handle exists, since
                        // repainting a control that has not been created has no effect.
                        if (this.Created)
                            this.Invalidate();
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Set the OpenGL selection to the shape
        /// </summary>
        /// <param name="sh">the shape on which the selection will be set</param>
        /// <param name="selected">true if the shape must be selected</param>
        public void SetSelection(LanteNor.Cad.Shapes.Shape sh, bool selected)
        {
            // CustomData can hold a single entity, a list of entities or a label. Only the
            // single-entity case gets a selection flag here.
            if (sh.CustomData as devDept.Eyeshot.Entities.Entity != null)
                (sh.CustomData as devDept.Eyeshot.Entities.Entity).Selected = selected;
            this.Invalidate();
        }

        /// <summary>
        /// Gets the working plane (read-only)
        /// </summary>
        internal devDept.Geometry.Plane Plane
        {
            get { return _plane; }
        }

        /// <summary>
        /// Change the plane of displaying
        /// </summary>
        /// <param name="p1">Origin of the plane</param>
        /// <param name="p2">A Point up X relative to the plane</param>
        /// <param name="p3">A Point up Y relative to the plane</param>
        public void SetPlane(devDept.Geometry.Point3D p1, devDept.Geometry.Point3D p2, devDept.Geometry.Point3D p3)
        {
            this._plane = new devDept.Geometry.Plane(p1, p2, p3);
        }
        /// <summary>
        /// Moves the camera.
        /// </summary>
        /// <param name="ptTarget">The pt target.</param>
        /// <param name="distance">The distance.</param>
        /// <param name="direction">The direction.</param>
        public void MoveCamera(devDept.Geometry.Point3D ptTarget, double distance, devDept.Geometry.Vector3D direction)
        {
            // The vector is normalized only when it is not already unit and has positive length. A
            // zero vector is left as it is rather than divided by zero.
            if (!(direction.IsUnit || !(direction.Length > 0)))
                direction.Normalize();

            // The camera is reset to the origin at zero distance before the rotations are built.
            // The rotation is then composed from a clean state, and target and distance are
            // applied last, so the camera ends at ptTarget - distance * direction, which is what
            // the assert checks.
            base.Camera.Target = devDept.Geometry.Point3D.Origin; 
            base.Camera.Distance = 0;
            base.Camera.Rotation = new devDept.Geometry.Quaternion(
                devDept.Geometry.Vector3D.AxisZ, 
                devDept.Geometry.Utility.RadToDeg(Math.PI - direction.AngleInXY)
                );
            // The pitch rotation about Y is added only when the direction leaves the XY plane. A
            // horizontal direction therefore uses the yaw about Z alone.
            if (direction.AngleFromXY != 0)
                base.Camera.Rotation *= new devDept.Geometry.Quaternion(devDept.Geometry.Vector3D.AxisY, devDept.Geometry.Utility.RadToDeg(-direction.AngleFromXY));
            // In floating orientation, an extra 90 degree turn about X is applied on top of the
            // yaw and pitch.
            if( base.OrientationMode == viewportOrientationType.Floating)
                base.Camera.Rotation *= new devDept.Geometry.Quaternion(devDept.Geometry.Vector3D.AxisX, 90);

            base.Camera.Target = ptTarget;
            base.Camera.Distance = distance;
            Debug.Assert(devDept.Geometry.Vector3D.Add( ptTarget, -distance * direction ) == base.Camera.Location,
                "The camera is not at the expected position. Expected :" + devDept.Geometry.Vector3D.Add(ptTarget, -distance * direction) + 
                " Current position : " + base.Camera.Location);
            // Near and far planes are recomputed after the move, since the new distance can put
            // entities outside the old clipping range.
            base.AdjustNearAndFarPlanes();
            this.Invalidate();
        }
        /// <summary>
        /// Converts the screen point to a world point.
        /// </summary>
        /// <param name="mousePos">The mouse pos.</param>
        /// <returns></returns>
        internal devDept.Geometry.Point3D ScreenToWorld(Point mousePos)
        {
            devDept.Geometry.Point3D p;
            // When the ray does not hit the working plane, for example when it is parallel to it,
            // the origin is returned instead of an undefined point. Callers therefore always get a
            // point, even if it is misleading.
            if (!base.ScreenToWorld(mousePos, this._plane, out p))
                p = new devDept.Geometry.Point3D(0.0, 0.0, 0.0);
            return p;
        }
        /// <summary>
        /// Subscribes to drawing.
        /// </summary>
        private void SubscribeToDrawing()
        {
            if (_drawing != null)
            {
                _drawing.ShapeAdded += new EventHandler<ShapeEventArgs>(Drawing_ShapeAdded);
                _drawing.ShapeRemoved += new EventHandler<ShapeEventArgs>(Drawing_ShapeRemoved);
                _drawing.LayerAdded += Drawing_LayerAdded;
            }
        }
        /// <summary>
        /// Unsubscribes to drawing.
        /// </summary>
        private void UnSubscribeToDrawing()
        {
            if (_drawing != null)
            {
                _drawing.ShapeAdded -= new EventHandler<ShapeEventArgs>(Drawing_ShapeAdded);
                _drawing.ShapeRemoved -= new EventHandler<ShapeEventArgs>(Drawing_ShapeRemoved);
                _drawing.LayerAdded -= Drawing_LayerAdded;

                // Detachement of old events
                foreach (Shape sh in _drawing)
                    UnsubscribeToShape(sh);
            }
        }
        /// <summary>
        /// Unsubscribes to event of shape.
        /// </summary>
        /// <param name="sh">The sh.</param>
        private void UnsubscribeToShape(Shape sh)
        {
            if (sh == null) return;
            sh.Modifying -= new EventHandler(sh_Modifying);
            sh.Modified -= new EventHandler(shape_Modified);
            foreach (Shape shInternal in sh.InternalShapes)
                UnsubscribeToShape(shInternal);
        }
        /// <summary>
        /// Hides the shape.
        /// </summary>
        /// <param name="sh">The sh.</param>
        private void HideShape(Shape sh)
        {
            // Unsubscribe Modified event => avoid recursive events
            sh.Modified -= new EventHandler(shape_Modified);

            Entity entity = sh.CustomData as Entity;
            entity.Visible = false;
            foreach (Shape child in sh.InternalShapes)
                HideShape(child);
        }
        /// <summary>
        /// Removes the Shape to the viewport
        /// </summary>
        /// <param name="sh"></param>
        private void RemoveShape(Shape sh, bool unregisterEvents)
        {
            // Modifying and Modified pass false, so the handlers stay attached while the shape is
            // rebuilt. Only a real removal from the drawing detaches them.
            if (unregisterEvents)
            {
                sh.Modified -= new EventHandler(shape_Modified);
                sh.Modifying -= new EventHandler(sh_Modifying);
            }

            if (sh.CustomData is devDept.Eyeshot.Labels.LeaderAndText)
                this.Labels.Remove(sh.CustomData as devDept.Eyeshot.Labels.LeaderAndText);
            else
            {
                // For a ShapeList, only the direct children's entities are removed; nested lists
                // inside it are not walked here.
                if (sh is ShapeList)
                {
                    // Remove the entities of the contained shapes
                    foreach (Shape item in sh as ShapeList)
                    {
                        if (item.CustomData is Entity)
                            _factory.Remove(item.CustomData as Entity);
                        else if (item.CustomData is List<Entity>)
                            _factory.Remove(item.CustomData as List<Entity>);
                    }
                }
                else
                {
                    if (sh.CustomData is Entity)
                        _factory.Remove(sh.CustomData as Entity);
                    else if (sh.CustomData is List<Entity>)
                        _factory.Remove(sh.CustomData as List<Entity>);
                }
            }

            // CustomData is cleared even for unknown payload types, so the shape no longer points
            // at a removed entity. AddShape sets it again.
            sh.CustomData = null;
            // Remove shape recursively
            foreach (Shape item in sh.InternalShapes)
                RemoveShape(item, true);
        }
        /// <summary>
        /// Add the shape to the viewport.
        /// </summary>
        /// <param name="sh">The sh.</param>
        private void AddShape(Shape sh, bool registerEvents)
        {
            #region Color Border

            // A shape without a border color takes the current layer's color when added, and the
            // change is written into the shape's own attributes. This needs _drawing to be
            // non-null.
            if (sh.Attribs.ColorBorder == Color.Empty) //couleur du layer
                sh.Attribs.ColorBorder = _drawing.CurrentLayer.ColorBorder;

            #endregion
            if (sh is LeaderAndTextSh)
                this.Labels.Add(_factory.GetLeaderAndText(sh as LeaderAndTextSh));

            else
            {
                if (sh is ShapeList)
                {
                    ShapeList shapeContainer = sh as ShapeList;

                    // A ShapeList subscribes its own Modifying and Modified events here, but its
                    // children are added with false, so they do not subscribe individually.
                    if (registerEvents)
                    {
                        sh.Modifying += new EventHandler(sh_Modifying);
                        sh.Modified += new EventHandler(shape_Modified);
                    }

                    // Add recursively shape
                    foreach (Shape item in shapeContainer)
                        AddShape(item, false);
                }
                else if (sh is EchelonSh)
                {
                    List<Entity> entities = _factory.GetListEntity(sh);
                    sh.CustomData = entities;
                    // The list is stored in CustomData so that RemoveShape can later remove every
                    // entity of an EchelonSh together.
                    this.AddEntity(ref entities, sh);
                }
                else
                {
                    Entity entity = _factory.GetEntity(sh);
                    AddEntity(ref entity, sh);
                }

                // shape_Modified re-adds a shape with false, so modifying a shape never stacks
                // duplicate handlers.
                if (registerEvents && !(sh is ShapeList))
                {
                    sh.Modifying += new EventHandler(sh_Modifying);
                    sh.Modified += new EventHandler(shape_Modified);
                }

                // Internal shapes of a DimensionSh are not added as entities. DrawVolatileShape
                // draws them instead.
                if (!(sh is DimensionSh))
                {
                    // Add recursively shape
                    foreach (Shape item in sh.InternalShapes)
                        AddShape(item, true);
                }
            }

            
            
        }
        /// <summary>
        /// Adds a list of entity.
        /// </summary>
        /// <param name="entities">The entities.</param>
        /// <param name="sh">The sh.</param>
        private void AddEntity(ref List<Entity> entities, Shape sh)
        {
            for (int i = 0; i < entities.Count; i++)
            {
                Entity entity = entities[i];
                AddEntity(ref entity, sh);
            }
            sh.CustomData = entities;
        }
        /// <summary>
        /// Adds the entity.
        /// </summary>
        /// <param name="entity">The entity.</param>
        /// <param name="sh">The sh.</param>
        private void AddEntity(ref Entity entity, Shape sh)
        {
            if (entity is IEntityEx)
                (entity as IEntityEx).LightingEnabled = LightingEnabled;

            int index = GetIndexOfLayer(sh.Layer);
            // An unknown or null layer falls back to index 0, the first viewport layer.
            if (index == -1)
                index = 0;

            // CustomData is set even when the factory returns null, so a shape without an entity
            // does not keep an old one.
            sh.CustomData = entity;

            if(entity != null)
            {
                entity.Visible = sh.IsVisible; //9/08/2012 
                entity.EntityData = sh.ParentShapeSelection;
                // Handles entity selection with to the current behavior
                entity.Selectable = sh.IsSelectable && SelectionBehavior == SelectionBehaviorType.SelectionEyeshot;
                // A per-entity color is passed only for plain, untextured entities. Block
                // references and textured shapes keep the color the entity already has.
                if (!(entity is BlockReference) && (sh.Attribs.Texture == null || sh.Attribs.Texture.Image == null))
                    base.Entities.Add(entity, index, entity.Color);
                else
                    base.Entities.Add(entity, index);
            }
        }
        /// <summary>
        /// Draws the volatile shape on the OpenGL context
        /// </summary>
        /// <param name="sh">the shape to draw</param>
        /// <remarks>this method is used for the elastic shape. A possibility must be added to integrate all drawable shape here</remarks>
        private void DrawVolatileShape(Shape sh)
        {
            #region Calculation of the color

            LanteNor.Cad.Shapes.ShapeList sl;

            #endregion

            if (sh.IsVisible)
            {
                // Blending is enabled so that alpha in shape colors shows. It is switched off
                // again at the end, even though the ShapeList and DimensionSh branches call this
                // method recursively.
                OpenGL.gl.Enable(OpenGL.gl.GL_BLEND);
                OpenGL.gl.BlendFunc(OpenGL.gl.GL_SRC_ALPHA, OpenGL.gl.GL_ONE_MINUS_SRC_ALPHA);

                // Does the internal shapes overrides the color.
                if (sh is ShapeList)
                {
                    sl = sh as ShapeList;
                    foreach (Shape item in sl)
                        DrawVolatileShape(item);
                }
                else if (sh is DimensionSh)
                {
                    DimensionSh dim = sh as DimensionSh;
                    // Draw internal shapes
                    foreach (Shape item in sh.InternalShapes)
                        DrawVolatileShape(item);
                }
                else if (sh is EllipseSh || sh is ArcSh)
                {
                    ;
                }
                else if (sh is PolygonSh)
                {
                    if (sh.Attribs.ColorFill != Color.Empty)
                    {
                        // The fill is pushed back in depth so the outline drawn next on the same
                        // vertices is not hidden by z-fighting.
                        OpenGL.gl.PolygonOffset(2.0f, 2.0f);
                        OpenGL.gl.PolygonMode(OpenGL.gl.GL_FRONT_AND_BACK, OpenGL.gl.GL_FILL);
                        this.SetOpenGLColor(sh.Attribs.ColorFill);
                        OpenGL.gl.Begin(OpenGL.gl.GL_POLYGON);
                        foreach (LanteNor.Maths.Points.Point3D p3 in sh.Points)
                            OpenGL.gl.Vertex3d(p3.X, p3.Y, p3.Z);
                        OpenGL.gl.End();
                    }
                    // When neither a fill nor a border color is set, the outline uses the current
                    // layer color without storing it. LineSh and PolylineSh write that color into
                    // the shape instead.
                    if (sh.Attribs.ColorFill == Color.Empty && sh.Attribs.ColorBorder == Color.Empty)
                        SetOpenGLColor(_drawing.CurrentLayer.ColorBorder);
                    else
                        SetOpenGLColor(sh.Attribs.ColorBorder);
                    OpenGL.gl.PolygonMode(OpenGL.gl.GL_FRONT_AND_BACK, OpenGL.gl.GL_LINE);
                    OpenGL.gl.Begin(OpenGL.gl.GL_POLYGON);
                    foreach (LanteNor.Maths.Points.Point3D p3 in sh.Points)
                        OpenGL.gl.Vertex3d(p3.X, p3.Y, p3.Z);
                    OpenGL.gl.End();
                    // Polygon mode goes back to fill so that later drawing is not left in
                    // wireframe.
                    OpenGL.gl.PolygonMode(OpenGL.gl.GL_FRONT_AND_BACK, OpenGL.gl.GL_FILL);
                }
                else if (sh is LineSh)
                {
                    if (sh.Attribs.ColorBorder == Color.Empty) sh.Attribs.ColorBorder = _drawing.CurrentLayer.ColorBorder;
                    SetOpenGLColor(sh.Attribs.ColorBorder);
                    LanteNor.Cad.Shapes.LineSh LGL = sh as LanteNor.Cad.Shapes.LineSh;
                    OpenGL.gl.Begin(OpenGL.gl.GL_LINES);
                    OpenGL.gl.Vertex3d(LGL.FirstPoint.X, LGL.FirstPoint.Y, LGL.FirstPoint.Z);
                    OpenGL.gl.Vertex3d(LGL.LastPoint.X, LGL.LastPoint.Y, LGL.LastPoint.Z);
                    OpenGL.gl.End();
                }
                else if (sh is PolylineSh)
                {
                    if (sh.Attribs.ColorBorder == Color.Empty) sh.Attribs.ColorBorder = _drawing.CurrentLayer.ColorBorder;
                    SetOpenGLColor(sh.Attribs.ColorBorder);
                    OpenGL.gl.Begin(OpenGL.gl.GL_LINE_STRIP);
                    foreach (LanteNor.Maths.Points.Point3D p3 in sh.Points)
                        OpenGL.gl.Vertex3d(p3.X, p3.Y, p3.Z);
                    OpenGL.gl.End();
                }
                else if (sh is Text2DSh)
                {
                }
                OpenGL.gl.Disable(OpenGL.gl.GL_BLEND);
            }
        }
        /// <summary>
        /// Gets an ortho degeneration vector
        /// </summary>
        /// <param name="ptReelMouseWorld"></param>
        /// <returns></returns>
        private bool GetOrtho(ref Point3D ptReelMouseWorld)
        {
            // Ortho works only when a command interface exists and ortho is on. In that case the
            // point is left unchanged and false is returned.
            if (_commandInterface == null || !_commandInterface.UseOrtho)
                return false;

            // The axis with the largest move from LastPoint is kept, and the other two coordinates
            // are snapped to LastPoint. On ties, X wins over Y and Y wins over Z. For example, a
            // move of (5,3,0) keeps X and copies Y and Z from LastPoint.
            Point3D ptSubstract = Point3D.Absolute(ptReelMouseWorld - _commandInterface.LastPoint);
            if (ptSubstract.X >= ptSubstract.Y && ptSubstract.X >= ptSubstract.Z)
            {
                ptReelMouseWorld.Y = _commandInterface.LastPoint.Y;
                ptReelMouseWorld.Z = _commandInterface.LastPoint.Z;
                return true;
            }
            else
                if (ptSubstract.Y >= ptSubstract.X && ptSubstract.Y >= ptSubstract.Z)
                {
                    ptReelMouseWorld.X = _commandInterface.LastPoint.X;
                    ptReelMouseWorld.Z = _commandInterface.LastPoint.Z;
                    return true;
                }

            if (ptSubstract.Z >= ptSubstract.X && ptSubstract.Z >= ptSubstract.Y)
            {
                ptReelMouseWorld.Y = _commandInterface.LastPoint.Y;
                ptReelMouseWorld.X = _commandInterface.LastPoint.X;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Draw handles on the viewport
        /// </summary>
        void DrawHandles()
        {
            if (_drawing != null)
            {
                if (_handlesEnabled)
                {
                    foreach (HandleSh handle in _drawing.Selection.Handles)
                    {
                        SetOpenGLColor(handle.Attribs.ColorBorder);

                        double xUnitSize, yUnitSize;
                        // The pixel size is recomputed for every handle, so handles keep a
                        // constant size on screen whatever the zoom.
                        SetPixelScale(out xUnitSize, out yUnitSize);

                        double xSize = handle.HalfSize * xUnitSize;
                        double ySize = handle.HalfSize * yUnitSize;
                        switch (handle.PointStyle)
                        {
                            case Cad.Shapes.ShAttributes.PointStyle.Cross:
                                OpenGL.gl.Begin(OpenGL.gl.GL_LINES);
                                // Handles are drawn at a small negative Z, which keeps them
                                // slightly off the drawing plane so they do not z-fight with
                                // shapes at Z=0.
                                OpenGL.gl.Vertex3d(handle.Position.X, handle.Position.Y + ySize, -0.0005);
                                OpenGL.gl.Vertex3d(handle.Position.X, handle.Position.Y - ySize, -0.0005);

                                OpenGL.gl.Vertex3d(handle.Position.X - xSize, handle.Position.Y, -0.0005);
                                OpenGL.gl.Vertex3d(handle.Position.X + xSize, handle.Position.Y, -0.0005);
                                OpenGL.gl.End();
                                break;
                            case Cad.Shapes.ShAttributes.PointStyle.Square:
                                OpenGL.gl.Begin(OpenGL.gl.GL_LINE_LOOP);
                                OpenGL.gl.Vertex3d(handle.Position.X + xSize, handle.Position.Y + ySize, -0.0005);
                                OpenGL.gl.Vertex3d(handle.Position.X + xSize, handle.Position.Y - ySize, -0.0005);
                                OpenGL.gl.Vertex3d(handle.Position.X - xSize, handle.Position.Y - ySize, -0.0005);
                                OpenGL.gl.Vertex3d(handle.Position.X - xSize, handle.Position.Y + ySize, -0.0005);
                                OpenGL.gl.End();
                                break;
                        }
                    }
                }
                else
                    _drawing.Selection.Handles.Clear();
            }
        }
        /// <summary>
        /// Set the opengl color v
        /// </summary>
        /// <param name="color">color</param>
        private void SetOpenGLColor(System.Drawing.Color color)
        {
            OpenGL.gl.Color4ub(color.R, color.G, color.B, color.A);
        }
        /// <summary>
        /// Permit to calculate the size of a pixel in term of unit on the viewer
        /// </summary>
        /// <param name="x">x size</param>
        /// <param name="y">y size</param>
        void SetPixelScale(out double x, out double y)
        {
            // World units per screen pixel come from the world distance between screen pixels
            // (0,0) and (1,1). On a view showing 100 units across 500 pixels, x is 0.2.
            Point3D ptMin = Tools.Transforme(this.ScreenToWorld(new Point(0, 0)));
            Point3D ptMax = Tools.Transforme(this.ScreenToWorld(new Point(1, 1)));
            x = System.Math.Abs(ptMax.X - ptMin.X);
            y = System.Math.Abs(ptMax.Y - ptMin.Y);
        }
        /// <summary>
        /// Draw shape that are not necessarily in the drawing
        /// </summary>
        void DrawConstructionShapes()
        {
            if (_drawing != null)
            {
                // In Eyeshot selection mode the viewport highlights the selected shapes itself, so
                // they are not drawn again here.
                if (_currentSelectionMode != _selectionEyeshot)
                {
                    foreach (Shape sh in _drawing.Selection.Shapes)
                    {
                        // Draw of a shape and its handles
                        DrawVolatileShape(sh);
                        foreach (var item in sh.Handles)
                        {
                            HandleSh handle = item as HandleSh;
                            DrawVolatileShape(handle);
                        }
                    }
                }
                foreach (Shape sh in _drawing.ConstructionShapes.Shapes)
                    DrawVolatileShape(sh);
                if (_snapNode != null)
                {
                    DrawVolatileShape(_snapNode);
                }
                
            }
        }

        /// <summary>
        /// Get the scale to draw outside normal view
        /// </summary>
        /// <returns></returns>
        double GetWorldScale()
        {
            devDept.Geometry.Point3D ptMin = this.ScreenToWorld(new Point(0, 0));
            devDept.Geometry.Point3D ptMax = this.ScreenToWorld(new Point(1, 1));
            double dX = Math.Abs(ptMax.X - ptMin.X);
            double dY = Math.Abs(ptMax.Y - ptMin.Y);
            // This is the reciprocal of the larger world size of one pixel, that is pixels per
            // world unit. At 0.2 units per pixel it returns 5. It is infinite if both deltas are
            // zero.
            return 1.0 / Math.Max(dX, dY);
        }
        /// <summary>
        /// Calculates the drawing command from mouse position.
        /// </summary>
        /// <param name="transClick">The trans click.</param>
        /// <param name="e">The <see cref="System.Windows.Forms.MouseEventArgs"/> instance containing the event data.</param>
        private void ProcessCommand(LanteNor.Cad.Commands.Command cmd, Point3D transClick, MouseEventArgs e)
        {
            // _commandInterface is used without a null check further down, so callers only reach
            // this method when one exists.
            if (cmd == null)
                throw new ArgumentException("Cannot be null", "cmd");

            ShapeList cmdShapeSelect = null; //selection par une commande courante

            if (cmd.InputTypeRequested == typeof(LanteNor.Maths.Points.Point3D))
            {
                //Pas de cliqué dans le vide pour une commande
                if(this._commandInterface.UseSnap && this._currentSelectionMode != null)
                {
                    // Permits to find a snap point.
                    _snapNode = _commandInterface.GetSnapNode(transClick,
                        _currentSelectionMode.GetSelectionUnderMouse(e.Location, true));
                    if (_snapNode != null) // Null if there is no snap point
                        transClick = _snapNode.Position;
                    else
                    {
                        // Special point under mouse
                        //Gestion du orthogonal .. si on est pas à coté d'un point
                        if (this._commandInterface.UseOrtho)
                            this.GetOrtho(ref transClick);
                    }
                }
                else
                    this.GetOrtho(ref transClick);
            }
            else
            {
                // Holding Control keeps the current selection, so each click adds to it.
                if (ModifierKeys != Keys.Control)
                {
                    if(_commandInterface != null && _commandInterface.IsInSelectionMode)
                        _drawing.Selection.Clear();
                }
                if (_currentSelectionMode != null)
                {
                    _currentSelectionMode.OnMouseDown(e);
                    cmdShapeSelect = _currentSelectionMode.GetCmdShapeSelection(cmd, e.Location, transClick);
                }
            }
            _commandInterface.ProcessClick(new LanteNor.Maths.Points.Point2D(e.X, e.Y), transClick, cmdShapeSelect);
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // When CanDelete is false, the Delete key is not passed to the base key-up handling.
            // Every other key always is.
            if(_canDelete || ( !_canDelete && e.KeyValue != (int)Keys.Delete))
                base.OnKeyUp(e);
        }

        #region Event

        /// <summary>
        /// Shape have been added to the drawing event
        /// </summary>
        /// <param name="sender">Real drawing</param>
        /// <param name="e">Added shape as argument</param>
        private void Drawing_ShapeAdded(object sender, ShapeEventArgs e)
        {
            if (e.OccurenceType == ShapeEventArgs.Occurence.Multiple)
            {
                LanteNor.Cad.Shapes.ShapeList sl = e.ShapeSent as LanteNor.Cad.Shapes.ShapeList;
                if (sl != null)
                {
                    foreach (Shape sh in sl)
                        AddShape(sh, true);
                }
            } else
                AddShape(e.ShapeSent, true);

            // Construction shapes are cleared after every add, so elastic previews from the
            // finished command disappear.
            _drawing.ConstructionShapes.Clear(); //pour toujours permettre le curseur
            this.Invalidate();
        }

        /// <summary>
        /// Called when a new layer is add to the drawing
        /// </summary>
        /// <param name="sender">Sending object</param>
        /// <param name="e">Info about added layer</param>
        private void Drawing_LayerAdded(Cad.Shapes.ShAttributes.Layer layer, EventArgs e)
        {
            AddCADLayer(layer);
        }

        /// <summary>
        /// Called when coordinates changed on a shape
        /// </summary>
        /// <param name="sender">shape sending the event</param>
        /// <param name="e">event arg</param>
        private void shape_CoordinatesChanged(Shape sender, EventArgs e)
        {
            shape_Modified(sender, e);
        }

        /// <summary>
        /// Shape modified, the eyeshot shape is updated
        /// </summary>
        /// <param name="sender">the shape sending the event</param>
        /// <param name="e">even argument</param>
        private void shape_Modified(object sender, EventArgs e)
        {
            Shape sh = sender as Shape;
            if (sh != null)
            {
                // Entities are rebuilt after a change: sh_Modifying removed them, and this adds
                // them again without subscribing events a second time.
                AddShape(sh, false);
                this.Invalidate();
            }
        }

        private void sh_Modifying(object sender, EventArgs e)
        {
            Shape sh = sender as Shape;
            if (sh != null)
                RemoveShape(sh, false);
        }

        /// <summary>
        /// A shape is removed from the drawing (delete of a shape)
        /// </summary>
        /// <param name="sender">drawing sending the event</param>
        /// <param name="e">Event argument, the deleted shape</param>
        private void Drawing_ShapeRemoved(object sender, ShapeEventArgs e)
        {

            if (e.OccurenceType == ShapeEventArgs.Occurence.Multiple)
            {
                LanteNor.Cad.Shapes.ShapeList sl = e.ShapeSent as LanteNor.Cad.Shapes.ShapeList;
                if (sl != null)
                {
                    foreach (Shape sh in sl)
                        RemoveShape(sh, true);
                }
            }
            else
            {
                RemoveShape(e.ShapeSent, true);
            }
            this.Invalidate();
        }

        /// <summary>
        /// spots that the mouse button is cliked on the viewport
        /// </summary>
        /// <param name="e">info about mouse down button</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if(!this.Focused)
            {
                // On the first click that gives the viewport focus, the drawing is invalidated
                // before focus moves.
                if (this._drawing != null) this._drawing.Invalidate();
                this.Focus();
            }

            if(_currentSelectionMode != null)
                _currentSelectionMode.OnMouseDown(e);

            LanteNor.Maths.Points.Point3D transClick = Tools.Transforme(this.ScreenToWorld(e.Location));

            if(e.Button == MouseButtons.Right && _commandInterface != null)
            {
                // A right click during a running command acts as Enter and shows no menu. With no
                // command running, it shows the viewport's context menu.
                if(!_commandInterface.IsCurrentMainCmd)
                {
                    this.ContextMenuStrip = null;
                    this._commandInterface.ProcessString("*enter*");
                }
                else
                    this.ContextMenuStrip = this.cmnu;
            }

            if (e.Button == MouseButtons.Left && _drawing != null)
            {

                #region Process click

                if (_commandInterface != null && !_commandInterface.IsCurrentMainCmd)
                {
                    LanteNor.Cad.Commands.Command cmd = _commandInterface.CurrentCommand;
                    ProcessCommand(cmd, transClick, e);
                }
                else
                {
                    #endregion

                    #region No with command

                    if (!_draggingHandle)
                    {
                        //Détection si on clique sur un handle séléctionné (recherche dans tous les handles du drawing)
                        foreach (var handle in _drawing.Selection.Handles)
                        {
                            if (IsClicked(handle, e.Location))
                            {
                                _selectedHandle = handle;
                                _draggingHandle = true;

                                _drawing.OnShapeDraggingHandleStart(new ShapeEventArgs(handle.ParentShape));

                                //Si on a une ref à la interface de commande, on lui passe la position du noeud comme dernier point
                                if (_commandInterface != null)
                                    _commandInterface.LastPoint = _selectedHandle.Position;

                                int indexInShape = _drawing.ShapeIndex(handle.ParentShape);

                                //Si duplication du shape en faisant le drag pendant une move et en cliquant sur CTRL
                                if (typeof(MoveHandleSh) == handle.GetType() && ModifierKeys == Keys.Control)
                                {
                                    var shape = handle.ParentShape.Clone();
                                    _drawing.AddShape(shape, true);
                                }
                                break;
                            }
                        }

                        // if the handle selected is null
                        if (_selectedHandle == null)
                        {
                            // A click on empty space, with no handle, becomes a one-shot Select
                            // command fed with what lies under the mouse, or with nothing when
                            // there is no selection behaviour.
                            if (this._commandInterface != null)
                            {
                                this._commandInterface.SendBatchCommand("Select; Once");
                                LanteNor.Cad.Shapes.ShapeList shSelection = _currentSelectionMode != null ?
                                    _currentSelectionMode.GetSelectionUnderMouse(e.Location, false) : null;
                                _commandInterface.ProcessClick(new Point2D(e.X, e.Y), transClick, shSelection);
                            }
                        }
                    }
                    else //on est en train de draguer
                    {
                        // A left click that arrives while a drag is still flagged ends the drag
                        // instead of starting a new one. It raises the drag-end event for the
                        // parent shape and clears the handle, matching what OnMouseUp does without
                        // calling ProcessMove.
                        _draggingHandle = false;
                        _drawing.OnShapeDraggingHandleEnd(new ShapeEventArgs(_selectedHandle.ParentShape));
                        _selectedHandle = null;
                    }
                }
                #endregion
            }
            //On appelle la classe de base
            base.OnMouseDown(e);
        }
        /// <summary>
        /// Occurs when the mouse is moved on the viewport
        /// </summary>
        /// <param name="e">info about mouse move</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            _currentScreenPoint = e.Location; //current screen point
            _lastScreenPoint = e.Location; // Last point of lMouse

            _worldPoint = Tools.Transforme(this.ScreenToWorld(e.Location));
            LanteNor.Maths.Points.Point3D realWorldPoint = _worldPoint;

            if (e.Button == MouseButtons.Left && _selectedHandle != null) //si on drag un handle
            {
                // The handle is moved to the ortho-adjusted world point.
                this.GetOrtho(ref realWorldPoint); //Ajout des fonctions ortho
                _selectedHandle.Position = realWorldPoint;

                DrawConstructionShapes();
            }
            else  //comportement normal du programme on est pas en dragging d'un handle
            {
                if (_commandInterface != null)
                {
                    if (this._commandInterface.SelectionMode == CommandInterface.ModeOfSelection.Construction)
                        this.GetOrtho(ref realWorldPoint); //Ajout des fonctions ortho

                    _commandInterface.MouseButton = e.Button;

                    // Choose point
                    _snapNode = _currentSelectionMode != null ? _commandInterface.GetSnapNode(realWorldPoint,
                        _currentSelectionMode.GetSelectionUnderMouse(e.Location, true)) : null;
                    if (_snapNode != null)
                        DrawVolatileShape(_snapNode);
                    _commandInterface.ProcessMouseMove(realWorldPoint);
                }
                else
                {
                    if (_currentSelectionMode != null)
                        _currentSelectionMode.OnMouseMove(e);
                }
            }
            base.OnMouseMove(e);

            // Repaints happen only while there is something elastic to show, either construction
            // shapes or a dragged handle, which keeps plain mouse moves cheap.
            if (_drawing != null && ( _drawing.ConstructionShapes.Count > 0 ||
                _selectedHandle != null ))
                this.Invalidate();
        }
        /// <summary>
        /// Event when a mouse button is up
        /// </summary>
        /// <param name="e">event argument</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // A drag ends here by committing the handle move with ProcessMove, then clearing both
            // the drag flag and the selected handle, so the next click starts a new hit test. This
            // path runs only while _draggingHandle is true, so _selectedHandle is set whenever
            // ProcessMove is reached.
            if (_draggingHandle) //Si on est en train de drager un shape (en cours, on affine juste le shape)
            {
                _selectedHandle.ProcessMove();
                _draggingHandle = false;
                _selectedHandle = null;
            }
            if (_currentSelectionMode != null)
                _currentSelectionMode.OnMouseUp(e);

        }
        /// <summary>
        /// Drawing of elastic shape
        /// </summary>
        protected override void DrawElastic()
        {
            //Draw construction shapes
            this.DrawConstructionShapes();
            DrawHandles();
            
            if (_selectedHandle != null) //shape dragé avec un handle
                this.DrawVolatileShape(_selectedHandle.GetElastic());
                
            base.DrawElastic();
        }

        /// <summary>
        /// Occurs when a key is pressed
        /// </summary>
        /// <param name="e">Event argument</param>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            //permet le comportement voulu de l'interface de commandes
            if (this._commandInterface != null && this._commandInterface.Console != null)
                this._commandInterface.Console.SendKeyPressed(e.KeyChar);
            base.OnKeyPress(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if(_commandInterface != null)
            {
                // The ortho and snap lock keys toggle their mode. When a command interface exists,
                // the base key-down handling is skipped for every key.
                if(_commandInterface.OrthoLock == e.KeyCode)
                    _commandInterface.Ortho = !_commandInterface.Ortho;
                else if(_commandInterface.SnapLock == e.KeyCode)
                    _commandInterface.Snap = !_commandInterface.Snap;
            }
            else
                base.OnKeyDown(e);
        }

        /// <summary>
        /// Occurs when the viewport is created
        /// </summary>
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // This is the deferred load for a drawing set before creation: layers first, so that
            // AddEntity finds their indexes, then shapes, then a fit of the view.
            if (_drawing != null)
            {
                SubscribeToDrawing();
                foreach (var layer in _drawing.Layers)
                    AddCADLayer(layer);
                foreach (var shape in _drawing) 
                    AddShape(shape, true);
                this.ZoomFit();
            }
            
            
        }

        /// <summary>
        /// disposal
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // The drawing events are detached after the base dispose, so the drawing stops raising
            // shape events into this disposed control.
            base.Dispose(disposing);
            if (disposing)
            {
                this.UnSubscribeToDrawing(); //Ne pas oublier d'enlever les events du drawing* (sinon il crée des shapes et cela plante l'instanciation:)
            }
            
        }

        #endregion

        #region Traitements

        /// <summary>
        /// Detection of the handle indexed on the mouse key
        /// </summary>
        /// <param name="handle">the shape to test</param>
        /// <param name="mouseClick">the position of the handle</param>
        /// <returns></returns>
        bool IsClicked(HandleSh handle, Point mouseClick)
        {
            // WorldToScreen returns Y counted from the bottom of the control, while mouse
            // coordinates count from the top, so the click is flipped first. For example, with a
            // height of 600, a click at Y=100 becomes 500.
            mouseClick.Y = this.Height - mouseClick.Y;
            devDept.Geometry.Point2D p1 = base.WorldToScreen(Tools.Transforme(handle.Position));

            // This is a square hit test in pixels, and the edges are excluded. With HalfSize 4, a
            // handle at (200,300) is hit for X from 197 to 203 and Y from 297 to 303.
            return (Math.Abs(p1.X - mouseClick.X) < handle.HalfSize) &&
                Math.Abs(p1.Y - mouseClick.Y) < handle.HalfSize;
        }
        /// <summary>
        /// Add the layer to the drawing
        /// </summary>
        /// <param name="layer">the layer to transfert</param>
        private void AddCADLayer(LanteNor.Cad.Shapes.ShAttributes.Layer layer)
        {
            try
            {
                // A layer already present in the viewport is not added twice.
                if (GetIndexOfLayer(layer) == -1)
                {
                    LanteNor.ViewportGL.Layer lay = new LanteNor.ViewportGL.Layer(layer);
                    lay.VisibilityChanged += new EventHandler(glLayer_VisibilityChanged);
                    base.Layers.Add(lay);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        void glLayer_VisibilityChanged(object sender, EventArgs e)
        {
            LanteNor.ViewportGL.Layer sendingLayer = sender as LanteNor.ViewportGL.Layer;
            if (sendingLayer == null)
                return;

            int indexInLayers = -1;
            // The reference index is found because TurnOn and TurnOff work by position, not by
            // layer object.
            for(int i = 0; i < base.Layers.Count; i++)
                if(sendingLayer == base.Layers[i])
                {
                    indexInLayers = i;
                    break;
                }

            if (indexInLayers != -1)
            {
                if (sendingLayer.Visible)
                    base.Layers.TurnOn(indexInLayers);
                else
                    base.Layers.TurnOff(indexInLayers);

                // The bounding box is updated after a visibility change, so that zoom-fit reflects
                // only the visible layers.
                base.Entities.UpdateBoundingBox();

                this.Invalidate();
            }
        }

        /// <summary>
        /// Gets the index of the layer inside the gl viewer.
        /// </summary>
        /// <param name="layer">The layer.</param>
        /// <returns></returns>
        private int GetIndexOfLayer(LanteNor.Cad.Shapes.ShAttributes.Layer layer)
        {
            int index = -1;
            if (layer == null) return index;

            for (int i = 0; i < base.Layers.Count; i++)
            {
                LanteNor.ViewportGL.Layer glLayer = base.Layers[i] as LanteNor.ViewportGL.Layer;
                // This is a reference comparison between the viewport layer and the drawing layer.
                if (glLayer == layer)
                {
                    index = i;
                    break;
                }
            }
            return index;
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.cmnu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmOrder = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBringFront = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSendBack = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAvancer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReculer = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmErase = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmProperty = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEnter = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnu.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmnu
            // 
            this.cmnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmOrder,
            this.tsmErase,
            this.tsmProperty,
            this.tsmEnter});
            this.cmnu.Name = "cmnu";
            this.cmnu.Size = new System.Drawing.Size(128, 92);
            // 
            // tsmOrder
            // 
            this.tsmOrder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmBringFront,
            this.tsmSendBack,
            this.tsmAvancer,
            this.tsmReculer});
            this.tsmOrder.Name = "tsmOrder";
            this.tsmOrder.Size = new System.Drawing.Size(127, 22);
            this.tsmOrder.Text = "Order";
            // 
            // tsmBringFront
            // 
            this.tsmBringFront.Name = "tsmBringFront";
            this.tsmBringFront.Size = new System.Drawing.Size(149, 22);
            this.tsmBringFront.Text = "Bring to front";
            // 
            // tsmSendBack
            // 
            this.tsmSendBack.Name = "tsmSendBack";
            this.tsmSendBack.Size = new System.Drawing.Size(149, 22);
            this.tsmSendBack.Text = "Send to back";
            // 
            // tsmAvancer
            // 
            this.tsmAvancer.Name = "tsmAvancer";
            this.tsmAvancer.Size = new System.Drawing.Size(149, 22);
            this.tsmAvancer.Text = "Avancer";
            // 
            // tsmReculer
            // 
            this.tsmReculer.Name = "tsmReculer";
            this.tsmReculer.Size = new System.Drawing.Size(149, 22);
            this.tsmReculer.Text = "Reculer";
            // 
            // tsmErase
            // 
            this.tsmErase.Name = "tsmErase";
            this.tsmErase.Size = new System.Drawing.Size(127, 22);
            this.tsmErase.Text = "Erase";
            // 
            // tsmProperty
            // 
            this.tsmProperty.Name = "tsmProperty";
            this.tsmProperty.Size = new System.Drawing.Size(127, 22);
            this.tsmProperty.Text = "Property";
            // 
            // tsmEnter
            // 
            this.tsmEnter.Name = "tsmEnter";
            this.tsmEnter.Size = new System.Drawing.Size(127, 22);
            this.tsmEnter.Text = "Enter";
            this.cmnu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
