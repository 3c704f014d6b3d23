using System.ComponentModel;
using LanteNor.EngineeringObjects.Materials;
using LanteNor.Maths.Geometry2D;

namespace LanteNor.EngineeringObjects.Sections.Steel {
    /// <summary>
    /// Steel wide-flange section that takes SectionI's twelve-point outline and rounds its inner
    /// corners. The flange toes use tf/4 and the web roots use k − tf. WebFilletStart and
    /// FlangeFilletEnd store k and k1 and reset the shape when set. Both parameterised constructors
    /// assign a SteelMaterial.
    /// </summary>
    public class SectionW : SectionI {
        private float _k1;
        private float _k;

        public SectionW(string name, float d, float b, float w, float t, float k1, float k)
            : this(d, b, w, t, k1, k) {

            Name = name;
            Material = new SteelMaterial();
        }

        /// <summary>For the save manager, which fills the dimensions from the saved row.</summary>
        public SectionW() { }

        public SectionW(float d, float b, float w, float t, float k1, float k)
            : base(d, b, w, t) {
            _k = k;
            _k1 = k1;
            Material = new SteelMaterial();
        }

        [Category("Dimensions")]
        public float WebFilletStart {
            get {
                return _k;
            }
            set {
                _k = value;
                ResetShape();
            }
        }


        [Category("Dimensions")]
        public float FlangeFilletEnd {
            get {
                return _k1;
            }
            set {
                _k1 = value;
                ResetShape();
            }
        }

        protected override Region2D CreateShapeRegion() {
            Region2D newRegion = base.CreateShapeRegion();

            var tf = FlangeThickness;

            double filletFlangeRadius = tf / 4d;
            // Example: tf = 12 and k = 30 give a web-root radius of 18 and a toe radius of 3.
            double filletedgeRadius = _k - tf;

            // Works on vertex indices of SectionI's polygon, from the highest down. Corners 10, 7,
            // 4 and 1 get the toe radius, and corners 9, 8, 3 and 2 get the web-root radius.
            newRegion[0].Fillet(10, filletFlangeRadius, MaxFilletAngle);
            newRegion[0].Fillet(9, filletedgeRadius, MaxFilletAngle);
            newRegion[0].Fillet(8, filletedgeRadius, MaxFilletAngle);
            newRegion[0].Fillet(7, filletFlangeRadius, MaxFilletAngle);

            newRegion[0].Fillet(4, filletFlangeRadius, MaxFilletAngle);
            newRegion[0].Fillet(3, filletedgeRadius, MaxFilletAngle);
            newRegion[0].Fillet(2, filletedgeRadius, MaxFilletAngle);
            newRegion[0].Fillet(1, filletFlangeRadius, MaxFilletAngle);

            return newRegion;
        }
    }
}
