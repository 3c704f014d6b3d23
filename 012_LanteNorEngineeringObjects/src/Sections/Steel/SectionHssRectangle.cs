/*
 * Hollow rectangular steel tube with wall thickness t and separate outer and inner corner radii.
 * The region holds two polygons, both centred on the origin: an outer rectangle filleted with the
 * exterior radius, and a hole offset inward by the wall and filleted with the interior radius.
 * Shear areas count only the two walls parallel to each direction, and a SteelMaterial is assigned
 * on construction. A private helper maps a thickness in metres and a perimeter to a corner radius
 * through a stepped table.
 */
using System;
using System.ComponentModel;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Sections.Steel
{
    public class SectionHssRectangle : Section
    {
        private float _d;
        private float _b;
        private float _t;
        private float _rExt;
        private float _rInt;

        public SectionHssRectangle(string name, float d, float b, float t, float rExt, float rInt)
            : this(d, b, t, rExt, rInt)
        {
            this.Name = name;
        }

        public SectionHssRectangle(float d, float b, float t, float rExt, float rInt)
        {
            this._d = d;
            this._t = t;
            this._b = b;
            this._rExt = rExt;
            this._rInt = rInt;
            this.Material = new Materials.SteelMaterial();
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
        public float ExteriorFillet
        {
            get { return _rExt; }
            set { _rExt = value; ResetShape(); }
        }

        [Category("Dimensions")]
        public float InsideFillet
        {
            get { return _rInt; }
            set { _rInt = value; ResetShape(); }
        }

        protected override Region2D CreateShapeRegion()
        {
            SurfacePolygon p = new SurfacePolygon();
            SurfacePolygon h = new SurfacePolygon();
            // Flagged with IsHole so the region can tell the void apart from the solid outline p.
            h.IsHole = true;
            double b = _b / 2;
            double d = _d / 2;

            p.AddPoint(new Point2D(-b, -d));
            p.AddPoint(new Point2D(-b, d));
            p.AddPoint(new Point2D(b, d));
            p.AddPoint(new Point2D(b, -d));
            // Corners are filleted from index 3 down to 0, so any points a fillet adds after its
            // vertex leave the indices still to be processed unchanged.
            for (int i = 3; i >= 0; i--)
            {
                p.Fillet(i, _rExt, MaxFilletAngle);
            }

            //Void
            b -= _t;
            // Inner half-sizes are the outer ones less the wall; b 0.1 and t 0.008 give an inner
            // half-width of 0.042.
            d -= _t;
            h.AddPoint(new Point2D(-b, -d));
            h.AddPoint(new Point2D(-b, d));
            h.AddPoint(new Point2D(b, d));
            h.AddPoint(new Point2D(b, -d));
            for (int i = 3; i >= 0; i--)
                h.Fillet(i, _rInt, MaxFilletAngle);

            return new Region2D(new SurfacePolygon[] { p, h });
        }

        public override double CalculateShearAreaX()
        {
            // Two walls of length b less both wall thicknesses: d 0.2, b 0.1 and t 0.008 give
            // 2*0.084*0.008 = 0.001344.
            return 2 * (_b - 2 * _t) * _t;
        }

        public override double CalculateShearAreaY()
        {
            // Same rule on the depth walls: 2*0.184*0.008 = 0.002944.
            return 2 * (_d - 2 * _t) * _t;
        }


        /// <summary>
        /// Esta ecuación ya no se utiliza página 1-16 AISC.
        /// tdesign = 0.93 * tnominal
        /// </summary>
        private double GetHssExteriorFillet(double thickness, double perimeter)
        {
            // Thickness arrives in metres and is scaled to millimetres for the table; the result
            // is scaled back at the end.
            thickness *= 1000;//mm
            double k = 0;
            // Bands are checked in rising order, so each thickness takes the first upper bound it
            // does not exceed. Above 13 mm the value is three times the thickness, so 16 mm gives
            // 48, returned as 0.048.
            if (thickness <= 3)
                k = 6;
            else if (thickness <= 4)
                k = 8;
            else if (thickness <= 5)
                k = 15;
            else if (thickness <= 6)
                k = 18;
            else if (thickness <= 8)
            {
                // Above 6 mm and up to 13 mm the value also depends on whether the perimeter
                // exceeds 700; 7 mm with perimeter 800 gives 24, returned as 0.024.
                if (perimeter <= 700)
                    k = 21;
                else
                    k = 24;
            }
            else if (thickness <= 10)
            {
                if (perimeter <= 700)
                    k = 27;
                else
                    k = 30;
            }
            else if (thickness <= 13)
            {
                if (perimeter <= 700)
                    k = 36;
                else
                    k = 39;
            }
            else
                k = 3 * thickness;

            return k / 1000.0;
        }
    }
}
