/*
 * Concrete I-shaped section with sloped transitions between the web and the flanges. It is built
 * on SectionICustom's flange and web dimensions plus three transition heights and a top horizontal
 * offset. The extra heights reduce the web height reported to callers. The shape is one closed
 * polygon, symmetric about the bottom flange's centre line and shifted to its centroid. A
 * ConcreteMaterial is assigned on construction.
 */
using LanteNor.Maths.Geometry2D;

namespace LanteNor.EngineeringObjects.Sections.Concrete
{
    public class SectionAashto : SectionICustom
    {
        private float _h3;
        private float _h2;
        private float _h1;
        private float _bf1;

        public SectionAashto(string name, float d, float w, float bt, float tt, float bb, float tb, float h1, float h2, float h3, float bf1)
            : this(d, w, bt, tt, bb, tb, h1, h2, h3, bf1)
        {
            this.Name = name;
        }

        public SectionAashto(float d, float w, float bt, float tt, float bb, float tb, float h1, float h2, float h3, float bf1)
            : base(d, w, bt, tt, bb, tb)
        {
            this._h1 = h1;
            this._h2 = h2;
            this._h3 = h3;
            this._bf1 = bf1;

            this.Material = new Materials.ConcreteMaterial();
        }

        public override float WebHeight
        {
            get
            {
                // Subtracts the three transition heights from the base web height. For example,
                // Depth 1.6, flange thicknesses 0.2 and 0.25, and transitions 0.1, 0.05 and 0.15
                // give 1.15 - 0.3 = 0.85.
                return base.WebHeight - _h1 - _h2 - _h3;
            }
            set
            {
                // Inverse of the getter: adds back every height the getter removes and writes
                // Depth, whose setter calls ResetShape.
                Depth = value + _h2 + _h1 + _h3 + this.TopFlangeThickness + this.BottomFlangeThickness;
            }
        }

        protected override Region2D CreateShapeRegion()
        {
            float b = this.BottomFlangeWidth;
            float t = this.BottomFlangeThickness;
            float B = this.TopFlangeWidth;
            float T = this.TopFlangeThickness;
            float h3 = this._h3;
            float h2 = this._h2;
            float h1 = this._h1;
            float bf1 = this._bf1;
            float w = this.WebThickness;
            float d = this.Depth;
            float dw = this.WebHeight;

            // The outline starts at the bottom-left corner of the bottom flange and climbs the
            // left side through the lower slope, web, upper slope and top flange. It then mirrors
            // down the right side about x = b/2, with the top flange overhanging the bottom flange
            // by (B-b)/2 on each side.
            SurfacePolygon p = new SurfacePolygon();
            p.AddPoint(0, 0);
            p.AddPoint(0, t);
            p.AddPoint((b - w) / 2, t + h3);
            p.AddPoint((b - w) / 2, d - T-h1-h2);
            p.AddPoint(-(B-b)/2+bf1, d - T-h1);
            p.AddPoint(-(B-b)/2, d-T);
            p.AddPoint(-(B-b)/2, d);
            p.AddPoint(b+(B-b)/2, d);
            p.AddPoint(b+(B - b) / 2, d - T);
            p.AddPoint(b + (B - b) / 2 - bf1, d - T - h1);
            p.AddPoint((b+w)/2, d - T - h1 -h2);
            p.AddPoint((b + w) / 2, t + h3);
            p.AddPoint(b, t);
            p.AddPoint(b, 0);
            // Shifting by the negated centroid puts the section's centroid at the local origin.
            p.Translate(-p.CalculateCentroid());

            return new Region2D(new SurfacePolygon[] { p });
        }
    }
}
