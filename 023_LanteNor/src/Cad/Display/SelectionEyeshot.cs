/*
 * Drives an Eyeshot OpenGL viewport's action mode from mouse events and copies the viewport's
 * entity selection into the drawing's shape selection. Mouse down saves the current mode and
 * switches to item selection, a left-button move switches to constrained orbit, and mouse up
 * restores the saved mode. When the viewport raises SelectionChanged, the handler rebuilds the
 * drawing's selection from selected entities that carry a Shape, and marks those shapes' internal
 * entities as selected.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;
using LanteNor.Cad.Commands;
using System.Windows.Forms;
using devDept.Eyeshot;
using LanteNor.ViewportGL;

namespace LanteNor.Cad.Display
{
    internal class SelectionEyeshot : ISelectionBehavior
    {
        OpenGlViewport _viewport = null;
        /// <summary>
        /// Mode captured on mouse down and restored on mouse up; before any mouse down it holds the
        /// enum's default value.
        /// </summary>
        devDept.Eyeshot.viewportActionType _oldActionMode = default(devDept.Eyeshot.viewportActionType);
        internal SelectionEyeshot(OpenGlViewport viewport)
        {
            if (viewport == null) throw new ArgumentException("Cannot be null", "viewport");
            _viewport = viewport;
            // Subscribed once here, so the drawing's selection follows the viewport for the life
            // of this object.
            _viewport.SelectionChanged += new ViewportStandard.SelectionEventHandler(viewport_SelectionChanged);
        }
        public void OnMouseMove(System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // A left-button drag turns item selection into orbiting, so dragging rotates the
                // view; mouse up puts back the saved mode.
                _viewport.ActionMode = devDept.Eyeshot.viewportActionType._3dConstrainedOrbit;
            }
        }

        public void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            // Saved before being overwritten so that OnMouseUp can restore it.
            _oldActionMode = _viewport.ActionMode;
            _viewport.ActionMode = devDept.Eyeshot.viewportActionType.SelectItem;

        }

        public void OnMouseUp(System.Windows.Forms.MouseEventArgs e)
        {
            _viewport.ActionMode = _oldActionMode;
        }
        public void ClearShapes()
        {

        }

        public ShapeList GetCmdShapeSelection(Command cmd, System.Drawing.Point ptScreen, Point3D transClick)
        {
            return null;
        }

        public ShapeList GetSelectionUnderMouse(System.Drawing.Point ptScreen, bool includeConstructionShapes)
        {

            return null;
        }

        void viewport_SelectionChanged(object sender, EventArgs e)
        {
            Drawing drawing = _viewport.Drawing;
            if (drawing != null)
            {
                List<Shape> selected = new List<Shape>();
                // Cleared first so the selection holds only what is selected now, not the earlier
                // picks as well.
                drawing.Selection.Clear();
                foreach (devDept.Eyeshot.Entities.Entity entity in _viewport.Entities)
                {
                    if (entity.Selected)
                    {
                        
                        // Entities map back to shapes through EntityData; entities without a Shape
                        // are skipped.
                        Shape shape = entity.EntityData as Shape;
                        if (shape != null)
                        {
                            selected.Add(shape);

                            foreach (Shape internalShape in shape.InternalShapes)
                            {
                                // Internal shapes reach their entities through CustomData, and
                                // marking those entities selected shows the whole composite as
                                // selected.
                                devDept.Eyeshot.Entities.Entity internalShapeEntity = internalShape.CustomData as devDept.Eyeshot.Entities.Entity;
                                if (internalShapeEntity != null)
                                    internalShapeEntity.Selected = true;
                        
                            }
                        }

                        
                    }
                }
                // For example, one selected shape is added alone, three go in through AddRange,
                // and none leaves the selection empty.
                if (selected.Count == 1)
                    drawing.Selection.Add(selected[0]);
                else if (selected.Count > 1)
                    drawing.Selection.AddRange(selected);
            }
        }

    }
}
