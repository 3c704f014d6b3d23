using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Security.Permissions;
using LanteNor.BaseClasses;
using NineRays.Obfuscator;
using System.Text.RegularExpressions;

namespace LanteNor.Maths.Points
{
	/// <summary>
	/// Represents a vector in 2-dimensional space.
	/// </summary>
	[TypeConverter(typeof(ExpandableObjectConverter))]
	[Serializable]
	[SaveTable("CD_Point2D")]
	public struct Point2D : ISerializable, ICloneable, IPoint2D, IPoint, IComparable, IComparable<IPoint2D>, IStringConverter
	{
		#region Aliased members from IPoint2D
		/// <summary>
		/// Retourne la dimension du vecteur (ici toujours 2)
		/// </summary>
		[Browsable(false)]
		public int Dimension
		{
			get
			{
				return 2;
			}
		}

		/// <summary>
		/// Coordinate X
		/// </summary>
		[Description("X coordinate of the point")]
		public double X
		{
			get
			{
				return _x;
			}
			set
			{
				_x = value;
			}
		}

		/// <summary>
		/// Coordinate Y
		/// </summary>
		[Description("Y coordinate of the point")]
		public double Y
		{
			get
			{
				return _y;
			}
			set
			{
				_y = value;
			}
		}
		#endregion

		/// <summary>
		/// Return true if one coordinate is Not a Number (NaN)
		/// </summary>
		public bool IsNaN
		{
			get
			{
				return MathFunctions.IsNaN(this);
			}
		}

		#region Constructors

		/// <summary>
		/// Creates a new instance of the <see cref="Point2D"/> class from the supplied
		/// x- and y- values.
		/// </summary>
		/// <param name="x">The value of the x-component.</param>
		/// <param name="y">The value of the y-component.</param>
		public Point2D(double x, double y)
		{
			this._x = x;
			this._y = y;
		}
		/// <summary>
		/// Creates a new instance of the <see cref="Point2D"/> class from the supplied
		/// <see cref="Point3D"/> vector.
		/// </summary>
		/// <param name="pt">The 3-d vector from which to build the 2-d vector.</param>
		public Point2D(IPoint3D pt)
		{
			if (pt == null)
			{
				// Thrown as NullReferenceException rather than ArgumentNullException, so callers
				// must catch that type.
				throw new NullReferenceException("vector cannot null");
			}

			_x = pt.X;
			_y = pt.Y;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="Point2D"/> class from the double[] coordinates.
		/// </summary>
		public Point2D(double[] coordinates)
		{
			// Needs at least two elements; extra elements are ignored and a shorter array throws
			// IndexOutOfRangeException.
			_x = coordinates[0];
			_y = coordinates[1];
		}
		/// <summary>
		/// Creates a new instance of the <see cref="Point2D"/> class from the supplied
		/// <see cref="Point2D"/> vector.
		/// </summary>
		/// <param name="vector">The 2-d vector to copy.</param>
		public Point2D(IPoint2D vector)
		{
			if (vector == null)
			{
				throw new NullReferenceException("vector cannot null");
			}

			_x = vector.X;
			_y = vector.Y;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="Point2D"/> class from the supplied
		/// <see cref="SerializationInfo"/> and <see cref="StreamingContext"/>.
		/// </summary>
		/// <param name="info"><see cref="SerializationInfo"/> </param>
		/// <param name="context"><see cref="StreamingContext"/> </param>
		private Point2D(SerializationInfo info, StreamingContext context)
		{
			// The keys "X" and "Y" must match the ones written in GetObjectData.
			_x = info.GetDouble("X");
			_y = info.GetDouble("Y");
		}

		#endregion

		#region ICloneable Members

		object ICloneable.Clone()
		{
			return new Point2D(this);
		}
		public Point2D Clone()
		{
			return new Point2D(this);
		}
		#endregion

		#region ISerializable Members

		/// <summary>
		/// Populates the supplied <see cref="SerializationInfo"/> with the data needed to serialize the target object.
		/// </summary>
		/// <param name="info"><see cref="SerializationInfo"/> to populate with data.</param>
		/// <param name="context"><see cref="StreamingContext"/> for this serialization.</param>
		[SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (info == null)
			{
				throw new NullReferenceException("info cannot be null");
			}

			info.AddValue("X", _x);
			info.AddValue("Y", _y);
		}

		#endregion

		#region Member Variables

		/// <summary>
		/// X coordinate
		/// </summary>
		internal double _x;

		/// <summary>
		/// Y coordinate
		/// </summary>
		internal double _y;

		#endregion

		#region Static members

		#region Parse

		public static bool Parse(string s, out Point2D pt)
		{
			try
			{
				// The bracketed form written by ToString, "(x, y)", is tried first: the plain
				// pattern below matches any text containing a comma, brackets included.
				Regex regExXy = new Regex(@"^\s*\((?<x>.*),(?<y>.*)\)\s*$");
				Match matchXy = regExXy.Match(s);
				if (matchXy.Success)
				{
					pt = new Point2D(double.Parse(matchXy.Result("${x}")), double.Parse(matchXy.Result("${y}")));
					return true;
				}

				regExXy = new Regex(@"(?<x>.*),(?<y>.*)");
				matchXy = regExXy.Match(s);
				if (matchXy.Success)
				{
					pt = new Point2D(double.Parse(matchXy.Result("${x}")), double.Parse(matchXy.Result("${y}")));
					return true;
				}

				// The polar form is distance<angle, e.g. "2<0" gives (2, 0); the angle is read in
				// radians because FromPolar takes radians.
				Regex regExAd = new Regex(@"(?<d>.*)<(?<a>.*)");
				Match matchAd = regExAd.Match(s);
				if (matchAd.Success)
				{
					double d = double.Parse(matchAd.Result("${d}"));
					double a = double.Parse(matchAd.Result("${a}"));
					pt = FromPolar(a, d);
					return true;
				}

				pt = Point2D.NaN;
				return false;
			}
			catch (Exception)
			{
				// Any parse failure returns false and NaN rather than throwing.
				pt = Point2D.NaN;
				return false;
			}
		}

		/// <summary>
		/// Reads the text written by <see cref="ToString()"/> (see <see cref="Parse"/>); NaN when it
		/// does not parse. Used by SaveManager to read points saved as text.
		/// </summary>
		object IStringConverter.FromString(string value)
		{
			Point2D pt;
			Parse(value, out pt);
			return pt;
		}
		#endregion
		#region FromPolar
		/// <summary>
		/// Creates a Cartesian Point from a pair of numbers representing a point in polar coordinates
		/// </summary>
		/// <param name="angleRad">The polar angle in radians</param>
		/// <param name="length">The polar distance</param>
		/// <returns>A Cartesian Point equal to the original Polar Point</returns>
		public static Point2D FromPolar(double angleRad, double length)
		{
			// Example: angle PI/2 and length 2 give about (0, 2); a negative length gives the
			// point on the opposite side.
			return new Point2D(length * Math.Cos(angleRad), length * Math.Sin(angleRad));
		}

		#endregion

		#region ToPolar
		/// <summary>
		/// Creates a Polar Point from a pair of numbers representing a point in Cartesian coordinates
		/// </summary>
		/// <param name="pt">The Cartesian Point to be converted</param>
		/// <returns>A Polar Point equal to the original Cartesian Point (angle between 0 and 2PI)</returns>
		public static Point2D ToPolar(Point2D pt)
		{
			// The result stores the radius in X and the angle in Y, so it must not be used as a
			// Cartesian point.
			double r = pt.GetLength();
			double theta = Math.Atan2(pt.Y, pt.X);
			if (theta < 0)
			{
				// Shifts Atan2's (-PI, PI] into [0, 2PI), e.g. -PI/2 becomes 3PI/2.
				theta += 2 * Math.PI;
			}

			return new Point2D(r, theta);
		}
		#endregion
		#region Add()
		/// <summary>
		/// Adds one vector to another.
		/// </summary>
		/// <param name="v">First vector (lvalue).</param>
		/// <param name="w">Second vector (rvalue).</param>
		/// <returns></returns>
		public static Point2D Add(Point2D v, Point2D w)
		{
			return new Point2D(v._x + w._x, v._y + w._y);
		}

		/// <summary>
		/// Adds a real number and a vector.
		/// </summary>
		/// <param name="v">Vector</param>
		/// <param name="s">real number</param>
		/// <returns></returns>
		public static Point2D Add(Point2D v, double s)
		{
			// The scalar is added to both coordinates, e.g. (1, 2) + 3 gives (4, 5).
			return new Point2D(v._x + s, v._y + s);
		}

		/// <summary>
		/// Returns the added vector of two vectors.
		/// </summary>
		/// <param name="u">First vector (lvalue).</param>
		/// <param name="v">Second vector (rvalue).</param>
		/// <param name="w">The added vector.</param>
		public static void Add(Point2D u, Point2D v, ref Point2D w)
		{
			w._x = u._x + v._x;
			w._y = u._y + v._y;
		}

		/// <summary>
		/// Ajoute un nombre reel a tout les coordonnees d'un vecteur pour former un seul vecteur resultat.
		/// </summary>
		/// <param name="u">vecteur</param>
		/// <param name="s">Nombre reel</param>
		/// <param name="v">vecteur resultat</param>
		public static void Add(Point2D u, double s, ref Point2D v)
		{
			v._x = u._x + s;
			v._y = u._y + s;
		}

		#endregion

		#region Subtract()

		/// <summary>
		/// Substract one vector from another.
		/// </summary>
		/// <param name="v">First vector (lvalue).</param>
		/// <param name="w">Second vector (rvalue).</param>
		/// <returns></returns>
		public static Point2D Subtract(Point2D v, Point2D w)
		{
			return new Point2D(v._x - w._x, v._y - w._y);
		}

		/// <summary>
		/// Soustrait un nombre reel et un vecteur.
		/// </summary>
		/// <param name="v">vecteur</param>
		/// <param name="s">Nombre reel</param>
		/// <returns>Resultat</returns>
		public static Point2D Subtract(Point2D v, double s)
		{
			return new Point2D(v._x - s, v._y - s);
		}

		/// <summary>
		/// Soustrait un nombre reel et un vecteur.
		/// </summary>
		/// <param name="v">vecteur</param>
		/// <param name="s">Nombre reel</param>
		/// <returns>Resultat</returns>
		public static Point2D Subtract(double s, Point2D v)
		{
			return new Point2D(s - v._x, s - v._y);
		}

		/// <summary>
		/// Computes the vector between two vectors.
		/// </summary>
		/// <param name="u">First vector (lvalue).</param>
		/// <param name="v">Second vector (rvalue).</param>
		/// <param name="w">The vector, between u and v, result.</param>
		public static void Subtract(Point2D u, Point2D v, ref Point2D w)
		{
			w._x = u._x - v._x;
			w._y = u._y - v._y;
		}

		/// <summary>
		/// Soustrait un nombre reel de tout les coordonnees d'un vecteur pour former un seul vecteur resultat.
		/// </summary>
		/// <param name="u">vecteur</param>
		/// <param name="s">Nombre reel</param>
		/// <param name="v">vecteur resultat</param>
		public static void Subtract(Point2D u, double s, ref Point2D v)
		{
			v._x = u._x - s;
			v._y = u._y - s;
		}

		/// <summary>
		/// Soustrait un vecteur de tout les coordonnees d'un nombre reel pour former un seul vecteur resultat.
		/// </summary>
		/// <param name="s">Nombre reel</param>
		/// <param name="u">vecteur</param>
		/// <param name="v">vecteur resultat</param>
		public static void Subtract(double s, Point2D u, ref Point2D v)
		{
			v._x = s - u._x;
			v._y = s - u._y;
		}

		#endregion

		#region Divide

		/// <summary>
		/// Returns the division of two vectors.
		/// </summary>
		/// <param name="u">First vector (lvalue).</param>
		/// <param name="v">Second vector (rvalue).</param>
		/// <returns>The divided vector.</returns>
		public static Point2D Divide(Point2D u, Point2D v)
		{
			// Division is done component by component; a zero component gives infinity or NaN, not
			// an exception.
			return new Point2D(u._x / v._x, u._y / v._y);
		}

		/// <summary>
		/// Retourne la division d'un nombre reel par les coordonnees d'un vecteur.
		/// </summary>
		/// <param name="v">vecteur</param>
		/// <param name="s">Nombre reel</param>
		/// <returns>Vecteur Resultat</returns>
		public static Point2D Divide(Point2D v, double s)
		{
			return new Point2D(v._x / s, v._y / s);
		}

		/// <summary>
		/// Retourne la division d'un vecteur par un nombre reel.
		/// </summary>
		/// <param name="s">Nombre reel</param>
		/// <param name="v">vecteur</param>
		/// <returns>Vecteur Resultat</returns>
		public static Point2D Divide(double s, Point2D v)
		{
			return new Point2D(s / v._x, s / v._y);
		}

		/// <summary>
		/// Retourne la division de deux vecteurs.
		/// </summary>
		/// <param name="u">First vector (lvalue).</param>
		/// <param name="v">Second vector (rvalue).</param>
		/// <param name="w">The divided vector.</param>
		public static void Divide(Point2D u, Point2D v, ref Point2D w)
		{
			w._x = u._x / v._x;
			w._y = u._y / v._y;
		}

		/// <summary>
		/// Divise tout les coordonnees d'un vecteur par un nombre reel pour former un seul vecteur resultat.
		/// </summary>
		/// <param name="u">vecteur</param>
		/// <param name="s">Nombre reel</param>
		/// <param name="v">vecteur resultat</param>
		public static void Divide(Point2D u, double s, ref Point2D v)
		{
			v._x = u._x / s;
			v._y = u._y / s;
		}

		/// <summary>
		/// Divise un nombre reel par tout les coordonnees d'un vecteur pour former un seul vecteur resultat.
		/// </summary>
		/// <param name="s">Nombre reel</param>
		/// <param name="u">vecteur</param>
		/// <param name="v">vecteur resultat</param>
		public static void Divide(double s, Point2D u, ref Point2D v)
		{
			v._x = s / u._x;
			v._y = s / u._y;
		}

		#endregion

		#region Multiply

		/// <summary>
		/// Retourne la multiplication des coordonnees d'un vecteur par un nombre reel.
		/// </summary>
		/// <param name="u">vecteur</param>
		/// <param name="s">Nombre reel</param>
		/// <returns>Vecteur Resultat</returns>
		public static Point2D Multiply(Point2D u, double s)
		{
			return new Point2D(u._x * s, u._y * s);
		}
		/// <summary>
		/// Multiplie tout les coordonnees d'un vecteur par un nombre reel pour former un seul vecteur resultat.
		/// </summary>
		/// <param name="u">vecteur</param>
		/// <param name="s">Nombre reel</param>
		/// <param name="v">vecteur resultat</param>
		public static void Multiply(Point2D u, double s, ref Point2D v)
		{
			v._x = u._x * s;
			v._y = u._y * s;
		}

		#endregion

		#region DotProduct
		/// <summary>
		/// Performs the standard dot product between two vectors.
		/// 
		/// 
		/// Returns the dot product of two vectors.
		/// </summary>
		/// <param name="u">First vector.</param>
		/// <param name="v">Second vector.</param>
		/// <returns>
		/// The dot product of the two supplied vector.
		/// </returns>
		public static double DotProduct(Point2D u, Point2D v)
		{
			return u._x * v._x
				 + u._y * v._y;
		}
		#endregion

		#region Negate
		/// <summary>
		/// Negates a vector.
		/// </summary>
		/// <param name="v">vactor.</param>
		/// <returns>vector negate</returns>
		public static Point2D Negate(Point2D v)
		{
			return new Point2D(-v._x, -v._y);
		}
		#endregion

		/// <summary>
		/// ApproxEqual
		/// </summary>
		/// <param name="v"></param>
		/// <param name="u"></param>
		/// <returns></returns>
		public static bool ApproxEqual(IPoint2D v, IPoint2D u)
		{
			// The default tolerance is absolute, so for coordinates of large magnitude it amounts
			// to exact equality.
			return ApproxEqual(v, u, 8.881784197001252e-16);
		}

		/// <summary>
		/// ApproxEqual
		/// </summary>
		/// <param name="v"></param>
		/// <param name="u"></param>
		/// <param name="tolerance"></param>
		/// <returns></returns>
		public static bool ApproxEqual(IPoint2D v, IPoint2D u, double tolerance)
		{
			// Each coordinate is compared on its own, so points can differ by up to tolerance
			// times the square root of 2 in distance; any NaN coordinate makes the result false.
			return (Math.Abs(v.X - u.X) <= tolerance && Math.Abs(v.Y - u.Y) <= tolerance);
		}

		/// <summary>
		/// Return perpendicular direction
		/// </summary>
		/// <param name="initialDirection"></param>
		/// <returns></returns>
		public static Point2D GetPerpendicularDirection(Point2D initialDirection)
		{
			// Changes only the local copy and throws DivideByZeroException for a zero vector.
			initialDirection.Normalize();
			// Z cross (x, y, 0) is (-y, x, 0), a counterclockwise quarter turn; for example (1, 0)
			// gives (0, 1).
			Point3D perpDir = Point3D.CrossProduct(Point3D.ZAxis, (Point3D)initialDirection);
			return new Point2D(perpDir);
		}

		public Point2D GetPerpendicularDirection()
		{
			return GetPerpendicularDirection(this);
		}

		#region Zero, XAxis, YAxis, PositiveInfinity, NegativeInfinity, NaN

		/// <summary>
		/// Represents a <see cref="Point2D"/> with all elements equal to zero.
		/// </summary>
		public static readonly Point2D Zero = new Point2D(0, 0);

		/// <summary>
		/// Represents a unit vector in the x-direction.
		/// </summary>
		public static readonly Point2D XAxis = new Point2D(1, 0);

		/// <summary>
		/// Represents a unit vector in the y-direction.
		/// </summary>
		public static readonly Point2D YAxis = new Point2D(0, 1);

		/// <summary>
		/// Represents a <see cref="Point2D"/> with all elements equal to <see cref="double.PositiveInfinity"/>.
		/// </summary>
		public static readonly Point2D PositiveInfinity = new Point2D(double.PositiveInfinity, double.PositiveInfinity);

		/// <summary>
		/// Represents a <see cref="Point2D"/> with all elements equal to <see cref="double.NegativeInfinity"/>.
		/// </summary>
		public static readonly Point2D NegativeInfinity = new Point2D(double.NegativeInfinity, double.NegativeInfinity);

		/// <summary>
		/// Represents a <see cref="Point2D"/> with all elements equal to <see cref="double.NaN"/>.
		/// </summary>
		public static readonly Point2D NaN = new Point2D(double.NaN, double.NaN);
		#endregion

		#endregion

		#region Formatting member functions
		#region Add 

		/// <summary>
		/// Adds the specified coordinates to this vector's coordinates.
		/// </summary>
		/// <param name="xTrans">The value of the x-component.</param>
		/// <param name="yTrans">The value of the y-component.</param>
		public void Add(double xTrans, double yTrans)
		{
			_x += xTrans;
			_y += yTrans;
		}

		/// <summary>
		/// Adds another vector to this vector.
		/// </summary>
		/// <param name="v">vector to add.</param>
		public void Add(Point2D v)
		{
			_x += v._x;
			_y += v._y;
		}

		#endregion

		#region Substract

		/// <summary>
		/// Subtracts another vector from this vector.
		/// </summary>
		/// <param name="v">The vector to subtract from this vector.</param>
		public void Substract(Point2D v)
		{
			_x -= v._x;
			_y -= v._y;
		}

		#endregion

		#region Negate

		/// <summary>
		/// Reverse of the direction.
		/// </summary>
		public void Negate()
		{
			_x = -_x;
			_y = -_y;
		}
		#endregion

		#region Scale

		/// <summary>
		/// Scales this vector by the specified coordinate amount.
		/// </summary>
		/// <param name="xScale">The amount by which to scale the x value.</param>
		/// <param name="yScale">The amount by which to scale the y value.</param>
		public void Scale(double xScale, double yScale)
		{
			_x *= xScale;
			_y *= yScale;
		}

		#endregion

		#region Normalize

		/// <summary>
		/// Scales this vector so that it has a length of 1.  In other words, it makes this
		/// vector a unit vector.
		/// </summary>
		/// <exception cref="DivideByZeroException">
		/// If the length of this vector is 0.
		/// </exception>
		public void Normalize()
		{
			double length = GetLength();
			// Only an exact zero throws; very small lengths still divide and may produce large or
			// imprecise components.
			if (length == 0)
			{
				throw new DivideByZeroException("Trying to normalize a vector with length of zero.");
			}

			_x /= length;
			_y /= length;
		}
		#endregion

		#region GetLength

		/// <summary>
		/// Returns the length of this vector.
		/// </summary>
		/// <returns></returns>
		public double GetLength()
		{
			return Math.Sqrt(_x * _x + _y * _y);
		}

		/// <summary>
		/// Returns the squared length of this vector.
		/// </summary>
		/// <returns></returns>
		public double GetLengthSquared()
		{
			return _x * _x + _y * _y;
		}

		#endregion

		#region GetDirection

		/// <summary>
		/// Returns the direction of this vector
		/// </summary>
		/// <returns>Angle en radians de 0 à 2 PI</returns>
		public double GetDirection()
		{
			double val = Math.Atan2(_y, _x);
			if (val < 0)
			{
				// Maps Atan2 into [0, 2PI), e.g. -PI/2 becomes 3PI/2.
				return 2 * Math.PI + val;
			}
			return val;
		}
		#endregion
		#region Rotate(pt angle)
		/// <summary>
		/// Rotate a point
		/// </summary>
		/// <param name="origin"></param>
		/// <param name="angleRad"></param>
		public void Rotate(Point2D origin, double angleRad)
		{
			// express the points relative to the origin
			Point2D p = this - origin;

			// make the rotations
			double c = Math.Cos(angleRad);
			double s = Math.Sin(angleRad);

			// re-express the points relative to the global origin
			_x = origin._x + (p._x * c - p._y * s);
			_y = origin._y + (p._x * s + p._y * c);
		}

		/// <summary>
		/// Rotate a point around origin = (0,0)
		/// </summary>
		/// <param name="angleRad"></param>
		public void Rotate(double angleRad)
		{
			double cosAngle = Math.Cos(angleRad);
			double sinAngle = Math.Sin(angleRad);
			// The old coordinates are saved first because _x is overwritten before _y is computed.
			double xCenter = _x;
			double yCenter = _y;
			_x = xCenter * cosAngle - yCenter * sinAngle;
			_y = xCenter * sinAngle + yCenter * cosAngle;
		}
		#endregion
		#endregion

		#region Misc

		public override int GetHashCode()
		{
			// XOR makes (a, b) and (b, a) hash alike, and any point with x equal to y hashes to 0.
			return _x.GetHashCode() ^ _y.GetHashCode();
		}

		public override bool Equals(object obj)
		{
			if (obj is Point2D)
			{
				Point2D pt = (Point2D)obj;
				// Exact comparison with no tolerance, matching operator ==; use ApproxEqual for
				// computed points.
				return _x == pt._x && _y == pt._y;
			}
			return false;
		}

		public override string ToString()
		{
			return String.Format("({0}, {1})", X, Y);
		}

		#endregion

		#region Overloaded operators

		[DontStub, DontAnonymize]
		public static bool operator ==(Point2D u, Point2D v)
		{
			// These null checks box the struct and are never true for a Point2D, so the result
			// always comes from the exact coordinate comparison.
			if (Object.Equals(u, null))
			{
				return Object.Equals(v, null);
			}
			if (Object.Equals(v, null))
			{
				return Object.Equals(u, null);
			}
			return u._x == v._x && u._y == v._y;
		}

		/// <summary>
		/// Tests the inequality between two vectors.
		/// </summary>
		public static bool operator !=(Point2D u, Point2D v)
		{
			if (Object.Equals(u, null))
			{
				return !Object.Equals(v, null);
			}
			if (Object.Equals(v, null))
			{
				return !Object.Equals(u, null);
			}
			return u._x != v._x || u._y != v._y;
		}

		/// <summary>
		/// Tests whether a vector is lexicographically greater only if both coordonne are greater.
		/// </summary>
		public static bool operator >(Point2D u, Point2D v)
		{
			// Both coordinates must be greater, so the order is partial: (1, 3) and (2, 2) are
			// neither greater nor less than each other, and this differs from CompareTo.
			return u._x > v._x && u._y > v._y;
		}

		/// <summary>
		/// Tests whether a vector is lexicographically less only if both coordonne are less.
		/// </summary>
		public static bool operator <(Point2D u, Point2D v)
		{
			return u._x < v._x && u._y < v._y;
		}
		/// <summary>
		/// Tests whether a vector is lexicographically greater than or equal to, u >= v only if both coordonne are greater thant or equal to.
		/// </summary>
		public static bool operator >=(Point2D u, Point2D v)
		{
			return u._x >= v._x && u._y >= v._y;
		}

		/// <summary>
		/// Tests whether a vector is lexicographically less than or equal to, u &lt;= v only if both coordonne are less than or equal to.
		/// </summary>
		public static bool operator <=(Point2D u, Point2D v)
		{
			return u._x <= v._x && u._y <= v._y;
		}

		/// <summary>
		/// Negates a vector v.
		/// </summary>
		public static Point2D operator -(Point2D v)
		{
			return Negate(v);
		}

		/// <summary>
		/// Vector Product (Produit vectoriel).
		/// </summary>
		/// <param name="u"></param>
		/// <param name="v"></param>
		/// <returns></returns>
		public static double operator ^(Point2D u, Point2D v)
		{
			// The z part of the cross product: positive when v lies counterclockwise from u, e.g.
			// (1, 0) ^ (0, 1) = 1.
			return u._x * v._y - u._y * v._x;
		}

		/// <summary>
		/// Adds two vectors u and v.
		/// </summary>
		/// <param name="u"></param>
		/// <param name="v"></param>
		/// <returns></returns>
		public static Point2D operator +(Point2D u, Point2D v)
		{
			return Add(u, v);
		}

		/// <summary>
		/// Adds a real number s to a vector v.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="s"></param>
		/// <returns></returns>
		public static Point2D operator +(Point2D v, double s)
		{
			return Add(v, s);
		}

		/// <summary>
		/// Adds a real number s to a vector v.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="v"></param>
		/// <returns></returns>
		public static Point2D operator +(double s, Point2D v)
		{
			return Add(v, s);
		}

		/// <summary>
		/// Subtract the vector v from u.
		/// </summary>
		/// <param name="u"></param>
		/// <param name="v"></param>
		/// <returns></returns>
		public static Point2D operator -(Point2D u, Point2D v)
		{
			return Subtract(u, v);
		}

		/// <summary>
		/// Subtracts a real number s from a vector v.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="s"></param>
		/// <returns></returns>
		public static Point2D operator -(Point2D v, double s)
		{
			return Subtract(v, s);
		}

		/// <summary>
		/// Subtracts a real number s from a vector v.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="v"></param>
		/// <returns></returns>
		public static Point2D operator -(double s, Point2D v)
		{
			return Subtract(s, v);
		}

		/// <summary>
		/// Multiply a vector v by a real number s.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="s"></param>
		/// <returns></returns>
		public static Point2D operator *(Point2D v, double s)
		{
			return Multiply(v, s);
		}

		/// <summary>
		/// Performs the standard dot product between two vectors.
		/// </summary>
		/// <param name="u"></param>
		/// <param name="v"></param>
		/// <returns></returns>
		public static double operator *(Point2D u, Point2D v)
		{
			// Point times point is the dot product and returns a double, not a point.
			return DotProduct(u, v);
		}

		/// <summary>
		/// Multiply a vector v by a real number s.
		/// </summary>
		/// <param name="v"></param>
		/// <param name="s"></param>
		/// <returns></returns>
		public static Point2D operator *(double s, Point2D v)
		{
			return Multiply(v, s);
		}

		/// <summary>
		/// Divide a vector v by a real number s.
		/// </summary>
		public static Point2D operator /(Point2D v, double s)
		{
			return Divide(v, s);
		}

		/// <summary>
		/// Divide a real number s by a vector componants.
		/// </summary>
		/// <param name="s"></param>
		/// <param name="v"></param>
		/// <returns></returns>
		public static Point2D operator /(double s, Point2D v)
		{
			return Divide(s, v);
		}
		#endregion

		#region Vector Indexer
		/// <summary>
		/// Indexer
		/// </summary>
		public double this[int index]
		{
			get
			{
				switch (index)
				{
					case 0:
						return _x;
					case 1:
						return _y;
					default:
						// Only indices 0 and 1 are valid, matching Dimension.
						throw new IndexOutOfRangeException();
				}
			}
			set
			{
				switch (index)
				{
					case 0:
						_x = value;
						break;
					case 1:
						_y = value;
						break;
					default:
						throw new IndexOutOfRangeException();
				}
			}
		}
		#endregion

		#region Cast operator
		public static explicit operator double[](Point2D v)
		{
			return new double[] { v._x, v._y };
		}

		public static implicit operator Point3D(Point2D v)
		{
			return new Point3D(v);
		}

		#endregion

		#region IComparable Members

		/// <summary>
		/// Compares this instance to a specified <see cref="IPoint2D"/> object and indicates whether
		/// this instance is less than, equal to, or greater than the specified <paramref name="obj"/>
		/// value.
		/// </summary>
		/// <param name="obj">Another <see cref="Point2D"/> object to compare to this instance.</param>
		/// <returns>
		/// A signed number indicating the relative values of this instance and the specified
		/// object.  The need not be explicitly tested for null (doing so will raise an exception).
		/// </returns>
		/// <exception cref="ArgumentException">
		/// If the specified object is not of type IPoint2D
		/// </exception>
		/// <see cref="IComparable"/> <seealso cref="IComparable.CompareTo"/>
		public int CompareTo(object obj)
		{
			// Any IPoint2D is accepted; other types, including null, throw ArgumentException.
			if (!(obj is IPoint2D))
			{
				throw new ArgumentException("Object with wrong type");
			}
			IPoint2D other = (IPoint2D)obj;
			// Orders by X first, then by Y; NaN handling follows double.CompareTo.
			if (_x != other.X)
			{
				return _x.CompareTo(other.X);
			}

			return _y.CompareTo(other.Y);
		}

		/// <summary>
		/// Compares this instance to a specified <see cref="IPoint2D"/> object and indicates whether
		/// this instance is less than, equal to, or greater than the specified <paramref name="other"/>
		/// value.
		/// </summary>
		/// <param name="other">Another <see cref="Point2D"/> object to compare to this instance.</param>
		/// <returns>
		/// A signed number indicating the relative values of this instance and the specified
		/// other vector.
		/// </returns>
		/// <such>
		/// x == other :   0; returned if this instance is equal to other.
		/// x >  other :  +1; returned if this instance is greater than other.
		/// x &lt; other :  -1; returned if this instance is less than other.
		/// </such>
		public int CompareTo(IPoint2D other)
		{
			// Unlike CompareTo(object), a null other throws NullReferenceException here.
			if (this._x != other.X)
			{
				return this._x.CompareTo(other.X);
			}

			return this._y.CompareTo(other.Y);
		}
		#endregion
	}

}
