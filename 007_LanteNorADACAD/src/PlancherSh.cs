/*
 * Filled polygon shape for an IPlancher, drawn blue. Its corner points come from the IPlancher at
 * each read of Points.
 */
using System.Drawing;
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths;
using LanteNor.Maths.Points;

namespace LanteNor.ADACAD
{
    public class PlancherSh : PolygonSh
    {
        private IPlancher _plancher = null;
        public PlancherSh(IPlancher plancher)
            : base()
        {
            if (plancher == null)
                throw new System.ArgumentNullException("plancher");
            base.ParentObject = plancher; //Attention la création se fait après
            _plancher = plancher;
            // Called only after the parent object and _plancher are stored, so both are set before
            // the fill is applied.
            CreerShapes();

        }
        #region PolygonSh Members
        public override PointCollection<Point3D> Points
        {
            get
            {
                // Built fresh on every read in the order I, J, K, L. Nothing is cached, so the
                // polygon follows the IPlancher's current points.
                PointCollection<Point3D> points = new PointCollection<Point3D>();
                points.Add(_plancher.PointI);
                points.Add(_plancher.PointJ);
                points.Add(_plancher.PointK);
                points.Add(_plancher.PointL);
                return points;
            }
        }
        #endregion
        private void CreerShapes()
        {
            this.Attribs.ColorFill = Color.Blue;
        }
    }
}
