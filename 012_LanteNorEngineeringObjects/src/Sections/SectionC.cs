using System.ComponentModel;
using LanteNor.Maths;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Sections {
    /// <summary>
    /// Channel section defined by depth d, flange width b, web thickness w and flange thickness t.
    /// Each dimension setter calls ResetShape. Area, perimeter, centroid and shear areas come from
    /// closed formulas of the four values. Inertias come from the polygon that CreateShapeRegion
    /// builds and shifts onto its own centroid.
    /// </summary>
    public class SectionC : Section {
        private float _b;
        private float _t;
        private float _w;
        private float _d;

        public SectionC(string name, float d, float b, float w, float t)
            : this(d, b, w, t) {

            Name = name;
        }

        /// <summary>
        /// The name and material are left for the caller to set.
        /// </summary>
        public SectionC(float d, float b, float w, float t) {
            _d = d;
            _b = b;
            _w = w;
            _t = t;
        }

        [Category("Dimensions")]
        public float FlangeThickness
        {
            get
            {
                return _t;
            }
            set
            {
                _t = value;
                ResetShape();
            }
        }

        [Category("Dimensions")]
        public float WebThickness
        {
            get
            {
                return _w;
            }
            set
            {
                _w = value;
                ResetShape();
            }
        }
        [Category("Dimensions")]
        public float FlangeWidth
        {
            get
            {
                return _b;
            }
            set
            {
                _b = value;
                ResetShape();
            }
        }

        [Category("Dimensions")]
        public override float Depth
        {
            get
            {
                return _d;
            }
            set
            {
                _d = value;
                ResetShape();
            }
        }

        /// <summary>
        /// Writes the same field as FlangeWidth.
        /// </summary>
        [Category("Dimensions")]
        public override float Width
        {
            get
            {
                return _b;
            }
            set
            {
                _b = value;
                ResetShape();
            }
        }


        [Category("Dimensions")]
        public float WebHeight
        {
            get
            {
                return _d - 2f * _t;
            }
            set
            {
                // Keeps t and changes the depth. Example: t = 10 and a web height of 180 give d =
                // 200.
                _d = value + 2f * _t;
                ResetShape();
            }
        }


        protected override Region2D CreateShapeRegion() {
            // Outline with the back of the web on x = 0: up the back, across the top flange, in
            // along its underside, down the web face at x = w, then out along the bottom flange.
            var polygon = new SurfacePolygon();
            polygon.AddPoint(new Point2D(0, 0));
            polygon.AddPoint(new Point2D(0, _d));
            polygon.AddPoint(new Point2D(_b, _d));
            polygon.AddPoint(new Point2D(_b, _d - _t));
            polygon.AddPoint(new Point2D(_w, _d - _t));
            polygon.AddPoint(new Point2D(_w, _t));
            polygon.AddPoint(new Point2D(_b, _t));
            polygon.AddPoint(new Point2D(_b, 0));
            // Moving the centroid to the origin is what lets CalculateCentroid return (0, 0).
            polygon.Translate(-polygon.CalculateCentroid());
            return new Region2D(new[] { polygon });
        }

        #region Calcul

        public override double CalculateArea() {
            // Example: d = 200, b = 75, w = 8, t = 10 gives 1500 for the flanges plus 180 × 8 =
            // 1440 for the web, so 2940.
            return _b * _t * 2d + (_d - 2d * _t) * _w;
        }

        public override double CalculatePerimeter() {
            // Sums the outline edges: 2d + 4b − 2w. With the example dimensions, 2 × (200 + 150 −
            // 8) = 684.
            return 2d * (_d + 2d * _b - _w);
        }

        public override Point2D CalculateCentroid() {
            return new Point2D(0d, 0d);
        }
        #endregion

        public override double CalculateShearAreaX() {
            // Counts only the two flanges, b × t each.
            return _b * _t * 2d;
        }

        public override double CalculateShearAreaY() {
            // Web thickness times the depth minus one flange thickness. With the example
            // dimensions, 190 × 8 = 1520.
            return (_d - _t) * _w;
        }
    }
}
