/*
 * Models a T section from depth d, flange width b, web thickness w and flange thickness t. Each
 * dimension setter calls ResetShape so the shape is rebuilt from the new values. Width and
 * FlangeWidth share _b, and Depth and WebHeight both change _d. CreateShapeRegion traces the
 * outline with the flange on top and the web centred below, then moves it so its centroid lies at
 * the origin.
 */
using System.ComponentModel;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Sections
{
    public class SectionT : Section
    {
        #region Private fields

        private float _b;
        private float _t;
        private float _w;
        private float _d;

        public SectionT(string name, float d, float b, float w, float t)
            : this(d, b, w, t)
        {
            Name = name;
        }

        #endregion

        #region Constructor

        public SectionT(float d, float b, float w, float t)
        {
            _d = d;
            _b = b;
            _w = w;
            _t = t;
        }
        #endregion

        #region Public properties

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
            get { return _d; }
            set { _d = value; ResetShape(); }
        }
        [Category("Dimensions")]
        public override float Width
        {
            get { return _b; }
            set { _b = value; ResetShape(); }
        }
        [Category("Dimensions")]
        public float WebHeight
        {
            // Web height is depth minus flange thickness. Setting it keeps t and changes depth:
            // with t = 10, a WebHeight of 190 makes Depth 200.
            get { return _d - _t; }
            set { _d = value + _t; ResetShape(); }
        }
        #endregion

        #region Calculation

        public override double CalculateArea()
        {
            // Area is the web rectangle (d - t)·w plus the flange t·b. For example, d = 200, b =
            // 100, w = 8 and t = 10 give 190·8 + 10·100 = 2520.
            return ((_d - _t) * _w) + (_t * _b);
        }

        public override double CalculatePerimeter()
        {
            // Computed as 2·(d + b); with the numbers above, 2·(200 + 100) = 600.
            return 2 * (_d + _b);
        }
        public override Point2D CalculateCentroid()
        {
            // Returns the origin, where CreateShapeRegion places the outline's centroid.
            return new Point2D();
        }
        #endregion

        #region ISection Members

        protected override Region2D CreateShapeRegion()
        {

            // The flange overhang on each side of the web; for example, (100 - 8)/2 = 46.
            double side = (_b - _w) / 2;
            SurfacePolygon polygon = new SurfacePolygon();
            // Eight vertices run from the web's bottom-left corner up around the flange. Indices 1
            // and 6 are the web-to-flange corners, and 2 and 5 are the flange's lower outer
            // corners. SectionTSteel fillets these by index, so this order must not change.
            polygon.AddPoint(new Point2D(side, 0));
            polygon.AddPoint(new Point2D(side, _d - _t));
            polygon.AddPoint(new Point2D(0, _d - _t));
            polygon.AddPoint(new Point2D(0, _d));
            polygon.AddPoint(new Point2D(_b, _d));
            polygon.AddPoint(new Point2D(_b, _d - _t));
            polygon.AddPoint(new Point2D(_b - side, _d - _t));
            polygon.AddPoint(new Point2D(_b - side, 0));
            // Centres the outline on its centroid, which matches CalculateCentroid returning the
            // origin.
            polygon.Translate(-polygon.CalculateCentroid());

            return new Region2D(new SurfacePolygon[] { polygon });
        }

        #endregion

        #region ISectionCharacteristics Members

        public override double CalculateShearAreaX()
        {
            // The flange area b·t; for example, 100·10 = 1000.
            return _b * _t;
        }

        public override double CalculateShearAreaY()
        {
            // Web thickness times depth to mid-flange, (d - t/2)·w; for example, (200 - 5)·8 =
            // 1560.
            return (_d - _t / 2d) * _w;
        }

        #endregion
    }
}
