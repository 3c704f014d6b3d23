using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using LanteNor.Cad.Commands;
using LanteNor.Maths;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes.Handles;
using LanteNor.Cad.Commands.Creation;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Cad.Commands.Edition;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Commands.View;
using System.Collections.Generic;

namespace LanteNor.Cad.Display
{
	[Docking(DockingBehavior.Ask)]
	public class MultiViewport: UserControl
	{
		#region Héritage
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.panel1 = new System.Windows.Forms.Panel();
			this._activeViewport = new LanteNor.Cad.Display.GdiPlus2DViewport();
			this.panel1.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel1
			// 
			this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(393, 392);
			this.panel1.TabIndex = 0;
			// 
			// MultiViewport
			// 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel1);
			this.Name = "MultiViewport";
			this.Size = new System.Drawing.Size(393, 392);
			this.panel1.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		#region Attributs
		private System.ComponentModel.IContainer components = null;

		private Drawing _drawing = new Drawing();
		private IConsole _console = new WinformConsole();
		private CommandInterface _commandInterface;

		private List<BaseViewport> _listViewports = new List<BaseViewport>();
		private BaseViewport _activeViewport;
		private ViewportType _type = ViewportType.GdiPlus2D;
		#endregion

		/// <summary>
		/// Occurs when [drawing changed].
		/// </summary>
		public event EventHandler<DrawingEventArgs> DrawingChanged;

		/// <summary>
		/// Initializes a new instance of the <see cref="MultiViewport"/> class.
		/// </summary>
		public MultiViewport()
		{
			InitializeComponent();
			_commandInterface = new CommandInterface(_drawing, _console);
			// The first viewport needs the command interface already built, because GetNewViewport
			// hands it over.
			_activeViewport = GetNewViewport(panel1);
		}

		#region Propriétés
		/// <summary>
		/// Gets or sets the type of viewports.
		/// </summary>
		/// <value>The type of viewports.</value>
		public ViewportType TypeOfViewports
		{
			get { return _type; }
			set { _type = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="LanteNor.Cad.Display.BaseViewport"/> with the specified index.
		/// </summary>
		/// <value></value>
		public BaseViewport this[int index]
		{
			get { return _listViewports[index]; }
			set { _listViewports[index] = value; }
		}

		/// <summary>
		/// Gets the active viewport.
		/// </summary>
		/// <value>The active viewport.</value>
		public BaseViewport ActiveViewport
		{
			get { return _activeViewport; }
		}

		/// <summary>
		/// Gets the console.
		/// </summary>
		/// <value>The console.</value>
		public IConsole Console
		{
			get { return _console; }
		}

		/// <summary>
		/// Gets or sets the command interface.
		/// </summary>
		/// <value>The command interface.</value>
		public CommandInterface CommandInterface
		{
			get { return _commandInterface; }
			set
			{
				// Pushed to every registered viewport so all views send input to the same
				// interface.
				if (_commandInterface != value)
				{
					_commandInterface = value;
					foreach (BaseViewport vp in _listViewports)
						vp.CommandInterface = _commandInterface;
				}
			}
		}

		/// <summary>
		/// Gets or sets the drawing.
		/// </summary>
		/// <value>The drawing.</value>
		public Drawing Drawing
		{
			get { return _drawing; }
			set
			{
				if (_drawing != value)
				{
					// The old drawing is kept so handlers receive both the old and new one; the
					// event fires only after every viewport already has the new drawing.
					Drawing oldDrawing = _drawing;
					_drawing = value;
					foreach (BaseViewport vp in _listViewports)
						vp.Drawing = _drawing;
					OnDrawingChanged(new DrawingEventArgs(oldDrawing, value));
				}
			}
		}
		#endregion

		/// <summary>
		/// Raises the <see cref="E:DrawingChanged"/> event.
		/// </summary>
		/// <param name="e">The <see cref="LanteNor.Cad.Display.DrawingEventArgs"/> instance containing the event data.</param>
		protected virtual void OnDrawingChanged(DrawingEventArgs e)
		{
			if (DrawingChanged != null)
				DrawingChanged(this, e);
		}

		private BaseViewport GetNewViewport(Panel panel)
		{
			BaseViewport vp;
			switch (_type)
			{
				// Every type, including OpenGL, currently yields a GDI+ viewport.
				default:
				case ViewportType.GdiPlus2D:
					vp = new GdiPlus2DViewport();
					break;
			}

			vp.Drawing = this.Drawing;
			vp.CommandInterface = this.CommandInterface;
			// Registration must precede Focus so the GotFocus handler can make this viewport the
			// active one.
			RegisterViewport(vp);
			panel.Controls.Add(vp);
			vp.Dock = DockStyle.Fill;
			vp.Initialize();
			vp.Focus();
			return vp;
		}

		/// <summary>
		/// Saves the specified Filename.
		/// </summary>
		/// <param name="Filename">The Filename.</param>
		public void Save(string Filename)
		{
		}

		private void RegisterViewport(BaseViewport viewport)
		{
			viewport.GotFocus += new EventHandler(viewport_GotFocus);
			viewport.LostFocus += new EventHandler(viewport_LostFocus);
			_listViewports.Add(viewport);
		}

		private void viewport_LostFocus(object sender, EventArgs e)
		{
		}

		private void viewport_GotFocus(object sender, EventArgs e)
		{
			// The active viewport is whichever one last took focus; splits and removals act on it.
			_activeViewport = (BaseViewport)sender;
		}

		#region Méthodes Split
		/// <summary>
		/// Splits the horizontally.
		/// </summary>
		public void SplitHorizontally()
		{
			SplitViewport(true);
		}

		/// <summary>
		/// Splits the vertically.
		/// </summary>
		public void SplitVertically()
		{
			SplitViewport(false);
		}

		private void SplitViewport(bool horizontal)
		{
			Control parent = _activeViewport.Parent;
			// The active viewport is moved into Panel1 of a new split container in its old place;
			// a new viewport fills Panel2 and takes focus, becoming active.
			parent.Controls.Remove(_activeViewport);
			SplitContainer sc = new SplitContainer();
			parent.Controls.Add(sc);
			if (horizontal)
				sc.Orientation = Orientation.Horizontal;
			else
				sc.Orientation = Orientation.Vertical;
			sc.Dock = DockStyle.Fill;
			sc.Panel1.Controls.Add(_activeViewport);

			BaseViewport newActive = GetNewViewport(sc.Panel2);
		}

		/// <summary>
		/// Removes the active viewport.
		/// </summary>
		public void RemoveActiveViewport()
		{
			Control parent = _activeViewport.Parent;
			// A viewport that is not inside a split, such as the only one, is never removed.
			if (parent.Parent is SplitContainer)
			{
				SplitContainer sc = (SplitContainer)parent.Parent;
				Control otherVp;
				if (sc.Panel1.Controls[0] == _activeViewport)
					otherVp = sc.Panel2.Controls[0];
				else
					otherVp = sc.Panel1.Controls[0];

				sc.Panel1.Controls.Clear();
				sc.Panel2.Controls.Clear();

				Control grandParent = sc.Parent;
				// The whole split container is replaced by the surviving viewport, collapsing one
				// level of nesting.
				grandParent.Controls.Clear();
				grandParent.Controls.Add(otherVp);
				// Handlers are detached so the removed viewport no longer changes the active one.
				_activeViewport.GotFocus -= viewport_GotFocus;
				_activeViewport.LostFocus -= viewport_LostFocus;
				_listViewports.Remove(_activeViewport);
				_activeViewport = _listViewports.Find(vp => vp == otherVp || otherVp.Contains(vp));
				_activeViewport.Focus();
			}
		}

		#endregion

        private System.Windows.Forms.Panel panel1;

		/// <summary>
		/// Enum Type
		/// </summary>
		public enum ViewportType
		{
			GdiPlus2D,

			OpenGL
		}
	}
}
