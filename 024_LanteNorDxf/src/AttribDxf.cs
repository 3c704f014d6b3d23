/*
 * Holds one ATTRIB entity's fields, fills them from the reader's group-code tables and writes them
 * back as DXF code/value line pairs. Set takes the three arrays DxfDocument.inent filled, where
 * each index is a group code, so rgroup[40] is the real read after code 40. WriteDxf writes the
 * 0/ATTRIB pair, lets the base class write its shared groups, then appends this entity's own
 * groups. The constructor gives defaults, such as a width factor of 1 and an extrusion of (0,0,1),
 * for attributes built in code without Set.
 */
using System;
using System.IO;

using LanteNor.Maths.Points;

namespace LanteNor.Dxf
{
    public class AttribDxf : ShapeDxf
    {
        private double _thickness;
        /// <summary>
        /// First alignment point, taken from groups 10, 20 and 30.
        /// </summary>
        private Point3D _firstAlignPoint;
        private double _textHeight;
        private string _string;
        private string _tagString;
        private short _attributeFlags;
        private short _fieldLength;
        private double _textRotation;
        private double _relXScaleFactor;
        private double _obliqueAngle;
        private string _textStyleName;
        private short _textGenerationFlags;
        private short _horizTextJustification;
        private short _vertTextJustification;
        /// <summary>
        /// Second alignment point, taken from groups 11, 21 and 31.
        /// </summary>
        private Point3D _secondAlignPoint;
        /// <summary>
        /// Extrusion direction from groups 210, 220 and 230; it stays (0,0,1) until Set replaces
        /// it.
        /// </summary>
        private Point3D _extrusionDir;

        public AttribDxf()
        {
            _subclassMarker = "AcDbAttribute";
            _thickness = 0.0;
            _fieldLength = 0;
            _textRotation = 0.0;
            // A width factor of 1 leaves the text unstretched when Set is never called.
            _relXScaleFactor = 1.0;
            _obliqueAngle = 0.0;
            _textStyleName = "STANDARD";
            _textGenerationFlags = 0;
            _horizTextJustification = 0;
            _vertTextJustification = 0;
            _extrusionDir = new Point3D(0, 0, 1.0);
        }

        public override void Set(string[] tgroup,  short[] igroup,  double[] rgroup)
        {
            // The base class reads its shared groups from the same tables before the attribute's
            // own codes are copied.
            base.Set(tgroup, igroup, rgroup);
            _thickness = rgroup[39];
            // The X, Y and Z codes of a point sit 10 apart, so 10, 20 and 30 form one point and
            // 11, 21 and 31 the other.
            _firstAlignPoint = new Point3D(rgroup[ 10],rgroup[ 20],rgroup[ 30]);
            _textHeight = rgroup[40];
            _string = tgroup[1];
            _tagString = tgroup[2];
            _attributeFlags = igroup[ 70];
            _fieldLength = igroup[ 73] ;
            _textRotation = rgroup[ 50];
            _relXScaleFactor = rgroup[ 41];
            _obliqueAngle = rgroup[ 51];
            _textStyleName = tgroup[ 7];
            _textGenerationFlags = igroup[ 71];
            _horizTextJustification = igroup[ 72] ;
            _vertTextJustification = igroup[ 74] ;
            _secondAlignPoint = new Point3D(rgroup[11],rgroup[21],rgroup[31]);
            _extrusionDir = new Point3D(rgroup[210], rgroup[220], rgroup[230]);
        }

        public override void WriteDxf(StreamWriter  swOut,  ref int  nHandle)
    {
            // Rejecting null first means no partial entity is written.
            if (swOut == null) throw new ArgumentNullException("swOut");

            // Each WriteLine emits a code line and its value line together, joined by the embedded
            // newline.
            swOut.WriteLine("   0\nATTRIB");
            base.WriteDxf(swOut, ref nHandle);

        // Reals get six decimals, so 2.5 becomes "2.500000"; the decimal separator follows the
        // current culture, which DxfDocument.WriteDXF sets to invariant while writing.
        swOut.WriteLine(" 39\n"+_thickness.ToString("0.000000") );
        swOut.WriteLine(" 10\n"+_firstAlignPoint.X.ToString("0.000000") );
        swOut.WriteLine(" 20\n"+_firstAlignPoint.Y.ToString("0.000000") );
        swOut.WriteLine(" 30\n"+_firstAlignPoint.Z.ToString("0.000000") );
        swOut.WriteLine(" 11\n" + _secondAlignPoint.X.ToString("0.000000"));
        swOut.WriteLine(" 21\n" + _secondAlignPoint.Y.ToString("0.000000"));
        swOut.WriteLine(" 31\n" + _secondAlignPoint.Z.ToString("0.000000"));
        swOut.WriteLine("210\n" + _extrusionDir.X.ToString("0.000000"));
        swOut.WriteLine("220\n" + _extrusionDir.Y.ToString("0.000000"));
        swOut.WriteLine("230\n" + _extrusionDir.Z.ToString("0.000000"));
        swOut.WriteLine(" 40\n"+_textHeight.ToString("0.000000") );
        swOut.WriteLine(" 41\n"+_relXScaleFactor.ToString("0.000000") );
        swOut.WriteLine(" 50\n"+_textRotation.ToString("0.000000") );
        swOut.WriteLine(" 51\n"+_obliqueAngle.ToString("0.000000") );
        swOut.WriteLine(" 71\n"+_textGenerationFlags.ToString() );
        swOut.WriteLine(" 72\n"+_horizTextJustification.ToString() );
        swOut.WriteLine(" 73\n"+_fieldLength.ToString() );
        swOut.WriteLine("  1\n"+_string );
        swOut.WriteLine("  2\n"+_tagString );
        swOut.WriteLine("  7\n"+_textStyleName );
        swOut.WriteLine(" 70\n"+_attributeFlags.ToString() );
        swOut.WriteLine(" 74\n"+_vertTextJustification.ToString() );
        }
    }
}
