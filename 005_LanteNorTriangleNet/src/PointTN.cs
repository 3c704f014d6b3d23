/*
 * A mutable 2D point of two doubles; as a struct it is copied on assignment, so setting X or Y on
 * a copy read from a list leaves the stored element unchanged.
 */
using System;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;

namespace LanteNor.TriangleNet
{
    [Serializable]
    public struct PointTN
    {
        public PointTN(double x, double y)
        {
            _x = x;
            _y = y;
        }

        internal double _x;
        internal double _y;

        public double X
        {
            get
            {
                return _x;
            }
            set
            {
                _x = value;
            }
        }

        public double Y
        {
            get
            {
                return _y;
            }
            set
            {
                _y = value;
            }
        }
    }
}
