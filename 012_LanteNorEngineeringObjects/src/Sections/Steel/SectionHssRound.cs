/*
 * Models a round hollow steel section from outer diameter d and wall thickness t. Depth, Width and
 * Diameter all read and write the same _d and call ResetShape. The shape is an outer ring of 36
 * points plus an inner ring flagged as a hole. The shear area is the same about both axes.
 */
using System;
using System.ComponentModel;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Sections.Steel
{
    public class SectionHssRound : Section
    {
        #region Private fields

        private float _d;
        private float _t;

        public SectionHssRound(string name, float d, float t)
            : this(d, t)
        {
            Name = name;
        }

        #endregion

        #region Constructor

        public SectionHssRound(float d, float t)
        {
            _d = d;
            _t = t;
            Material = new LanteNor.EngineeringObjects.Materials.SteelMaterial();
        }
        #endregion

        #region Public properties


        [Category("Dimensions")]
        public override float Depth
        {
            get { return _d; }
            set { _d = value; ResetShape(); }
        }

        [Category("Dimensions")]
        public float Diameter
        {
            get { return _d; }
            set { _d = value; ResetShape(); }
        }

        [Category("Dimensions")]
        public override float Width
        {
            get { return _d; }
            set { _d = value; ResetShape(); }
        }
        #endregion

        #region ISection Members

        protected override Region2D CreateShapeRegion()
        {
            double radius = _d / 2;
            SurfacePolygon externalPolygon = new SurfacePolygon();
            SurfacePolygon internalPolygon = new SurfacePolygon();

            // Flags the inner ring as the region's hole.
            internalPolygon.IsHole = true;

            // Places points every 10°, 36 per ring, at radius d/2 outside and d/2 - t inside; for
            // example, d = 100 and t = 5 give radii 50 and 45.
            for (int angle = 0; angle < 360; angle += 10)
            {
                double angleRadian = angle * Math.PI / 180;
                externalPolygon.AddPoint(Point2D.FromPolar(angleRadian, radius));
                internalPolygon.AddPoint(Point2D.FromPolar(angleRadian, radius - _t));
            }

            return new Region2D(new SurfacePolygon[] { externalPolygon, internalPolygon });
        }

        #endregion

        #region ISectionCharacteristics Members

        public override double CalculateShearAreaX()
        {
            // With mean radius R = (d - t)/2, the result is 3πt(4R² + t²)² / (48R³). For d = 100
            // and t = 5: R = 47.5 and 4R² + t² = 9050, giving about 3.8596e9 / 5144250 ≈ 750.3.
            double mG2 = 48*Math.Pow((_d-_t)/2,3);
            double G2Iz = 3*Math.PI*_t*Math.Pow(4*Math.Pow((_d-_t)/2,2)+_t*_t,2);
            return G2Iz/mG2;
        }

        public override double CalculateShearAreaY()
        {
            // A round section has no preferred axis, so the Y value reuses the X result.
            return CalculateShearAreaX();
        }

        #endregion
    }
}
