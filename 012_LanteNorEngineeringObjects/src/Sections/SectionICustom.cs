/*
 * General I-section with independent top and bottom flange widths and thicknesses, a web thickness
 * and an overall depth. Area, perimeter and shear areas come straight from these fields, while the
 * outline is built in CreateShapeRegion and moved to its centroid. Each dimension setter calls
 * ResetShape right after storing its value, and Width writes both flanges at once.
 */
using System;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Sections
{
    public class SectionICustom : Section
    {
        private float _b1;
        private float _t1;
        private float _b2;
        private float _t2;
        private float _w;
        private float _d;

        public SectionICustom(string name, float d, float w, float b1, float t1, float b2, float t2)
            : this(d, w, b1, t1, b2, t2)
        {
            this.Name = name;
        }

        public SectionICustom(float d, float w, float b1, float t1, float b2, float t2)
        {
            this._d = d;
            this._b1 = b1;
            this._w = w;
            this._t1 = t1;
            this._t2 = t2;
            this._b2 = b2;
        }

        public float TopFlangeThickness
        {
            get { return _t1; }
            set { _t1 = value; ResetShape(); }
        }

        public float BottomFlangeThickness
        {
            get { return _t2; }
            set { _t2 = value; ResetShape(); }
        }


        public float WebThickness
        {
            get { return _w; }
            set { _w = value; ResetShape(); }
        }

        public float TopFlangeWidth
        {
            get { return _b1; }
            set { _b1 = value; ResetShape(); }
        }

        public float BottomFlangeWidth
        {
            get { return _b2; }
            set { _b2 = value; ResetShape(); }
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
            // Reports the wider flange. Setting it makes both flanges that width, so an unequal
            // pair is replaced.
            get { return Math.Max(_b1, _b2); }
            set
            {
                _b1 = value;
                _b2 = value;
                ResetShape();
            }
        }

        public virtual float WebHeight
        {
            get
            {
                // Clear web between the flanges; for example, depth 0.5 with flange thicknesses
                // 0.02 and 0.03 gives 0.45.
                return this._d - _t1 - _t2;
            }
            set
            {
                _d = value + _t1 + _t2;
                ResetShape();
            }
        }

        public override double CalculateArea()
        {
            // Web rectangle plus two flange rectangles. With d 0.5, w 0.01 and both flanges 0.2 by
            // 0.02, this gives 0.46*0.01 + 2*0.004 = 0.0126.
            return (_d - _t1 - _t2) * _w + _t1 * _b1 + _t2 * _b2;
        }

        public override double CalculatePerimeter()
        {
            // Walking the outline gives 2b1 + 2b2 + 2d - 2w, since the web thickness is cut from
            // each flange's inner edge; the example above gives 1.78.
            return 2 * (_d + _b1 + _b2 - _w);
        }

        public override Point2D CalculateCentroid()
        {
            // Returns a newly constructed point rather than computing one; CreateShapeRegion
            // separately moves its polygon so the centroid sits at the origin.
            return new Point2D();
        }
        protected override Region2D CreateShapeRegion()
        {
            // The outline is symmetric about x = 0 with the bottom flange on y = 0. It reads Depth
            // through the virtual property rather than the field.
            SurfacePolygon p1 = new SurfacePolygon();
            p1.AddPoint(-_b2 / 2, 0);
            p1.AddPoint(-_b2 / 2, _t2);
            p1.AddPoint(-_w / 2, _t2);
            p1.AddPoint(-_w / 2, Depth - _t1);
            p1.AddPoint(-_b1 / 2, Depth - _t1);
            p1.AddPoint(-_b1 / 2, Depth);
            p1.AddPoint(_b1 / 2, Depth);
            p1.AddPoint(_b1 / 2, Depth - _t1);
            p1.AddPoint(_w / 2, Depth - _t1);
            p1.AddPoint(_w / 2, _t2);
            p1.AddPoint(_b2 / 2, _t2);
            p1.AddPoint(_b2 / 2, 0);
            //Traslado a su centroide.
            p1.Translate(-p1.CalculateCentroid());
            return new Region2D(new SurfacePolygon[] { p1 });
        }

        public override double CalculateShearAreaX()
        {
            // Sum of the two flange areas; 0.2*0.02 twice gives 0.008.
            return (_b1 * _t1) + (_b2 * _t2);
        }

        public override double CalculateShearAreaY()
        {
            // Web thickness times depth less half of each flange thickness: (0.5 - 0.02) * 0.01 =
            // 0.0048 for the example dimensions.
            return (_d - (_t1 + _t2) / 2) * _w;
        }
    }
}
