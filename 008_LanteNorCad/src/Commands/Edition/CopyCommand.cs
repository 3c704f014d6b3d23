/*
 * Copies selected shapes along a displacement given by an origin point and a destination point.
 * The step table first collects a selection. It then takes either one origin and destination pair,
 * or, after Multiple, repeated pairs until enter. Every step reads _historyInput from its end: the
 * last entry is the destination, the one before it is the origin, and all earlier entries are
 * scanned for shapes. The mouse preview builds temporary copies plus a yellow guide line as
 * construction shapes.
 */
using System.Drawing;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Commands.Edition
{
    public class CopyCommand : Command
    {
        protected override void Init()
        {
            _name = "Copy";
            _shortcutName = "co";

            Add("&Select             ", typeof(ShapeList), "Select the objects to copy", null, RecursiveCmd);
            Add("  &Multiple         ", null, null, null, NextCmd);
            Add("    DestinationStart  ", typeof(Point3D), "Select the origin point of the displacement", null, NextCmd);
            Add("      DestinationEnd  ", typeof(Point3D), "Select the destination point for the displacement", MouseMoveLine, RecursiveCopyShape);
            Add("      *enter*        ", null, null, null, EndCmd);
            Add("  DestinationStart  ", typeof(Point3D), "Select the origin point of the displacement or [Multiple]", null, NextCmd);
            Add("    DestinationEnd  ", typeof(Point3D), "Select the destination point for the displacement", MouseMoveLine, CopyShape);
        }

        // repetitive copy (multiple) process
        public Command RecursiveCopyShape(CommandInterface cmdI, Command cmd)
        {
            // Walks the history backwards. For a history of [shapeA, shapeB, start, end], i starts
            // at 4, pt2 is entry 3, pt1 is entry 2, and the loop visits entries 1 and then 0.
            int i = _historyInput.Count;

            var pt2 = (Point3D)_historyInput[--i];
            var pt1 = (Point3D)_historyInput[--i];

            while (--i >= 0)
            {
                // Uses an as-cast so that entries that are not shapes are skipped instead of
                // throwing.
                var shp = _historyInput[i] as Shape;
                if (shp != null)
                {
                    shp.IsSelected = false;

                    // add the copied shape to the current model space
                    var sh2 = shp.Copy(pt1, pt2);
                    // Putting the copy in place of the original means the next repetition copies
                    // from this copy, so each repeat is relative to the last placed copy.
                    _historyInput[i] = sh2;
                    cmdI.Drawing.ConstructionShapes.Add(sh2);
                    cmdI.AddShape(sh2);
                }
            }

            return cmd;
        }

        // unique copy process
        public Command CopyShape(CommandInterface cmdI, Command cmd)
        {
            int i = _historyInput.Count;

            var pt2 = (Point3D)_historyInput[--i];
            var pt1 = (Point3D)_historyInput[--i];

            while (--i >= 0)
            {
                // A direct cast: every entry below the two points must be a Shape, or this throws
                // InvalidCastException.
                var shp = (Shape)_historyInput[i];
                shp.IsSelected = false;

                // add the copied shape to the current model space
                var sh2 = shp.Copy(pt1, pt2);
                cmdI.AddShape(sh2);
            }
            return null;
        }

        // preview move
        protected override void MouseMoveLine(CommandInterface cmdI, Point3D ptMousePos)
        {
            int i = _historyInput.Count;

            // At preview time the history ends with the origin point only, and the live mouse
            // position serves as the destination.
            Point3D pt1 = (Point3D)_historyInput[--i];
            Point3D pt2 = ptMousePos;

            // create temporaty shapes
            var shl = new ShapeList();

            while (--i >= 0)
            {
                var shp = _historyInput[i] as Shape;
                if (shp != null)
                {
                    // moving an object on the current editing layer
                    Shape sh2 = shp.Copy(pt1, pt2);
                    shl.Add(sh2);
                }
            }
            // The guide line from the origin to the mouse shows the displacement being applied to
            // the copies.
            var ln = new LineSh(pt1, pt2);
            ln.Attribs.ColorBorder = Color.Yellow;
            shl.Add(ln);

            cmdI.Drawing.ConstructionShapes.Set(shl);
        }
    }
}
