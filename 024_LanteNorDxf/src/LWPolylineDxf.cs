/*
 * Collects a polyline's vertices in order, with a separate list of bulge values, and can replace
 * each bulged segment with points along its arc. AddVertex and AddBulge append to the two lists
 * independently, so bulge i belongs to the segment that starts at vertex i. SetBulge overwrites
 * the bulge at the last vertex's index. AddVertexFromBulges turns the bulges into extra vertices.
 * WriteDxf then writes the header and one VertexDxf per stored point, followed by SEQEND, and
 * gives each VertexDxf only a Position, so bulges that were not expanded are not written.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths;
using LanteNor.Maths.Points;

namespace LanteNor.Dxf
{
    public class LWPolylineDxf : ShapeDxf
    {
        /// <summary>
        /// Only Set and the NumberOfVertices property assign this count; AddVertex and the bulge
        /// expansion change _vertices without touching it, and WriteDxf counts _vertices directly.
        /// </summary>
        private short _numberOfVertices;

        private short _vertexFlags;

        private double _constWidth;

        private double _startWidth;

        private double _endWidth;

        private double _elevation;

        private double _thickness;

        private List<Point3D> _vertices;

        /// <summary>
        /// Entry i is the bulge of the segment from vertex i to vertex i + 1, or back to vertex 0
        /// for the last vertex.
        /// </summary>
        private List<double> _bulgeList;

        private Point3D _extrusionDir;

        public List<Point3D> Vertices
		{
			get { return _vertices; }
			set { _vertices = value; }
		}
        
        public short NumberOfVertices
		{
			get { return _numberOfVertices; }
			set { _numberOfVertices = value; }
		}

        public LWPolylineDxf()
        {
            _vertices = new List<Point3D>();
            _bulgeList = new List<double>();
            _subclassMarker = "AcDbPolyline";
            _numberOfVertices = 0;
            _vertexFlags = 0;
            _elevation = 0.0;
            _thickness = 0.0;
            _startWidth = 0.0;
            _endWidth = 0.0;
            _constWidth = 0.0;
            _extrusionDir = new Point3D(0, 0, 1);
        }

        public override void Set(string[] tgroup, short[] igroup, double[] rgroup)
        {
            base.Set(tgroup, igroup, rgroup);
            _numberOfVertices = igroup[90];
            _constWidth = rgroup[43];
            _elevation = rgroup[38];
            _thickness = rgroup[39];
            _vertexFlags = igroup[70];
            _startWidth = rgroup[40];
            _endWidth = rgroup[41];
            _extrusionDir = new Point3D(rgroup[210], rgroup[220], rgroup[230]);
        }

        public void AddVertex(Point3D ptVertex)
        {
            _vertices.Add(ptVertex);
        }

        /// <summary>
        /// Keeps each bulged vertex, then appends the first numSeperations - 1 points that
        /// GeoFunctions.GenPlineArc returns toward the next vertex. With numSeperations = 4, a
        /// two-vertex list with a bulge on vertex 0 becomes 1 + 3 + 1 = 5 vertices. A
        /// numSeperations below 2 adds no arc points.
        /// </summary>
        public void AddVertexFromBulges(int numSeperations)
        {
            double dBulge;

            List<Point3D> temp = new List<Point3D>();
            // Walks the vertex list; a vertex without a matching bulge entry is a straight segment.
            for(int i = 0; i < _vertices.Count; i++)
            {
                dBulge = i < _bulgeList.Count ? _bulgeList[i] : 0.0;
                if (dBulge != 0.0)
                {
                    var ptStart = _vertices[i];
                    // Wrapping to index 0 makes the last vertex's bulge describe a closing segment
                    // back to the first vertex.
                    var ptEnd = _vertices[i + 1 < _vertices.Count ? i + 1 : 0];
                    var p2Start = new Point2D(ptStart.X, ptStart.Y);
                    var p2End = new Point2D(ptEnd.X, ptEnd.Y);
                    var out2DList = new List<Point2D>(numSeperations);
                    temp.Add(_vertices[i]);
                    GeoFunctions.GenPlineArc(p2Start, p2End, dBulge, numSeperations, ref out2DList);
                    for (int j = 0; j < numSeperations - 1; j++)
                    {
                        Point3D p3;
                        var p2 = out2DList[j];
                        // Only X and Y feed the arc, so the generated points lie at Z = 0 whatever
                        // the Z of the segment's ends.
                        p3 = new Point3D(p2.X, out2DList[j].Y, 0);
                        temp.Add(p3);
                    }
                }
                else
                {
                    temp.Add(_vertices[i]);
                }
            }
            // The list is replaced only after the loop, so ptEnd lookups during the loop still
            // read the original vertices.
            _vertices.Clear();
            // Bulges are cleared once consumed, so a second call with no new bulges keeps the
            // vertices as they are.
            _bulgeList.Clear();
            _vertices.AddRange(temp);
        }

        public void AddBulge(double dBulge)
        {
            _bulgeList.Add(dBulge);
        }

        /// <summary>
        /// _bulgeList must already have an entry at the last vertex's index, for example after
        /// AddVertex and AddBulge were called in step; otherwise the indexer throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void SetBulge(double dBulge)
        {
            var index = _vertices.Count - 1;
            _bulgeList[index] = dBulge;
        }

        public override void WriteDxf(System.IO.StreamWriter swOut, ref int nHandle)
        {
            if (swOut == null)
            {
                throw(new ArgumentNullException("swOut"));
            }

            swOut.WriteLine("   0\nPOLYLINE");
            base.WriteDxf(swOut, ref nHandle);
            // Group 66 is always written as 1 here, even when _vertices is empty.
            swOut.WriteLine(" 66\n" + 1.ToString());
            swOut.WriteLine(" 39\n" + _thickness.ToString("0.000000"));
            swOut.WriteLine(" 70\n" + _vertexFlags.ToString());
            swOut.WriteLine(" 40\n" + _startWidth.ToString("0.000000"));
            swOut.WriteLine(" 41\n" + _endWidth.ToString("0.000000"));
            swOut.WriteLine("210\n" + _extrusionDir.X.ToString("0.000000"));
            swOut.WriteLine("220\n" + _extrusionDir.Y.ToString("0.000000"));
            swOut.WriteLine("230\n" + _extrusionDir.Z.ToString("0.000000"));
            for(int i = 0; i < _vertices.Count; i++)
            {
                var vDxf = new VertexDxf();
                vDxf.Position = _vertices[i];
                vDxf.WriteDxf(swOut, ref nHandle);
            }
            // SEQEND closes the vertex sequence and is followed by this polyline's layer.
            swOut.WriteLine("  0\nSEQEND");
            swOut.WriteLine("  8\n" + Layer.ToString());
        }
    }
}
