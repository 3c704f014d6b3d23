using System.Collections.Generic;
using LanteNor.Maths.Geometry2D;
using LanteNor.Maths.Points;
using LanteNor.TriangleNet;
using LanteNor.Fem;
using System.Collections.ObjectModel;

namespace LanteNor.PolyMesh
{
    /// <summary>
    /// This class adds polygon mesh methods to the polygon
    /// </summary>
    public class PolygonMesh : Polygon2D, IMeshable
    {
        /// <summary>
        /// Collection of meshed polygon
        /// </summary>
        PolygonCollection _meshing;

        /// <summary>
        /// Fem calculator instance.
        /// </summary>
        SectionCalculator _femCalculator;

        /// <summary>
        /// List of points resulting from the triangulation
        /// </summary>
        List<Point2D> _meshedPoints;

        /// <summary>
        /// List of triangles resulting from the triangulation (for FEM modeling)
        /// </summary>
        List<TriangleTN> _triangleList;

        /// <summary>
        /// Collection d'holes
        /// </summary>
        PolygonCollection _holeList;

        public PolygonMesh(Polygon2D poly)
            : base(poly)
        {
        }

        public PolygonMesh()
            : base()
        {
        }

        public PolygonMesh(List<Point3D> vertices)
            : base(vertices)
        {
        }

        public PolygonMesh(List<Point2D> vertices)
            : base(vertices)
        {
        }

        public PolygonMesh(Polygon2D poly, IEnumerable<Polygon2D> holes)
            : this(poly)
        {
            _holeList = new PolygonCollection();

            foreach (Polygon2D p in holes)
            {
                _holeList.Add(p);
            }
        }

        public ReadOnlyCollection<Polygon2D> HoleList
        {
            // An empty collection is wrapped when no holes were given, so callers never see null.
            get { return new ReadOnlyCollection<Polygon2D>(this._holeList ?? new PolygonCollection()); }
        }


        /// <summary>
        /// Performs a polygon triangulation into right triangles of an area inferior
        /// to maxArea.
        /// </summary>
        /// <returns>A collection of triangle as polygons; empty collection if triangulation was not successful</returns>
        public PolygonCollection Triangulate(double maxArea)
        {
            // For very small areas, a multiplicator is applied so that the input data is in a
            // workable range.
            double multiplicator = 1.0;

            // Below 0.0001 the coordinates are scaled by 1/sqrt(maxArea) so a target area becomes
            // exactly 1. Areas scale by the square of the factor, so maxArea 0.000025 gives a
            // multiplicator of 200 and a target area of 1.
            if (maxArea < 0.0001)
            {
                multiplicator = 1.0 / System.Math.Sqrt(maxArea);
                maxArea = 1.0;
            }

            // initir le 1 polygon
            var triangulator = new Triangulator();
            // The second argument tells the triangulator whether holes follow, and is false when
            // the hole list is null or empty.
            triangulator.Init(maxArea, _holeList != null && _holeList.Count > 0);

            foreach (Point2D p in this.Points)
                triangulator.MainPolygon.AddPoint(p.X * multiplicator, p.Y * multiplicator);

            // ajouter les holes
            if (_holeList != null)
            {
                foreach (Polygon2D p in _holeList)
                {
                    var hole = new PolygonTN();
                    hole.Init();

                    // Holes get the same multiplicator as the outline, so both stay in one
                    // coordinate space.
                    foreach (Point2D pt in p.Points)
                        hole.AddPoint(pt.X * multiplicator, pt.Y * multiplicator);

                    triangulator.HoleList.Add(hole);
                }
            }

            // créer la nouvelle collection
            _meshing = new PolygonCollection();

            // When this fails, _meshedPoints and _triangleList are left null.
            _meshedPoints = null;
            _triangleList = null;
            if (triangulator.Triangulate())
            {
                _meshedPoints = new List<Point2D>(triangulator.MeshedPoints.Count);
                for (int mp = 0; mp < triangulator.MeshedPoints.Count; mp++)
                {
                    // Dividing by the multiplicator maps meshed points back to the caller's units;
                    // it is 1 when no scaling was applied.
                    _meshedPoints.Add(new Point2D(triangulator.MeshedPoints[mp].X / multiplicator,
                        triangulator.MeshedPoints[mp].Y / multiplicator));
                }

                _triangleList = new List<TriangleTN>(triangulator.TriangleList.Count);
                for (int t = 0; t < triangulator.TriangleList.Count; t++)
                {
                    var tTN = triangulator.TriangleList[t];
                    // Triangles hold zero-based indices into the meshed point list, so each
                    // polygon is built by looking up its three corners.
                    _meshing.Add(new Polygon2D(_meshedPoints[tTN.P1Index], _meshedPoints[tTN.P2Index], _meshedPoints[tTN.P3Index]));
                    _triangleList.Add(new TriangleTN(tTN.P1Index, tTN.P2Index, tTN.P3Index));
                }

            }

            return _meshing;
        }

        /// <summary>
        /// Performs a Fem analysis of the polygon. The meshed polygon is required for
        /// the analysis to be successful.
        /// </summary>
        /// <param name="errorMessage">If the analysis fails, this string is filled with
        /// information about the cause of the failure.</param>
        /// <returns>true if analysis was succesful. false if not</returns>
        public bool FemAnalysis(out string errorMessage)
        {
            // A new calculator replaces any assigned through FemCalculator, so that setter's value
            // never reaches the analysis.
            _femCalculator = new SectionCalculator();

            // Both lists are set together by a successful Triangulate, so before any successful
            // triangulation both are null and this reports a triangulation error.
            if (_meshedPoints != null || _triangleList != null) //meshing was successful
            {
                // All elements below refer to this material by id 1.
                _femCalculator.AddMaterial(1, 1, 1, 0.3);

                for (int node = 0; node < _meshedPoints.Count; node++)
                {
                    // Nodes are numbered from 1 in the calculator, so node n is meshed point n-1.
                    _femCalculator.AddNode(node + 1, _meshedPoints[node].X, _meshedPoints[node].Y);
                }

                for (int el = 0; el < _triangleList.Count; el++)
                {
                    // Element ids and node references are shifted by one to match the one-based
                    // node numbering; the 3 is the node count per triangle.
                    _femCalculator.AddElement(el + 1, 3, 1, _triangleList[el].P1Index + 1,
                        _triangleList[el].P2Index + 1, _triangleList[el].P3Index + 1);
                }
            }
            else
            {
                errorMessage = LanteNor.PolyMesh.Properties.Texte.Err_Triangulation;
                return false;
            }

            if (!_femCalculator.RunAnalysis())
            {
                errorMessage = _femCalculator.ErrorInformation;
                return false;
            }

            errorMessage = LanteNor.PolyMesh.Properties.Texte.SuccesAnalyse;
            return true;
        }

        /// <summary>
        /// Le maillage du polygone
        /// </summary>
        public PolygonCollection MeshedPolygons
        {
            get
            {
                return _meshing;
            }
        }

        /// <summary>
        /// Contains the fem calculator used for the fem analysis
        /// </summary>
        public SectionCalculator FemCalculator
        {
            get
            {
                return _femCalculator;
            }
            set
            {
                _femCalculator = value;
            }
        }
    }

}
