/*
 * Z section with two equal flanges of width b and thickness t, joined by a web of thickness w and
 * described by an overall depth. Width is the total horizontal extent and is stored indirectly
 * through the flange width. WebHeight is likewise derived from the depth and is written back into
 * it. The outline is one polygon moved to its centroid, and area, perimeter and shear areas come
 * from the four fields.
 */
using System.ComponentModel;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Sections
{
    public class SectionZ : Section
    {
        private float _b;
        private float _t;
        private float _w;
        private float _d;

        public SectionZ(string name, float d, float b, float w, float t)
            : this(d, b, w, t)
        {
            this.Name = name;
        }

        public SectionZ(float d, float b, float w, float t)
        {
            this._d = d;
            this._b = b;
            this._w = w;
            this._t = t;
        }

        [Category("Dimensions")]
        public float FlangeThickness
        {
            get { return _t; }
            set { _t = value; ResetShape(); }
        }

        [Category("Dimensions")]
        public float WebThickness
        {
            get { return _w; }
            set { _w = value; ResetShape(); }
        }

        [Category("Dimensions")]
        public float FlangeWidth
        {
            get { return _b; }
            set { _b = value; ResetShape(); }
        }

        [Category("Dimensions")]
        public override float Depth
        {
            get
            {
                return _d;
            }
            set { _d = value; ResetShape(); }
        }

        [Category("Dimensions")]
        public override float Width
        {
            // The flanges point opposite ways from the web, so the extent is 2b - w; b 0.08 and w
            // 0.005 give 0.155. The setter inverts this as b = (value + w)/2.
            get { return (_b * 2 - _w); }
            set { _b = ((value + _w) / 2); ResetShape(); }
        }

        [Category("Dimensions")]
        public float WebHeight
        {
            get
            {
                // Depth less both flange thicknesses; the setter adds them back into the depth.
                return this._d - 2 * _t;
            }
            set
            {
                _d = value + 2 * _t;
                ResetShape();
            }
        }

        protected override Region2D CreateShapeRegion()
        {
            // The web spans x from 0 to w. The top flange reaches left to -(b-w) and the bottom
            // flange right to b, each b wide.
            SurfacePolygon p = new SurfacePolygon();
            p.AddPoint(new Point2D(0, 0));
            p.AddPoint(new Point2D(0, _d - _t));
            p.AddPoint(new Point2D(-(_b - _w), _d - _t));
            p.AddPoint(new Point2D(-(_b-_w), _d));
            p.AddPoint(new Point2D(_w, _d));
            p.AddPoint(new Point2D(_w, _t));
            p.AddPoint(new Point2D(_b, _t));
            p.AddPoint(new Point2D(_b, 0));
            p.Translate(-p.CalculateCentroid());

            return new Region2D(new SurfacePolygon[] { p });
        }

        public override double CalculateArea()
        {
            // Two flanges plus the clear web. With d 0.2, t 0.01, b 0.08 and w 0.005, this gives
            // 0.0016 + 0.0009 = 0.0025.
            return _b*_t*2 + (_d-2*_t)*_w;
        }

        public override double CalculatePerimeter()
        {
            // An outline walk gives 2d + 4b - 2w; the example gives 2*(0.2 + 0.16 - 0.005) = 0.71.
            return (_d + 2 * _b - _w) * 2;
        }

        public override Point2D CalculateCentroid()
        {
            return new Point2D();
        }

        public override double CalculateShearAreaX()
        {
            // Both flange areas; the example gives 2*0.08*0.01 = 0.0016.
            return _b * _t * 2;
        }

        public override double CalculateShearAreaY()
        {
            // Web thickness times depth less one flange thickness: (0.2 - 0.01) * 0.005 = 0.00095
            // in the example.
            return (_d - _t) * _w;
        }
    }
}
