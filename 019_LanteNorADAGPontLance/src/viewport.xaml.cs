using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Forms;
using LanteNor.ADACAD;
using System.Drawing;
using System.Windows.Forms.Integration;
using devDept.Geometry;

namespace LanteNor.ADAGPontLance
{
    /// <summary>
    /// Inherits the WPF UserControl class and IDispose interface.
    /// </summary>
    public partial class Viewport : System.Windows.Controls.UserControl, IDisposable
    {
        private ADADrawing _drawing;
        /// <summary>
        /// The viewer is created with the control, so Drawing can be assigned before the control is
        /// loaded and is passed straight through.
        /// </summary>
        private ViewerADACAD _viewer= new ViewerADACAD();
        private bool _firstInitilization = true;
        /// <summary>
        /// The standard/default constructor.
        /// </summary>
        public Viewport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// The drawing attached to this user control.
        /// </summary>
        internal ADADrawing Drawing
        {
            get { return _drawing; }
            set { _drawing = value;
            // After Dispose the viewer is null, so a later assignment only stores the drawing.
            if (_viewer != null)
            {
                _viewer.Drawing = _drawing;
            }
            }
        }
        /// <summary>
        /// The ADACAD control..
        /// </summary>
        internal ViewerADACAD ViewerADACAD
        {
            get { return _viewer; }
        }
        /// <summary>
        /// Add an item to the toolstrip contextual menu
        /// </summary>
        internal void AddToolstripItem(System.Windows.Forms.ToolStripItem item)
        {
            _viewer.AddToolstripItem(item);
        }

        private void OnLoaded(object sender, RoutedEventArgs e)
        {
            // The viewport hosting in Eyeshot can only be done once the xaml is loaded, because
            // the Loaded event is provided only at that moment.
            if (_viewer != null && _firstInitilization)
            {
                if (_drawing != null)
                {
                    // A drawing set before loading was already passed to the viewer by the setter;
                    // it is applied again here before the view is first shown.
                    _viewer.Drawing = _drawing;
                }
                _viewer.Grid.Visible = false;
                _viewer.Viewport.OrientationMode = devDept.Eyeshot.viewportOrientationType.Icons;
                _viewer.Viewport.ActionMode = devDept.Eyeshot.viewportActionType.SelectByPick;
                _viewer.Viewport.Camera.ProjectionMode = devDept.Eyeshot.cameraProjectionType.Perspective;
                _viewer.Viewport.CanDelete = false;
                // The Windows Forms viewer must be hosted before the view, zoom and
                // screen-coordinate calls below, which depend on it having a window.
                WFHost.Child = _viewer;
                _firstInitilization = false;
                this._viewer.CollapsePropertyGrid();
                this._viewer.Viewport.SetView(devDept.Eyeshot.viewType.Top);
                this._viewer.Viewport.ZoomFit();
                // Projects the world square from (-5,-5) to (5,5) on the ground plane to screen
                // points, so the first view shows about a 10 by 10 unit area around the origin
                // instead of the fitted extents.
                System.Drawing.Point upBorder = ((devDept.Eyeshot.Viewport)this._viewer.Viewport).WorldToScreenWindows(new Point3D(5, 5, 0));
                System.Drawing.Point lowBorder = ((devDept.Eyeshot.Viewport)this._viewer.Viewport).WorldToScreenWindows(new Point3D(-5, -5, 0));
                this._viewer.Viewport.ZoomWindow(upBorder, lowBorder);
            }


        }

        #region IDisposable Membres
        /// <summary>
        /// The dispose method respect the .NET recomended pattern.
        /// It unreference itself as parent for the viewer it creates.
        /// </summary>
        public void Dispose()
        {
            if (_viewer != null)
            {
                // The drawing is detached from the viewer before the viewer reference is dropped.
                _viewer.Drawing = null;
            }
            _viewer = null;
            // The host is removed from the visual tree and emptied before being disposed.
            _rootGrid.Children.Remove(WFHost);
            WFHost.Child = null;
            WFHost.Dispose();
            _drawing = null;
        }

        #endregion
        private void CommandBinding_ExecuteRefresh(object sender, ExecutedRoutedEventArgs e)
        {
                // Assumes the viewer still exists; CanExecute reports false once Dispose has
                // cleared it.
                _viewer.Viewport.Invalidate();
                e.Handled = true;
        }
        private void CommandBinding_CanExecuteRefresh(object sender, CanExecuteRoutedEventArgs e)
        {
            e.CanExecute = _viewer != null;
            e.Handled = true;
        }

    }
}
