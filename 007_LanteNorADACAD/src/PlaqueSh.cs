/*
 * Filled polygon shape for an IPlaque, drawn green. Unlike the four-corner shapes, it hands back
 * the IPlaque's own point collection, so the point count and order come from the IPlaque.
 */
using System.Drawing;
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths;
using LanteNor.Maths.Points;

namespace LanteNor.ADACAD
{
    public class PlaqueSh : PolygonSh
    {
        private IPlaque _plaque = null;
        public PlaqueSh(IPlaque plaque)
            : base()
        {
            if (plaque == null)
                throw new System.ArgumentNullException("plaque");
            base.ParentObject = plaque; //Attention la création se fait après
            _plaque = plaque;
            CreerShapes();

        }
        #region PolygonSh Members
        public override PointCollection<Point3D> Points
        {
            get
            {
                // Returns the IPlaque's collection itself instead of a copy made here.
                return _plaque.Points; //Attention c'est l'algo qui détermine l'ordre des points ...
            }
        }
        #endregion
        private void CreerShapes()
        {
            this.Attribs.ColorFill = Color.Green;
        }
    }
}
