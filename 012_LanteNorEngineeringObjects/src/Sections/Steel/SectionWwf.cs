using LanteNor.EngineeringObjects.Materials;
using LanteNor.Maths.Geometry2D;

namespace LanteNor.EngineeringObjects.Sections.Steel {
    /// <summary>
    /// Welded I-section that takes SectionI's outline and chamfers the four web-to-flange corners
    /// (2, 3, 8, 9). One leg is k1 minus half the web thickness and the other is k minus the flange
    /// thickness.
    /// </summary>
    public class SectionWwf : SectionI {
        private float _k1;
        private float _k;

        public SectionWwf(string name, float d, float b, float w, float t, float k1, float k)
            : this(d, b, w, t, k1, k) {

            Name = name;
        }


        public SectionWwf(float d, float b, float w, float t, float k1, float k)
            : base(d, b, w, t) {
            _k = k;
            _k1 = k1;
            Material = new SteelMaterial();
        }

        protected override Region2D CreateShapeRegion() {
            Region2D newRegion = base.CreateShapeRegion();
            var tw = WebThickness;
            var tf = FlangeThickness;

            var tfw = tw / 2d;
            var tff = tf;

            // Example: tw = 10, tf = 16, k1 = 13 and k = 22 give 8 and 6. The two legs are passed
            // in swapped order between corners 9 and 8, and between 3 and 2.
            var hfapp = _k1 - tfw;
            var fiapp = _k - tff;
            newRegion[0].Chamfer(9, fiapp, hfapp);
            newRegion[0].Chamfer(8, hfapp, fiapp);
            newRegion[0].Chamfer(3, fiapp, hfapp);
            newRegion[0].Chamfer(2, hfapp, fiapp);
            return newRegion;
        }
    }
}
