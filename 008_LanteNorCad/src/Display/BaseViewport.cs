/*
 * Abstract Windows Forms panel that turns mouse and keyboard input into CAD actions on a Drawing,
 * while subclasses do all rendering and view math. Mouse positions are mapped to world coordinates
 * by the abstract ProjectInWorld. They are then adjusted by object snap, grid snap and ortho, and
 * passed to the CommandInterface as clicks and moves. When only the main command is running,
 * clicks on selection handles start and end handle drags instead. Wheel and middle-button input
 * drive the abstract Zoom, Translate and Rotate, and SaveCurrentState is called once at the start
 * of each zoom or pan sequence. The CommandInterface supplies the snap, ortho, grid-spacing and
 * aperture settings read on each event.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using LanteNor.Cad.Commands;
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;
using Point = System.Drawing.Point;

namespace LanteNor.Cad.Display
{
	[System.Windows.Forms.Docking( DockingBehavior.Ask )]
	public abstract class BaseViewport : Panel
	{
		/// <summary>
		/// Backing delegate for the DrawingChanged event; OnDrawingChanged reads it and the
		/// synchronized accessors at the end of the class change it.
		/// </summary>
		private EventHandler<DrawingEventArgs> _drawingChanged;
		
		private Drawing _drawing;
		private CommandInterface _commandInterface;
		private bool _showSnapPoint = true;
		/// <summary>
		/// The current mode of view manipulation. Only Zoom and Pan are assigned in this class;
		/// subclasses can set any value through TransformType.
		/// </summary>
		public enum TransformationType {None, Zoom, Pan, Orbit}
		/// <summary>
		/// Remembers which transformation is in progress, so SaveCurrentState runs only when a new
		/// zoom or pan sequence starts and not on every wheel step or mouse move.
		/// </summary>
		private TransformationType _transformType = TransformationType.None;
		private Point _lastScreenPoint = new Point();
		private Point _currentScreenPoint = new Point();
		/// <summary>
		/// Pixels per world unit, set only by subclasses through the protected WorldScale setter.
		/// Pixel sizes such as handle and aperture sizes are divided by it to get world distances.
		/// </summary>
		private double _scale;
		
		private bool _isStandardCursor = false;
		
		/// <summary>
		/// World position of the mouse at the previous move. OnMouseMove subtracts it from the new
		/// position to get the pan and rotate deltas.
		/// </summary>
		private Point3D _worldPoint = new Point3D();
		
		/// <summary>
		/// Handle dragging is click-to-start, click-to-end: these two fields hold that state
		/// between mouse-down events, and OnMouseMove moves the handle whenever one is set.
		/// </summary>
		private bool _draggingHandle = false;
		private HandleSh _selectedHandle = null;
		
		/// <summary>
		/// Snap node found on the last left click that asked for a point; it replaces the clicked
		/// position when not null.
		/// </summary>
		private NodeSh _snapNode = null;
		private bool _snapToGrid = false;

		private bool _displayGrid  = false;
		private double _gridSpacing = 10;

		private System.ComponentModel.IContainer components = null;

		private ContextMenuStrip cmnu;
		private ToolStripMenuItem tsmOrder;
		private ToolStripMenuItem tsmBringFront;
		private ToolStripMenuItem tsmSendBack;
		private ToolStripMenuItem tsmAvancer;
		private ToolStripMenuItem tsmReculer;
		private ToolStripMenuItem tsmErase;
		private ToolStripMenuItem tsmProperty;
		private ToolStripMenuItem tsmEnter;

		#region public INTERFACE

		// -----------------------------------------------------------------------------
		//									PUBLIC  INTERFACE
		// -----------------------------------------------------------------------------




		public BaseViewport()
		{
			// Base constructor: black background, context menu built, cross cursor unless in
			// design mode, then the Initialize hook. _isStandardCursor still holds its initial
			// false here, so only DesignMode decides the cursor.
			this.BackColor = Color.Black;
			InitializeComponent();
			if(!DesignMode)
			if(!_isStandardCursor)
				this.Cursor = new Cursor(Resources.Cursor.GetHicon());
			Initialize();
		}
		
		public BaseViewport(IContainer container): this()
		{
			// Registers the control with the given container so the container disposes it.
			container.Add(this);
		}
		
		/// <summary>
		/// Copies the background colour, drawing and command interface from another viewport. It
		/// does not chain to the parameterless constructor, so it repeats that setup itself.
		/// </summary>
		public BaseViewport(Viewport viewport)
		{
			this.BackColor = viewport.BackColor;
			InitializeComponent();
			if(!DesignMode)
			if(!_isStandardCursor)
				this.Cursor = new Cursor(Resources.Cursor.GetHicon());
			// Drawing is assigned while _commandInterface is still null, so the Drawing setter
			// does not forward it. The CommandInterface setter on the next line then makes this
			// viewport the active one.
			Drawing = viewport.Drawing;
			CommandInterface = viewport.CommandInterface;
			Initialize();
		}
		
		public System.Drawing.Point LastScreenPosition
		{
			get { return _lastScreenPoint; }
		}
		
		public System.Drawing.Point CurrentScreenPosition
		{
			get { return _currentScreenPoint; }
		}
		
		/// <summary>
		/// Lets subclasses read or reset the transformation mode, for example back to None so the
		/// next wheel or pan step saves state again.
		/// </summary>
		protected TransformationType TransformType
		{
			get
			{
				return _transformType;
			}

			set
			{
				_transformType = value;
			}
		}

		/// <summary>
		/// The handle being dragged, or null; subclasses can read it, for example to draw it
		/// differently.
		/// </summary>
		protected HandleSh SelectedHandle
		{
			get
			{
				return _selectedHandle;
			}
		}

		[Browsable(false)]
		public double WorldScale
		{
			get { return _scale; }
			protected set { _scale = value; }
		}
		
		[DefaultValue(null)]
		[Browsable(true), Category("_LanteNor.GraphicComponent")]
		public CommandInterface CommandInterface
		{
			get
			{
				return _commandInterface;
			}

			// Moves the ZoomChanged subscription from the old interface to the new one. Only the
			// current interface can then trigger ZoomAll, and a replaced interface no longer holds
			// a live handler into this viewport.
			set
			{
				// unregister from old ZoomChanged
				if (_commandInterface != null)
					_commandInterface.ZoomChanged -= CommandInterface_ZoomChanged;
				
				_commandInterface = value;
				
				// register new ZoomChanged
				if (_commandInterface != null)
					_commandInterface.ZoomChanged += CommandInterface_ZoomChanged;
				
				// Assigning an interface also makes this viewport its active one, the same as
				// gaining focus.
				if (_commandInterface != null)
					_commandInterface.ActiveViewport = this;
			}
		}
		
		[DefaultValue(typeof(bool),"True")]
		[Browsable(true), Category("_LanteNor.GraphicComponent")]
		[Description("If true the windows cursor is used, else the internal cross cursor is used")]
		public bool StandardCursor
		{
			get { return _isStandardCursor; }
			set { _isStandardCursor = value; }
		}

		[DefaultValue(true)]
		[Browsable(true), Category("_LanteNor.GraphicComponent")]
		[Description("Show OSnap points when the mouse is close enough to a shape")]
		public bool ShowOSnap
		{
			get
			{
				return _showSnapPoint;
			}

			set
			{
				_showSnapPoint = value;
			}
		}

		// ----------------------------------------------------------
		/// <summary>
		/// The coordinates of the current mouse position, in world coordinates
		/// </summary>
		// ----------------------------------------------------------
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Point3D MouseWorldCoordinates
		{
			get { return _worldPoint; }
		}

		[DefaultValue(null)]
		[Browsable(true), Category("_LanteNor.GraphicComponent")]
		public Drawing Drawing
		{
			get
			{
				return _drawing;
			}

			set
			{
				// Only a different reference counts as a change, so assigning the same Drawing
				// again raises no event and does not reach the command interface.
				if (_drawing != value)
				{
					Drawing old = _drawing;

					_drawing = value;
					// Keeps the command interface on the same drawing as the viewport; null is
					// forwarded as well.
					if (_commandInterface != null)
						_commandInterface.Drawing = value;

					OnDrawingChanged(new DrawingEventArgs(old, value));
				}
			}
		}

		protected virtual void OnDrawingChanged(DrawingEventArgs e)
		{
			// Copies the delegate to a local before the null check, so a handler removed between
			// the check and the call cannot turn the call into a null invocation.
			EventHandler<DrawingEventArgs> ev = _drawingChanged;
			if (ev != null) ev(this, e);
		}

		[DefaultValue(typeof(Color), "Black")]
		[Category("_LanteNor.GraphicComponent")]
		public override Color BackColor
		{
			get
			{
				return base.BackColor;
			}

			set
			{
				base.BackColor = value;
			}
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			// All painting goes through the subclass RenderScene; the PaintEventArgs graphics and
			// clip area are not used.
			RenderScene();
		}

		#region event Handling

		//Event Handling
		protected override void OnKeyPress(KeyPressEventArgs e)
		{
			// Typed characters go to the command console only when both the interface and its
			// console exist; base handling runs in every case.
			if(_commandInterface != null)
			if(_commandInterface.Console != null)
				_commandInterface.Console.SendKeyPressed(e.KeyChar);

			base.OnKeyPress(e);
		}

		protected override void OnKeyDown(KeyEventArgs e)
		{
			// The numeric keypad multiply key always zooms to extents. Other keys toggle ortho or
			// snap when they match the interface's lock keys. base.OnKeyDown runs only when there
			// is no command interface.
			if(e.KeyCode == Keys.Multiply) ZoomAll();
			else if(_commandInterface != null)
			{
				if(_commandInterface.OrthoLock == e.KeyCode)
					_commandInterface.Ortho = !_commandInterface.Ortho;
				else if(_commandInterface.SnapLock == e.KeyCode)
					_commandInterface.Snap = !_commandInterface.Snap;
			}
			else base.OnKeyDown(e);
		}

		/// <summary>
		/// handle the mouse down event
		/// </summary>
		/// <param name="e"></param>
		protected sealed override void OnMouseDown(MouseEventArgs e)
		{
			// An unfocused viewport invalidates the drawing and takes focus before the click is
			// handled, so key presses after the click reach this viewport.
			if(!Focused)
			{
				if (_drawing != null)
					_drawing.Invalidate();
				Focus();
			}
			
			Point3D ptMouseWorld = ProjectInWorld(e.X, e.Y);
			if (e.Button == MouseButtons.Right && _commandInterface != null)
			{
				// While a command other than the main one runs, a right click acts as Enter and no
				// menu appears. Otherwise the context menu is attached so it opens on this click.
				if(!_commandInterface.IsCurrentMainCmd)
				{
					ContextMenuStrip = null;
					_commandInterface.ProcessString("*enter*");
				}
				
				else
					ContextMenuStrip = cmnu;
				
			}
			
			else
			if (e.Button == MouseButtons.Left && _drawing != null)
			{
				ShapeList selectUnderMouse;
				
				if (_commandInterface != null && !_commandInterface.IsCurrentMainCmd)
				{
					// In selection mode the previous selection is cleared unless Ctrl is held, so
					// Ctrl+click adds to the selection.
					if(!(Control.ModifierKeys == Keys.Control))
						if (_commandInterface != null && _commandInterface.IsInSelectionMode)
							_drawing.Selection.Clear();

					selectUnderMouse = null;
					Command current = _commandInterface.CurrentCommand;
					if (current.InputTypeRequested == typeof(Point3D))
					{
						// For point input, a snap node near the click takes priority. Grid snap
						// and then ortho apply only when no snap node was found, so ortho can
						// further constrain a grid-snapped point.
						if(_commandInterface.UseSnap)
							_snapNode = _commandInterface.GetSnapNode(ptMouseWorld, GetSelectionUnderMouse(e.Location, true));
						else
							_snapNode = null;
						
						if(_snapNode != null)
						{
							ptMouseWorld = _snapNode.Position;
						}
						else
						{
							if(_commandInterface.SnapOnGrid)
								ptMouseWorld = GetNearestGridDot(ptMouseWorld);
							if(_commandInterface.UseOrtho)
								GetOrtho(ref ptMouseWorld);
						}
					}
					else if (current.InputTypeRequested == typeof(Shape) ||
					         current.InputTypeRequested == typeof(ShapeList))
					{
						// Window and crossing modes use the interface's LastPoint as the first
						// corner and this click as the second; crossing also keeps shapes that
						// only touch the box. Construction shapes are cleared in both modes.
						switch (_commandInterface.SelectionMode)
						{
								case CommandInterface.ModeOfSelection.Default:
									selectUnderMouse = GetSelectionUnderMouse(e.Location, false);
									break;
								case CommandInterface.ModeOfSelection.Window:
									selectUnderMouse = GetSelectionWindow(_commandInterface.LastPoint, ptMouseWorld, false, false);
									Drawing.ConstructionShapes.Clear();
									break;
								case CommandInterface.ModeOfSelection.Crossing:
									selectUnderMouse = GetSelectionWindow(_commandInterface.LastPoint, ptMouseWorld, true, false);
									Drawing.ConstructionShapes.Clear();
									break;
						}
					}

					// selectUnderMouse stays null when a point was requested, so the command gets
					// either a point or a selection with each click.
					_commandInterface.ProcessClick(new Point2D(e.X, e.Y), ptMouseWorld, selectUnderMouse);

				}
				else
				{
					if(!_draggingHandle)
					{
						foreach (HandleSh handle in _drawing.Selection.Handles)
						{
							// A handle is hit when the click is within its HalfSize in pixels,
							// converted to world units. For example, HalfSize 4 at WorldScale 2
							// gives a radius of 2 world units.
							if (handle.GetDistance(ptMouseWorld) < handle.HalfSize / WorldScale)
							{
								_selectedHandle = handle;
								_draggingHandle = true;
								Drawing.OnShapeDraggingHandleStart( new ShapeEventArgs(handle.ParentShape) );
								// LastPoint becomes the handle position, so ortho in OnMouseMove
								// constrains the drag relative to where the handle started.
								_commandInterface.LastPoint = _selectedHandle.Position;
								
								int index = _drawing.ShapeIndex(handle.ParentShape);
								
								// Ctrl+click on a move handle adds a clone of the parent shape to
								// the drawing before the drag moves the parent.
								if(handle.GetType() == typeof(MoveHandleSh)
								   && Control.ModifierKeys == Keys.Control)
								{
									_drawing.AddShape(handle.ParentShape.Clone(), true);
								}
							}
						}

						if(_selectedHandle == null)
						{
							if (_commandInterface != null)
							{
								// A click away from every handle runs a one-shot Select command
								// and feeds it this click, so plain clicks select shapes under the
								// cursor.
								_commandInterface.SendBatchCommand("Select; Once");
								selectUnderMouse = GetSelectionUnderMouse(e.Location, false);

								_commandInterface.ProcessClick(new Point2D(e.X, e.Y),
								                               ptMouseWorld,
								                               selectUnderMouse);
							}
						}
					}
					else
					{
						// A second left click while dragging ends the drag, raises the end event
						// and redraws with the handle released.
						_draggingHandle = false;
						Drawing.OnShapeDraggingHandleEnd( new ShapeEventArgs(_selectedHandle.ParentShape) );
						_selectedHandle = null;
						RenderScene();
					}
				}
			}
			
			base.OnMouseDown(e);

		}

		/// <summary>
		/// handle the getfocus event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnGotFocus(EventArgs e)
		{
			base.OnGotFocus(e);

			// Focus decides which viewport the shared command interface treats as active when
			// several viewports show the same drawing.
			if (_commandInterface != null)
				_commandInterface.ActiveViewport = this;
		}

		/// <summary>
		/// handle the mouse wheel event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			if (_transformType != TransformationType.Zoom) // if not already zooming
			{
				SaveCurrentState();
				_transformType = TransformationType.Zoom;
			}
			// Delta is reduced modulo 100 into a factor near 1: a delta of 120 gives 20, then 0.2,
			// then 1.2 (zoom in), and -120 gives -20, then 0.8 (zoom out).
			float scale = e.Delta % 100;
			scale /= 100;
			scale++;
			Zoom(scale, e.Location.X, e.Location.Y);

			base.OnMouseWheel(e);
		}

		/// <summary>
		/// handle the mouse move event
		/// </summary>
		/// <param name="e"></param>
		protected override void OnMouseMove(MouseEventArgs e)
		{
			_currentScreenPoint = e.Location;
			// Transformation dans repere univers de la position souris
			Point3D ptMouseWorld = ProjectInWorld(e.X, e.Y);
			Point3D ptDiff;

			// Gestion pan avec middle button
			if (Control.ModifierKeys == Keys.Shift && e.Button == MouseButtons.Middle)
			{
				// Shift+middle drag rotates by the world-space mouse delta since the last move.
				ptDiff = ptMouseWorld - _worldPoint;
				Rotate((float) ptDiff.X, (float) ptDiff.Y);
			}
			else
			if (e.Button == MouseButtons.Middle)
			{
				// Middle drag pans. State is saved only when the pan starts, so LoadPreviousState
				// returns to the view before the whole drag.
				if (_transformType != TransformationType.Pan) // if not already tranlating
				{
					SaveCurrentState();
					_transformType = TransformationType.Pan;
				}
				ptDiff = ptMouseWorld - _worldPoint;
				Translate((float) ptDiff.X, (float) ptDiff.Y, (float) ptDiff.Z);
			}

			if(_selectedHandle != null)
			{
				// The handle follows the mouse even with no button down, from the starting click
				// to the ending click. Moving by the difference to the current position puts the
				// handle exactly on the constrained mouse point.
				GetOrtho(ref ptMouseWorld);

				ptDiff = ptMouseWorld - _selectedHandle.Position;
				this._selectedHandle.Move(ptDiff);
				
				this._selectedHandle.ProcessMove();
			}
			else
			if(_commandInterface != null)
			{
				// Ortho applies only in default selection mode, so window and crossing rubber
				// bands follow the raw mouse.
				if (_commandInterface.SelectionMode ==
				    CommandInterface.ModeOfSelection.Default)
				{
					GetOrtho(ref ptMouseWorld);
				}

				_commandInterface.MouseButton = e.Button;
				_commandInterface.ProcessMouseMove(ptMouseWorld);
			}

			_lastScreenPoint = e.Location;
			// Projected again instead of reusing ptMouseWorld, because a pan or rotation above
			// changed the projection and ortho may have altered ptMouseWorld. The next delta must
			// start from the unmodified position in the current view.
			_worldPoint = ProjectInWorld(e.X, e.Y);

			base.OnMouseMove(e);
		}

		#endregion //event Handling

		#endregion //public INTERFACE

		private void CommandInterface_ZoomChanged(object sender, EventArgs e)
		{
			// Raised by the current command interface only (see the CommandInterface setter); it
			// refits the view to the whole drawing.
			ZoomAll();
		}

		#region methods

		/// <summary>
		/// Render the whole scene
		/// </summary>
		public abstract void RenderScene();

		/// <summary>
		/// Draw a list of shapes in scene
		/// </summary>
		/// <param name="list"></param>
		public void Draw(ShapeList list)
		{
			// Each item goes back through Draw(Shape), so nested lists and dimensions are drawn
			// recursively.
			foreach(Shape sh in list)
				Draw(sh);
		}
		
		/// <summary>
		/// Draw a shape in scene
		/// </summary>
		/// <param name="sh"></param>
		public virtual void Draw(Shape sh)
		{
			// Dispatches on runtime type. The first matching test wins, a shape that matches none
			// is not drawn, and dimensions are drawn through their internal shapes.
			if (sh is PolygonSh) Draw((PolygonSh) sh);
			else
			if (sh is PolylineSh) Draw((PolylineSh) sh);
			else
			if (sh is NodeSh) Draw((NodeSh) sh);
			else
			if (sh is ShapeList) Draw((ShapeList) sh);
			else
			if (sh is EllipseSh) Draw((EllipseSh) sh);
			else
			if (sh is ArcSh) Draw((ArcSh) sh);
			else
			if (sh is Text2DSh) Draw((Text2DSh) sh);
			else
			if (sh is DimensionSh)
				foreach (Shape part in sh.InternalShapes)
					Draw(part);
		}

		/// <summary>
		/// Draw the polyline
		/// </summary>
		/// <param name="pline"></param>
		public abstract void Draw(PolylineSh pline);

		/// <summary>
		/// Draw a polygon in scene
		/// </summary>
		/// <param name="polygon"></param>
		public abstract void Draw(PolygonSh polygon);

		/// <summary>
		/// Draw an arc in the scene
		/// </summary>
		/// <param name="arc"></param>
		public abstract void Draw(ArcSh arc);

		/// <summary>
		/// Draw an ellipse in the scene
		/// </summary>
		/// <param name="ellipse"></param>
		public abstract void Draw(EllipseSh ellipse);

		/// <summary>
		/// draw a point in the scene
		/// </summary>
		/// <param name="node"></param>
		public abstract void Draw(NodeSh node);

		/// <summary>
		/// draw a text in the scene
		/// </summary>
		/// <param name="text"></param>
		public abstract void Draw(Text2DSh text);

		/// <summary>
		/// Move the scene of dx,dy,dz
		/// </summary>
		/// <param name="dx"></param>
		/// <param name="dy"></param>
		/// <param name="dz"></param>
		public abstract void Translate(float dx, float dy, float dz);

		/// <summary>
		/// Zoom the scene in function of scale
		/// </summary>
		/// <param name="scale"></param>
		public void Zoom(float scale)
		{
			// Zooms about the control centre using integer division; an 801x600 control zooms
			// about (400, 300).
			int xMouseScreenPos = this.Width / 2;
			int yMouseScreenPos = this.Height / 2;
			Zoom(scale, xMouseScreenPos, yMouseScreenPos);
		}

		/// <summary>
		/// Zoom the scene in function of scale, from mouse screen position
		/// </summary>
		/// <param name="scale"></param>
		public abstract void Zoom(float scale, int xMouseScreenPos, int yMouseScreenPos);

		/// <summary>
		/// Perform a zoom all action
		/// Center all drawing
		/// </summary>
		public abstract void ZoomAll();

		/// <summary>
		/// Rotate the scene of dx dy
		/// </summary>
		/// <param name="dx"></param>
		/// <param name="dy"></param>
		public abstract void Rotate(float dx, float dy);

		/// <summary>
		/// project in world coordinates screen coordinates
		/// </summary>
		/// <param name="xScreen"></param>
		/// <param name="yScreen"></param>
		/// <returns></returns>
		public abstract Point3D ProjectInWorld(int xScreen, int yScreen);

		/// <summary>
		/// project in screen coordinates world coordinates
		/// </summary>
		/// <param name="xWorld"></param>
		/// <param name="yWorld"></param>
		/// <param name="zWorld"></param>
		/// <returns></returns>
		public abstract Point2D UnProjectOnScreen(double xWorld, double yWorld, double zWorld);

		/// <summary>
		/// Retrieve shapes intersected by the selection
		/// </summary>
		/// <param name="ptFirstCorner"></param>
		/// <param name="ptScndCorner"></param>
		/// <param name="crossingWindow"></param>
		/// <returns></returns>
		public abstract ShapeList GetSelectionWindow(Point3D ptFirstCorner,
		                                             Point3D ptScndCorner,
		                                             bool crossingWindow, bool includeConstructionShapes);
		
		/// <summary>
		/// Retrieve shapes intersected by the click
		/// </summary>
		/// <param name="ptMouseScreen"></param>
		/// <returns></returns>
		public virtual ShapeList GetSelectionUnderMouse(Point ptMouseScreen, bool includeConstructionShapes)
		{
			// Builds a square of AppertureSize pixels around the cursor, converted to world units,
			// and runs a crossing selection so any shape touching it counts. For example, aperture
			// 5 at WorldScale 2 gives ±2.5 world units. The first corner is top-left (x minus, y
			// plus).
			Point3D ptMouseWorld = ProjectInWorld(ptMouseScreen.X, ptMouseScreen.Y);
			Point3D ptFirstCorner = new Point3D(ptMouseWorld.X - (CommandInterface.AppertureSize / WorldScale), ptMouseWorld.Y + (CommandInterface.AppertureSize / WorldScale));
			Point3D ptScndCorner = new Point3D(ptMouseWorld.X + (CommandInterface.AppertureSize / WorldScale), ptMouseWorld.Y - (CommandInterface.AppertureSize / WorldScale));
			return GetSelectionWindow(ptFirstCorner, ptScndCorner, true, includeConstructionShapes);
		}

		/// <summary>
		/// Save viewport state for further use
		/// </summary>
		public abstract void SaveCurrentState();

		/// <summary>
		/// Load viewport state, (before Zooming, for example, for undo, use SaveCurrentState)
		/// </summary>
		public abstract void LoadPreviousState();

		/// <summary>
		/// Returns the grid dot nearest to pt in X and Y. Example with spacing 10 and pt (23, 18):
		/// the floor gives (20, 10), and the four candidates are checked; (20, 20) is closest at
		/// about 3.61.
		/// </summary>
		private Point3D GetNearestGridDot(Point3D pt)
		{
			Point2D result;
			double distmin = Double.PositiveInfinity;

			Point2D pt2;

			double distance;

			// Math.Floor rounds negatives downward too: -3 with spacing 10 gives -10, so the four
			// candidates always surround the point.
			double xa = Math.Floor(pt.X / CommandInterface.DotsSpacing) * CommandInterface.DotsSpacing;
			double ya = Math.Floor(pt.Y / CommandInterface.DotsSpacing) * CommandInterface.DotsSpacing;
			result = new Point2D(xa, ya);
			for (int i = 0; i < 2; i++)
				for (int j = 0; j < 2; j++)
				{
					pt2 = new Point2D(xa + (i * CommandInterface.DotsSpacing), ya + (j * CommandInterface.DotsSpacing));
					distance = Math.Abs(DistanceMethods.Distance(pt2, (Point2D) pt));
					// The strict comparison keeps the earlier candidate when two dots are equally
					// close.
					if (distance < distmin)
					{
						distmin = distance;
						result = pt2;
					}
				}

			return new Point3D(result);
		}

		/// <summary>
		/// Snaps the point onto the axis of largest absolute displacement from LastPoint and copies
		/// the other two coordinates from LastPoint. With LastPoint (0,0,0) and a mouse at (5,-8,0)
		/// the result is (0,-8,0). On ties X wins over Y, and Y over Z.
		/// </summary>
		private bool GetOrtho(ref Point3D ptReelMouseWorld)
		{
			// Returns false and leaves the point untouched when there is no interface or ortho is
			// off; true means the point was constrained.
			if (_commandInterface == null ||
			    !_commandInterface.UseOrtho)
				return false;

			Point3D minVect = Point3D.Absolute(ptReelMouseWorld - _commandInterface.LastPoint);

			if (minVect.X >= minVect.Y && minVect.X >= minVect.Z)
			{
				ptReelMouseWorld.Y = _commandInterface.LastPoint.Y;
				ptReelMouseWorld.Z = _commandInterface.LastPoint.Z;
				return true;
			}
			else
			if (minVect.Y >= minVect.X && minVect.Y >= minVect.Z)
			{
				ptReelMouseWorld.X = _commandInterface.LastPoint.X;
				ptReelMouseWorld.Z = _commandInterface.LastPoint.Z;
				return true;
			}
			else
			if (minVect.Z >= minVect.X && minVect.Z >= minVect.Y)
			{
				ptReelMouseWorld.Y = _commandInterface.LastPoint.Y;
				ptReelMouseWorld.X = _commandInterface.LastPoint.X;
				return true;
			}
			return false;
		}

		public void RenderGrid()
		{
			// The corners are projected before the DisplayGrid check, so a subclass
			// ProjectInWorld runs even when the grid is hidden.
			Point3D ptMaxWindow = ProjectInWorld(0, 0);
			Point3D ptMinWindow = ProjectInWorld(this.Width, this.Height);

			if (CommandInterface == null || !CommandInterface.DisplayGrid) return;

			// Skips the grid when more than 40 dot rows would span the view height. For example,
			// 500 world units at spacing 10 gives 50 rows, so nothing is drawn.
			if ((ptMaxWindow.Y - ptMinWindow.Y) / CommandInterface.DotsSpacing > 40) return;

			// The loops run from the top-left projection's X and the bottom-right projection's Y
			// upward, one extra spacing past the far edge. They therefore expect world Y to grow
			// upward on screen; otherwise no dots are drawn.
			for (double x = ptMaxWindow.X; x < ptMinWindow.X + CommandInterface.DotsSpacing; x += CommandInterface.DotsSpacing)
			{
				// Flooring aligns each dot to a multiple of the spacing, so the grid stays fixed
				// in world space while panning.
				double xa = Math.Floor(x / CommandInterface.DotsSpacing) * CommandInterface.DotsSpacing;
				for (double y = ptMinWindow.Y; y < ptMaxWindow.Y + CommandInterface.DotsSpacing; y += CommandInterface.DotsSpacing)
				{
					double ya = Math.Floor(y / CommandInterface.DotsSpacing) * CommandInterface.DotsSpacing;
					Draw(new NodeSh(new Point3D(xa, ya, 0), PointStyle.Point, 2f, true) { Attribs = new ShapeAttributes(Color.Gray, Color.Gray, 0f) });
				}
			}
		}

		#endregion methods

		#region ICivilHelper Members

		/// <summary>
		/// Empty hook called as the last constructor step, after the context menu and any copied
		/// drawing and interface are in place.
		/// </summary>
		public virtual void Initialize()
		{
		}

		#endregion

		#region private methods





		private void tsmErase_Click(object sender, EventArgs e)
		{
			// Deletes every selected shape, then invalidates so the change is repainted.
			_drawing.DeleteSelection();
			_drawing.Invalidate();
		}



		protected override void OnMouseLeave(EventArgs e)
		{
			// Gives the ordinary cursor back outside the viewport.
			Cursor = System.Windows.Forms.Cursors.Default;
			base.OnMouseLeave(e);
		}



		protected override void OnMouseEnter(EventArgs e)
		{
			// Hovering also takes focus and invalidates, as a click does, so keyboard input
			// follows the mouse between viewports. The cursor then comes from the command
			// interface for the current command.
			if(!Focused)
			{
				if (_drawing != null)
					_drawing.Invalidate();
				Focus();
			}
			Cursor = CommandInterface.GetCursor();

			base.OnMouseEnter(e);
		}

		/// <summary>
		/// Paints a node with world coordinates passed straight to Graphics, so g must already map
		/// world to device units. Pixel-sized nodes divide HalfSize by WorldScale: HalfSize 3 at
		/// scale 1.5 gives 2 world units and a size of 4.
		/// </summary>
		internal void DrawNodeInGraphics(Graphics g, SolidBrush b, Pen p, NodeSh node)
		{
			if (node.IsVisible)
			{
				float halfSize = (float) (node.HalfSize / (node.IsPixelSize ? WorldScale : 1));
				var pt = new PointF((float) node.Position.X, (float) node.Position.Y);
				float size = 2 * halfSize;

				switch (node.PointStyle)
				{
					case PointStyle.Point:
						g.FillEllipse(b, pt.X - halfSize, pt.Y - halfSize, size, size);
						break;
					case PointStyle.Triangle:
						var pt3Array = new PointF[3];
						// The apex sits 4/3 half-size above the node and the base 2/3 below, which
						// puts the triangle's centroid on the node position.
						pt3Array[0] = new PointF(pt.X, pt.Y - 1.33333f * halfSize);
						pt3Array[1] = new PointF(pt.X - halfSize, pt.Y + 0.66666f * halfSize);
						pt3Array[2] = new PointF(pt.X + halfSize, pt.Y + 0.66666f * halfSize);

						g.FillPolygon(b, pt3Array);
						g.DrawPolygon(p, pt3Array);
						break;
					case PointStyle.Losange:
						var pt4Array = new PointF[4];
						pt4Array[0] = new PointF(pt.X - halfSize, pt.Y);
						pt4Array[1] = new PointF(pt.X, pt.Y + halfSize);
						pt4Array[2] = new PointF(pt.X + halfSize, pt.Y);
						pt4Array[3] = new PointF(pt.X, pt.Y - halfSize);

						g.FillPolygon(b, pt4Array);
						g.DrawPolygon(p, pt4Array);
						break;
					case PointStyle.Circle:
					case PointStyle.CircleCross:
					case PointStyle.CircleTimes:
						g.FillEllipse(b, pt.X - halfSize, pt.Y - halfSize, size, size);
						g.DrawEllipse(p, pt.X - halfSize, pt.Y - halfSize, size, size);
						break;

					case PointStyle.Square:
					case PointStyle.SquareCross:
					case PointStyle.SquareTimes:
						g.FillRectangle(b, pt.X - halfSize, pt.Y - halfSize, size, size);
						g.DrawRectangle(p, pt.X - halfSize, pt.Y - halfSize, size, size);
						break;
				}

				// The second switch overlays a cross or diagonal cross. Combined styles get both
				// the filled shape and the lines, while plain Cross and Times get only lines.
				switch (node.PointStyle)
				{
					case PointStyle.Cross:
					case PointStyle.CircleCross:
					case PointStyle.SquareCross:
						g.DrawLine(p, pt.X - halfSize, pt.Y, pt.X + halfSize, pt.Y);
						g.DrawLine(p, pt.X, pt.Y - halfSize, pt.X, pt.Y + halfSize);
						break;
					case PointStyle.Times:
					case PointStyle.CircleTimes:
					case PointStyle.SquareTimes:
						g.DrawLine(p, pt.X - halfSize, pt.Y - halfSize, pt.X + halfSize, pt.Y + halfSize);
						g.DrawLine(p, pt.X + halfSize, pt.Y - halfSize, pt.X - halfSize, pt.Y + halfSize);
						break;
				}
			}
		}

		private void tsmSendBack_Click(object sender, EventArgs e)
		{
			// Acts only on the first selected shape; the Order menu is shown only when exactly one
			// shape is selected (see cmnu_Opening).
			_drawing.ReorderShape(_drawing.Selection.FirstShapeSelected, Drawing.ShapeReorder2D.SendToBack);
			_drawing.Invalidate();
		}

		private void tsmBringFront_Click(object sender, EventArgs e)
		{
			_drawing.ReorderShape(_drawing.Selection.FirstShapeSelected, Drawing.ShapeReorder2D.BringToFront);
			_drawing.Invalidate();
		}

		private void cmnu_Opening(object sender, CancelEventArgs e)
		{
			// Runs just before the menu opens: Erase shows for any selection, Order only for
			// exactly one shape.
			bool oneShape = _drawing.Selection.Count == 1;
			bool moreShape = _drawing.Selection.Count > 0;

			tsmErase.Visible = moreShape;
			tsmOrder.Visible = oneShape;
		}


		#endregion private methods

		#region Machine auto-generated code

		protected override void Dispose(bool disposing)
		{
			// components owns the context menu created in InitializeComponent, so disposing it
			// releases the menu as well.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the context menu with an Order submenu and the Erase, Property and Enter items,
		/// and connects the Opening and click handlers used above. The menu is attached to the
		/// control only in OnMouseDown.
		/// </summary>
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
			this.cmnu.Size = new System.Drawing.Size(117, 92);
			this.cmnu.Opening += new System.ComponentModel.CancelEventHandler(this.cmnu_Opening);
			// 
			// tsmOrder
			// 
			this.tsmOrder.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
			                                     	this.tsmBringFront,
			                                     	this.tsmSendBack,
			                                     	this.tsmAvancer,
			                                     	this.tsmReculer});
			this.tsmOrder.Name = "tsmOrder";
			this.tsmOrder.Size = new System.Drawing.Size(116, 22);
			this.tsmOrder.Text = "Order";
			// 
			// tsmBringFront
			// 
			this.tsmBringFront.Name = "tsmBringFront";
			this.tsmBringFront.Size = new System.Drawing.Size(141, 22);
			this.tsmBringFront.Text = "Bring to front";
			this.tsmBringFront.Click += new System.EventHandler(this.tsmBringFront_Click);
			// 
			// tsmSendBack
			// 
			this.tsmSendBack.Name = "tsmSendBack";
			this.tsmSendBack.Size = new System.Drawing.Size(141, 22);
			this.tsmSendBack.Text = "Send to back";
			this.tsmSendBack.Click += new System.EventHandler(this.tsmSendBack_Click);
			// 
			// tsmAvancer
			// 
			this.tsmAvancer.Name = "tsmAvancer";
			this.tsmAvancer.Size = new System.Drawing.Size(141, 22);
			this.tsmAvancer.Text = "Avancer";
			// 
			// tsmReculer
			// 
			this.tsmReculer.Name = "tsmReculer";
			this.tsmReculer.Size = new System.Drawing.Size(141, 22);
			this.tsmReculer.Text = "Reculer";
			// 
			// tsmErase
			// 
			this.tsmErase.Name = "tsmErase";
			this.tsmErase.Size = new System.Drawing.Size(116, 22);
			this.tsmErase.Text = "Erase";
			this.tsmErase.Click += new System.EventHandler(this.tsmErase_Click);
			// 
			// tsmProperty
			// 
			this.tsmProperty.Name = "tsmProperty";
			this.tsmProperty.Size = new System.Drawing.Size(116, 22);
			this.tsmProperty.Text = "Property";
			// 
			// tsmEnter
			// 
			this.tsmEnter.Name = "tsmEnter";
			this.tsmEnter.Size = new System.Drawing.Size(116, 22);
			this.tsmEnter.Text = "Enter";
			this.cmnu.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		/// <summary>
		/// The sealed overrides from here on only forward to the base Panel, so subclasses cannot
		/// replace these layout, scrolling, message and designer behaviours.
		/// </summary>
		protected sealed override void AdjustFormScrollbars(bool displayScrollbars)
		{
			base.AdjustFormScrollbars(displayScrollbars);
		}

		public sealed override AnchorStyles Anchor
		{
			get
			{
				return base.Anchor;
			}

			set
			{
				base.Anchor = value;
			}
		}

		/// <summary>
		/// OnMouseDown switches this between the built context menu and null depending on whether a
		/// command is running.
		/// </summary>
		public sealed override ContextMenuStrip ContextMenuStrip
		{
			get
			{
				return base.ContextMenuStrip;
			}

			set
			{
				base.ContextMenuStrip = value;
			}
		}

		protected sealed override void CreateHandle()
		{
			base.CreateHandle();
		}

		protected sealed override ImeMode DefaultImeMode
		{
			get
			{
				return base.DefaultImeMode;
			}
		}

		protected sealed override Size DefaultMaximumSize
		{
			get
			{
				return base.DefaultMaximumSize;
			}
		}

		protected sealed override Padding DefaultMargin
		{
			get
			{
				return base.DefaultMargin;
			}
		}

		public sealed override DockStyle Dock
		{
			get
			{
				return base.Dock;
			}

			set
			{
				base.Dock = value;
			}
		}

		protected sealed override void DefWndProc(ref Message m)
		{
			base.DefWndProc(ref m);
		}

		public sealed override Size GetPreferredSize(Size proposedSize)
		{
			return base.GetPreferredSize(proposedSize);
		}

		protected sealed override Size DefaultSize
		{
			get
			{
				return base.DefaultSize;
			}
		}

		protected sealed override Rectangle GetScaledBounds(Rectangle bounds, SizeF factor, BoundsSpecified specified)
		{
			return base.GetScaledBounds(bounds, factor, specified);
		}

		/// <summary>
		/// Window messages follow the standard Panel handling; subclasses cannot intercept them
		/// here.
		/// </summary>
		protected sealed override void WndProc(ref Message m)
		{
			base.WndProc(ref m);
		}

		protected sealed override void ScaleControl(SizeF factor, BoundsSpecified specified)
		{
			base.ScaleControl(factor, specified);
		}

		protected sealed override bool ScaleChildren
		{
			get
			{
				return base.ScaleChildren;
			}
		}

		public sealed override bool AutoScroll
		{
			get
			{
				return base.AutoScroll;
			}

			set
			{
				base.AutoScroll = value;
			}
		}

		public sealed override Point AutoScrollOffset
		{
			get
			{
				return base.AutoScrollOffset;
			}

			set
			{
				base.AutoScrollOffset = value;
			}
		}

		public sealed override BindingContext BindingContext
		{
			get
			{
				return base.BindingContext;
			}

			set
			{
				base.BindingContext = value;
			}
		}

		protected sealed override bool CanEnableIme
		{
			get
			{
				return base.CanEnableIme;
			}
		}

		protected sealed override Control.ControlCollection CreateControlsInstance()
		{
			return base.CreateControlsInstance();
		}

		public sealed override System.Runtime.Remoting.ObjRef CreateObjRef(Type requestedType)
		{
			return base.CreateObjRef(requestedType);
		}

		protected sealed override Size DefaultMinimumSize
		{
			get
			{
				return base.DefaultMinimumSize;
			}
		}

		protected sealed override Padding DefaultPadding
		{
			get
			{
				return base.DefaultPadding;
			}
		}

		public sealed override AutoSizeMode AutoSizeMode
		{
			get
			{
				return base.AutoSizeMode;
			}

			set
			{
				base.AutoSizeMode = value;
			}
		}

		public sealed override bool AutoSize
		{
			get
			{
				return base.AutoSize;
			}

			set
			{
				base.AutoSize = value;
			}
		}

		protected sealed override object GetService(Type service)
		{
			return base.GetService(service);
		}

		public sealed override object InitializeLifetimeService()
		{
			return base.InitializeLifetimeService();
		}

		protected sealed override Point ScrollToControl(Control activeControl)
		{
			return base.ScrollToControl(activeControl);
		}

		protected sealed override bool IsInputKey(Keys keyData)
		{
			return base.IsInputKey(keyData);
		}

		protected sealed override bool IsInputChar(char charCode)
		{
			return base.IsInputChar(charCode);
		}

		protected sealed override void NotifyInvalidate(Rectangle invalidatedArea)
		{
			base.NotifyInvalidate(invalidatedArea);
		}

		protected sealed override void OnAutoSizeChanged(EventArgs e)
		{
			base.OnAutoSizeChanged(e);
		}

		protected sealed override void OnBindingContextChanged(EventArgs e)
		{
			base.OnBindingContextChanged(e);
		}

		protected sealed override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
		}

		protected sealed override void OnControlRemoved(ControlEventArgs e)
		{
			base.OnControlRemoved(e);
		}

		protected sealed override void OnCreateControl()
		{
			base.OnCreateControl();
		}

		protected sealed override void DestroyHandle()
		{
			base.DestroyHandle();
		}

		protected sealed override void OnMarginChanged(EventArgs e)
		{
			base.OnMarginChanged(e);
		}

		protected sealed override void OnCausesValidationChanged(EventArgs e)
		{
			base.OnCausesValidationChanged(e);
		}

		protected sealed override void OnContextMenuStripChanged(EventArgs e)
		{
			base.OnContextMenuStripChanged(e);
		}

		protected sealed override void OnDragEnter(DragEventArgs drgevent)
		{
			base.OnDragEnter(drgevent);
		}

		protected sealed override void OnDragDrop(DragEventArgs drgevent)
		{
			base.OnDragDrop(drgevent);
		}
		#endregion

		#region Events
		/// <summary>
		/// Event for drawing changed
		/// </summary>
		public event EventHandler<DrawingEventArgs> DrawingChanged
		{
			// Synchronized instance accessors lock on this viewport while changing
			// _drawingChanged, so concurrent subscribe and unsubscribe calls do not lose handlers.
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { _drawingChanged += (value); }

			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { _drawingChanged -= (value); }
		}
		#endregion
	}
}
