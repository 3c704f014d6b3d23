/*
 * WinForms control that shows a drawing in an Eyeshot OpenGL viewport, next to a property grid in
 * a split container. The constructor substitutes a new ADADrawing when it gets null. It builds the
 * designer layout and then creates the viewport in the first panel, under the toolstrip. A camera
 * split button offers six standard views, and each one goes through SetView.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanteNor.Maths;
using LanteNor.BaseClasses;
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using devDept.Eyeshot;
using LanteNor.ADACAD.Properties;
namespace LanteNor.ADACAD
{
    [DesignTimeVisible(true)]
    public class ViewerADACAD : UserControl
    {
        private ADADrawing _drawing = null;
        private OpenGlViewport _viewport = null;
        public ViewerADACAD()
            : this(null)
        {

        }
        /// <summary>
        /// The order matters: InitializeComponent creates splitContainer1, and ConfigViewport adds
        /// the viewport to its first panel.
        /// </summary>
        public ViewerADACAD(ADADrawing drawing)
            : base()
        {
            if (drawing == null) drawing = new ADADrawing();
            this._drawing = drawing;
            InitializeComponent();
            ConfigViewport();
        }
        public ADADrawing Drawing
        {
            get { return _drawing; }
            // The field and the viewport are kept pointing at the same drawing. The null check
            // covers a setter call before ConfigViewport has created the viewport.
            set
            {
                _drawing = value;
                if (_viewport != null)
                    _viewport.Drawing = value;
            }
        }
        public PropertyGrid Grid
        {
            get { return propertyGrid1; }
        }
        public OpenGlViewport Viewport
        {
            get { return _viewport; }
        }
        /// <summary>
        /// Adding an item that is already present does nothing; new items go after the camera
        /// button.
        /// </summary>
        public void AddToolstripItem(ToolStripItem item)
        {
            if (!_toolStrip.Items.Contains(item))
                _toolStrip.Items.Add(item);
        }
        /// <summary>
        /// Collapses the panel that holds the property grid.
        /// </summary>
        public void CollapsePropertyGrid()
        {
            this.splitContainer1.Panel2Collapsed = true;
        }
        /// <summary>
        /// Configures the viewport: rendered display, edges in each entity's color two units thick,
        /// and no origin symbol, shadow, handles or grid.
        /// </summary>
        private void ConfigViewport()
        {
            _viewport = new OpenGlViewport();
            _viewport.Drawing = _drawing;
            _viewport.Dock = System.Windows.Forms.DockStyle.Fill;
            _viewport.OriginSymbol.Visible = false;
            _viewport.Shadow.Visible = false;
            _viewport.SelectionBehavior = OpenGlViewport.SelectionBehaviorType.SelectionEyeshot;
            _viewport.HandlesEnabled = false;
            _viewport.Grid.Visible = false;
            _viewport.DisplayMode = devDept.Eyeshot.viewportDisplayType.Rendered;
            _viewport.Edges.ColorMethod = devDept.Eyeshot.edgeColorMethodType.EntityColor;
            _viewport.Edges.Thickness = 2;
            _viewport.AutoHideLabels = true;
            // The zoom command gets no mouse button here.
            _viewport.Zoom.ModifierKey = Keys.None;
            _viewport.Zoom.MouseButton = MouseButtons.None;
            // The middle button pans when no modifier key is held, and rotates when Shift is held.
            _viewport.Rotate.ModifierKey = Keys.Shift;
            _viewport.Rotate.MouseButton = MouseButtons.Middle;
            _viewport.Pan.ModifierKey = Keys.None;
            _viewport.Pan.MouseButton = MouseButtons.Middle;
            this.splitContainer1.Panel1.Controls.Add(_viewport);
        }
        #region TOOLBAR
        private void btnLeft_Click(object sender, EventArgs e)
        {
            SetView(devDept.Eyeshot.viewType.Left);
        }
        private void btnRight_Click(object sender, EventArgs e)
        {
            SetView(devDept.Eyeshot.viewType.Right);
        }
        private void btnFront_Click(object sender, EventArgs e)
        {
            SetView(devDept.Eyeshot.viewType.Front);
        }
        /// <summary>
        /// This handler is wired to the btnRear item and maps to viewType.Rear.
        /// </summary>
        private void btnBack_Click(object sender, EventArgs e)
        {
            SetView(devDept.Eyeshot.viewType.Rear);
        }
        private void btnTop_Click(object sender, EventArgs e)
        {
            SetView(devDept.Eyeshot.viewType.Top);
        }
        private void btnBottom_Click(object sender, EventArgs e)
        {
            SetView(devDept.Eyeshot.viewType.Bottom);
        }
        /// <summary>
        /// After changing the camera, ZoomFit frames the whole drawing and Invalidate asks for a
        /// repaint.
        /// </summary>
        private void SetView(devDept.Eyeshot.viewType type)
        {
            _viewport.SetView(type);
            _viewport.ZoomFit();
            _viewport.Invalidate();
        }
        #endregion

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private System.Windows.Forms.ToolStrip _toolStrip;
        private System.Windows.Forms.ToolStripSplitButton btnCamera;
        private System.Windows.Forms.ToolStripMenuItem btnTop;
        private System.Windows.Forms.ToolStripMenuItem btnFront;
        private System.Windows.Forms.ToolStripMenuItem btnLeft;
        private System.Windows.Forms.ToolStripMenuItem btnRight;
        private System.Windows.Forms.ToolStripMenuItem btnRear;
        private System.Windows.Forms.ToolStripMenuItem btnBottom;

        /// <summary>
        /// The components container is disposed only for an explicit dispose, not from a finalizer.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the split container, the toolstrip with its camera menu, and the property grid,
        /// taking texts and layout from resources. Layout stays suspended until every control is
        /// added, and each camera menu item's Click is wired to its handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewerADACAD));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this._toolStrip = new System.Windows.Forms.ToolStrip();
            this.btnCamera = new System.Windows.Forms.ToolStripSplitButton();
            this.btnTop = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFront = new System.Windows.Forms.ToolStripMenuItem();
            this.btnLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRight = new System.Windows.Forms.ToolStripMenuItem();
            this.btnRear = new System.Windows.Forms.ToolStripMenuItem();
            this.btnBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this._toolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.AccessibleDescription = null;
            this.splitContainer1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.BackgroundImage = null;
            this.splitContainer1.Font = null;
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.AccessibleDescription = null;
            this.splitContainer1.Panel1.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.BackgroundImage = null;
            this.splitContainer1.Panel1.Controls.Add(this._toolStrip);
            this.splitContainer1.Panel1.Font = null;
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.AccessibleDescription = null;
            this.splitContainer1.Panel2.AccessibleName = null;
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.BackgroundImage = null;
            this.splitContainer1.Panel2.Controls.Add(this.propertyGrid1);
            this.splitContainer1.Panel2.Font = null;
            // 
            // _toolStrip
            // 
            this._toolStrip.AccessibleDescription = null;
            this._toolStrip.AccessibleName = null;
            resources.ApplyResources(this._toolStrip, "_toolStrip");
            this._toolStrip.BackgroundImage = null;
            this._toolStrip.Font = null;
            this._toolStrip.ImageScalingSize = new System.Drawing.Size(20, 20);
            this._toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnCamera});
            this._toolStrip.Name = "_toolStrip";
            // 
            // btnCamera
            // 
            this.btnCamera.AccessibleDescription = null;
            this.btnCamera.AccessibleName = null;
            resources.ApplyResources(this.btnCamera, "btnCamera");
            this.btnCamera.BackgroundImage = null;
            this.btnCamera.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnCamera.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnTop,
            this.btnFront,
            this.btnLeft,
            this.btnRight,
            this.btnRear,
            this.btnBottom});
            this.btnCamera.Image = global::LanteNor.ADACAD.Properties.Resources.CameraToolbar_Camera;
            this.btnCamera.Name = "btnCamera";
            // 
            // btnTop
            // 
            this.btnTop.AccessibleDescription = null;
            this.btnTop.AccessibleName = null;
            resources.ApplyResources(this.btnTop, "btnTop");
            this.btnTop.BackgroundImage = null;
            this.btnTop.Image = global::LanteNor.ADACAD.Properties.Resources.CameraToolbar_Top;
            this.btnTop.Name = "btnTop";
            this.btnTop.ShortcutKeyDisplayString = null;
            this.btnTop.Click += new System.EventHandler(this.btnTop_Click);
            // 
            // btnFront
            // 
            this.btnFront.AccessibleDescription = null;
            this.btnFront.AccessibleName = null;
            resources.ApplyResources(this.btnFront, "btnFront");
            this.btnFront.BackgroundImage = null;
            this.btnFront.Image = global::LanteNor.ADACAD.Properties.Resources.CameraToolbar_Front;
            this.btnFront.Name = "btnFront";
            this.btnFront.ShortcutKeyDisplayString = null;
            this.btnFront.Click += new System.EventHandler(this.btnFront_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.AccessibleDescription = null;
            this.btnLeft.AccessibleName = null;
            resources.ApplyResources(this.btnLeft, "btnLeft");
            this.btnLeft.BackgroundImage = null;
            this.btnLeft.Image = global::LanteNor.ADACAD.Properties.Resources.CameraToolbar_Left;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.ShortcutKeyDisplayString = null;
            this.btnLeft.Click += new System.EventHandler(this.btnLeft_Click);
            // 
            // btnRight
            // 
            this.btnRight.AccessibleDescription = null;
            this.btnRight.AccessibleName = null;
            resources.ApplyResources(this.btnRight, "btnRight");
            this.btnRight.BackgroundImage = null;
            this.btnRight.Image = global::LanteNor.ADACAD.Properties.Resources.CameraToolbar_Right;
            this.btnRight.Name = "btnRight";
            this.btnRight.ShortcutKeyDisplayString = null;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnRear
            // 
            this.btnRear.AccessibleDescription = null;
            this.btnRear.AccessibleName = null;
            resources.ApplyResources(this.btnRear, "btnRear");
            this.btnRear.BackgroundImage = null;
            this.btnRear.Image = global::LanteNor.ADACAD.Properties.Resources.CameraToolbar_Rear;
            this.btnRear.Name = "btnRear";
            this.btnRear.ShortcutKeyDisplayString = null;
            this.btnRear.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnBottom
            // 
            this.btnBottom.AccessibleDescription = null;
            this.btnBottom.AccessibleName = null;
            resources.ApplyResources(this.btnBottom, "btnBottom");
            this.btnBottom.BackgroundImage = null;
            this.btnBottom.Image = global::LanteNor.ADACAD.Properties.Resources.CameraToolbar_Bottom;
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.ShortcutKeyDisplayString = null;
            this.btnBottom.Click += new System.EventHandler(this.btnBottom_Click);
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.AccessibleDescription = null;
            this.propertyGrid1.AccessibleName = null;
            resources.ApplyResources(this.propertyGrid1, "propertyGrid1");
            this.propertyGrid1.BackgroundImage = null;
            this.propertyGrid1.Font = null;
            this.propertyGrid1.Name = "propertyGrid1";
            // 
            // ViewerADACAD
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.splitContainer1);
            this.Font = null;
            this.Name = "ViewerADACAD";
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this._toolStrip.ResumeLayout(false);
            this._toolStrip.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
