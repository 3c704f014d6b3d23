using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;
using System.ComponentModel;

namespace LanteNor.EngineeringObjects.Sections {
    /// <summary>
    /// Doubly symmetric I-section defined by depth d, flange width b, web thickness w and flange
    /// thickness t. Each dimension setter calls ResetShape. Area, perimeter, centroid and shear
    /// areas are closed formulas of the four values. Inertias come from a twelve-point polygon
    /// centred on the origin. SectionW and SectionWwf change that polygon by vertex index.
    /// </summary>
    public class SectionI : Section {
        private float _b;
        private float _t;
        private float _w;
        private float _d;

        public SectionI(string name, float d, float b, float w, float t)
            : this(d, b, w, t) {

            Name = name;
        }

        /// <summary>For the save manager, which fills the dimensions from the saved row.</summary>
        public SectionI() { }

        /// <summary>
        /// The parameterless constructor leaves all four dimensions at 0.
        /// </summary>
        public SectionI(float d, float b, float w, float t)
        {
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
                // Keeps t and changes the depth. Example: t = 12 and a web height of 276 give d =
                // 300.
                _d = value + 2f * _t;
                ResetShape();
            }
        }

        #region Calcul

        public override double CalculateArea() {
            // Example: d = 300, b = 150, w = 8, t = 12 gives 276 × 8 + 2 × 1800 = 5808.
            return (_d - 2d * _t) * _w + 2d * (_t * _b);
        }

        public override double CalculatePerimeter() {
            // The web sides, flange faces and edges add up to 2d + 4b − 2w. With the example
            // dimensions this is 2 × (300 + 150 + 142) = 1184.
            return 2d * (_d + _b + (_b - _w));
        }

        public override Point2D CalculateCentroid() {
            // The polygon is centred on the origin, so the centroid is (0, 0).
            return new Point2D(0d, 0d);
        }

        protected override Region2D CreateShapeRegion() {
            // Counting from 0, vertices 2, 3, 8 and 9 are the web-to-flange corners, and 1, 4, 7
            // and 10 are the inner corners at the flange toes.
            var polygon = new SurfacePolygon();
            polygon.AddPoint(0, 0);
            polygon.AddPoint(0, _t);
            polygon.AddPoint(_b / 2f - _w / 2f, _t);

            polygon.AddPoint(_b / 2f - _w / 2f, _d - _t);
            polygon.AddPoint(0, _d - _t);
            polygon.AddPoint(0, _d);
            polygon.AddPoint(_b, _d);
            polygon.AddPoint(_b, _d - _t);

            polygon.AddPoint(_b / 2f + _w / 2f, _d - _t);
            polygon.AddPoint(_b / 2f + _w / 2f, _t);
            polygon.AddPoint(_b, _t);
            polygon.AddPoint(_b, 0);

            // Shifting by half the width and half the depth puts the centre of the symmetric
            // outline at the origin.
            polygon.Translate(-_b / 2d, -_d / 2d);
            return new Region2D(new[] { polygon });
        }
        #endregion

        public override double CalculateShearAreaX() {
            return _b * _t * 2d;
        }

        public override double CalculateShearAreaY() {
            // With the example dimensions, (300 − 12) × 8 = 2304.
            return (_d - _t) * _w;
        }
    }
}
