/*
 * Solid rectangle of width b and depth d, drawn centred on the origin so no centroid shift is
 * applied. Area, perimeter and shear areas are closed-form expressions of the two fields.
 */
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Sections
{
    public class SectionRectangle : Section
    {
        private float _b;
        private float _d;

        public SectionRectangle(string name, float d, float b)
            : this(d, b)
        {
            this.Name = name;
        }

        public SectionRectangle(float d, float b)
        {
            this._d = d;
            this._b = b;
        }

        public override float Depth
        {
            get
            {
                return _d;
            }
            set { _d = value; ResetShape(); }
        }

        public override float Width
        {
            get { return _b; }
            set { _b = value; ResetShape(); }
        }

        protected override Region2D CreateShapeRegion()
        {

            SurfacePolygon p = new SurfacePolygon();
            // Corners are symmetric about both axes, which is why there is no Translate call here,
            // unlike the other sections.
            p.AddPoint(-_b / 2, -_d / 2);
            p.AddPoint(-_b / 2, _d / 2);
            p.AddPoint(_b / 2, _d / 2);
            p.AddPoint(_b / 2, -_d / 2);
            return new Region2D(new SurfacePolygon[] { p });
        }

        public override double CalculateArea()
        {
            return _b * _d;
        }

        public override double CalculatePerimeter()
        {
            return (_d + _b) * 2;
        }

        public override Point2D CalculateCentroid()
        {
            return new Point2D();
        }

        public override double CalculateShearAreaX()
        {
            // Applies the 5/6 shear correction factor for a solid rectangle; b 0.3 and d 0.6 give
            // 0.18 * 5/6 = 0.15.
            return _b * _d * (5.0 / 6.0);
        }

        public override double CalculateShearAreaY()
        {
            // The same factor is used in both directions, so the two shear areas are always equal.
            return _b * _d * (5.0 / 6.0);
        }
    }
}
