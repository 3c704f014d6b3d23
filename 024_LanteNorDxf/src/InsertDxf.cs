/*
 * Holds one block reference. The constructors name a block and place it with scale factors and a
 * rotation, while Set refills every field from group-code-indexed arrays. Init supplies the
 * defaults (scales of 1, no rotation, one column and one row with zero spacing, and extrusion
 * along +Z). It runs first in each constructor, so the arguments then overwrite only what they
 * name. WriteDxf emits an INSERT record: the shared ShapeDxf header, then the block name,
 * insertion point, scales, rotation, column and row counts and spacings, and extrusion direction.
 */
using System;
using LanteNor.Maths.Points;

namespace LanteNor.Dxf
{
    public class InsertDxf : ShapeDxf
    {
        private short _variableAttribFollowFlag;
        private string _blockName;
        private Point3D _insertionPoint;
        private double _xScaleFactor;
        private double _yScaleFactor;
        private double _zScaleFactor;
        private double _rotationAngle;
        private short _columnCount;
        private short _rowCount;
        private double _columnSpacing;
        private double _rowSpacing;
        private Point3D _extrusionDir;

        public InsertDxf()
        {
            Init();
        }

        /// <summary>
        /// Builds the insertion point with the two-argument Point3D constructor. RotationAngleDeg
        /// is stored without conversion and written unchanged as group 50.
        /// </summary>
        public InsertDxf(string sNomBlock, double x, double y, 
            double ScaleX, double ScaleY, double ScaleZ, double RotationAngleDeg)
        {
            Init();
            _blockName = sNomBlock;
            _insertionPoint = new Point3D(x, y);
            _xScaleFactor = ScaleX;
            _yScaleFactor = ScaleY;
            _zScaleFactor = ScaleZ;
            _rotationAngle = RotationAngleDeg;
        }

        /// <summary>
        /// Same as the coordinate overload, but stores ptInsert as given for the insertion point.
        /// </summary>
        public InsertDxf(string sNomBlock, Point3D ptInsert,
           double ScaleX, double ScaleY, double ScaleZ, double RotationAngleDeg)
        {
            Init();
            _blockName = sNomBlock;
            _insertionPoint = ptInsert;
            _xScaleFactor = ScaleX;
            _yScaleFactor = ScaleY;
            _zScaleFactor = ScaleZ;
            _rotationAngle = RotationAngleDeg;
        }

        /// <summary>
        /// Init is public, so calling it later resets scales, rotation, counts, spacings and
        /// extrusion to the defaults while leaving _blockName and _insertionPoint as they were.
        /// </summary>
        public void Init()
        {
            _subclassMarker = "AcDbBlockReference";
            _variableAttribFollowFlag = 0;
            _xScaleFactor = 1;
            _yScaleFactor = 1;
            _zScaleFactor = 1;
            _rotationAngle = 0.0;
            _columnCount = 1;
            _rowCount = 1;
            _columnSpacing = 0.0;
            _rowSpacing = 0.0;
            _extrusionDir = new Point3D(0, 0, 1);
        }

        /// <summary>
        /// Reads every field by group code; igroup[70] and igroup[71] are the column and row
        /// counts, so a slot left at 0 replaces the default count of 1 with 0.
        /// </summary>
        public override void Set(string[] tgroup, short[] igroup, double[] rgroup)
        {
            base.Set(tgroup, igroup, rgroup);

            _variableAttribFollowFlag = igroup[66];
            _blockName = tgroup[2];
            _insertionPoint = new Point3D(rgroup[10], rgroup[20], rgroup[30]);
            _xScaleFactor = rgroup[41];
            _yScaleFactor = rgroup[42];
            _zScaleFactor = rgroup[43];
            _rotationAngle = rgroup[50];
            _columnCount = igroup[70];
            _rowCount = igroup[71];
            _columnSpacing = rgroup[44];
            _rowSpacing = rgroup[45];
            _extrusionDir = new Point3D(rgroup[210], rgroup[220], rgroup[230]);
        }

        public override void WriteDxf(System.IO.StreamWriter swOut, ref int nHandle)
        {
            if (swOut == null)
            {
                throw (new ArgumentNullException("swOut"));
            }

            swOut.WriteLine("  0\nINSERT");
            base.WriteDxf(swOut, ref nHandle);
            // ToString("") on a short gives the general format, the same text as ToString(); for
            // example, 1 becomes "1".
            swOut.WriteLine(" 66\n" + _variableAttribFollowFlag.ToString(""));
            swOut.WriteLine("  2\n" + _blockName);
            swOut.WriteLine(" 10\n" + _insertionPoint.X.ToString("0.000000"));
            swOut.WriteLine(" 20\n" + _insertionPoint.Y.ToString("0.000000"));
            swOut.WriteLine(" 30\n" + _insertionPoint.Z.ToString("0.000000"));
            swOut.WriteLine(" 41\n" + _xScaleFactor.ToString("0.000000"));
            swOut.WriteLine(" 42\n" + _yScaleFactor.ToString("0.000000"));
            swOut.WriteLine(" 43\n" + _zScaleFactor.ToString("0.000000"));
            swOut.WriteLine(" 50\n" + _rotationAngle.ToString("0.000000"));
            swOut.WriteLine(" 70\n" + _columnCount.ToString(""));
            swOut.WriteLine(" 71\n" + _rowCount.ToString(""));
            swOut.WriteLine(" 44\n" + _columnSpacing.ToString("0.000000"));
            swOut.WriteLine(" 45\n" + _rowSpacing.ToString("0.000000"));
            swOut.WriteLine("210\n" + _extrusionDir.X.ToString("0.000000"));
            swOut.WriteLine("220\n" + _extrusionDir.Y.ToString("0.000000"));
            swOut.WriteLine("230\n" + _extrusionDir.Z.ToString("0.000000"));
        }
    }
}
