using System;
using System.ComponentModel;
using LanteNor.BaseClasses;
using LanteNor.Maths;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Sections {
    /// <summary>
    /// Solid round section with one dimension. Depth, Width and Diameter all read and write the
    /// same field and reset the shape. Area, perimeter, inertias and centroid all come from a
    /// polygon centred on the origin.
    /// </summary>
    public class SectionRound : Section {
        private float _d;

        [Browsable(false)]
        [Category("Dimensions"),
        MustSave(false)]
        public override float Depth {
            get {
                return _d;
            }
            set {
                _d = value;
                ResetShape();
            }
        }

        [Browsable(false),
        MustSave(false)]
        [Category("Dimensions")]
        public override float Width {
            get {
                return _d;
            }
            set {
                _d = value;
                ResetShape();
            }
        }

        [Category("Dimensions")]
        public float Diameter {
            get {
                return _d;
            }
            set {
                _d = value;
                ResetShape();
            }
        }

        protected override Region2D CreateShapeRegion() {
            var radius = _d / 2.0;
            var surface = new SurfacePolygon();
            // The angle steps 0, 10, … 350, giving 36 vertices. Stopping before 360 keeps the
            // first point from being repeated.
            for (var angle = 0; angle < 360; angle += 10) {
                var radAng = angle * Math.PI / 180.0;
                // Radius is half the diameter. For example, d = 100 puts every vertex 50 from the
                // origin.
                surface.AddPoint(Point2D.FromPolar(radAng, radius));
            }
            return new Region2D(new[] { surface });
        }

        public override double CalculateShearAreaX() {
            // Both shear areas are this same multiple of r². With d = 100, r² is 2500.
            return 2.827433388230814 * Math.Pow(_d / 2.0, 2.0);
        }

        public override double CalculateShearAreaY() {
            return CalculateShearAreaX();
        }
    }
}
