using LanteNor.Maths.Geometry2D;

namespace LanteNor.EngineeringObjects.Sections.Steel
{
    /// <summary>
    /// Welded steel I-section with different top and bottom flanges; its corners are cut by
    /// straight chamfers.
    /// </summary>
    public class SectionWwfCustom : SectionICustom
    {
        #region Private fields
                
        private float _k1;
        private float _k;
        private float _k2;

        public SectionWwfCustom(string name,
            float d, //Height of the section
            float b1, // Width of the top flange
            float b2, //Width of the bottom flange
            float w, //Thickness of the web
            float t1, // Thickness of the top flange
            float t2, // Thichness of the bottom flange
            float k1,   
            float k,
            float k2
            )
            : this(d, b1, b2, w, t1, t2, k1, k, k2)
        {
            Name = name;
        }

        #endregion

        #region Constructor

        public SectionWwfCustom(float d, //Height of the section
            float b1, // Width of the top flange
            float b2, //Width of the bottom flange
            float w, //Thickness of the web
            float t1, // Thickness of the top flange
            float t2, // Thichness of the bottom flange
            float k1,
            float k,
            float k2
            ) :
            base(d, w, b1, t1, b2, t2)
        {
            _k = k;
            _k1 = k1;
            _k2 = k2;
            Material = new LanteNor.EngineeringObjects.Materials.SteelMaterial();
        }
        #endregion

        #region ISection Members
        protected override Region2D CreateShapeRegion()
        {
            Region2D region = base.CreateShapeRegion();

            double tw = WebThickness;
            double tt = TopFlangeThickness;
            double tb = BottomFlangeThickness;

            // Chamfer lengths come from k values: k1 less half the web horizontally, k less the
            // top flange and k2 less the bottom flange vertically.
            double r1 = _k1 - tw / 2;

            double r2 = _k - tt;
            double r3 = _k2 - tb;

            // Indices refer to the outline built by SectionICustom, handled from highest to lowest
            // so earlier cuts do not shift later indices.
            region[0].Chamfer(9, r3, r1);
            region[0].Chamfer(8, r1, r2);
            region[0].Chamfer(3, r2, r1);
            region[0].Chamfer(2, r1, r3);
            return region;
        }
        #endregion
    }
}
