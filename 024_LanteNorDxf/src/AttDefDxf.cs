/*
 * Holds one attribute definition entity and writes it back out as an ATTDEF record with WriteDxf.
 * Its fields come either from the constructor defaults or from Set, which reads arrays indexed by
 * group code. Set first lets ShapeDxf read the common fields, then reads the text, tag, prompt,
 * alignment points, flags and justification values from their group codes. WriteDxf emits the
 * entity type, then the shared header from ShapeDxf, then this entity's groups, each as a code
 * line followed by a value line.
 */
using System;
using LanteNor.Maths;
using LanteNor.Maths.Points;

namespace LanteNor.Dxf
{
    public class AttDefDxf : ShapeDxf
    {
        private string _textStyleName;
        private string _string;
        private string _promptString;
        private string _tagString;
        private double _thickness;
        private double _textRotation;
        private double _relXScaleFactor;
        private double _obliqueAngle;
        /// <summary>
        /// The two alignment points and _textHeight get a value only from Set, and WriteDxf reads
        /// X, Y and Z of both points, so Set should run before writing.
        /// </summary>
        private Point3D _firstAlignPoint;
        private Point3D _secondAlignPoint;
        private Point3D _extrusionDir;
        private double _textHeight;
        private short _textGenerationFlags;
        private short _horizTextJustification;
        private short _attributeFlags;
        private short _fieldLength;
        private short _verticalTextJustification;

        public AttDefDxf()
        {
            // This marker is replaced by tgroup[100] when Set runs, since ShapeDxf.Set reads that
            // slot.
            _subclassMarker = "AcDbAttributeDefinition";
            _thickness = 0.0;
            _textRotation = 0.0;
            _relXScaleFactor = 1.0;
            _obliqueAngle = 0.0;
            _textStyleName = "STANDARD";
            _textGenerationFlags = 0;
            _horizTextJustification = 0;
            _extrusionDir = new Point3D(0, 0, 1);
            _fieldLength = 0;
            _verticalTextJustification = 0;
        }

        /// <summary>
        /// Each array is indexed directly by group code, so rgroup must reach index 230, igroup 370
        /// and tgroup 410, or an IndexOutOfRangeException is thrown. Every field is overwritten, so
        /// a slot the caller left at 0 replaces the constructor default; for example, rgroup[41] =
        /// 0 turns _relXScaleFactor from 1.0 into 0.
        /// </summary>
        public override void Set(string[] tgroup, short[] igroup, double[] rgroup)
        {
            base.Set(tgroup, igroup, rgroup);
            _thickness = rgroup[39];
            _firstAlignPoint = new Point3D(rgroup[10], rgroup[20], rgroup[30]);
            _textHeight = rgroup[40];
            _string = tgroup[1];
            _textRotation = rgroup[50];
            _relXScaleFactor = rgroup[41];
            _obliqueAngle = rgroup[51];
            _textStyleName = tgroup[7];
            _textGenerationFlags = igroup[71];
            _horizTextJustification = igroup[72];
            _secondAlignPoint = new Point3D(rgroup[11], rgroup[21], rgroup[31]);
            _extrusionDir = new Point3D(rgroup[210], rgroup[220], rgroup[230]);
            _promptString = tgroup[3];
            _tagString = tgroup[2];
            _attributeFlags = igroup[70];
            _fieldLength = igroup[73];
            _verticalTextJustification = igroup[74];
        }

        public override void WriteDxf(System.IO.StreamWriter swOut, ref int nHandle)
        {
            if (swOut == null)
            {
                throw (new ArgumentNullException("swOut"));
            }

            // The entity type line comes first and the shared header second, since ShapeDxf writes
            // the handle, layer and subclass marker but no type line.
            swOut.WriteLine("   0\nATTDEF");
            base.WriteDxf(swOut, ref nHandle);
            // Reals are written with six decimals, with '.' since WriteDXF writes in the
            // invariant culture.
            swOut.WriteLine(" 39\n" + _thickness.ToString("0.000000"));
            swOut.WriteLine(" 10\n" + _firstAlignPoint.X.ToString("0.000000"));
            swOut.WriteLine(" 20\n" + _firstAlignPoint.Y.ToString("0.000000"));
            swOut.WriteLine(" 30\n" + _firstAlignPoint.Z.ToString("0.000000"));
            swOut.WriteLine(" 11\n" + _secondAlignPoint.X.ToString("0.000000"));
            swOut.WriteLine(" 21\n" + _secondAlignPoint.Y.ToString("0.000000"));
            swOut.WriteLine(" 31\n" + _secondAlignPoint.Z.ToString("0.000000"));
            swOut.WriteLine("210\n" + _extrusionDir.X.ToString("0.000000"));
            swOut.WriteLine("220\n" + _extrusionDir.Y.ToString("0.000000"));
            swOut.WriteLine("230\n" + _extrusionDir.Z.ToString("0.000000"));
            swOut.WriteLine(" 40\n" + _textHeight.ToString("0.000000"));
            swOut.WriteLine(" 41\n" + _relXScaleFactor.ToString("0.000000"));
            swOut.WriteLine(" 50\n" + _textRotation.ToString("0.000000"));
            swOut.WriteLine(" 51\n" + _obliqueAngle.ToString("0.000000"));
            // Short values use ToString() with no format, so a flag of 2 is written as "2".
            swOut.WriteLine(" 71\n" + _textGenerationFlags.ToString());
            swOut.WriteLine(" 72\n" + _horizTextJustification.ToString());
            swOut.WriteLine(" 73\n" + _fieldLength.ToString());
            // Text values are written as they are; a null string, such as _promptString before Set
            // runs, gives an empty value line because string concatenation treats null as empty.
            swOut.WriteLine("  1\n" + _string);
            swOut.WriteLine("  7\n" + _textStyleName);
            swOut.WriteLine("  2\n" + _tagString);
            swOut.WriteLine("  3\n" + _promptString);
            swOut.WriteLine(" 70\n" + _attributeFlags.ToString());
            swOut.WriteLine(" 74\n" + _verticalTextJustification.ToString());
        }
    }
}
