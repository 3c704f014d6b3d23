/*
 * Filled polygon shape for an IMur, drawn brown. It rebuilds its four corners from the IMur's I,
 * J, K and L points each time Points is read.
 */
using System.Drawing;
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths;
using LanteNor.Maths.Points;

namespace LanteNor.ADACAD
{
    public class MurSh: PolygonSh
    {
        private IMur _mur = null;
        public MurSh(IMur mur)
            : base()
        {
            if (mur == null)
                throw new System.ArgumentNullException("mur");
            base.ParentObject = mur; //Attention la création se fait après
            _mur = mur;
            // Runs after ParentObject and _mur are set, so both are in place before the fill color
            // is assigned.
            CreerShapes();

        }
        #region PolygonSh Members
        public override PointCollection<Point3D> Points
        {
            get
            {
                // A new collection on every read, so later changes to the IMur's points show up on
                // the next read. The corners come in the order I, J, K, L.
                PointCollection<Point3D> points = new PointCollection<Point3D>();
                points.Add(_mur.PointI);
                points.Add(_mur.PointJ);
                points.Add(_mur.PointK);
                points.Add(_mur.PointL);
                return points;
            }
        }
        #endregion
        private void CreerShapes()
        { 
            this.Attribs.ColorFill = Color.Brown;
        }
    }
}
