/*
 * An immutable triangle given by three integer vertex indices instead of coordinates, kept in the
 * order passed to the constructor; the indices mean something only together with the point list
 * they were made against.
 */
using System;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.TriangleNet
{
    [Serializable]
    public struct TriangleTN
    {
        // Methods
        public TriangleTN(int pt1, int pt2, int pt3)
        {
            _pt1Index = pt1;
            _pt2Index = pt2;
            _pt3Index = pt3;
        }

        private int _pt1Index;
        private int _pt2Index;
        private int _pt3Index;

        public int P1Index
        {
            get
            {
                return _pt1Index;
            }
        }

        public int P2Index
        {
            get
            {
                return _pt2Index;
            }
        }

        public int P3Index
        {
            get
            {
                return _pt3Index;
            }
        }
    }
}
