/*
 * Builds circles from typed points through a tree of prompts: centre then radius or diameter, two
 * diameter ends, three points on the circle, or two tangents and a radius. Each entry pairs a
 * prompt with an optional mouse-move callback, which redraws a preview construction shape, and an
 * action callback. The final actions read the collected points back from the input history and add
 * the finished circle to the drawing, reading them in the same order as the previews, so the
 * preview matches the circle that is added.
 */
using System;
using LanteNor.Maths.Points;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Geometry2D;

namespace LanteNor.Cad.Commands.Creation
{
    public class CircleCommand : Command
    {
        protected override void Init()
        {
            _name = "Circle";
            _shortcutName = "c";
            /*******Name******Type of be inputed*********************Prompt********************Move Mouse CallBack******************Action CallBack******/
            Add("&Center            ", typeof(Point3D), "Specify center point for circle or [3P/2P/Ttr (tan tan radius)]", null, NextCmd);
            // Leading spaces nest an entry under the nearest less-indented one above it, so Radius
            // and Diameter follow Center, and the 2P, 3P and Ttr chains each run through their own
            // children.
            Add("  &Radius          ", typeof(Point3D), "Specify radius of circle or [Diameter]",this.MouseMoveCenRad, AddCenRad);
            Add("  &Diameter        ", typeof(Point3D), "Specify diameter of circle or [Radius]", this.MouseMoveCenDia, AddCenDia);
            Add("2P                 ", typeof(Point3D), "Specify first end point of circle's diameter or [Center/3P/Ttr]", null, NextCmd);
            Add("  Second Point     ", typeof(Point3D), "Specify second point on circle", MouseMove2P, Add2P);
            Add("3P                 ", typeof(Point3D), "Specify first point on circle or [Center/2P/Ttr]", null, NextCmd);
            Add("  Second Point     ", typeof(Point3D), "Specify second point on circle", MouseMoveLine, NextCmd);
            Add("    Third Point    ", typeof(Point3D), "Specify third point on circle", MouseMove3P, Add3P);
            Add("Ttr                ", typeof(Shape), "Specify point on object for first tangent of circle", null, NextCmd);
            Add("  Second tan point ", typeof(Shape), "Specify point on object for second tangent of circle", null, NextCmd);
            Add("    &Radius        ", typeof(Point3D), "Specify radius of circle or [Diameter]", MouseMoveTtr, AddTtr);
            Add("    &Diameter      ", typeof(Point3D), "Specify diameter of circle or [Radius]", MouseMoveTtd, null);
        }

        public void MouseMoveCenRad(CommandInterface cmdI, Point3D ptMousePos)
        {
            // Points are read past the typed keywords (Radius, Diameter) that the history also holds.
            Point3D ptFirst = GetQueuedPoint(0);
            Point3D ptSecond = ptMousePos;
            // With the centre at (0,0,0) and the cursor at (3,4,0), the radius is 5, so the
            // previewed circle passes through the cursor.
            double fRadius = (ptSecond - ptFirst).Length;
            cmdI.Drawing.ConstructionShapes.Set(new EllipseSh(ptFirst, fRadius));
        }

        public void MouseMoveCenDia(CommandInterface cmdI, Point3D ptMousePos)
        {
            Point3D ptFirst = GetQueuedPoint(0);
            Point3D ptSecond = ptMousePos;
            // The cursor gives the diameter: centre (0,0,0) and cursor (6,8,0) give length 10 and
            // radius 5, so the circle stays centred on the first point and does not reach the
            // cursor.
            double fRadius = (ptSecond - ptFirst).Length / 2;
            cmdI.Drawing.ConstructionShapes.Set(new EllipseSh(ptFirst, fRadius));
        }

        protected override void MouseMoveLine(CommandInterface cmdI, Point3D ptMousePos)
        {
            // The newest history entry is the first 3P point; a line to the cursor is previewed
            // until a second point exists to bound a circle.
            Point3D ptFirst = (Point3D)_historyInput[_historyInput.Count - 1];
            Point3D ptSecond = ptMousePos;
            LineSh line = new LineSh(ptFirst, ptSecond);
            cmdI.Drawing.ConstructionShapes.Set(line);
        }

        public void MouseMove3P(CommandInterface cmdI, Point3D ptMousePos)
        {
            // The newest entry is the second click and the one before it is the first; they are
            // passed back in click order, with the cursor as the third point.
            Point3D ptFirst = (Point3D)_historyInput[_historyInput.Count - 1];
            Point3D ptSecond = (Point3D)_historyInput[_historyInput.Count - 2];
            Point3D ptThird = ptMousePos;
            cmdI.Drawing.ConstructionShapes.Set(ComputeCircle3P(ptSecond, ptFirst, ptThird));
        }

        public void MouseMove2P(CommandInterface cmdI, Point3D ptMousePos)
        {
            Point3D ptFirst = (Point3D)_historyInput[_historyInput.Count - 1];
            Point3D ptSecond = ptMousePos;
            double fRadius = (ptSecond - ptFirst).Length / 2;
            // The typed point and the cursor are opposite ends of a diameter: (0,0,0) and (4,0,0)
            // give centre (2,0,0) and radius 2.
            Point3D ptCenter = (ptSecond + ptFirst) / 2;
            cmdI.Drawing.ConstructionShapes.Set(new EllipseSh(ptCenter, fRadius));
        }

        public void MouseMoveTtr(CommandInterface cmdI, Point3D ptMousePos)
        {

        }

        public void MouseMoveTtd(CommandInterface cmdI, Point3D ptMousePos)
        {

        }

        public Command AddCenRad(CommandInterface cmdI, Command cmd)
        {
            // The newest point is on the circle and the one before it is the centre.
            Point3D ptFirst = GetQueuedPoint(0);
            Point3D ptSecond = GetQueuedPoint(1);
            // With the centre at (1,1,0) and the newest point at (1,4,0), the radius is 3.
            double fRadius = (ptFirst - ptSecond).Length;
            cmdI.Drawing.AddShape(new EllipseSh(ptSecond, fRadius), true);
            return null;
        }

        public Command AddCenDia(CommandInterface cmdI, Command cmd)
        {
            Point3D ptFirst = GetQueuedPoint(0);
            Point3D ptSecond = GetQueuedPoint(1);
            // Half the distance is the radius and the older point stays the centre, so the circle
            // ends half way to the typed point rather than passing through it.
            double fRadius = (ptFirst - ptSecond).Length / 2;
            cmdI.Drawing.AddShape(new EllipseSh(ptSecond, fRadius), true);
            return null;
        }

        public Command Add3P(CommandInterface cmdI, Command cmd)
        {
            // The clicks are read from the end of the history, so ptThird is the first click;
            // ComputeCircle3P receives them in click order, as in MouseMove3P.
            Point3D ptFirst = (Point3D)_historyInput[_historyInput.Count - 1];
            Point3D ptSecond = (Point3D)_historyInput[_historyInput.Count - 2];
            Point3D ptThird = (Point3D)_historyInput[_historyInput.Count - 3];
            EllipseSh c = ComputeCircle3P(ptThird, ptSecond, ptFirst);
            cmdI.Drawing.AddShape(c, true);
            return null;
        }

        public Command Add2P(CommandInterface cmdI, Command cmd)
        {
            Point3D ptFirst = (Point3D)_historyInput[_historyInput.Count - 1];
            Point3D ptSecond = (Point3D)_historyInput[_historyInput.Count - 2];
            double fRadius = (ptFirst - ptSecond).Length / 2;
            Point3D ptCenter = (ptFirst + ptSecond) / 2;
            cmdI.Drawing.AddShape(new EllipseSh(ptCenter, fRadius), true);
            return null;
        }

        public Command AddTtr(CommandInterface cmdI, Command cmd)
        {
            throw new Exception("Method not implemented yet.");
        }

        public Command AddTtd(CommandInterface cmdI, Command cmd)
        {
            throw new Exception("Method not implemented yet.");
        }

        public EllipseSh ComputeCircle3P(Point3D First, Point3D Second, Point3D Third)
        {
            // The three points are cast to Point2D before the triangle is built, so the circle is
            // found from their 2D values.
            Triangle2D t = new Triangle2D((Point2D)First, (Point2D)Second, (Point2D)Third);
            // The circumcentre is equidistant from all three corners: (0,0), (2,0) and (0,2) give
            // (1,1). The radius is taken from the same triangle.
            Point2D pt = t.CalculateCircumCenter();
            double r = t.RayonCirconscrit();
            return new EllipseSh(new Point3D(pt), r);
        }
    }
}
