/*
 * Replaces the combo box's native drop-down list with a TreeView that is placed on the parent just
 * below the combo and shown or hidden through the DroppedDown property. The native list is hidden
 * whenever it asks for colours. When a node is selected in the tree, it becomes the combo's only
 * item, and OnDrawItem paints that node's text and image in the edit area. Tree selection events
 * are forwarded through BeforeSelect, which can cancel the selection, and AfterSelect; opening and
 * closing raise DropDown and CloseUp. Two one-shot flags hand focus back to the combo after the
 * tree is hidden by mouse selection or by key.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace LanteNor.Controls
{
    /// <summary>
    /// Combobox with tree node support
    /// </summary>
    internal class ComboBoxTree : ComboBox
    {
        /// <summary>
        /// SW_HIDE (0) is the standard Win32 show command that hides the window.
        /// </summary>
        [DllImport("user32", CharSet = CharSet.Ansi, SetLastError = true, ExactSpelling = true)]
        static extern int ShowWindow(IntPtr hWnd, int nCmdShow);
        private const int SW_HIDE = 0;

        /// <summary>
        /// The node is null when the selection is cleared through SelectedItem; a handler sets
        /// Cancel to true to veto the change.
        /// </summary>
        public delegate void BeforeSelectEventHandler(TreeNode Node, ref bool Cancel);
        public delegate void AfterSelectEventHandler();
        public delegate void DropDownEventHandler();
        public delegate void CloseUpEventHandler();

        /// <summary>
        /// The Win32 message sent before the list box of a combo is painted; its LParam is the list
        /// box handle.
        /// </summary>
        private const int WM_CTLCOLORLISTBOX = 0x0134;

        private Container components = null;

        /// <summary>
        /// Backing delegates for the custom event accessors below; each is invoked directly after a
        /// null check.
        /// </summary>
        private BeforeSelectEventHandler BeforeSelectEvent;
        private AfterSelectEventHandler AfterSelectEvent;
        private DropDownEventHandler DropDownEvent;
        private CloseUpEventHandler CloseUpEvent;

        /// <summary>
        /// Not a child of the combo: OnCreateControl adds it to the combo's parent so it can extend
        /// below the combo's bounds.
        /// </summary>
        internal TreeView _treeView = new TreeView();

        /// <summary>
        /// Re-entrancy guard for the DroppedDown setter: any set made while a change is already
        /// running, for example from focus handlers it triggers, is ignored.
        /// </summary>
        private bool _isDroppingDown = false;
        /// <summary>
        /// Set when a node is picked by mouse; TreeView_MouseLeave consumes it once to refocus the
        /// combo.
        /// </summary>
        private bool _isFocusOnMouseLeave = false;
        /// <summary>
        /// Set just before closing by key; TreeView_VisibleChanged consumes it when Hide fires, so
        /// it must be set before DroppedDown is cleared.
        /// </summary>
        private bool _isFocusOnVisibleChanged = false;

        /// <summary>
        /// Constructor
        /// </summary>
        public ComboBoxTree()
        {
            InitializeComponent();
            // Owner-draw lets OnDrawItem render the selected node, including its image, in the
            // edit area.
            DrawMode = DrawMode.OwnerDrawFixed;
            _treeView.BeforeSelect += TreeView_BeforeSelect;
            _treeView.AfterSelect += TreeView_AfterSelect;
            _treeView.KeyPress += TreeView_KeyPress;
            _treeView.Leave += TreeView_Leave;
            _treeView.MouseLeave += TreeView_MouseLeave;
            _treeView.VisibleChanged += TreeView_VisibleChanged;
            _treeView.KeyDown += TreeView_KeyDown;
        }

        /// <summary>
        /// Dispose the component
        /// </summary>
        /// <param name="disposing">Disposing</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Initialize the component
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
        }

        /// <summary>
        /// Register a event before selection
        /// </summary>
        public event BeforeSelectEventHandler BeforeSelect
        {
            add
            {
                BeforeSelectEvent += value;
            }
            remove
            {
                BeforeSelectEvent -= value;
            }
        }

        /// <summary>
        /// Register a event after selection
        /// </summary>
        public event AfterSelectEventHandler AfterSelect
        {
            add
            {
                AfterSelectEvent += value;
            }
            remove
            {
                AfterSelectEvent -= value;
            }
        }

        /// <summary>
        /// Register a event when tree node is droping down
        /// </summary>
        public event DropDownEventHandler DropDown
        {
            add
            {
                DropDownEvent += value;
            }
            remove
            {
                DropDownEvent -= value;
            }
        }

        /// <summary>
        /// Register a event when tree node is up
        /// </summary>
        public event CloseUpEventHandler CloseUp
        {
            add
            {
                CloseUpEvent += value;
            }
            remove
            {
                CloseUpEvent -= value;
            }
        }

        /// <summary>
        /// Define the window procedure
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Hiding the native list each time it asks for colours keeps only the tree visible
            // when the combo drops down.
            // user32 exists on Windows only; elsewhere the native list is not hidden.
            if (m.Msg == WM_CTLCOLORLISTBOX && Environment.OSVersion.Platform == PlatformID.Win32NT)
                ShowWindow(m.LParam, SW_HIDE);

            base.WndProc(ref m);
        }

        /// <summary>
        /// Get or set a treenode to the selected item
        /// </summary>
        public TreeNode SelectedItem
        {
            get
            {
                // Items only ever receive TreeNode objects from TreeView_AfterSelect; any other
                // item type would make this cast throw.
                TreeNode selected = (TreeNode)base.SelectedItem;
                return selected == null ? null : selected;
            }
            set
            {
                // Clearing asks BeforeSelect with a null node; if it is not vetoed, the tree
                // selection and Items are emptied and AfterSelect is raised. A non-null node is
                // only set on the tree, whose own select events then update Items through the
                // handlers below, and because that action is not by mouse the tree stays open.
                if (value == null)
                {
                    bool Cancel = false;
                    if (BeforeSelectEvent != null)
                    {
                        BeforeSelectEvent(null, ref Cancel);
                    }

                    if (Cancel)
                    {
                        return;
                    }

                    _treeView.SelectedNode = null;
                    Items.Clear();
                    if (AfterSelectEvent != null)
                    {
                        AfterSelectEvent();
                    }
                }
                else
                {
                    _treeView.SelectedNode = value;
                }
            }
        }

        /// <summary>
        /// Get or set a value to know if is droped down
        /// </summary>
        public bool DroppedDown
        {
            // Reports the tree's visibility, not the state of the native combo list.
            get { return _treeView.Visible; }
            set
            {
                if (_isDroppingDown)
                {
                    return;
                }
                _isDroppingDown = true;

                // DropDown and CloseUp are raised only when visibility actually changes, so
                // setting the current state again raises nothing.
                if (value)
                {
                    if (!_treeView.Visible)
                    {
                        // BringToFront keeps the tree above sibling controls; focusing the combo
                        // and then the tree sends keystrokes to the tree.
                        _treeView.BringToFront();
                        _treeView.Show();
                        this.Focus();
                        _treeView.Focus();

                        if (DropDownEvent != null)
                        {
                            DropDownEvent();
                        }
                    }
                }
                else
                {
                    if (_treeView.Visible)
                    {
                        _treeView.Hide();
                        if (CloseUpEvent != null)
                        {
                            CloseUpEvent();
                        }
                    }
                }
                _isDroppingDown = false;
            }
        }

        /// <summary>
        /// Draw the item in owner drawFixed mode
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            // Index is -1 when there is no item. Only the edit portion is painted, because the
            // native list is kept hidden.
            if (e.Index == -1)
                return;

            if ((e.State & DrawItemState.ComboBoxEdit) != DrawItemState.ComboBoxEdit)
            {
                return;
            }

            TreeNode DrawingNode = null;
            try
            {
                DrawingNode = (TreeNode)Items[e.Index];

                e.DrawFocusRectangle();
                e.DrawBackground();

                // The image index comes from the node's SelectedImageIndex, falling back to the
                // tree's SelectedImageIndex when it is negative; a negative result draws no image.
                int iOffset = e.Bounds.Left;
                if (_treeView.ImageList != null)
                {
                    int iIndex = DrawingNode.SelectedImageIndex;
                    if (iIndex < 0)
                    {
                        iIndex = _treeView.SelectedImageIndex;
                    }
                    if (iIndex >= 0)
                    {
                        Rectangle ImageBounds;
                        // Images taller than ItemHeight are squeezed into an ItemHeight square.
                        // For example, with a 16x16 image and ItemHeight 13, a 13x13 image is
                        // drawn at Left+2 and the text starts at Left+15.
                        if (_treeView.ImageList.ImageSize.Height > ItemHeight)
                        {
                            ImageBounds = new Rectangle(e.Bounds.Left + 2, e.Bounds.Top, ItemHeight, ItemHeight);
                        }
                        else
                        {
                            ImageBounds = new Rectangle(new Point(e.Bounds.Left + 2, e.Bounds.Top), _treeView.ImageList.ImageSize);
                        }
                        _treeView.ImageList.Draw(e.Graphics, ImageBounds.Left, ImageBounds.Top, ImageBounds.Width, ImageBounds.Height, iIndex);
                        iOffset += ImageBounds.Width + 2;
                    }
                }
                e.Graphics.DrawString(DrawingNode.Text, this.Font, new SolidBrush(e.ForeColor), iOffset, e.Bounds.Top + 2);
            }
            catch (Exception exception)
            {
                throw exception;
            }
            finally
            {
                DrawingNode = null;
                // Always reached, so DrawItem subscribers still run after the custom painting.
                base.OnDrawItem(e);
            }
        }

        /// <summary>
        /// Show the tree view when the combobox is droping down
        /// </summary>
        /// <param name="e">EventsArgs</param>
        protected override void OnDropDown(EventArgs e)
        {
            // The base is not called; opening goes through the DroppedDown setter, which raises
            // this class's DropDown event.
            if (!DroppedDown)
            {
                DroppedDown = true;
            }
        }

        /// <summary>
        /// Initialize the treeview
        /// </summary>
        protected override void OnCreateControl()
        {
            // The tree starts hidden, 194 pixels tall, and does not take part in tab order.
            _treeView.Visible = false;
            _treeView.Height = 194;
            _treeView.ImageIndex = 0;
            _treeView.SelectedImageIndex = 1;
            _treeView.BorderStyle = BorderStyle.FixedSingle;
            _treeView.TabIndex = TabIndex;
            _treeView.TabStop = false;
            _treeView.HideSelection = false;
            // The tree is aligned with the combo's left edge and bottom in parent coordinates and
            // given the same width. If the combo has no parent yet, this class never adds the tree
            // to any container.
            if (Parent != null)
            {
                _treeView.Location = new Point(Left, Bottom);
                _treeView.Width = Width;
                Parent.Controls.Add(_treeView);
            }
            base.OnCreateControl();
        }

        /// <summary>
        /// When Up or Down is pressed together with Alt
        /// </summary>
        /// <param name="e">KeyEventsArgs</param>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Alt+Up or Alt+Down opens the tree, in the same way as the native combo keyboard
            // shortcut.
            if ((e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Down))
            {
                if (e.Modifiers == Keys.Alt)
                {
                    e.Handled = true;
                    DroppedDown = true;
                }
            }
            base.OnKeyDown(e);
        }

        /// <summary>
        /// When combobox is clicked
        /// </summary>
        /// <param name="e">EventsArgs</param>
        protected override void OnClick(EventArgs e)
        {
            // A click while the tree is open closes it. The focus sequence combo, form, combo
            // matches the one in the mouse-leave handler.
            if (DroppedDown)
            {
                DroppedDown = false;
                this.Focus();
                this.FindForm().Focus();
                this.Focus();
            }
            base.OnClick(e);
        }

        /// <summary>
        /// Before selection occur
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event args</param>
        private void TreeView_BeforeSelect(object sender, TreeViewCancelEventArgs e)
        {
            // The tree's cancel flag is passed by reference to subscribers and written back.
            // Setting it true stops the tree selection, so AfterSelect does not follow.
            bool Cancel = e.Cancel;
            if (BeforeSelectEvent != null)
            {
                BeforeSelectEvent(e.Node, ref Cancel);
            }
            e.Cancel = Cancel;
        }

        /// <summary>
        /// After the selection
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event args</param>
        private void TreeView_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // The combo holds exactly one item, the selected node. Setting SelectedIndex to 0
            // makes the edit area redraw that node.
            Items.Clear();
            Items.Add(e.Node);
            SelectedIndex = 0;
            // Only a mouse pick closes the tree; arrow-key moves keep it open, so the user can
            // browse nodes until Enter or Escape.
            if (e.Action == TreeViewAction.ByMouse)
            {
                _isFocusOnMouseLeave = true;
                DroppedDown = false;
            }
            if (AfterSelectEvent != null)
            {
                AfterSelectEvent();
            }
        }

        /// <summary>
        /// When a key is pressed
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">Event args</param>
        private void TreeView_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter ('\r') or Escape (27) closes the tree and keeps whatever node is currently
            // selected.
            if ((e.KeyChar == '\r') || (e.KeyChar == 27))
            {
                e.Handled = true;
                _isFocusOnVisibleChanged = true;
                DroppedDown = false;
            }
        }

        /// <summary>
        /// When focus is lost
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event args</param>
        private void TreeView_Leave(object sender, EventArgs e)
        {
            // Closes when focus leaves the tree for anything other than the combo itself.
            if (!Focused)
            {
                DroppedDown = false;
            }
        }

        /// <summary>
        /// When Mouse is leaving
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event args</param>
        private void TreeView_MouseLeave(object sender, EventArgs e)
        {
            // Runs once after a mouse selection, when the pointer leaves the tree, and then clears
            // the flag.
            if (_isFocusOnMouseLeave)
            {
                _isFocusOnMouseLeave = false;
                //Need to resend to vertical scroll bar...
                this.Focus();
                this.FindForm().Focus();
                this.Focus();
            }
        }

        /// <summary>
        /// When visible change
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event args</param>
        private void TreeView_VisibleChanged(object sender, EventArgs e)
        {
            // Runs once after a key-driven close, because Hide fires VisibleChanged while the flag
            // is set.
            if (_isFocusOnVisibleChanged)
            {
                _isFocusOnVisibleChanged = false;
                //Need to resend to vertical scroll bar...
                this.Focus();
                this.FindForm().Focus();
                this.Focus();
            }
        }

        /// <summary>
        /// When key is down
        /// </summary>
        /// <param name="sender">Sender</param>
        /// <param name="e">Event Args</param>
        private void TreeView_KeyDown(object sender, KeyEventArgs e)
        {
            // Alt+Up or Alt+Down inside the tree closes it, so the same shortcut opens and closes
            // the drop-down.
            if ((e.KeyCode == Keys.Up) || (e.KeyCode == Keys.Down))
            {
                if (e.Modifiers == Keys.Alt)
                {
                    e.Handled = true;
                    _isFocusOnVisibleChanged = true;
                    DroppedDown = false;
                }
            }
        }
    }
}
