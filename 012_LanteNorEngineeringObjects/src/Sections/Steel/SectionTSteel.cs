/*
 * Refines SectionT by rounding four corners of the base outline with fillets. The radii come from
 * k1 and from the flange thickness. Setting either k value calls ResetShape so the outline is
 * rebuilt.
 */
using System.ComponentModel;
using LanteNor.Maths.Geometry2D;

namespace LanteNor.EngineeringObjects.Sections.Steel
{
    public class SectionTSteel : SectionT
    {
        #region Private fields

        private float _k1;
        private float _k;

        public SectionTSteel(string name, float d, float b, float w, float t, float k1, float k)
            : this(d, b, w, t, k1, k)
        {
            Name = name;
        }

        #endregion

        #region Constructor

        public SectionTSteel(float d, float b, float w, float t, float k1, float k) :
            base(d, b, w, t)
        {
            _k = k;
            _k1 = k1;
            Material = new LanteNor.EngineeringObjects.Materials.SteelMaterial();
        }
        #endregion

        #region Public properties

        [Category("Dimensions")]
        public float WebFilletStart
        {
            get { return _k; }
            set { _k = value; ResetShape(); }
        }

        [Category("Dimensions")]
        public float FlangeFilletEnd
        {
            get { return _k1; }
            set { _k1 = value; ResetShape(); }
        }
        #endregion

        #region ISection Members
        protected override Region2D CreateShapeRegion()
        {
            Region2D region = base.CreateShapeRegion();

            // r2 is a quarter of the flange thickness (10 gives 2.5), and r1 is k1 minus half the
            // web thickness (k1 = 20 with w = 8 gives 16).
            double r2 = FlangeThickness / 4;
            double r1 = _k1 - WebThickness / 2d;
            // The indices refer to SectionT's vertex order: 6 and 1 are the web-to-flange corners
            // and take r1; 5 and 2 are the flange's lower outer corners and take r2.
            region[0].Fillet(6, r1, MaxFilletAngle);
            region[0].Fillet(5, r2, MaxFilletAngle);
            region[0].Fillet(2, r2, MaxFilletAngle);
            region[0].Fillet(1, r1, MaxFilletAngle);

            return region;
        }

        #endregion
    }
}
