/*
 * Steel I-section with sloped flange undersides, built on SectionW's dimensions plus two flange
 * thicknesses, one at the flange tip and one at the web face. The outline is one twelve-point
 * polygon, moved to its centroid and then filleted at the four flange tips and four web roots. A
 * SteelMaterial is assigned on construction.
 */
using System;
using LanteNor.Maths.Geometry2D;
using Math = System.Math;

namespace LanteNor.EngineeringObjects.Sections.Steel
{
    public class SectionS : SectionW
    {
        private float _t1;
        private float _t2;

        public SectionS(string name, float d, float b, float w, float t, float t1, float t2, float k, float k1)
            : this(d, b, w, t, t1, t2, k, k1)
        {
            this.Name = name;
        }

        public SectionS(float d, float b, float w, float t, float t1, float t2, float k, float k1)
            : base(d, b, w, t, k1, k)
        {
            this._t1 = t1;
            this._t2 = t2;

            this.Material = new Materials.SteelMaterial();
        }

        protected override Region2D CreateShapeRegion()
        {
            float b = FlangeWidth;
            float d = Depth;
            float e = FlangeThickness;
            float j = WebThickness;
            float k = WebFilletStart;
            float t = _t2;
            float t1 = _t1;

            if (t1 == 0)
                t1 = e;
            if (t == 0)
                t = e;

            MechanicalPolygon p = new MechanicalPolygon();
            // Index order: 0 and 1 are the left bottom tip, 2 and 3 the left web face, 4 and 5 the
            // left top tip, 6 and 7 the right top tip, 8 and 9 the right web face, and 10 and 11
            // the right bottom tip. Each flange underside runs from t1 at the tip to t at the web.
            p.AddPoint(new LanteNor.Maths.Points.Point2D(0, 0));
            p.AddPoint(new LanteNor.Maths.Points.Point2D(0, t1));
            p.AddPoint(new LanteNor.Maths.Points.Point2D((b / 2) - j / 2, t));
            p.AddPoint(new LanteNor.Maths.Points.Point2D((b / 2) - j / 2, d - t));
            p.AddPoint(new LanteNor.Maths.Points.Point2D(0, d - t1));
            p.AddPoint(new LanteNor.Maths.Points.Point2D(0, d));
            p.AddPoint(new LanteNor.Maths.Points.Point2D(b, d));
            p.AddPoint(new LanteNor.Maths.Points.Point2D(b, d - t1));
            p.AddPoint(new LanteNor.Maths.Points.Point2D((b / 2) + j / 2, d - t));
            p.AddPoint(new LanteNor.Maths.Points.Point2D((b / 2) + j / 2, t));
            p.AddPoint(new LanteNor.Maths.Points.Point2D(b, t1));
            p.AddPoint(new LanteNor.Maths.Points.Point2D(b, 0));
            p.Translate(-p.CalculateCentroid());

            // For example, FlangeThickness 0.01 with t1 0 and t2 0.015 turns t1 into 0.01, so
            // radiusF is 0.0025; WebFilletStart 0.03 then gives radiusW 0.015.
            double radiusF = t1 / 4;
            double radiusW = k - t;

            // Inner tip corners 10, 7, 4 and 1 take radiusF, and web corners 9, 8, 3 and 2 take
            // radiusW. The indices descend so that points added by one fillet leave the lower
            // indices in place.
            p.Fillet(10, radiusF, MaxFilletAngle);
            p.Fillet(9, radiusW, MaxFilletAngle);
            p.Fillet(8, radiusW, MaxFilletAngle);
            p.Fillet(7, radiusF, MaxFilletAngle);
            p.Fillet(4, radiusF, MaxFilletAngle);
            p.Fillet(3, radiusW, MaxFilletAngle);
            p.Fillet(2, radiusW, MaxFilletAngle);
            p.Fillet(1, radiusF, MaxFilletAngle);

            // The MechanicalPolygon goes into the region's SurfacePolygon array as its only
            // outline.
            Region2D region = new Region2D(new SurfacePolygon[] { p });
            return region;
        }
    }
}
