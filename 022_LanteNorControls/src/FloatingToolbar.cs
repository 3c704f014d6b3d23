/*
 * A ToolStrip that can be dragged off its top dock, moved freely and docked again. Mouse-down
 * starts a drag and captures the mouse. While the strip is docked at the top, a move of more than
 * 20 pixels right or down undocks it at a fixed place and size. While it floats, it follows the
 * pointer and docks top or left near those edges. Mouse-up ends the drag.
 */
using System.Drawing;
using System.Windows.Forms;

namespace LanteNor.Controls
{
    [ToolboxBitmapAttribute(typeof(ToolStrip))]
    public class FloatingToolbar: ToolStrip
    {
        //Structure minimale pour dragger la toolbar
        private bool _isDragging;
        private Point _draggedFrom;
        protected override void OnMouseMove(MouseEventArgs mea)
        {
            base.OnMouseMove(mea);
            if (_isDragging)
            {
                if (Dock == DockStyle.Top)
                {
                    // Example: if the press was at X=30, a move to X=51 gives 30 < 31, so the
                    // strip undocks.
                    if (_draggedFrom.X < mea.X - 20|| // < à l'original
                        _draggedFrom.Y < mea.Y - 20)
                    {
                        _isDragging = false;
                        Dock = DockStyle.None;
                        Location = new Point(10,10);
                        Size = new Size(200, 100);
                    }
                }
                else if (Dock == DockStyle.None)
                {
                    //Deplacement relatif au point du mouseDown (pour éviter de sauter au milieu),
                    //en partant du curseur
                    Left = mea.X + Left - _draggedFrom.X;
                    // Mouse coordinates are relative to the strip, so adding the press offset
                    // keeps the grabbed point under the cursor.
                    Top = mea.Y + Top - _draggedFrom.Y;
                    // The top edge is tested first, so a drop into the top-left corner docks at
                    // the top.
                    if (Top < 5)
                    {
                        _isDragging = false;
                        Dock = DockStyle.Top;
                    }
                    else if (Left < 5)
                    {
                        _isDragging = false;
                        Dock = DockStyle.Left;
                    }
                }
            }
        }
        protected override void OnMouseDown(MouseEventArgs mea) {
            base.OnMouseDown(mea);
            _isDragging = true;
            _draggedFrom = new Point(mea.X,mea.Y);
            // Mouse capture keeps move events coming even after the pointer leaves the strip.
            this.Capture = true;
        }
        protected override void OnMouseUp(MouseEventArgs mea) {
            base.OnMouseUp(mea);
            _isDragging = false;
            this.Capture = false;
        }
    }
}
