/*
 * Steel angle that rounds three corners of the plain L outline. Both leg tips get a radius of a
 * quarter of the thickness, and the inner root gets k minus the thickness. A SteelMaterial is
 * assigned on construction.
 */
using LanteNor.Maths.Geometry2D;
using System.ComponentModel;

namespace LanteNor.EngineeringObjects.Sections.Steel
{
    public class SectionLSteel : SectionL 
    {
        private float _k;

        public SectionLSteel(string name, float d, float b, float t, float k)
            : this(d, b, t, k)
        {
            this.Name = name;
        }

        public SectionLSteel(float d, float b, float t, float k)
            : base(d, b, t)
        {
            _k = k;
            this.Material = new Materials.SteelMaterial();
        }

        [Category("Dimensions")]
        public float WebFilletStart
        {
            get { return _k; }
            set { _k = value; ResetShape(); }
        }

        protected override Region2D CreateShapeRegion()
        {
            Region2D region = base.CreateShapeRegion();
            double t = Thickness;
            double rf = t / 4;
            // For example, t 0.01 and k 0.025 give rf 0.0025 and rw 0.015.
            double rw = _k - t;
            // Indices follow SectionL's vertex order (4 horizontal toe, 3 root, 2 vertical toe).
            // They run downward so that points added by one fillet cannot shift the indices still
            // to come.
            region[0].Fillet(4, rf, MaxFilletAngle);
            region[0].Fillet(3, rw, MaxFilletAngle);
            region[0].Fillet(2, rf, MaxFilletAngle);
            return region;
        }
    }
}
