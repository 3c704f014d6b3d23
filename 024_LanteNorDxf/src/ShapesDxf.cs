/*
 * Defines entity classes that write shapes as DXF group-code/value line pairs. Set loads each
 * class from three arrays indexed directly by DXF group code: strings in tgroup, shorts in igroup
 * and doubles in rgroup. WriteDxf writes the group 0 entity name, lets the ShapeDxf base write its
 * part, then writes the shape's own codes, with doubles at six decimals. Set and WriteDxf both
 * call the base before handling their own fields. Constructors set defaults such as a (0,0,1)
 * extrusion direction, but Set overwrites every field it reads, so those defaults last only for
 * objects never passed to Set.
 */
using System;
using System.IO;
using LanteNor.Maths.Points;

namespace LanteNor.Dxf
{
	/// <summary>
	/// Holds a four-cornered face with thickness, extrusion direction and a group 70 integer,
	/// written under the 3DFACE entity name.
	/// </summary>
	public class Face3DDxf : ShapeDxf
	{
		private double _thickness;
		/// <summary>
		/// The corners map to group families 10/20/30, 11/21/31, 12/22/32 and 13/23/33, one family
		/// per corner, both in Set and in WriteDxf.
		/// </summary>
		private Point3D _firstCorner;
		private Point3D _secondCorner;
		private Point3D _thirdCorner;
		private Point3D _fourthCorner;
		private Point3D _extrusionDir;
		/// <summary>
		/// Read from igroup[70] and written back as a plain integer, with no check or decoding of
		/// its value.
		/// </summary>
		private short _invisibleEdge;
		
		public Face3DDxf()
		{
			_subclassMarker = "AcDbFace";
			_thickness = 0.0;
			_extrusionDir = new Point3D(0.0, 0.0, 1.0);
			_invisibleEdge = 0;
		}

		/// <summary>
		/// Values are read straight at their group-code index, so rgroup needs at least 231
		/// elements (index 230) and igroup at least 71; shorter arrays throw
		/// IndexOutOfRangeException. Nothing is validated, so corners and extrusion are stored
		/// exactly as given, and a zero vector at 210/220/230 replaces the (0,0,1) default.
		/// </summary>
		public override void Set(string[] tgroup, short[] igroup, double[] rgroup)
		{
			base.Set(tgroup, igroup, rgroup);
			_thickness = rgroup[39];
			_firstCorner = new Point3D(rgroup[10], rgroup[20], rgroup[30]);
			_secondCorner = new Point3D(rgroup[11], rgroup[21], rgroup[31]);
			_thirdCorner = new Point3D(rgroup[12], rgroup[22], rgroup[32]);
			_fourthCorner = new Point3D(rgroup[13], rgroup[23], rgroup[33]);
			_extrusionDir = new Point3D(rgroup[210], rgroup[220], rgroup[230]);
			_invisibleEdge = igroup[70];
		}
		
		/// <summary>
		/// Each WriteLine produces two output lines, because the embedded \n separates the code
		/// from its value and WriteLine adds the terminator. For example, thickness 2 yields " 39"
		/// then "2.000000". A null writer throws before anything is written.
		/// </summary>
		public override void WriteDxf(StreamWriter swOut, ref int nHandle)
		{
			if (swOut == null)
			{
				throw new ArgumentNullException("swOut");
			}
			// The entity name must come before base.WriteDxf so the shared data the base writes
			// follows this entity's start rather than preceding it.
			swOut.WriteLine("   0" + "\n3DFACE");
			base.WriteDxf(swOut, ref nHandle);
			// "0.000000" rounds to six decimals, for example 2.1234567 becomes "2.123457" and 5
			// becomes "5.000000". WriteDXF makes the decimal separator '.' whatever the culture.
			swOut.WriteLine(" 39" + "\n" + _thickness.ToString("0.000000"));
			swOut.WriteLine(" 10" + "\n" + _firstCorner.X.ToString("0.000000"));
			swOut.WriteLine(" 20" + "\n" + _firstCorner.Y.ToString("0.000000"));
			swOut.WriteLine(" 30" + "\n" + _firstCorner.Z.ToString("0.000000"));
			swOut.WriteLine(" 11" + "\n" + _secondCorner.X.ToString("0.000000"));
			swOut.WriteLine(" 21" + "\n" + _secondCorner.Y.ToString("0.000000"));
			swOut.WriteLine(" 31" + "\n" + _secondCorner.Z.ToString("0.000000"));
			swOut.WriteLine(" 12" + "\n" + _thirdCorner.X.ToString("0.000000"));
			swOut.WriteLine(" 22" + "\n" + _thirdCorner.Y.ToString("0.000000"));
			swOut.WriteLine(" 32" + "\n" + _thirdCorner.Z.ToString("0.000000"));
			swOut.WriteLine(" 13" + "\n" + _fourthCorner.X.ToString("0.000000"));
			swOut.WriteLine(" 23" + "\n" + _fourthCorner.Y.ToString("0.000000"));
			swOut.WriteLine(" 33" + "\n" + _fourthCorner.Z.ToString("0.000000"));
			swOut.WriteLine("210" + "\n" + _extrusionDir.X.ToString("0.000000"));
			swOut.WriteLine("220" + "\n" + _extrusionDir.Y.ToString("0.000000"));
			swOut.WriteLine("230" + "\n" + _extrusionDir.Z.ToString("0.000000"));
			// A short has no decimal format, so 3 is written as "3" and not "3.000000".
			swOut.WriteLine(" 70" + "\n" + _invisibleEdge.ToString());

		}
	}

	/// <summary>
	/// Same corner, thickness and extrusion layout as Face3DDxf but without the group 70 value,
	/// written under the TRACE entity name.
	/// </summary>
	public class TraceDxf : ShapeDxf
	{
		private double _thickness;
		private Point3D _firstCorner;
		private Point3D _secondCorner;
		private Point3D _thirdCorner;
		private Point3D _fourthCorner;
		private Point3D _extrusionDir;
		
		public TraceDxf()
		{
			_subclassMarker = "AcDbTrace";
			_thickness = 0.0;
			_extrusionDir = new Point3D(0.0, 0.0, 1.0);
		}

		/// <summary>
		/// This override reads no igroup entry itself, so only the base uses igroup here. rgroup
		/// still needs index 230 for the extrusion groups.
		/// </summary>
		public override void Set(string[] tgroup, short[] igroup, double[] rgroup)
		{
			base.Set(tgroup, igroup, rgroup);
			_thickness = rgroup[39];
			_firstCorner = new Point3D(rgroup[10], rgroup[20], rgroup[30]);
			_secondCorner = new Point3D(rgroup[11], rgroup[21], rgroup[31]);
			_thirdCorner = new Point3D(rgroup[12], rgroup[22], rgroup[32]);
			_fourthCorner = new Point3D(rgroup[13], rgroup[23], rgroup[33]);
			_extrusionDir = new Point3D(rgroup[210], rgroup[220], rgroup[230]);
		}
		
		/// <summary>
		/// Writes fields in the same order Set reads them, so a Set followed by WriteDxf reproduces
		/// the input groups apart from six-decimal rounding.
		/// </summary>
		public override void WriteDxf(StreamWriter swOut, ref int nHandle)
		{
			if (swOut == null)
			{
				throw new ArgumentNullException("swOut");
			}
			swOut.WriteLine("   0" + "\nTRACE");
			base.WriteDxf(swOut, ref nHandle);
			swOut.WriteLine(" 39" + "\n" + _thickness.ToString("0.000000"));
			swOut.WriteLine(" 10" + "\n" + _firstCorner.X.ToString("0.000000"));
			swOut.WriteLine(" 20" + "\n" + _firstCorner.Y.ToString("0.000000"));
			swOut.WriteLine(" 30" + "\n" + _firstCorner.Z.ToString("0.000000"));
			swOut.WriteLine(" 11" + "\n" + _secondCorner.X.ToString("0.000000"));
			swOut.WriteLine(" 21" + "\n" + _secondCorner.Y.ToString("0.000000"));
			swOut.WriteLine(" 31" + "\n" + _secondCorner.Z.ToString("0.000000"));
			swOut.WriteLine(" 12" + "\n" + _thirdCorner.X.ToString("0.000000"));
			swOut.WriteLine(" 22" + "\n" + _thirdCorner.Y.ToString("0.000000"));
			swOut.WriteLine(" 32" + "\n" + _thirdCorner.Z.ToString("0.000000"));
			swOut.WriteLine(" 13" + "\n" + _fourthCorner.X.ToString("0.000000"));
			swOut.WriteLine(" 23" + "\n" + _fourthCorner.Y.ToString("0.000000"));
			swOut.WriteLine(" 33" + "\n" + _fourthCorner.Z.ToString("0.000000"));
			swOut.WriteLine("210" + "\n" + _extrusionDir.X.ToString("0.000000"));
			swOut.WriteLine("220" + "\n" + _extrusionDir.Y.ToString("0.000000"));
			swOut.WriteLine("230" + "\n" + _extrusionDir.Z.ToString("0.000000"));

		}
	}

	/// <summary>
	/// Holds an arc as center, radius, start and end angle, thickness and extrusion. The public
	/// properties are read-only, so after construction only Set can change these values.
	/// </summary>
	public class ArcDxf : ShapeDxf
	{
		private double _thickness;
		public double Thickness
		{
			get { return _thickness; }
		}
		private Point3D _centerPoint;
		public Point3D CenterPoint
		{
			get { return _centerPoint; }
		}
		private double _radius;
		public double Radius
		{
			get { return _radius; }
		}
		private double _startAngle;
		public double StartAngle
		{
			get { return _startAngle; }
		}
		private double _endAngle;
		public double EndAngle
		{
			get { return _endAngle; }
		}
		private Point3D _extrusionDir;
		
		public ArcDxf()
		{
			_subclassMarker = "AcDbArc";
			_thickness = 0.0;
			_extrusionDir = new Point3D(0.0, 0.0, 1.0);
		}

		/// <summary>
		/// The angles come from groups 50 and 51 and are stored as read, with no unit conversion or
		/// normalising. A start of 350 and an end of 10 stay 350 and 10. The radius is taken from
		/// group 40 unchecked, so zero or negative values pass through.
		/// </summary>
		public override void Set(string[] tgroup, short[] igroup, double[] rgroup)
		{
			base.Set(tgroup, igroup, rgroup);
			_thickness = rgroup[39];
			_centerPoint = new Point3D(rgroup[10], rgroup[20], rgroup[30]);
			_radius = rgroup[40];
			_startAngle = rgroup[50];
			_endAngle = rgroup[51];
			_extrusionDir = new Point3D(rgroup[210], rgroup[220], rgroup[230]);
		}
		
		/// <summary>
		/// The output order differs from Set: center, then extrusion, then radius and the two
		/// angles. Output order is decided here alone and can be changed without touching Set.
		/// </summary>
		public override void WriteDxf(StreamWriter swOut, ref int nHandle)
		{
			if (swOut == null)
			{
				throw new ArgumentNullException("swOut is null");
			}
			swOut.WriteLine("   0" + "\nARC");
			base.WriteDxf(swOut, ref nHandle);
			swOut.WriteLine(" 39" + "\n" + _thickness.ToString("0.000000"));
			swOut.WriteLine(" 10" + "\n" + _centerPoint.X.ToString("0.000000"));
			swOut.WriteLine(" 20" + "\n" + _centerPoint.Y.ToString("0.000000"));
			swOut.WriteLine(" 30" + "\n" + _centerPoint.Z.ToString("0.000000"));
			swOut.WriteLine("210" + "\n" + _extrusionDir.X.ToString("0.000000"));
			swOut.WriteLine("220" + "\n" + _extrusionDir.Y.ToString("0.000000"));
			swOut.WriteLine("230" + "\n" + _extrusionDir.Z.ToString("0.000000"));
			swOut.WriteLine(" 40" + "\n" + _radius.ToString("0.000000"));
			swOut.WriteLine(" 50" + "\n" + _startAngle.ToString("0.000000"));
			swOut.WriteLine(" 51" + "\n" + _endAngle.ToString("0.000000"));
		}
	}

	/// <summary>
	/// Holds one vertex with position, widths, bulge, a flag, a tangent direction and four mesh
	/// indices. Only Position and Bulge can be set from outside; everything else is filled by Set.
	/// </summary>
	public class VertexDxf : ShapeDxf
	{
		private Point3D _position;
		public Point3D Position
		{
			get { return _position; }
			set { _position = value; }
		}
		private double _startWidth;
		private double _endWidth;
		private double _bulge;
		public double Bulge
		{
			get { return _bulge; }
			set { _bulge = value; }
		}
		private short _vertexFlag;
		private double _curveFitTanDir;
		private short _polyfaceMeshVertexIndex1;
		private short _polyfaceMeshVertexIndex2;
		private short _polyfaceMeshVertexIndex3;
		private short _polyfaceMeshVertexIndex4;
		
		public VertexDxf()
		{
			_subclassMarker = "AcDbVertex";
		}

		/// <summary>
		/// Copies only position and bulge from theVertex, leaving widths, flag, tangent direction
		/// and mesh indices at their default of zero. Passing null throws NullReferenceException at
		/// the first member access.
		/// </summary>
		public VertexDxf(VertexDxf theVertex)
		{
			_subclassMarker = "AcDbVertex";
			_position = theVertex.Position;
			_bulge = theVertex._bulge;
		}

		/// <summary>
		/// Reads integer groups 70 through 74, so igroup must hold at least 75 elements. rgroup is
		/// read up to index 50 here, plus whatever the base reads.
		/// </summary>
		public override void Set(string[] tgroup, short[] igroup, double[] rgroup)
		{
			base.Set(tgroup, igroup, rgroup);
			_position = new Point3D(rgroup[10], rgroup[20], rgroup[30]);
			_startWidth = rgroup[40];
			_endWidth = rgroup[41];
			_bulge = rgroup[42];
			_vertexFlag = igroup[70];
			_curveFitTanDir = rgroup[50];
			_polyfaceMeshVertexIndex1 = igroup[71];
			_polyfaceMeshVertexIndex2 = igroup[72];
			_polyfaceMeshVertexIndex3 = igroup[73];
			_polyfaceMeshVertexIndex4 = igroup[74];
		}
		
		/// <summary>
		/// Every field is written, including zeros. A vertex built by the copy constructor
		/// therefore still outputs " 40" "0.000000" and " 71" "0" rather than leaving those groups
		/// out.
		/// </summary>
		public override void WriteDxf(StreamWriter swOut, ref int nHandle)
		{
			if (swOut == null)
			{
				throw new ArgumentNullException("swOut");
			}
			swOut.WriteLine("   0" + "\nVERTEX");
			base.WriteDxf(swOut, ref nHandle);
			swOut.WriteLine(" 10" + "\n" + _position.X.ToString("0.000000"));
			swOut.WriteLine(" 20" + "\n" + _position.Y.ToString("0.000000"));
			swOut.WriteLine(" 30" + "\n" + _position.Z.ToString("0.000000"));
			swOut.WriteLine(" 40" + "\n" + _startWidth.ToString("0.000000"));
			swOut.WriteLine(" 41" + "\n" + _endWidth.ToString("0.000000"));
			swOut.WriteLine(" 42" + "\n" + _bulge.ToString("0.000000"));
			swOut.WriteLine(" 70" + "\n" + _vertexFlag.ToString());
			swOut.WriteLine(" 50" + "\n" + _curveFitTanDir.ToString("0.000000"));
			swOut.WriteLine(" 71" + "\n" + _polyfaceMeshVertexIndex1.ToString());
			swOut.WriteLine(" 72" + "\n" + _polyfaceMeshVertexIndex2.ToString());
			swOut.WriteLine(" 73" + "\n" + _polyfaceMeshVertexIndex3.ToString());
			swOut.WriteLine(" 74" + "\n" + _polyfaceMeshVertexIndex4.ToString());
		}
		
	}

	/// <summary>
	/// Holds a single-line text entity: insertion and second alignment points, height, rotation,
	/// width factor, oblique angle, style name, generation flags and justification.
	/// </summary>
	public class TextDxf : ShapeDxf
	{
		private double _thickness;
		private Point3D _firstAlignPoint;
		private double _textHeight;
		private string _string;
		private double _textRotation;
		private double _relXScaleFactor;
		private double _obliqueAngle;
		private string _textStyleName;
		private short _textGenerationFlags;
		private short _horizTextJustification;
		private Point3D _secondAlignPoint;
		private Point3D _extrusionDir;
		private short _vertTextJustification;

		public string Text
		{
			get { return _string; }
			set { _string = value; }
		}
		
		/// <summary>
		/// The text itself is left null here. If WriteDxf runs before Text or Set assigns it, the
		/// group 1 value line is empty, because concatenating null adds nothing.
		/// </summary>
		public TextDxf()
		{
			_subclassMarker = "AcDbText";
			_thickness = 0.0;
			_textRotation = 0.0;
			_relXScaleFactor = 1.0;
			_obliqueAngle = 0.0;
			_textStyleName = "Standard";
			_textGenerationFlags = 0;
			_horizTextJustification = 0;
			_extrusionDir = new Point3D(0.0, 0.0, 1.0);
			_vertTextJustification = 0;
		}

		/// <summary>
		/// The text and style come from tgroup[1] and tgroup[7], and the style replaces the
		/// "Standard" default even when that entry is null or empty. Integer groups 71 to 73
		/// require igroup to hold at least 74 elements, and rgroup must reach index 230.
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
			_vertTextJustification = igroup[73];
		}
		
		/// <summary>
		/// Numeric groups are written first and the two string groups, codes 1 and 7, last.
		/// Consumers that read by group code are unaffected by this order.
		/// </summary>
		public override void WriteDxf(StreamWriter swOut, ref int nHandle)
		{
			if (swOut == null)
			{
				throw new ArgumentNullException("swOut");
			}
			swOut.WriteLine("   0" + "\nTEXT");
			base.WriteDxf(swOut, ref nHandle);
			swOut.WriteLine(" 39" + "\n" + _thickness.ToString("0.000000"));
			swOut.WriteLine(" 10" + "\n" + _firstAlignPoint.X.ToString("0.000000"));
			swOut.WriteLine(" 20" + "\n" + _firstAlignPoint.Y.ToString("0.000000"));
			swOut.WriteLine(" 30" + "\n" + _firstAlignPoint.Z.ToString("0.000000"));
			swOut.WriteLine(" 11" + "\n" + _secondAlignPoint.X.ToString("0.000000"));
			swOut.WriteLine(" 21" + "\n" + _secondAlignPoint.Y.ToString("0.000000"));
			swOut.WriteLine(" 31" + "\n" + _secondAlignPoint.Z.ToString("0.000000"));
			swOut.WriteLine("210" + "\n" + _extrusionDir.X.ToString("0.000000"));
			swOut.WriteLine("220" + "\n" + _extrusionDir.Y.ToString("0.000000"));
			swOut.WriteLine("230" + "\n" + _extrusionDir.Z.ToString("0.000000"));
			swOut.WriteLine(" 40" + "\n" + _textHeight.ToString("0.000000"));
			swOut.WriteLine(" 41" + "\n" + _relXScaleFactor.ToString("0.000000"));
			swOut.WriteLine(" 50" + "\n" + _textRotation.ToString("0.000000"));
			swOut.WriteLine(" 51" + "\n" + _obliqueAngle.ToString("0.000000"));
			swOut.WriteLine(" 71" + "\n" + _textGenerationFlags.ToString());
			swOut.WriteLine(" 72" + "\n" + _horizTextJustification.ToString());
			swOut.WriteLine(" 73" + "\n" + _vertTextJustification.ToString());
			// The text is written unchanged. A value containing a line break would add output
			// lines and shift every following code/value pair out of step.
			swOut.WriteLine("  1" + "\n" + _string);
			swOut.WriteLine("  7" + "\n" + _textStyleName);
		}
		
	}

	/// <summary>
	/// Holds an ellipse as center, major-axis endpoint, extrusion, minor-to-major ratio and start
	/// and end parameters. Unlike the other shapes here, it keeps no thickness.
	/// </summary>
	public class EllipseDxf : ShapeDxf
	{
		private Point3D _center;
		private Point3D _endPointMajorAxis;
		private Point3D _extrusionDir;
		private double _ratioMinorToMajorAxis;
		private double _startParameter;
		private double _endParameter;
		
		public EllipseDxf()
		{
			_subclassMarker = "AcDbEllipse";
			_extrusionDir = new Point3D(0.0, 0.0, 1.0);
		}

		/// <summary>
		/// The ratio and parameters come from groups 40, 41 and 42 and are stored unchecked, so a
		/// ratio of 0 or above 1 is kept as given.
		/// </summary>
		public override void Set(string[] tgroup, short[] igroup, double[] rgroup)
		{
			base.Set(tgroup, igroup, rgroup);
			_center = new Point3D(rgroup[10], rgroup[20], rgroup[30]);
			_endPointMajorAxis = new Point3D(rgroup[11], rgroup[21], rgroup[31]);
			_extrusionDir = new Point3D(rgroup[210], rgroup[220], rgroup[230]);
			_ratioMinorToMajorAxis = rgroup[40];
			_startParameter = rgroup[41];
			_endParameter = rgroup[42];
		}
		
		/// <summary>
		/// Writes center, major-axis endpoint and extrusion before the three scalars, the same
		/// grouping Set uses, so values round-trip apart from six-decimal rounding.
		/// </summary>
		public override void WriteDxf(StreamWriter swOut, ref int nHandle)
		{
			if (swOut == null)
			{
				throw new ArgumentNullException("swOut");
			}
			swOut.WriteLine("   0" + "\nELLIPSE");
			base.WriteDxf(swOut, ref nHandle);
			swOut.WriteLine(" 10" + "\n" + _center.X.ToString("0.000000"));
			swOut.WriteLine(" 20" + "\n" + _center.Y.ToString("0.000000"));
			swOut.WriteLine(" 30" + "\n" + _center.Z.ToString("0.000000"));
			swOut.WriteLine(" 11" + "\n" + _endPointMajorAxis.X.ToString("0.000000"));
			swOut.WriteLine(" 21" + "\n" + _endPointMajorAxis.Y.ToString("0.000000"));
			swOut.WriteLine(" 31" + "\n" + _endPointMajorAxis.Z.ToString("0.000000"));
			swOut.WriteLine("210" + "\n" + _extrusionDir.X.ToString("0.000000"));
			swOut.WriteLine("220" + "\n" + _extrusionDir.Y.ToString("0.000000"));
			swOut.WriteLine("230" + "\n" + _extrusionDir.Z.ToString("0.000000"));
			swOut.WriteLine(" 40" + "\n" + _ratioMinorToMajorAxis.ToString("0.000000"));
			swOut.WriteLine(" 41" + "\n" + _startParameter.ToString("0.000000"));
			swOut.WriteLine(" 42" + "\n" + _endParameter.ToString("0.000000"));
		}
	}

	/// <summary>
	/// Holds a four-cornered filled shape with thickness and extrusion, written under the SOLID
	/// entity name. It can be built directly from four points as well as loaded through Set.
	/// </summary>
	public class SolidDxf : ShapeDxf
	{
		private double _thickness;
		private Point3D _firstCorner;
		private Point3D _secondCorner;
		private Point3D _thirdCorner;
		private Point3D _fourthCorner;
		private Point3D _extrusionDir;
		
		public SolidDxf()
		{
			Init();
		}
		/// <summary>
		/// Init runs first so the marker, thickness and extrusion defaults are in place. The four
		/// points are then stored in the order given, pt1 as the first corner through pt4 as the
		/// fourth.
		/// </summary>
		public SolidDxf(Point3D pt1, Point3D pt2, Point3D pt3, Point3D pt4)
		{
			Init();
			_firstCorner = pt1;
			_secondCorner = pt2;
			_thirdCorner = pt3;
			_fourthCorner = pt4;
		}
		/// <summary>
		/// This method is public, so calling it after construction resets the marker, thickness and
		/// extrusion but leaves the four corners untouched.
		/// </summary>
		public void Init()
		{
			_subclassMarker = "AcDbTrace";
			_thickness = 0.0;
			_extrusionDir = new Point3D(0.0, 0.0, 1.0);
		}
		/// <summary>
		/// Overwrites the corners from a point-built solid as well, so calling Set after the
		/// four-point constructor discards those points.
		/// </summary>
		public override void Set(string[] tgroup, short[] igroup, double[] rgroup)
		{
			base.Set(tgroup, igroup, rgroup);
			_thickness = rgroup[39];
			_firstCorner = new Point3D(rgroup[10], rgroup[20], rgroup[30]);
			_secondCorner = new Point3D(rgroup[11], rgroup[21], rgroup[31]);
			_thirdCorner = new Point3D(rgroup[12], rgroup[22], rgroup[32]);
			_fourthCorner = new Point3D(rgroup[13], rgroup[23], rgroup[33]);
			_extrusionDir = new Point3D(rgroup[210], rgroup[220], rgroup[230]);
		}
		
		/// <summary>
		/// Writes the same corner, thickness and extrusion groups as TraceDxf after the SOLID
		/// entity name.
		/// </summary>
		public override void WriteDxf(StreamWriter swOut, ref int nHandle)
		{
			if (swOut == null)
			{
				throw new ArgumentNullException("swOut");
			}
			swOut.WriteLine("  0" + "\nSOLID");
			base.WriteDxf(swOut, ref nHandle);
			swOut.WriteLine(" 39" + "\n" + _thickness.ToString("0.000000"));
			swOut.WriteLine(" 10" + "\n" + _firstCorner.X.ToString("0.000000"));
			swOut.WriteLine(" 20" + "\n" + _firstCorner.Y.ToString("0.000000"));
			swOut.WriteLine(" 30" + "\n" + _firstCorner.Z.ToString("0.000000"));
			swOut.WriteLine(" 11" + "\n" + _secondCorner.X.ToString("0.000000"));
			swOut.WriteLine(" 21" + "\n" + _secondCorner.Y.ToString("0.000000"));
			swOut.WriteLine(" 31" + "\n" + _secondCorner.Z.ToString("0.000000"));
			swOut.WriteLine(" 12" + "\n" + _thirdCorner.X.ToString("0.000000"));
			swOut.WriteLine(" 22" + "\n" + _thirdCorner.Y.ToString("0.000000"));
			swOut.WriteLine(" 32" + "\n" + _thirdCorner.Z.ToString("0.000000"));
			swOut.WriteLine(" 13" + "\n" + _fourthCorner.X.ToString("0.000000"));
			swOut.WriteLine(" 23" + "\n" + _fourthCorner.Y.ToString("0.000000"));
			swOut.WriteLine(" 33" + "\n" + _fourthCorner.Z.ToString("0.000000"));
			swOut.WriteLine("210" + "\n" + _extrusionDir.X.ToString("0.000000"));
			swOut.WriteLine("220" + "\n" + _extrusionDir.Y.ToString("0.000000"));
			swOut.WriteLine("230" + "\n" + _extrusionDir.Z.ToString("0.000000"));

		}
	}

	/// <summary>
	/// Holds a single point with thickness, extrusion and an angle, written under the POINT entity
	/// name.
	/// </summary>
	public class PointDxf : ShapeDxf
	{
		private double _thickness;
		private Point3D _position;
		private Point3D _extrusionDir;
		private double _angle;
		
		public PointDxf()
		{
			_subclassMarker = "AcDbPoint";
			_thickness = 0.0;
			_extrusionDir = new Point3D(0.0, 0.0, 1.0);
			_angle = 0.0;
		}

		/// <summary>
		/// Reads only rgroup here, up to index 230, with the angle taken from group 50 and stored
		/// as given.
		/// </summary>
		public override void Set(string[] tgroup, short[] igroup, double[] rgroup)
		{
			base.Set(tgroup, igroup, rgroup);
			_thickness = rgroup[39];
			_position = new Point3D(rgroup[10], rgroup[20], rgroup[30]);
			_extrusionDir = new Point3D(rgroup[210], rgroup[220], rgroup[230]);
			_angle = rgroup[50];
		}

		/// <summary>
		/// Writes the angle last, after the position and extrusion groups; the rest of the layout
		/// matches the other shapes.
		/// </summary>
		public override void WriteDxf(StreamWriter swOut, ref int nHandle)
		{
			if (swOut == null)
			{
				throw new ArgumentNullException("swOut");
			}
			swOut.WriteLine("   0" + "\nPOINT");
			base.WriteDxf(swOut, ref nHandle);
			swOut.WriteLine(" 39" + "\n" + _thickness.ToString("0.000000"));
			swOut.WriteLine(" 10" + "\n" + _position.X.ToString("0.000000"));
			swOut.WriteLine(" 20" + "\n" + _position.Y.ToString("0.000000"));
			swOut.WriteLine(" 30" + "\n" + _position.Z.ToString("0.000000"));
			swOut.WriteLine("210" + "\n" + _extrusionDir.X.ToString("0.000000"));
			swOut.WriteLine("220" + "\n" + _extrusionDir.Y.ToString("0.000000"));
			swOut.WriteLine("230" + "\n" + _extrusionDir.Z.ToString("0.000000"));
			swOut.WriteLine(" 50" + "\n" + _angle.ToString("0.000000"));

		}
	}
}
