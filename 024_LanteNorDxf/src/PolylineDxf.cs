/*
 * Holds a polyline header together with its VertexDxf records. AddVertex appends the records in
 * order, and WriteDxf writes them after the header, followed by a SEQEND line on this polyline's
 * layer. Set refills the header fields from group-code-indexed arrays after ShapeDxf reads the
 * common fields; these include the mesh counts, smooth-surface densities and the flag for
 * following entities. AddVertexFromBulges replaces the vertex list with one in which each bulged
 * segment becomes points along its arc. VerticesAsPoint3D returns a new list built from each
 * vertex's Position.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths;
using LanteNor.Maths.Points;

namespace LanteNor.Dxf
{
    public class PolylineDxf : ShapeDxf
    {
        private List<VertexDxf> _vertices;

        public List<VertexDxf> Vertices { get { return _vertices; } }

        /// <summary>
        /// Only Set assigns this flag; without Set it stays 0 and is written as 0 whatever the
        /// vertex count.
        /// </summary>
        private short _entitiesFollowFlag;

        /// <summary>
        /// Only Set assigns this point, from groups 10, 20 and 30, and WriteDxf writes it back to
        /// the same groups.
        /// </summary>
        private Point3D _elevation;

        private double _thickness;

        private short _vertexFlags;

        private double _startWidth;

        private double _endWidth;

        private short _polygonMeshM_VertexCount;

        private short _polygonMeshN_VertexCount;

        private short _smoothSurfaceM_Density;

        private short _smoothSurfaceN_Density;

        private short _curvesSmoothSurfaceType;

        private Point3D _extrusionDir;

        public PolylineDxf()
        {
            _subclassMarker = "AcDb2dPolyline";
            _thickness = 0.0;
            _vertexFlags = 0;
            _startWidth = 0.0;
            _endWidth = 0.0;
            _polygonMeshM_VertexCount = 0;
            _polygonMeshN_VertexCount = 0;
            _smoothSurfaceM_Density = 0;
            _smoothSurfaceN_Density = 0;
            _curvesSmoothSurfaceType = 0;
            _extrusionDir = new Point3D(0, 0, 1);
            _vertices = new List<VertexDxf>();
        }

        /// <summary>
        /// Each array index is a group code, so a shorter array throws IndexOutOfRangeException;
        /// the vertex list is left alone, since vertices arrive only through AddVertex.
        /// </summary>
        public override void Set(string[] tgroup, short[] igroup, double[] rgroup)
        {
            base.Set(tgroup, igroup, rgroup);
            _entitiesFollowFlag = igroup[66];
            _elevation = new Point3D(rgroup[10], rgroup[20], rgroup[30]);
            _thickness = rgroup[39];
            _vertexFlags = igroup[70];
            _startWidth = rgroup[40];
            _endWidth = rgroup[41];
            _polygonMeshM_VertexCount = igroup[71];
            _polygonMeshN_VertexCount = igroup[72];
            _smoothSurfaceM_Density = igroup[73];
            _smoothSurfaceN_Density = igroup[74];
            _curvesSmoothSurfaceType = igroup[75];
            _extrusionDir = new Point3D(rgroup[210], rgroup[220], rgroup[230]);
        }

        public void AddVertex(VertexDxf pVertex)
        {
            _vertices.Add(pVertex);
        }

        public override void WriteDxf(System.IO.StreamWriter swOut, ref int nHandle)
        {
            if (swOut == null)
            {
                throw (new ArgumentNullException("swOut"));
            }

            swOut.WriteLine("   0\nPOLYLINE");
            base.WriteDxf(swOut, ref nHandle);
            swOut.WriteLine(" 66\n" + _entitiesFollowFlag.ToString());
            swOut.WriteLine(" 10\n" + _elevation.X.ToString("0.000000"));
            swOut.WriteLine(" 20\n" + _elevation.Y.ToString("0.000000"));
            swOut.WriteLine(" 30\n" + _elevation.Z.ToString("0.000000"));
            swOut.WriteLine(" 39\n" + _thickness.ToString("0.000000"));
            swOut.WriteLine(" 70\n" + _vertexFlags.ToString());
            swOut.WriteLine(" 40\n" + _startWidth.ToString("0.000000"));
            swOut.WriteLine(" 41\n" + _endWidth.ToString("0.000000"));
            swOut.WriteLine(" 71\n" + _polygonMeshM_VertexCount.ToString());
            swOut.WriteLine(" 72\n" + _polygonMeshN_VertexCount.ToString());
            swOut.WriteLine(" 73\n" + _smoothSurfaceM_Density.ToString());
            swOut.WriteLine(" 74\n" + _smoothSurfaceN_Density.ToString());
            swOut.WriteLine(" 75\n" + _curvesSmoothSurfaceType.ToString());
            swOut.WriteLine("210\n" + _extrusionDir.X.ToString("0.000000"));
            swOut.WriteLine("220\n" + _extrusionDir.Y.ToString("0.000000"));
            swOut.WriteLine("230\n" + _extrusionDir.Z.ToString("0.000000"));
            // Each vertex writes its own record after the header, in list order, and receives the
            // same handle counter by ref.
            for (int i = 0; i < _vertices.Count; i++)
            {
                var pVertex = _vertices[i];
                pVertex.WriteDxf(swOut, ref nHandle);
            }
            swOut.WriteLine("  0\nSEQEND");
            swOut.WriteLine("  8\n" + Layer.ToString());
        }

        /// <summary>
        /// The result is a separate list, so adding to or removing from it leaves Vertices
        /// unchanged.
        /// </summary>
        public List<Point3D> VerticesAsPoint3D()
        {
            var result = new List<Point3D>();
            foreach(var v in Vertices)
            {
                result.Add(new Point3D(v.Position));
            }
            return result;
        }

        /// <summary>
        /// Builds a new list. A vertex with bulge 0 is added as new VertexDxf(v). For a bulged
        /// vertex, GeoFunctions.GenPlineArc generates points toward the next vertex (vertex 0 after
        /// the last), and the first numSeperations - 1 of them become vertices; each is built from
        /// v with its Position set to the arc point at Z = 0. Unlike in LWPolylineDxf, no vertex is
        /// added at the bulged vertex's own position. For example, with numSeperations = 4, [A
        /// bulged, B] becomes three arc vertices followed by a vertex built from B.
        /// </summary>
        public void AddVertexFromBulges(int numSeperations)
        {
            var temp = new List<VertexDxf>();

            for(int i = 0; i < _vertices.Count; i++)
            {
                var v = _vertices[i];
                var b = v.Bulge;
                if(b != 0.0)
                {

                    var ptStart = _vertices[i].Position;
                    var ptEnd = _vertices[i + 1 < _vertices.Count ? i + 1 : 0].Position;
                    var p2Start = new Point2D(ptStart.X, ptStart.Y);
                    var p2End = new Point2D(ptEnd.X, ptEnd.Y);
                    var out2DList = new List<Point2D>(numSeperations);
                    GeoFunctions.GenPlineArc(p2Start, p2End, b, numSeperations, ref out2DList);
                    for (int j = 0; j < numSeperations - 1; j++)
                    {
                        Point3D p3;
                        var p2 = out2DList[j];
                        p3 = new Point3D(p2.X, out2DList[j].Y, 0);
                        // Clearing the bulge before copying makes every generated vertex straight.
                        // v is the object stored in _vertices, so any other holder of it also sees
                        // bulge 0 afterwards.
                        v.Bulge = 0;
                        var vertex = new VertexDxf(v);
                        vertex.Position = p3;
                        temp.Add(vertex);
                    }
                }
                else
                {
                    var vertex = new VertexDxf(v);
                    temp.Add(vertex);
                }
            }
            // The list is replaced only after the loop, so ptEnd lookups during the loop still
            // read the original vertices.
            _vertices.Clear();
            _vertices.AddRange(temp);
        }
    }
}
