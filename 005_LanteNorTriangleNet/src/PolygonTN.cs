/*
 * Holds a polygon ring as an ordered list of PointTN vertices, and finds a point inside it by
 * copying those vertices into a Polygon2D and asking that for an interior point.
 */
using System;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;
using System.Collections.Generic;

namespace LanteNor.TriangleNet
{
    [Serializable]
    public struct PolygonTN
    {
        // Methods
        public void Init()
        {
            _pointList = new System.Collections.Generic.List<PointTN>();
        }

        public void AddPoint(double x, double y)
        {
            PointTN pt = new PointTN(x, y);

            _pointList.Add(pt);
        }

        private List<PointTN> _pointList;

        internal List<PointTN> Points
        {
            get
            {
                return _pointList;
            }
            set
            {
                _pointList = value;
            }
        }

        internal PointTN GetSomeInsidePoint()
        {
            Polygon2D poly2 = null;
            poly2 = new Polygon2D(new Polygon2D());

            //polygon-main
            for (int iMP = 0; iMP < _pointList.Count; iMP++)
            {
                poly2.AddPoint(_pointList[iMP].X, _pointList[iMP].Y);
            }

            Point2D p = poly2.GetPointInside();
            return new PointTN(p.X, p.Y);
        }
    }
}
