/*
 * Angle section described by a vertical leg depth, a horizontal leg width and one thickness shared
 * by both legs. Area, perimeter and shear areas are computed from the three fields, and the
 * outline is an L polygon moved to its centroid.
 */
using System.ComponentModel;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Sections
{
    public class SectionL : Section, ISectionL
    {
        private float _b;
        private float _t;
        private float _d;

        public SectionL(string name, float d, float b, float t)
            : this(d, b, t)
        {
            this.Name = name;
        }

        public SectionL(float d, float b, float t)
        {
            this._d = d;
            this._b = b;
            this._t = t;
        }

        [Category("Dimensions")]
        public float Thickness
        {
            get { return _t; }
            set { _t = value; ResetShape(); }
        }

        [Category("Dimensions")]
        public override float Depth
        {
            get { return _d; }
            set { _d = value; ResetShape(); }
        }

        [Category("Dimensions")]
        public override float Width
        {
            get { return _b; }
            set { _b = value; ResetShape(); }
        }

        protected override Region2D CreateShapeRegion()
        {
            // Vertices in order are the heel (0,0), vertical leg tip, its inner edge, inner corner
            // (t,t), horizontal leg inner edge and horizontal leg tip. SectionLSteel fillets by
            // these indices, so the order must stay.
            SurfacePolygon p = new SurfacePolygon();
            p.AddPoint(new Point2D(0, 0));
            p.AddPoint(new Point2D(0, _d));
            p.AddPoint(new Point2D(_t, _d));
            p.AddPoint(new Point2D(_t, _t));
            p.AddPoint(new Point2D(_b, _t));
            p.AddPoint(new Point2D(_b, 0));
            p.Translate(-p.CalculateCentroid());

            return new Region2D(new SurfacePolygon[] { p });
        }

        public override double CalculateArea()
        {
            // Vertical leg above the horizontal one plus the full horizontal leg, so the corner
            // square is counted once. With d 0.1, b 0.075 and t 0.01, this gives 0.0009 + 0.00075
            // = 0.00165.
            return (_d - _t) * _t + _t * _b;
        }

        public override double CalculatePerimeter()
        {
            // The inner edges add up to the outer ones, so the perimeter equals that of the
            // bounding rectangle: 2*(0.1 + 0.075) = 0.35.
            return (_d + _b) * 2;
        }

        public override Point2D CalculateCentroid()
        {
            return new Point2D();
        }

        public override double CalculateShearAreaX()
        {
            // Counts only the horizontal leg outside the corner square; the example gives (0.075 -
            // 0.01)*0.01 = 0.00065.
            return (_b - _t) * _t;
        }

        public override double CalculateShearAreaY()
        {
            // Vertical leg outside the corner square; the example gives 0.09*0.01 = 0.0009.
            return (_d - _t) * _t;
        }
    }
}
