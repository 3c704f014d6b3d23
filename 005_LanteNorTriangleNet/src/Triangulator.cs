/*
 * Gathers an outer polygon, optional holes and a maximum triangle area, hands them to a Mesher,
 * and keeps the points and index triangles it returns. Init must run first: it creates the outer
 * polygon's point list, and it creates the hole list only when hasHole is true. Triangulate puts
 * the outer ring first in the ring list, then adds each usable hole together with a seed point
 * taken from inside it.
 */
using System;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;
using System.Collections.Generic;

namespace LanteNor.TriangleNet
{
    [Serializable]
    public struct Triangulator
    {
        // Methods
        public void Init(double maxArea, bool hasHole)
        {
            // Sets the list directly instead of calling Init on _mainPoly; MainPolygon returns a
            // copy that shares this list, so callers can add outer vertices through
            // MainPolygon.AddPoint.
            _mainPoly.Points = new System.Collections.Generic.List<PointTN>();
            _maxTriangleArea = maxArea;

            _hasHole = hasHole;

            if (hasHole)
            {
                _holeList = new System.Collections.Generic.List<PolygonTN>();
            }
        }

        /// <summary>
        /// Meshes the main polygon less its holes so that no triangle is larger than MaxArea, and
        /// fills MeshedPoints and TriangleList. Returns false when the outline cannot be meshed.
        /// </summary>
        public bool Triangulate()
        {
            var rings = new List<List<PointTN>> { _mainPoly.Points };
            var seeds = new List<PointTN>();
            if (_hasHole)
            {
                foreach (PolygonTN hole in _holeList)
                {
                    // A hole with a null list or fewer than three points is skipped entirely, so
                    // seeds keeps exactly one entry for each ring after the outer one.
                    if (hole.Points == null || hole.Points.Count < 3)
                        continue;
                    rings.Add(hole.Points);
                    seeds.Add(hole.GetSomeInsidePoint());
                }
            }

            var mesher = new Mesher();
            // When the mesher fails, MeshedPoints and TriangleList keep whatever values they held
            // before this call.
            if (!mesher.Triangulate(rings, seeds, _maxTriangleArea))
                return false;

            _meshedPoints = mesher.Points;
            _meshedTriangles = mesher.Triangles;
            return true;
        }

        private PolygonTN _mainPoly;

        private List<TriangleTN> _meshedTriangles;

        private List<PointTN> _meshedPoints;

        private List<PolygonTN> _holeList;

        private double _maxTriangleArea;

        private bool _hasHole;

        public List<PolygonTN> HoleList
        {
            get
            {
                return _holeList;
            }
        }

        public List<PointTN> MeshedPoints
        {
            get
            {
                return _meshedPoints;
            }
        }

        public PolygonTN MainPolygon
        {
            get
            {
                return _mainPoly;
            }
        }

        public System.Collections.Generic.List<TriangleTN> TriangleList
        {
            get
            {
                return _meshedTriangles;
            }
        }

        public double MaxArea
        {
            get
            {
                return _maxTriangleArea;
            }
            set
            {
                _maxTriangleArea = value;
            }
        }
    }
}
