/*
 * Holds one circle entity. Set reads its center, radius, thickness and extrusion direction from
 * group-code-indexed arrays after ShapeDxf reads the common fields, and WriteDxf emits a CIRCLE
 * record with the shared header followed by these values at six decimals.
 */
using System;
using LanteNor.Maths.Points;

namespace LanteNor.Dxf
{
    public class CircleDxf : ShapeDxf
    {
        private double _thickness;

        private Point3D _centerPoint;

        /// <summary>
        /// Only Set assigns the radius, so a circle written without Set gets 0.000000.
        /// </summary>
        private double _radius;

        private Point3D _extrusionDir;

        public CircleDxf()
        {
            _subclassMarker = "AcDbCircle";
            _thickness = 0.0;
            _extrusionDir = new Point3D(0, 0, 1);
        }

        public override void Set(string[] tgroup, short[] igroup, double[] rgroup)
        {
            base.Set(tgroup, igroup, rgroup);
            _thickness = rgroup[39];
            _centerPoint = new Point3D(rgroup[10], rgroup[20], rgroup[30]);
            _radius = rgroup[40];
            _extrusionDir = new Point3D(rgroup[210], rgroup[220], rgroup[230]);
        }

        public override void WriteDxf(System.IO.StreamWriter swOut, ref int nHandle)
        {
            if (swOut == null)
            {
                throw (new ArgumentNullException("swOut"));
            }

            swOut.WriteLine("   0\nCIRCLE");
            base.WriteDxf(swOut, ref nHandle);
            swOut.WriteLine(" 39\n" + _thickness.ToString("0.000000"));
            swOut.WriteLine(" 10\n" + _centerPoint.X.ToString("0.000000"));
            swOut.WriteLine(" 20\n" + _centerPoint.Y.ToString("0.000000"));
            swOut.WriteLine(" 30\n" + _centerPoint.Z.ToString("0.000000"));
            swOut.WriteLine("210\n" + _extrusionDir.X.ToString("0.000000"));
            swOut.WriteLine("220\n" + _extrusionDir.Y.ToString("0.000000"));
            swOut.WriteLine("230\n" + _extrusionDir.Z.ToString("0.000000"));
            // The radius goes last, after the extrusion direction; for example, a radius of 2.5 is
            // written as " 40" and then "2.500000".
            swOut.WriteLine(" 40\n" + _radius.ToString("0.000000"));
        }
    }
}
