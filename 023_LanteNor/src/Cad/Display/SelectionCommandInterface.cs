/*
 * Turns a click or a drag in the OpenGL viewport into a shape selection for the running command.
 * GetCmdShapeSelection reads the command interface's selection mode and either builds a small
 * square around the cursor or uses the window from the last stored point to the current world
 * click. Both paths end in GetSelectionWindow, which walks the drawing's shapes (and construction
 * shapes when asked), appends hits to the drawing's Selection and returns the shapes found by
 * crossing. The mouse handlers are empty, so the work happens only when callers invoke these
 * methods.
 */
using LanteNor.Cad.Commands;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace LanteNor.Cad.Display
{
    internal class SelectionCommandInterface : ISelectionBehavior
    {
        /// <summary>
        /// Supplies the command interface, the drawing and the screen-to-world conversion; the
        /// constructor rejects null, and the shown code never reassigns it.
        /// </summary>
        OpenGlViewport _viewport = null;

        internal SelectionCommandInterface(OpenGlViewport viewport)
        {
            if (viewport == null)
                throw new System.ArgumentException("Cannot be null", "viewport");

            _viewport = viewport;
        }

        #region ISelectionBehavior Members

        public void OnMouseDown(MouseEventArgs e)
        { }

        /// <summary>
        /// Clears the selection only when no main command is current, Control is not held and the
        /// command interface is in selection mode. Holding Control keeps the existing selection, so
        /// the AddRange in GetSelectionWindow extends it.
        /// </summary>
        public void ClearShapes()
        {
            CommandInterface cmdInterface = _viewport.CommandInterface;
            Drawing drawing = _viewport.Drawing;
            if (cmdInterface == null || drawing == null)
                return;

            if (cmdInterface == null || !cmdInterface.IsCurrentMainCmd)
            {
                // This is an exact comparison: Control together with Shift is not equal to
                // Keys.Control, so that combination still clears.
                if (Control.ModifierKeys != Keys.Control)
                {
                    if (cmdInterface != null && cmdInterface.IsInSelectionMode == true)
                        drawing.Selection.Clear();
                }
            }
        }

        /// <summary>
        /// Returns null unless the command requests a Shape or a ShapeList. In the window modes,
        /// the drawing's construction shapes are cleared after the window has been evaluated.
        /// </summary>
        public ShapeList GetCmdShapeSelection(LanteNor.Cad.Commands.Command cmd, Point ptScreen, LanteNor.Maths.Points.Point3D transClick)
        {
            CommandInterface cmdInterface = _viewport.CommandInterface;
            Drawing drawing = _viewport.Drawing;
            if (cmdInterface == null || drawing == null)
            {
                // Fails visibly in debug builds; a release build just returns null.
                System.Diagnostics.Debug.Assert(false);
                return null;
            }

            ShapeList shapes = null;
            if (cmd.InputTypeRequested == typeof(Shape) || cmd.InputTypeRequested == typeof(ShapeList))
            {
                switch (cmdInterface.SelectionMode)
                {
                    case CommandInterface.ModeOfSelection.Single:
                        shapes = GetSelectionUnderMouse(ptScreen, false);
                        break;
                    case CommandInterface.ModeOfSelection.SelectionWindow:
                        // A plain window selects only shapes lying fully inside it; the crossing
                        // variant below also takes shapes whose visible parts cut its edges.
                        shapes = GetSelectionWindow(cmdInterface.LastPoint, transClick, false, false);
                        drawing.ConstructionShapes.Clear();
                        break;
                    case CommandInterface.ModeOfSelection.CrossingSelectionWindow:
                        shapes = GetSelectionWindow(cmdInterface.LastPoint, transClick, true, false);
                        drawing.ConstructionShapes.Clear();
                        break;
                }
            }
            return shapes;
        }

        public void OnMouseMove(MouseEventArgs e)
        { }

        public void OnMouseUp(MouseEventArgs e)
        { }

        #endregion

        /// <summary>
        /// Builds a square of side 2 × AppertureSize pixels centred on the cursor, converts its
        /// corners to world coordinates and runs a crossing window. For example, a cursor at
        /// (100,50) with aperture 5 gives corners (105,55) and (95,45).
        /// </summary>
        public ShapeList GetSelectionUnderMouse(Point ptMouseScreen, bool includeConstructionShapes)
        {
            #region calcul du centre des shapes sous la souris
            Point ptScndScreen = new Point(ptMouseScreen.X + _viewport.CommandInterface.AppertureSize, ptMouseScreen.Y + _viewport.CommandInterface.AppertureSize);
            Point3D ptScndWorld = Tools.Transforme(_viewport.ScreenToWorld(ptScndScreen));
            ptScndScreen = new Point(ptMouseScreen.X - _viewport.CommandInterface.AppertureSize, ptMouseScreen.Y - _viewport.CommandInterface.AppertureSize);
            Point3D ptFirstWorld = Tools.Transforme(_viewport.ScreenToWorld(ptScndScreen));

            // The construction-shape flag is passed on to the window, which skips construction
            // shapes when it is false.
            return GetSelectionWindow(ptScndWorld, ptFirstWorld, true, includeConstructionShapes);
            #endregion
        }

        private ShapeList GetSelectionWindow(Point3D ptFirstCorner, Point3D ptScndCorner, bool crossingWindow, bool includeConstructionShapes)
        {
            Drawing drawing = _viewport.Drawing;
            CommandInterface cmdInterface = _viewport.CommandInterface;

            // Only shapes hit by the crossing test go into this list; shapes lying fully inside
            // the window go to the drawing's Selection alone.
            ShapeList retVal = new ShapeList();

            if (drawing != null)
            {
                #region Traitement de Shapes
                List<InfoSelection> selection = new List<InfoSelection>();

                RectangleSh sel = new RectangleSh(ptFirstCorner, ptScndCorner);
                foreach (Shape sh in drawing)
                {
                    // première recherche de boundingBox
                    if (this.IsIncluded(sh, sel))
                    {
                        selection.Add(new InfoSelection(sh.ParentShapeSelection, Point3D.NaN, Point3D.NaN, null));
                    }
                    else if (crossingWindow)
                    {
                        // The shape is flattened and each visible sub-shape is tested for
                        // intersections with the rectangle. The parent of any sub-shape that has
                        // intersections is collected.
                        ShapeList sl = sh.Flatten();
                        foreach (Shape shTmp in sl)
                        {
                            if (shTmp.IsVisible)
                            {
                                // deuxième test de chevauchement de boundingBox
                                List<Point3D> pt2d = sel.GetIntersectionPoints(shTmp);
                                if (pt2d != null && pt2d.Count > 0)
                                {
                                    retVal.Add(shTmp.ParentShapeSelection);
                                    // Corners and intersection points are recorded only when the
                                    // current command expects a single Shape; for a ShapeList the
                                    // hit is returned but not added to Selection here.
                                    if (cmdInterface.CurrentCommand.InputTypeRequested == typeof(Shape))
                                    {
                                        selection.Add(new InfoSelection(shTmp.ParentShapeSelection, ptFirstCorner, ptScndCorner, pt2d));
                                    }
                                }
                            }
                        }
                    }
                }

                // Construction shapes go through the same two tests, but only when the caller asks
                // for them. Both GetCmdShapeSelection and GetSelectionUnderMouse, as called there,
                // pass false.
                if (includeConstructionShapes)
                foreach (Shape sh in drawing.ConstructionShapes.Shapes)
                {
                    // première recherche de boundingBox
                    if (this.IsIncluded(sh, sel))
                    {
                        selection.Add(new InfoSelection(sh.ParentShapeSelection, Point3D.NaN, Point3D.NaN, null));
                    }
                    else if (crossingWindow)
                    {
                        ShapeList sl = sh.Flatten();
                        foreach (Shape shTmp in sl)
                        {
                            if (shTmp.IsVisible)
                            {
                                // deuxième test de chevauchement de boundingBox
                                List<Point3D> pt2d = sel.GetIntersectionPoints(shTmp);
                                if (pt2d != null && pt2d.Count > 0)
                                {
                                    retVal.Add(shTmp.ParentShapeSelection);
                                    if (cmdInterface.CurrentCommand.InputTypeRequested == typeof(Shape))
                                    {
                                        selection.Add(new InfoSelection(shTmp.ParentShapeSelection, ptFirstCorner, ptScndCorner, pt2d));
                                    }
                                }
                            }
                        }
                    }
                }
                // The new entries are appended to the drawing's Selection rather than replacing
                // it; ClearShapes is what empties it.
                if (selection.Count > 0)
                    drawing.Selection.AddRange(selection);
                #endregion
            }

            // The caller gets null both when nothing was hit and when every hit was fully
            // enclosed.
            if (retVal.Count > 0)
            {
                return retVal;
            }
            return null;
        }

        /// <summary>
        /// All six comparisons are inclusive, so a shape touching the border counts. For example,
        /// bounds (2,2,0)–(10,5,0) lie inside a rectangle spanning (0,0,0)–(10,10,0).
        /// </summary>
        private bool IsIncluded(Shape sh, RectangleSh rectSelection)
        {
            return (rectSelection.UpperBound.X >= sh.UpperBound.X
                    && rectSelection.UpperBound.Y >= sh.UpperBound.Y
                    && rectSelection.UpperBound.Z >= sh.UpperBound.Z
                    && rectSelection.LowerBound.X <= sh.LowerBound.X
                    && rectSelection.LowerBound.Y <= sh.LowerBound.Y
                    && rectSelection.LowerBound.Z <= sh.LowerBound.Z);
        }
    }
}
