/*
 * Holds one straight line between two points, with a thickness and an extrusion direction. It is
 * built from coordinates or points, or filled from group-code-indexed arrays by the array overload
 * of Set. Each constructor calls Init first for the subclass marker and the +Z extrusion, then
 * stores the end points. WriteDxf emits a LINE record with the shared header and the values at six
 * decimals, and GetLength measures between the end points.
 */
using System;
using LanteNor.Maths.Points;

namespace LanteNor.Dxf
{
    public class LineDxf : ShapeDxf
    {
        private double _thickness;

        private Point3D _startPoint, _endPoint;

        private Point3D _extrusionDir;

        public Point3D StartPoint
		{
			get { return _startPoint; }
			set { _startPoint = value; }
		}

        public Point3D EndPoint
        {
            get { return _endPoint; }
            set { _endPoint = value; }
        }

        public double Thickness
        {
            // Thickness and ExtrusionDir have no setter, so only Init and the array overload of
            // Set change them.
            get { return _thickness; }
        }

        public Point3D ExtrusionDir
        {
            get { return _extrusionDir; }
        }

        public LineDxf()
        { Init(); }

        public LineDxf(Point3D pt1, Point3D pt2)
        {
            Init();
            _startPoint = pt1;
            _endPoint = pt2;
        }

        /// <summary>
        /// Uses the two-argument Point3D constructor for both ends, leaving Z to that constructor.
        /// </summary>
        public LineDxf(double x1, double y1, double x2, double y2)
        {
            Init();
            _startPoint = new Point3D(x1, y1);
            _endPoint = new Point3D(x2, y2);
        }

        public LineDxf(double x1, double y1, double z1, 
            double x2, double y2, double z2)
        {
            Init();
            _startPoint = new Point3D(x1, y1, z1);
            _endPoint = new Point3D(x2, y2, z2);
        }

        public void Init()
        {
            _subclassMarker = "AcDbLine";
            _thickness = 0.0;
            _extrusionDir = new Point3D(0, 0, 1);
        }

        public override void Set(string[] tgroup, short[] igroup, double[] rgroup)
        {
            base.Set(tgroup, igroup, rgroup);
            _thickness = rgroup[39];
            _startPoint = new Point3D(rgroup[10], rgroup[20], rgroup[30]);
            _endPoint = new Point3D(rgroup[11], rgroup[21], rgroup[31]);
            _extrusionDir = new Point3D(rgroup[210], rgroup[220], rgroup[230]);
        }


        /// <summary>
        /// Changes only the end points; thickness, extrusion and the ShapeDxf fields keep their
        /// values, unlike the array overload, which replaces them all.
        /// </summary>
        public void Set(Point3D ptStartPoint, Point3D ptEndPoint)
        {
            _startPoint = ptStartPoint;
            _endPoint = ptEndPoint;
        }

        /// <summary>
        /// Returns the Length of the difference end minus start, so both end points must have been
        /// set by a constructor or by Set.
        /// </summary>
        public double GetLength()
        {
            return (_endPoint - _startPoint).Length;
        }

        /// <summary>
        /// The groups follow in this order: 39, start point 10/20/30, end point 11/21/31, then
        /// extrusion 210/220/230, each real at six decimals, so 3 becomes "3.000000".
        /// </summary>
        public override void WriteDxf(System.IO.StreamWriter swOut, ref int nHandle)
        {
            if (swOut == null)
            {
                throw (new ArgumentNullException("swOut"));
            }

            swOut.WriteLine("  0\nLINE");
            base.WriteDxf(swOut, ref nHandle);
            swOut.WriteLine(" 39\n" + _thickness.ToString("0.000000"));
            swOut.WriteLine(" 10\n" + _startPoint.X.ToString("0.000000"));
            swOut.WriteLine(" 20\n" + _startPoint.Y.ToString("0.000000"));
            swOut.WriteLine(" 30\n" + _startPoint.Z.ToString("0.000000"));
            swOut.WriteLine(" 11\n" + _endPoint.X.ToString("0.000000"));
            swOut.WriteLine(" 21\n" + _endPoint.Y.ToString("0.000000"));
            swOut.WriteLine(" 31\n" + _endPoint.Z.ToString("0.000000"));
            swOut.WriteLine("210\n" + _extrusionDir.X.ToString("0.000000"));
            swOut.WriteLine("220\n" + _extrusionDir.Y.ToString("0.000000"));
            swOut.WriteLine("230\n" + _extrusionDir.Z.ToString("0.000000"));
        }
    }
}
