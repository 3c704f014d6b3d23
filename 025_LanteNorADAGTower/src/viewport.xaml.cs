/*
 * Hosts a Windows Forms CAD viewer inside a WPF user control through the WFHost element. The
 * drawing may be assigned before or after the viewer is shown: the setter forwards it when a
 * viewer exists, and the first Loaded event applies it again while configuring the view. Dispose
 * tears down the viewer and host, after which the refresh command reports it cannot run.
 */
using System;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using LanteNor.ADACAD;
using devDept.Geometry;
using UserControl = System.Windows.Controls.UserControl;

namespace LanteNor.ADAGTower
{
	/// <summary>
	/// Interaction logic for Viewport.xaml
	/// </summary>
	public partial class Viewport : UserControl, IDisposable
	{
		#region propriétés
		private ADADrawing _drawing;
		internal ADADrawing Drawing { get { return _drawing; } set { _drawing = value; if (_viewer != null) _viewer.Drawing = _drawing; } }
		private ViewerADACAD _viewer = new ViewerADACAD();
		internal ViewerADACAD ViewerADACAD { get { return _viewer; } }

		#endregion

		#region constructeur

		public Viewport()
		{
			InitializeComponent();
		}

		#endregion

		internal void AddToolstripItem(ToolStripItem item)
		{
			_viewer.AddToolstripItem(item);

		}
		#region exécution des commandes

		/// <summary>
		/// Loaded can fire again when the control is re-added to a visual tree, so setup and
		/// hosting run only once.
		/// </summary>
		private bool _firstInitilization = true;

		private void OnLoaded(object sender, RoutedEventArgs e)
		{

			if (_viewer != null && _firstInitilization)
			{

				if (_drawing != null) _viewer.Drawing = _drawing;

				_viewer.Grid.Visible = false;
				_viewer.Dock = DockStyle.Fill;
				_viewer.Viewport.OrientationMode = devDept.Eyeshot.viewportOrientationType.Standard;
                _viewer.Viewport.ActionMode = devDept.Eyeshot.viewportActionType.SelectByPick;
				_viewer.Viewport.Camera.ProjectionMode = devDept.Eyeshot.cameraProjectionType.Perspective;
				_viewer.Viewport.CanDelete = false;


				this.WFHost.Child = _viewer;
				_firstInitilization = false;
				_viewer.CollapsePropertyGrid();
				_viewer.Viewport.SetView(devDept.Eyeshot.viewType.Top);
				_viewer.Viewport.ZoomFit();

				// After fitting, zooms to the screen rectangle covering world points (5,5) to
				// (-5,-5), a 10 by 10 square centred on the origin in the top view.
				var windowPt1 =_viewer.Viewport.WorldToScreenWindows(new Point3D(5,5,0));
				var windowPt2 =_viewer.Viewport.WorldToScreenWindows( new Point3D(-5,-5,0));
				
				_viewer.Viewport.ZoomWindow(windowPt1, windowPt2);




			}
		}

		private void CommandBinding_ExecuteRefresh(object sender, ExecutedRoutedEventArgs e)
		{
			_viewer.Viewport.Invalidate();
			e.Handled = true;
		}
		private void CommandBinding_CanExecuteRefresh(object sender, CanExecuteRoutedEventArgs e)
		{
			e.CanExecute = _viewer != null;
			e.Handled = true;
		}
		#endregion

		#region IDisposable Members

		public void Dispose()
		{
			if (_viewer != null)
			{
				_viewer.Dispose();
				_viewer.Drawing = null;

			}
			// Nulling _viewer makes CanExecuteRefresh report false from now on.
			_viewer = null;

			_rootGrid.Children.Remove(WFHost);
			WFHost.Child = null;
			WFHost.Dispose();
			_drawing = null;
		}

		#endregion
	}
}
