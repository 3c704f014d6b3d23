/*
 * Builds line segments from clicked points. The first step takes a start point. The end-point step
 * previews the segment with MouseMoveLine and passes each entered point to RecursiveCmd, and Enter
 * finishes.
 */
using System.Collections.ObjectModel;
using LanteNor.Cad.Shapes;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Commands.Creation
{
    public class LineCommand : Command
    {
        protected override void Init()
        {
            _name = "Line";
            _shortcutName = "l";

            Add("Start Point          ", typeof(Point3D), "Specify first point of the line", null, NextCmd);
            Add("  End Point          ", typeof(Point3D), "Specify the end point of the line", MouseMoveLine, RecursiveCmd);
            Add("    *enter*           ", null, null, null, EndCmd);
        }

        protected override Command RecursiveCmd(CommandInterface cmdI, Command cmd)
        {
            ReadOnlyCollection<Point3D> histPoints = GetHistoryClickInverted();
            // With at least two clicked points, the first two entries of the inverted click
            // history become the segment, given to LineSh in swapped order; with fewer, nothing is
            // added.
            if (histPoints.Count >= 2)
            {
                Point3D ptStart = histPoints[0];
                Point3D ptEnd = histPoints[1];

                LineSh lineCreated = new LineSh(ptEnd, ptStart);
                cmdI.AddShape(lineCreated);
            }

            return base.RecursiveCmd(cmdI, cmd);
        }
    }
}
