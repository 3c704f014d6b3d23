using LanteNor.Cad.Shapes;
using LanteNor.Cad.Shapes.ShAttributes;
using LanteNor.Maths.Points;

namespace AdvanceShape.Shapes
{
    /// <summary>
    /// A centre of the section (centroid, shear centre) drawn as a point mark of fixed pixel size,
    /// not selectable, belonging to the shape it is the centre of.
    /// </summary>
    internal class CenterSh : NodeSh
    {
        internal CenterSh(Point3D position, PointStyle style, Shape sh)
            : base(position, style, 12f, true)
        {
            ParentShape = sh;
            IsSelectable = false;
        }
    }
}
