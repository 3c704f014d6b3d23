/*
 * Hosts a drawing inside a Windows Forms panel and turns mouse and keyboard input into calls on a
 * display engine and a command interface. The engine, chosen through EDisplayType, projects screen
 * pixels to world points, pans, zooms and renders. The command interface receives clicks, moves,
 * picked points and typed text. Mouse down may pick a selection handle, mouse move drags it or
 * passes the point to the active command, and mouse up snaps the point, sends the click and
 * updates the drawing's selection. Most handlers use the drawing, the command interface and the
 * engine, so Initialize sets all three and then zooms to fit.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;

using LanteNor.Maths;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

using LanteNor.Cad.Display;
using LanteNor.Cad.Commands.Misc;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Commands;
using LanteNor.Cad.Shapes.Handles;


namespace LanteNor.Cad.Display
{


    public class Viewport : System.Windows.Forms.Panel
    {

        #region Nested types

        /// <summary>
        /// Only ThreeDimension lets a Shift plus middle-button drag rotate the view; middle-button
        /// panning works with both values.
        /// </summary>
        public enum eCameraBehavior : byte
        {
            TwoDimension,
            ThreeDimension
        }

        #endregion


        private bool _showSnapPoint = true;
        private eCameraBehavior _cameraBehavior = eCameraBehavior.TwoDimension;
        private bool _isStandardCursor = true;

        /// <summary>
        /// Set at the end of OnMouseMove, while _currentScreenPoint is set at its start, so during
        /// a move they hold the new and the previous position, and afterwards both are equal.
        /// </summary>
        private Point _lastScreenPoint = new Point();
        private Point _currentScreenPoint = new Point();
        /// <summary>
        /// World point under the mouse at the previous move; OnMouseMove subtracts it from the new
        /// projection to get the pan or rotate delta.
        /// </summary>
        private Point3D _worldPoint = new Point3D();
        /// <summary>
        /// Handle picked on left mouse down and dragged by OnMouseMove; OnMouseUp clears it, and
        /// while it is set a release does not change the selection.
        /// </summary>
        private HandleSh _selectedHandle = null;
        /// <summary>
        /// Object snap node found on the last pick-point mouse up, or null when none was near.
        /// </summary>
        private NodeSh _snapNode = null;

        private Drawing _drawing;
        private CommandInterface _commandInterface;
        private DisplayEngine _displayEngine;
        private DisplayEngine.DisplayType _displayType;

        #region Designer fields

        private ContextMenuStrip cmnu;
        private IContainer components;
        private ToolStripMenuItem tsmOrder;
        private ToolStripMenuItem tsmBringFront;
        private ToolStripMenuItem tsmSendBack;
        private ToolStripMenuItem tsmAvancer;
        private ToolStripMenuItem tsmReculer;
        private ToolStripMenuItem tsmErase;
        private ToolStripMenuItem tsmProperty;
        private ToolStripMenuItem tsmEnter;

        #endregion


        #region CONSTRUCTOR

        public Viewport()
		{
            base.BackColor = System.Drawing.Color.Black;

            InitializeComponent();

            EDisplayType = DisplayEngine.DisplayType.OpenGL;
       
            if (!this.DesignMode && !_isStandardCursor)
                this.Cursor = new Cursor(Resources.Cursor.GetHicon());

           
        }

        /// <summary>
        /// Adding the control to the container ties its disposal to the container's.
        /// </summary>
        public Viewport(System.ComponentModel.IContainer container)
            : this()
        {
            container.Add(this);
        }

        /// <summary>
        /// Copies colour, display type, drawing and command interface from another viewport, but
        /// builds its own context menu and gets its own engine through EDisplayType, so it does not
        /// share the source's engine object.
        /// </summary>
        public Viewport(Viewport viewport)
        {
            base.BackColor = viewport.BackColor;

            InitializeComponent();

            EDisplayType = viewport.EDisplayType;

            if (!this.DesignMode && !_isStandardCursor)
                this.Cursor = new Cursor(Resources.Cursor.GetHicon());

            Drawing = viewport.Drawing;
            // Assigning through the property also subscribes this viewport to ZoomChanged on the
            // shared command interface.
            CommandInterface = viewport.CommandInterface;
        }



        #endregion

        #region Designer

        /// <summary>
        /// Builds the right-click menu; its Opening handler hides Order and Erase according to the
        /// selection, and OnMouseDown detaches the menu while a command other than the main one
        /// runs.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            cmnu = new ContextMenuStrip(components);
            tsmOrder = new ToolStripMenuItem();
            tsmBringFront = new ToolStripMenuItem();
            tsmSendBack = new ToolStripMenuItem();
            tsmAvancer = new ToolStripMenuItem();
            tsmReculer = new ToolStripMenuItem();
            tsmErase = new ToolStripMenuItem();
            tsmProperty = new ToolStripMenuItem();
            tsmEnter = new ToolStripMenuItem();
            cmnu.SuspendLayout();
            SuspendLayout();

            // cmnu
            cmnu.Items.AddRange(new ToolStripItem[] { tsmOrder, tsmErase, tsmProperty, tsmEnter });
            cmnu.Name = "cmnu";
            cmnu.Size = new Size(128, 92);
            cmnu.Opening += cmnu_Opening;

            // tsmOrder
            tsmOrder.DropDownItems.AddRange(new ToolStripItem[] { tsmBringFront, tsmSendBack, tsmAvancer, tsmReculer });
            tsmOrder.Name = "tsmOrder";
            tsmOrder.Size = new Size(127, 22);
            tsmOrder.Text = "Order";

            // tsmBringFront
            tsmBringFront.Name = "tsmBringFront";
            tsmBringFront.Size = new Size(149, 22);
            tsmBringFront.Text = "Bring to front";
            tsmBringFront.Click += tsmBringFront_Click;

            // tsmSendBack
            tsmSendBack.Name = "tsmSendBack";
            tsmSendBack.Size = new Size(149, 22);
            tsmSendBack.Text = "Send to back";
            tsmSendBack.Click += tsmSendBack_Click;

            // tsmAvancer
            tsmAvancer.Name = "tsmAvancer";
            tsmAvancer.Size = new Size(149, 22);
            tsmAvancer.Text = "Avancer";

            // tsmReculer
            tsmReculer.Name = "tsmReculer";
            tsmReculer.Size = new Size(149, 22);
            tsmReculer.Text = "Reculer";

            // tsmErase
            tsmErase.Name = "tsmErase";
            tsmErase.Size = new Size(127, 22);
            tsmErase.Text = "Erase";
            tsmErase.Click += tsmErase_Click;

            // tsmProperty
            tsmProperty.Name = "tsmProperty";
            tsmProperty.Size = new Size(127, 22);
            tsmProperty.Text = "Property";

            // tsmEnter
            tsmEnter.Name = "tsmEnter";
            tsmEnter.Size = new Size(127, 22);
            tsmEnter.Text = "Enter";

            // Viewport
            ContextMenuStrip = cmnu;
            Cursor = Cursors.Default;
            cmnu.ResumeLayout(false);
            ResumeLayout(false);
        }

        #endregion


        [Category("_LanteNor.GraphicComponent")]
        [Browsable(true)]
        [DefaultValue(null)]
        public CommandInterface CommandInterface
        {
            get { return _commandInterface; }
            // The old interface is unsubscribed first, so a replaced interface no longer triggers
            // ZoomAll here and assigning the same one twice does not attach the handler twice.
            set 
            {
                if (_commandInterface != null)
                    _commandInterface.ZoomChanged -= m_oCommandInterface_ZoomChanged;

                _commandInterface = value;

                if (_commandInterface != null)
                    _commandInterface.ZoomChanged += m_oCommandInterface_ZoomChanged;
            }
        }

        [Category("_LanteNor.GraphicComponent")]
		[DefaultValue(true)]
		[Description("If true the windows _cursor is used, else the internal cross _cursor is used")]
		[Browsable(true)]
		public bool StandardCursor
		{
			get { return _isStandardCursor; }
			// The cross cursor is built again from the icon resource each time false is assigned.
			set
			{
                if (value)
                    Cursor = Cursors.Default;
                else
                    Cursor = new Cursor(Resources.Cursor.GetHicon());

				_isStandardCursor = value;
			}
		}

        [Category("_LanteNor.GraphicComponent")]
		[Description("Show OSnap points when the mouse is close enough to a shape")]		
		[Browsable(true)]
		[DefaultValue(true)]		
		public bool ShowOSnap
		{
			get { return _showSnapPoint; }
			set { _showSnapPoint = value; }
		}

		[DefaultValue(eCameraBehavior.TwoDimension)]
        [Browsable(true)]
		[Category("_LanteNor.GraphicComponent")]
		[Description("Specifie the way the display can be modified")]
		public eCameraBehavior CameraBehavior
		{
			get {return _cameraBehavior;}
			set {_cameraBehavior = value;}
		}

		[Browsable(false)]		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Point3D MouseWorldCoordinates
		{
			get { return _worldPoint; }
		}

        public Point LastScreenPosition
        {
            get { return _lastScreenPoint; }
        }

        public Point CurrentScreenPosition
        {
            get { return _currentScreenPoint; }
        }

		#region Properties

        public event EventHandler DrawingChanged;

        [Category("_LanteNor.GraphicComponent")]
        [Browsable(true)]
        [DefaultValue(null)]
        public Drawing Drawing
        {
            get { return _drawing; }
            set 
            {
                if (_drawing != value)
                {
                    // DrawingChanged fires before the field changes, with the new drawing as
                    // sender, so a handler reading this viewport's Drawing still sees the old one;
                    // assigning the current drawing raises nothing.
                    if (DrawingChanged != null)
                        DrawingChanged(value, EventArgs.Empty);

                    _drawing = value;
                }
            }
        }

		[Browsable(false)]        
		public DisplayEngine DisplayType
		{
			// Returns and replaces the engine object itself; setting it leaves EDisplayType
			// unchanged.
			get {return _displayEngine;}
			set {_displayEngine = value;} 
		}

		[DefaultValue(DisplayEngine.DisplayType.OpenGL)]
        [Browsable(true)]
		[Category("_LanteNor.GraphicComponent")]
		public DisplayEngine.DisplayType EDisplayType
		{
			get { return _displayType; }
			set 
			{
				// Only Gdi and GdiPlus create an engine bound to this panel; DirectX keeps the
				// current engine, and any other value, OpenGL included, leaves no engine, in which
				// case resize, wheel and move handling skip engine work.
				switch (value)
				{
                    case DisplayEngine.DisplayType.Gdi:
                        _displayEngine = new DisplayGDI(this);
                        break;
                    case DisplayEngine.DisplayType.GdiPlus:
                        _displayEngine = new DisplayGDIplus(this);
                        break;
                    case DisplayEngine.DisplayType.DirectX:
                        break;
					default:
						_displayEngine = null;
						break;
				}

				_displayType = value;
			}
		}

        [Category("_LanteNor.GraphicComponent")]		
		[DefaultValue(typeof(Color), "Black")]
		public override Color BackColor
		{
			get {return base.BackColor; }
			set {base.BackColor = value;}
		} 

        #endregion


        /// <summary>
        /// Does nothing of its own while there is no drawing or the designer shows the control;
        /// otherwise it calls EndDisplayMainBuffer on the engine and then raises Paint.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
		{
            if (Drawing != null && !DesignMode)
			{
				_displayEngine.EndDisplayMainBuffer();				
				base.OnPaint(e);
			}
		}

        protected override void OnResize(EventArgs eventargs)
		{
			base.OnResize(eventargs);
			// The engine is told about the new size only after the base class has applied it.
			if (!DesignMode && _displayEngine != null)
				_displayEngine.Resize();
		}

		#region Input Methods

        /// <summary>
        /// Characters typed over the viewport go to the command console prompt, which then takes
        /// focus so further typing lands there directly.
        /// </summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (_commandInterface != null && _commandInterface.Console != null)
            {
                _commandInterface.Console.AppendTextToCommandPrompt(e.KeyChar.ToString());
                _commandInterface.Console.SetFocusToPrompt();
            }

            base.OnKeyPress(e);
        }

		protected override void OnKeyDown(KeyEventArgs e)
		{
            // Multiply key on the numeric pad displays all shapes.
            if (e.KeyCode == Keys.Multiply)
            {
                ZoomAll();
            }
            else if (_commandInterface != null)
            {
                // A key equal to OrthoLock or SnapLock toggles that mode; the base handler only
                // runs when there is no command interface.
                if (_commandInterface.OrthoLock == e.KeyCode)
                    _commandInterface.Ortho = !_commandInterface.Ortho;

                else if (_commandInterface.SnapLock == e.KeyCode)
                    _commandInterface.Snap = !_commandInterface.Snap;
            }
            else
                base.OnKeyDown(e);

		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
            // On the first click the drawing is redrawn and the panel takes focus so that later
            // keys reach OnKeyDown.
            if (!Focused)
            {
                if (Drawing != null)
                    Drawing.Invalidate();
                Focus();
            }

			// While a command other than the main one runs, a right press acts as Enter and the
			// menu is detached so it does not open; for the main command the menu is put back
			// before it can show.
			if (e.Button == MouseButtons.Right && _commandInterface !=null)
			{
				if (!_commandInterface.IsCurrentMainCmd)
				{
                    ContextMenuStrip = null;
					_commandInterface.ProcessString("*enter*");
				}
				else
                    ContextMenuStrip = cmnu; //Show
			}
			else if (e.Button == MouseButtons.Left)
			{
				// Only while the main command runs can a left press grab a handle of the current
				// selection.
				if (_commandInterface != null && _commandInterface.IsCurrentMainCmd)
				{					
					Command cmd = new SelectCommand();

                    Point3D ptWorldMouse = _displayEngine.ProjectInWorld(e.X, e.Y);                    

					foreach (HandleSh h in _drawing.Selection.Handles)
					{						
						// Pick test in world units: with HalfSize 4 and WorldScale 2 the mouse
						// must be closer than 2 units. The loop does not stop at a hit, so the
						// last matching handle wins.
						if (h.GetDistance(ptWorldMouse) < (h.HalfSize/_displayEngine.WorldScale))
						{						
							_selectedHandle = h;
							// The handle position becomes the command's reference point, which
							// GetOrtho uses to constrain the drag.
							_commandInterface.LastPoint = _selectedHandle.Position;

							// Taken before any copy is added, so the index refers to the original
							// shape.
							int shapeIndex = _drawing.ShapeIndex(h.ParentShape);

							// copy if the Control key is pressed...
							if (h.GetType() == typeof(MoveHandleSh) && System.Windows.Forms.Control.ModifierKeys == System.Windows.Forms.Keys.Control)
							{
								// With Ctrl on a move handle a clone of the shape is added to the
								// drawing, while the handle itself stays on the original shape.
								Shape sh = h.ParentShape.Clone();
								_drawing.AddShape(sh, true);
							}

							if (Drawing != null && _displayEngine != null)
							{
								// A handle whose shape is not itself in the drawing is resolved
								// through that shape's parent; if that is missing too the method
								// throws.
								if (shapeIndex == -1)
								{
									shapeIndex = _drawing.ShapeIndex(h.ParentShape.ParentShape);
									if (shapeIndex == -1) throw new Exception("Le ParentShape de la Shape sélectionnée doit obligatoirement être une Shape qui fait partie du dessin");
								}
								
								// The construction list is refilled with the picked shape and
								// every shape after it in drawing order.
								Drawing.ConstructionShapes.Clear();
								for (int i = shapeIndex; i < _drawing.CountShape; i++)
								{ 
									this.Drawing.ConstructionShapes.Add(_drawing[i]);
								}
							}
						}

					}

				}
			}
			
			base.OnMouseDown(e);
		}


		protected override void OnMouseUp(MouseEventArgs e)
		{
            
			if (e.Button == MouseButtons.Left && _drawing != null)
			{
                
                Point3D worldPoint = _displayEngine.ProjectInWorld(e.X, e.Y);
				                
				Command cmdEncours = null;
				ShapeList selection = null;
				if (_commandInterface != null)
				{
					//on recoit un PickPoint
					if (!_commandInterface.IsCurrentMainCmd)
						if (_commandInterface.SelectionMode == CommandInterface.ModeOfSelection.Default)
						{

							// Snap priority for a picked point: an object snap node near the
							// shapes under the cursor wins, then the nearest grid dot when grid
							// snap is on, then the ortho constraint.
							_snapNode = _commandInterface.GetSnapNode(worldPoint, GetShapeUnderMouse(e.Location));

							if (_snapNode != null)
								worldPoint = _snapNode.Position;
							else if (_commandInterface.SnapOnGrid)
								worldPoint = GetNearestGridDot(worldPoint);
							else if(_commandInterface.UseOrtho)
								GetOrtho(ref worldPoint);
						}

					// Shift only moves the command's reference point and sends no click; the
					// selection block below still runs with no selection, so without a held handle
					// it clears the drawing's selection.
					if (Control.ModifierKeys == Keys.Shift)
					{
						_commandInterface.LastPoint = worldPoint;
					}
					else
					{
						// Window and Crossing both take the rectangle from LastPoint to this point
						// and differ only in the last argument; both clear the construction
						// shapes.
						switch (_commandInterface.SelectionMode)
						{
							case CommandInterface.ModeOfSelection.Default:
								selection = GetShapeUnderMouse(e.Location);
								break;

							case CommandInterface.ModeOfSelection.Window:
								selection = _displayEngine.GetWindowSelection(_commandInterface.LastPoint, worldPoint, false);
								_commandInterface.Drawing.ConstructionShapes.Clear();
								break;

							case CommandInterface.ModeOfSelection.Crossing:
								selection = _displayEngine.GetWindowSelection(_commandInterface.LastPoint, worldPoint, true);
								_commandInterface.Drawing.ConstructionShapes.Clear();
								break;
						}

						//envoi des Click
    					cmdEncours = _commandInterface.CurrentCommand;
                        // The command was captured before ProcessClick, so the selection step
                        // below reacts to the command that received this click even if the click
                        // ends or changes it.
                        _commandInterface.ProcessClick(new Point2D(e.X, e.Y), worldPoint, selection);
					}
				}

				// With no command interface cmdEncours stays null and the short-circuit keeps
				// MainCommand from being read. Selection changes only for the main command and
				// only when no handle was dragged; Ctrl adds to the existing selection instead of
				// replacing it.
				if (cmdEncours == null || cmdEncours == _commandInterface.MainCommand)
				{
					if (_selectedHandle == null)
					{
                        if (_drawing.Selection.Count > 0 && Control.ModifierKeys != Keys.Control)
						{
							_drawing.Selection.Clear();							
						}
						
						if (selection != null && selection.Count > 0)
						{
							if (selection.Count == 1)
							{					
                                _drawing.Selection.Add(selection[0]);
							}
							else
							{
                                _drawing.Selection.AddRange(selection);
							}
						}
					}						
				}
			}

			// Releasing any button ends a handle drag.
			_selectedHandle = null;
			base.OnMouseUp (e);
		}

		protected override void OnMouseWheel(MouseEventArgs e)
		{
			//applique le zoom
			float mousewheel_f = e.Delta % 100;
			// The remainder keeps Delta below 100 in size and turns it into a factor around 1: a
			// 120 notch gives 20, then 1.2, and -120 gives 0.8.
			mousewheel_f /= 100;
			mousewheel_f ++;
			
			if (_displayEngine != null)
				_displayEngine.Zoom(mousewheel_f, e.Location.X, e.Location.Y);

			base.OnMouseWheel (e);

		}

		protected override void OnMouseMove(MouseEventArgs e)
		{
			_currentScreenPoint = e.Location;			
			// Without an engine there is no projection, so only the screen point and the base
			// event are updated.
			if (_displayEngine == null)
			{
				base.OnMouseMove(e);
				return;
			}
			Point3D worldPoint = _displayEngine.ProjectInWorld(e.X, e.Y);

			//rotate view if Shift is pressed, translate otherwise...
			Point3D ptDelta;
			if ((Control.ModifierKeys == Keys.Shift) && (e.Button == MouseButtons.Middle))
			{
				if (_cameraBehavior == eCameraBehavior.ThreeDimension)
				{
					ptDelta = worldPoint - _worldPoint;
					_displayEngine.Rotate((float)ptDelta.X, (float)ptDelta.Y);
				}
			}
			else if (e.Button == MouseButtons.Middle)
			{
				// Panning moves the view by the world distance between this and the previous mouse
				// position.
				ptDelta = worldPoint - _worldPoint;
				_displayEngine.Translate((float)ptDelta.X, (float)ptDelta.Y, (float)ptDelta.Z);
			}

			// A grabbed handle is moved by the vector from its position to the ortho-constrained
			// mouse point, then told to process the move.
			if (e.Button == MouseButtons.Left && _selectedHandle != null)
			{
				GetOrtho(ref worldPoint);
				ptDelta = worldPoint - _selectedHandle.Position;
				_selectedHandle.Move(ptDelta);

				_selectedHandle.ProcessMove();

			}
			else if (_commandInterface != null)
			{
                // Ortho applies here only in Default selection mode, so window and crossing
                // rectangles follow the cursor freely.
                if (_commandInterface.SelectionMode == CommandInterface.ModeOfSelection.Default)
				    GetOrtho(ref worldPoint);

                _commandInterface.MouseButton = e.Button;
				_commandInterface.ProcessMouseMove(worldPoint);
			}

			_lastScreenPoint = e.Location;
			// Projected again instead of reusing worldPoint, since Translate or Rotate may have
			// changed the view; the next move's delta is then measured in the new view.
			_worldPoint = _displayEngine.ProjectInWorld(e.X, e.Y);
           

			base.OnMouseMove (e);
		}
		
		#endregion

		/// <summary>
		/// A ZoomChanged from the command interface refits the whole drawing.
		/// </summary>
		private void m_oCommandInterface_ZoomChanged(object sender, System.EventArgs e)
		{
			ZoomAll();
		}

		#region Context menu

        private void tsmErase_Click(object sender, EventArgs e)
        {
            _drawing.DeleteSelection();
            _drawing.Invalidate();
        }

        private void tsmSendBack_Click(object sender, EventArgs e)
        {
            // Reorders only the first selected shape; the menu shows Order only for a single
            // selection.
            _drawing.ReorderShape(_drawing.Selection.FirstShapeSelected, Drawing.ShapeReorder2D.SendToBack);
            _drawing.Invalidate();
        }

        private void tsmBringFront_Click(object sender, EventArgs e)
        {
            _drawing.ReorderShape(_drawing.Selection.FirstShapeSelected, Drawing.ShapeReorder2D.BringToFront);
            _drawing.Invalidate();
        }

        /// <summary>
        /// Runs each time the menu opens, so item visibility follows the selection at that moment.
        /// </summary>
        private void cmnu_Opening(object sender, CancelEventArgs e)
        {
            bool singleSelection = _drawing.Selection.Count == 1;
            bool hasSelection = _drawing.Selection.Count > 0;
            tsmErase.Visible = hasSelection;
            tsmOrder.Visible = singleSelection;
        }

		#endregion

		#region Selection and snap methods

		private ShapeList GetShapeUnderMouse(Point ptMouseScreen)
		{
            return _displayEngine.GetSelection(ptMouseScreen);			
		}	

		/// <summary>
		/// Grid dots sit at whole multiples of DotsSpacing. Floor gives the dot at or below the
		/// point on each axis, and the four corners of that cell are compared. With spacing 10 and
		/// point (23, 37) the start is (20, 30) and (20, 40) is nearest at about 4.24; ties keep
		/// the earlier corner.
		/// </summary>
		private Point3D GetNearestGridDot(Point3D pt)			//les points de la grille ont la forme: n * myGridStep
		{
			Point2D pt1;		
            Point2D ptSelected = new Point2D();
			double myDist;
            double myDistMin = double.PositiveInfinity;

			//pt1 et pt2 sont les points près de la souris
            double myGridStep = _commandInterface.DotsSpacing;
            double myStartX = (Math.Floor(pt.X / myGridStep) * myGridStep);
            double myStartY = (Math.Floor(pt.Y / myGridStep) * myGridStep);
            ptSelected = new Point2D(myStartX, myStartY);
			for (int x=0;x<2;x++)
			{
				for (int y=0;y<2;y++)
				{
                    pt1 = new Point2D(myStartX + x * myGridStep, myStartY + y * myGridStep);
					
					myDist = Math.Abs(Maths.Geometry2D.DistanceMethods.Distance(pt1, (Point2D)pt));

					if (myDist < myDistMin)
					{
						myDistMin = myDist;
						ptSelected = pt1;
					}
				}
			}
			return new Point3D(ptSelected);
		}

		/// <summary>
		/// Locks the point in place to the axis along which it is farthest from LastPoint by
		/// copying the other two coordinates from LastPoint. From (0, 0, 0) the point (5, 2, 1)
		/// becomes (5, 0, 0). Ties prefer X, then Y. Returns false without change when ortho is off
		/// or there is no command interface.
		/// </summary>
		private bool GetOrtho(ref Point3D ptReelMouseWorld)
		{

			if (_commandInterface == null || !_commandInterface.UseOrtho)
				return false;
            
                Point3D delta = Point3D.Absolute(ptReelMouseWorld - _commandInterface.LastPoint);

			//Try to take the biggest one ...
            if (delta.X >= delta.Y && delta.X >= delta.Z)
			{
				ptReelMouseWorld.Y = _commandInterface.LastPoint.Y;
				ptReelMouseWorld.Z = _commandInterface.LastPoint.Z;
				return true;
			}
            
            if (delta.Y >= delta.X && delta.Y >= delta.Z )
			{
				ptReelMouseWorld.X = _commandInterface.LastPoint.X;
				ptReelMouseWorld.Z = _commandInterface.LastPoint.Z;
				return true;
			}
            
			if (delta.Z >= delta.X && delta.Z >= delta.Y)
			{
				ptReelMouseWorld.Y = _commandInterface.LastPoint.Y;
				ptReelMouseWorld.X = _commandInterface.LastPoint.X;
				return true;
			}
            else
			    return false;
		}    

		#endregion
		
		#region Rendering
		
        /// <summary>
        /// Initialises the main buffer, draws the grid and ends the buffer.
        /// </summary>
        private void RenderScene(Point3D ptMouse)
		{			
			if (Drawing != null && _displayEngine != null)
			{				
				_displayEngine.InitDisplayMainBuffer();

                RenderGrid();
            
                _displayEngine.EndDisplayMainBuffer();
            }

		}

		public void RenderGrid()
		{
            Point3D topleft = _displayEngine.ProjectInWorld(0, 0);
            Point3D bottomright = _displayEngine.ProjectInWorld(Width, Height);

            double spacing = CommandInterface.DotsSpacing;
            // The grid is skipped when turned off or when more than 40 rows would show: spacing 10
            // with a visible span from Y 50 to Y 500 gives 45 and draws nothing.
            if (!CommandInterface.DisplayGrid || (topleft.Y - bottomright.Y) / spacing > 40)
                return;

            DisplayType.Attributes.ColorBorder = Color.White;
            
            // The loops assume world Y grows upward, so the top-left corner has the larger Y. Each
            // coordinate is floored to a multiple of spacing, keeping dots on the same grid
            // GetNearestGridDot snaps to, whatever the view offset.
            for (double x = topleft.X; x < bottomright.X + spacing; x += spacing)
            {
                double xx = Math.Floor(x / spacing) * spacing;
                for (double y = bottomright.Y; y < topleft.Y + spacing; y += spacing)
                {
                    double yy = Math.Floor(y / spacing) * spacing;
                    _displayEngine.DrawPoint(null, new Point3D(xx, yy, 0), 1, Shapes.ShAttributes.PointStyle.Cross, true);
                }
            }
				
		}

        /// <summary>
        /// Builds a monochrome Win32 cursor for a circle of the given radius, with its hot spot at
        /// the centre.
        /// </summary>
        private Cursor GetAppertureCursor(int radius)
        {
            // Because size is always even, it is always rounded up: radius 10 gives 20, then 32,
            // and 32 already becomes 48. At 32 the mask takes 32 * 32 / 8 = 128 bytes, one bit per
            // pixel.
            int size = radius * 2;
            if (size % 16 != 15) // The mask width is rounded to a multiple of 16.
            {
                size = size + 16 - (size % 16);
            }

            // Create the circle shape mask.
            int maskarraysize = size * size / 8; // Required by Windows API Win32 Create Cursor Function
            byte[] mask = new byte[maskarraysize];
            byte[] XOR = new byte[maskarraysize]; //We only give a Mask.
            for (int i = 0; i < size; i++) 
            {
                for (int j = 0; j < size; j++)
                {
                    // Marks pixels whose truncated distance from (radius, radius) is not equal to
                    // radius; k walks the pixels row by row with i as the row.
                    double x = i - radius;
                    double y = j - radius;
                    double r = Math.Pow(Math.Pow(x, 2) + Math.Pow(y, 2), 0.5);
                    if ((int)r != radius)
                    {
                        int k = i * size + j;
                        mask[k / 8] = (byte)Math.Pow(2, 7 - (k % 8));
                    }
                }
            }
            // Get a handle and create the cursor.
            IntPtr hnd = CreateCursor(this.Handle, radius, radius, size, size, mask, XOR);
            return new Cursor(hnd);
        
        }

        /// <summary>
        /// The drawing and command interface are set before the engine is created, and ZoomAll,
        /// which does nothing without an engine, runs last to fit the view.
        /// </summary>
        public void Initialize(Drawing drawing, CommandInterface cmdInterface, DisplayEngine.DisplayType displayType)
		{
            Drawing = drawing;
			CommandInterface = cmdInterface;
			EDisplayType = displayType;
			ZoomAll();
		}

        public void ZoomAll()
        {
            if (_displayEngine != null)
                _displayEngine.ZoomAll();
        }
		#endregion

        /// <summary>
        /// Win32 CreateCursor, which takes the AND and XOR planes of a monochrome cursor.
        /// </summary>
        [DllImport("user32.dll")]
        static extern IntPtr CreateCursor(IntPtr hInst, int xHotSpot, int yHotSpot, int nWidth,
int nHeight, byte[] pvANDPlane, byte[] pvXORPlane);

	}
}
