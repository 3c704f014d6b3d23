using System;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects.Sections.Concrete
{
    /// <summary>
    /// Concrete I-type section whose web widens through an inclined part below the top flange, with
    /// optional chamfers at the bottom corners and fillets at the reentrant and exterior corners.
    /// </summary>
    public class SectionNebt : SectionICustom
    {
        #region Private fields

        private float _h1;
        private float _h2;
        private float _bc;
        private float _r1;
        private float _r2;
        private float _r3;
        private float _r4;

        #endregion

        #region Constructor

        public SectionNebt(string name,
                    float d, //Height of the section
                    float w, //Thickness of the web
                    float bc, //Width of the biseau, see figure for details
                    float bt, //Width of the top flange
                    float tt, //Thickness of the top flange
                    float h2, //Height of the inclined part of the web
                    float bb, //Width of the bottom flange
                    float tb, //Thickness of the bottom flange
                    float h1, //Height between the bottom of the top flange and the begining of the inclined part of the web
                    float r1, //Radius of fillet at exterior bottom flange
                    float r2, //Radius of fillet at intersection with the web at the bottom flange
                    float r3, //Radius of fillet at intersection with the web at the top flange
                    float r4) //Radius of fillet at exterior top flange
            : this(d, w, bc, bt, tt, h2, bb, tb, h1, r1, r2, r3, r4)
        {
            Name = name;
        }

        /// <summary>
        /// Short form for a plain section: the chamfer, the inclined heights and all four fillet
        /// radii are zero.
        /// </summary>
        public SectionNebt(string name, 
            float d, //Height of the section
            float w, //Thickness of the web
            float bt, //Width of the top flange
            float tt, //Thickness of the top flange
            float bb, //Width of the bottom flange
            float tb //Thickness of the bottom flange
            )
            : this(name, d, w, 0, bt, tt, 0, bb, tb, 0, 0, 0, 0, 0)
        { }
        public SectionNebt(
            float d, //Height of the section
            float w, //Thickness of the web
            float bc, //Width of the biseau, see figure for details
            float bt, //Width of the top flange
            float tt, //Thickness of the top flange
            float h2, //Height of the inclined part of the web
            float bb, //Width of the bottom flange
            float tb, //Thickness of the bottom flange
            float h1, //Height between the bottom of the top flange and the begining of the inclined part of the web
            float r1, //Radius of fillet at exterior bottom flange
            float r2, //Radius of fillet at intersection with the web at the bottom flange
            float r3, //Radius of fillet at intersection with the web at the top flange
            float r4) //Radius of fillet at exterior top flange
            : base(d, w, bt, tt, bb, tb)
        {
            _bc = bc;
            _h2 = h2;
            _h1 = h1;
            _r1 = r1;
            _r2 = r2;
            _r3 = r3;
            _r4 = r4;
            // Each constructor chain ends here, so every SectionNebt starts with a concrete
            // material.
            Material = new LanteNor.EngineeringObjects.Materials.ConcreteMaterial();
        }


        #endregion

        #region Public properties


        [System.ComponentModel.Category("Dimensions")]
        [System.ComponentModel.Description("Radius of exterior fillet at 'bottom flange'")]
        public float R1
        {
            get { return _r1; }
            set { _r1 = value; ResetShape(); }
        }

        [System.ComponentModel.Description("Radius of fillet at 'bottom flange'-to-web intersection")]
        [System.ComponentModel.Category("Dimensions")]
        public float R2
        {
            get { return _r2; }
            set { _r2 = value; ResetShape(); }
        }

        [System.ComponentModel.Description("Radius of fillet at 'top flange'-to-web intersection")]
        [System.ComponentModel.Category("Dimensions")]
        public float R3
        {
            get { return _r3; }
            set { _r3 = value; ResetShape(); }
        }

        [System.ComponentModel.Category("Dimensions")]
        [System.ComponentModel.Description("Radius of exterior fillet at 'top flange'")]
        public float R4
        {
            get { return _r4; }
            set { _r4 = value; ResetShape(); }
        }




        #endregion
        #region Overrides

        /// <summary>
        /// Adds the inclined web parts to the area computed by the base I-section.
        /// </summary>
        public override double CalculateArea()
        {
            double topFlangeArea = base.CalculateArea();
            double aWeb = _h2 * ((TopFlangeWidth - WebThickness) / 2d);
            double aBottomFlange = _h1 * ((BottomFlangeWidth - WebThickness) / 2d);
            return topFlangeArea + aBottomFlange + aWeb;
        }

        public override double CalculatePerimeter()
        {
            throw new Exception("Not yet implemented");
        }

        #endregion
        #region ISection implementation
        /// <summary>
        /// Builds the outline counter-clockwise from the bottom-left corner, then chamfers and
        /// fillets corners by vertex index.
        /// </summary>
        protected override Region2D CreateShapeRegion()
        {

            float tb = BottomFlangeThickness;
            float tt = TopFlangeThickness;
            float bb = BottomFlangeWidth;
            float bt = TopFlangeWidth;
            float tw = WebThickness;
            float h = Depth;
            SurfacePolygon polygon = new SurfacePolygon();
            // The twelve points get indices 0 to 11; every Fillet and Chamfer call below depends
            // on this order.
            polygon.AddPoint(0, 0);
            polygon.AddPoint(0, tb);
            polygon.AddPoint((bb - tw) / 2, tb + _h1);
            polygon.AddPoint((bb - tw) / 2, h - tt - _h2);
            // The top flange overhangs the bottom flange by (bt - bb) / 2 on each side, so this x
            // is negative when bt > bb.
            polygon.AddPoint((bt - bb) / -2, h - tt);
            polygon.AddPoint((bt - bb) / -2, h);
            polygon.AddPoint(bb + (bt - bb) / 2, h);
            polygon.AddPoint(bb + (bt - bb) / 2, h - tt);
            polygon.AddPoint((bb + tw) / 2, h - tt - _h2);
            polygon.AddPoint((bb + tw) / 2, tb + _h1);
            polygon.AddPoint(bb, tb);
            polygon.AddPoint(bb, 0);
            // Corners are rounded from the highest index down, so a call that inserts arc vertices
            // never shifts the indices still to be used.
            polygon.Chamfer(11, _bc, _bc);
            // The same radius is used on mirrored corners (10 and 1, 9 and 2, 8 and 3, 7 and 4) so
            // the outline stays symmetric.
            polygon.Fillet(10, _r1, (double)MaxFilletAngle);
            polygon.Fillet(9, _r2, (double)MaxFilletAngle);
            polygon.Fillet(8, _r3, (double)MaxFilletAngle);
            polygon.Fillet(7, _r4, (double)MaxFilletAngle);
            polygon.Fillet(4, _r4, (double)MaxFilletAngle);
            polygon.Fillet(3, _r3, (double)MaxFilletAngle);
            polygon.Fillet(2, _r2, (double)MaxFilletAngle);
            polygon.Fillet(1, _r1, (double)MaxFilletAngle);
            polygon.Chamfer(0, _bc, _bc);

            // The outline is moved so its centroid sits at the origin, so the region's coordinates
            // are measured from the centroid.
            Point2D centroid = polygon.CalculateCentroid();
            polygon.Translate(-centroid);

            return new Region2D(new SurfacePolygon[] { polygon });
        }
        #endregion


    }
}
