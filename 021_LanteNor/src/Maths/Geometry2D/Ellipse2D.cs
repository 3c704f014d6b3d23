/*
 * Value type for an axis-aligned ellipse given by a center and two radii, with area,
 * field-by-field equality, custom serialization and sampling into a polygon. GetObjectData writes
 * three named entries, and the private constructor reads them back under the same names.
 */
using System;
using System.Runtime.Serialization;
using LanteNor.Maths.Points;

namespace LanteNor.Maths.Geometry2D
{
	[Serializable()]
	public struct Ellipse2D :  ICloneable, ISerializable
	{
		private Point2D _center;
		private double _radiusX;
		private double _radiusY;

		#region Constructors

		public Ellipse2D(Point2D center, double radiusX, double radiusY)
		{
			this._center = center;
			this._radiusX = radiusX;
			this._radiusY = radiusY;
		}

		public Ellipse2D(Ellipse2D ellipse)
		{
			this._center = ellipse._center;
			this._radiusX = ellipse._radiusX;
			this._radiusY = ellipse._radiusY;
		}

		#endregion

		#region Serializable

		/// <summary>
		/// Called by the formatter during deserialization; the key names must match those written
		/// in GetObjectData.
		/// </summary>
		private Ellipse2D(SerializationInfo info, StreamingContext context)
		{
            this._center = (Point2D)info.GetValue("Center", typeof(Point2D));
			this._radiusX = info.GetDouble("RadiusX");
			this._radiusY = info.GetDouble("RadiusY");
		}

		[System.Security.Permissions.SecurityPermissionAttribute( System.Security.Permissions.SecurityAction.Demand,SerializationFormatter=true)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("Center", this._center, typeof(Point2D));
			info.AddValue("RadiusX", this._radiusX);
			info.AddValue("RadiusY", this._radiusY);
		}

		#endregion

		#region Properties

		public Point2D Center
		{
			get { return _center; }
			set { _center = value; }
		}

		public double RadiusX
		{
			get { return _radiusX; }
			set { _radiusX = value; }
		}

		public double RadiusY
		{
			get { return _radiusY; }
			set { _radiusY = value; }
		}

		public double Area
		{
			// Pi times both radii; for example, radii 2 and 3 give 6π, about 18.85, and a circle
			// of radius r gives πr².
			get { return _radiusX * _radiusY * Math.PI; }
		}

		#endregion

		#region public methods

		object ICloneable.Clone()
		{
			return new Ellipse2D(this);
		}

		public Ellipse2D Clone()
		{
			return new Ellipse2D(this);
		}

		public override int GetHashCode()
		{
			// Equal fields produce equal hashes, which keeps this consistent with Equals.
			return _center.GetHashCode() ^ _radiusX.GetHashCode() ^ _radiusY.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			// Test for reference null and failure of is on a class.
			if (obj is Ellipse2D) {
				// Then compare individual values for equality.
				Ellipse2D s = (Ellipse2D)obj;
				return
					this._center == s.Center &&
					this._radiusX == s._radiusX &&
					this._radiusY == s._radiusY;
			}

			// else, it's not a similar type.
			return false;
		}

		public override string ToString()
		{
			return String.Format("Ellipse(Center={0}, RadiusX={1}, RadiusY={2})", _center, _radiusX, _radiusY);
		}

		#endregion

		#region Operators

		public static bool operator ==(Ellipse2D a, Ellipse2D b)
		{
			// Boxing a struct never yields null, so these checks always fail and the comparison
			// falls through to the fields.
			if (Object.Equals(a, null)) {
				return Object.Equals(b, null);
			}
			else if (Object.Equals(b, null)) {
				return Object.Equals(a, null);
			}
			return
				a._center == b._center &&
				a._radiusX == b._radiusX &&
				a._radiusY == b._radiusY;
		}

		public static bool operator !=(Ellipse2D a, Ellipse2D b)
		{
			if (Object.Equals(a, null)) {
				return !Object.Equals(b, null);
			}
			else if (Object.Equals(b, null)) {
				return !Object.Equals(a, null);
			}
			return
				a._center != b._center ||
				a._radiusX != b._radiusX ||
				a._radiusY != b._radiusY;
		}

		#endregion

		/// <summary>
		/// Samples the outline at nbOfSegment points spaced by equal angle steps of 2π/n.
		/// </summary>
		public Polygon2D CreatePolygon(int nbOfSegment)
		{
			if (nbOfSegment < 3) {
				throw new ArgumentException("nbOfSegment must be > 2");
			}
			else if (this._radiusX == 0 || this._radiusY == 0) {
				// An ellipse with a zero radius yields null instead of a polygon, so callers must
				// check the result.
				return null;
			}
			else {
				Polygon2D obj = new Polygon2D();
				double step = (2 * Math.PI) / nbOfSegment;
				double angle;
				double cosAngle1, cosAngle2;
				double sinAngle1, sinAngle2;
				// With angle1 at zero, x reduces to center.X plus RadiusX times cos and y to
				// center.Y plus RadiusY times sin, so the first point is at (center.X + RadiusX,
				// center.Y).
				angle = 0;
				cosAngle1 = Math.Cos(angle);
				sinAngle1 = Math.Sin(angle);
				angle = 0;
				// Because the starting angle is 0, cosAngle1 is 1 and sinAngle1 is 0, so each
				// point is the center plus (RadiusX·cos θ, RadiusY·sin θ). For example, center
				// (0,0), radii 2 and 1 and 4 segments give (2,0), (0,1), (−2,0) and (0,−1), up to
				// rounding.
				for (int i = 0; i < nbOfSegment; i++) {
					cosAngle2 = Math.Cos(angle);
					sinAngle2 = Math.Sin(angle);
					double x = _center.X + _radiusX * cosAngle2 * cosAngle1 - _radiusY * sinAngle2 * sinAngle1;
					double y = _center.Y + _radiusX * cosAngle2 * sinAngle1 + _radiusY * sinAngle2 * cosAngle1;
					Point2D pt = new Point2D(x, y);
					obj.AddPoint(pt);
					angle += step;
				}
				return obj;
			}
		}

		/// <summary>
		/// Center at the origin with both radii 1; because this is a struct, each read yields a
		/// copy.
		/// </summary>
		public static readonly Ellipse2D UnitCircle = new Ellipse2D(new Point2D(0, 0), 1, 1);
	}
}
