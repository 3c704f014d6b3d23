using LanteNor.Maths.Geometry2D;

namespace LanteNor.EngineeringObjects.Sections.Steel
{
    /// <summary>
    /// Welded steel I-section with one thickness shared by both flanges.
    /// </summary>
    public class SectionWrf : SectionICustom
    {
        #region Private fields
        private float _k1;
        private float _k;

        public SectionWrf(string name, 
            float d, //Height of the section
            float b1, // Width of the top flange
            float b2, //Width of the bottom flange
            float w, //Thickness of the web
            float t, // Thickness of the top/bottom flange
            float k1,
            float k)
            : this(d, b1, b2, w, t, k1, k)
        {
            Name = name;
        }

        #endregion

        #region Constructor

        public SectionWrf(float d, //Height of the section
            float b1, // Width of the top flange
            float b2, //Width of the bottom flange
            float w, //Thickness of the web
            float t, // Thickness of the top/bottom flange
            float k1,
            float k) :
            base(d, w, b1, t, b2,t)
        {
            _k = k;
            _k1 = k1;
            Material = new LanteNor.EngineeringObjects.Materials.SteelMaterial();
        }
        #endregion

        #region Public properties

        /// <summary>
        /// Flange thickness. Only valid if Top flange thickness equals Bottom flange thickness
        /// </summary>
        public float FlangeThickness
        {
            // Reads the top flange only; the setter keeps both flanges equal.
            get{return TopFlangeThickness;}
            set { TopFlangeThickness = value; BottomFlangeThickness = value; }
        }

        #endregion

        #region ISection Members

        protected override Region2D CreateShapeRegion()
        {
            Region2D region = base.CreateShapeRegion();

            double tw = WebThickness;
            double tf = FlangeThickness;
            
            // Horizontal chamfer length is k1 less half the web, vertical length is k less the
            // flange thickness.
            double r1 = _k1 - tw / 2;
            double r2 = _k - tf;
            // Indices refer to SectionICustom's outline, handled from highest to lowest so earlier
            // cuts do not shift later ones.
            region[0].Chamfer(9, r2, r1);
            region[0].Chamfer(8, r1,  r2);
            region[0].Chamfer(3, r2,  r1);
            region[0].Chamfer(2, r1, r2);
            return region;
        }
        #endregion
    }
}
