using LanteNor.EngineeringObjects.Materials;
using LanteNor.Maths;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Sections.Steel {
    /// <summary>
    /// Steel channel whose outline has flange thickness t1 at the toe and t2 at the web face. Its
    /// toes and web roots are rounded with Fillet, and the outline is then centred on its centroid.
    /// Area, perimeter and shear areas still come from SectionC's formulas of d, b, w and t. A
    /// SteelMaterial is assigned on construction.
    /// </summary>
    public class SectionCSteel : SectionC {
        private float _k;
        private float _t1;
        private float _t2;

        public SectionCSteel(string name, float d, float b, float w, float t,
                                 float t1, float t2,
                                 float k)
            : this(d, b, w, t, t1, t2, k) {

            Name = name;
        }

        /// <summary>
        /// Constructeur de la section pour les sections de type formée à chaud
        /// </summary>
        public SectionCSteel(float d, float b, float w, float t,
                                 float t1, float t2,
                                 float k)
            : base(d, b, w, t) {
            _t1 = t1;
            _t2 = t2;
            _k = k;
            Material = new SteelMaterial();
        }

        protected override Region2D CreateShapeRegion() {
            // Test des variables
            if (MathFunctions.ApproxEquals(_t1, 0f)) {
                // A zero toe or root thickness falls back to FlangeThickness. The substitute is
                // written into the field, so it is kept for later rebuilds.
                _t1 = FlangeThickness;
            }
            if (MathFunctions.ApproxEquals(_t2, 0f)) {
                _t2 = FlangeThickness;
            }

            // Dimension de la section.
            var d = Depth;
            var b = FlangeWidth;
            var tw = WebThickness;

            // Nouveau polygone
            var polygon = new SurfacePolygon();

            // Origine (Profondeur contre aile)
            // 2 3
            // 1 4
            polygon.AddPoint(0.0, 0.0);
            // Counting from 0, vertices 3 and 6 are the flange toes at thickness t1, and vertices
            // 4 and 5 meet the web at thickness t2.
            polygon.AddPoint(0.0, d);
            polygon.AddPoint(b, d);
            polygon.AddPoint(b, d - _t1);
            polygon.AddPoint(tw, d - _t2);
            polygon.AddPoint(tw, _t2);
            polygon.AddPoint(b, _t1);
            polygon.AddPoint(b, 0.0);

            // Congé de l'âme
            var hkSpan = _k - _t2;
            // A k smaller than t2 is raised to t2 and gives a zero web fillet. Example: t2 = 12
            // with k = 20 gives 8, while k = 10 becomes 12 and gives 0.
            if (hkSpan < 0f) {
                _k = _t2;
                hkSpan = 0f;
            }

            // Longueur des râbles de l'aile
            var flrad = _t1 / 4f;

            // Rable des ailes
            polygon.Fillet(6, flrad, MaxFilletAngle);

            // Congé de l'âme
            polygon.Fillet(5, hkSpan, MaxFilletAngle);
            polygon.Fillet(4, hkSpan, MaxFilletAngle);

            // Rable des ailes
            polygon.Fillet(3, flrad, MaxFilletAngle);

            polygon.Translate(-polygon.CalculateCentroid());
            return new Region2D(new[] { polygon });
        }
    }
}
