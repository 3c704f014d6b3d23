/*
 * Extends the 2D polygon with a flag that marks it as a hole, grouped under mechanical properties
 * in property grids, and carries that flag into clones.
 */
using LanteNor.Globalization;

namespace LanteNor.Maths.Geometry2D
{
    public class SurfacePolygon : Polygon2D
    {
        private bool _isHole;

        [System.ComponentModel.Category("Mechanical Properties")]
        [System.ComponentModel.Description("Define if this polygon represents an hole")]
        public bool IsHole
        {
            get { return _isHole; }
            set { _isHole = value; }
        }

        public override object Clone()
        {
            SurfacePolygon result = new SurfacePolygon();
            // Points are added in their original order, so the clone keeps the same point
            // sequence.
            foreach (LanteNor.Maths.Points.Point2D item in Points)
            {
                result.AddPoint(item);
            }
            result.IsHole = this.IsHole;
            return result;
        }
    }
}
