/*
 * Stores three integers as a triangle's p1, p2 and p3.
 */
namespace LanteNor.Maths.Meshing
{
    public struct Triangle
    {
        public int p1;
        public int p2;
        public int p3;

        /// <summary>
        /// Arguments are copied in order, unchecked; duplicates are kept.
        /// </summary>
        public Triangle(int point1, int point2, int point3)
        {
            p1 = point1;
            p2 = point2;
            p3 = point3;
        }
    }
}
