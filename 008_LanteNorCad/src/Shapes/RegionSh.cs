/*
 * Turns a 2D region into a group of polygon shapes, one per region polygon, each pointing back to
 * the group as both parent and selection parent. An empty region gives an empty group.
 */
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Geometry3D;
using LanteNor.Cad.Shapes.ShAttributes;

namespace LanteNor.Cad.Shapes
{
    public class RegionSh : ShapeList
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public RegionSh(Region2D region)
        {
            PolygonSh sh;
            foreach (var poly in region.Polygons)
            {
                sh = new PolygonSh(poly);
                sh.ParentShapeSelection = this;
                sh.ParentShape = this;
                Add(sh);
            }
        }
    }
}
