using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using LanteNor.Maths;


namespace LanteNor.Maths.Points
{
    /// <summary>
    /// Represent a 3 dimensionnal point with <see cref="double"/> precision.
    /// </summary>
    /// <remarks>
    /// <see cref="Point3D"/> contains 3 <see cref="double"/> components: (X, Y, Z)
    /// </remarks>
    [Serializable]
    [System.ComponentModel.TypeConverter(typeof(System.ComponentModel.ExpandableObjectConverter))]
    public struct Point3D : ISerializable, ICloneable, IPoint3D, IPoint, LanteNor.BaseClasses.IStringConverter
    {
        /// <summary>
        /// Permits to identify the Vertex
        /// </summary>
        internal int _id;

        /// <summary>
        /// The X coordinate.
        /// </summary>
        internal Double _x;
        /// <summary>
        /// The Y coordinate.
        /// </summary>
        internal Double _y;
        /// <summary>
        /// The Z coordinate.
        /// </summary>
        internal Double _z;

        #region Constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Point3D"/> struct.
        /// </summary>
        /// <param name="pt2D">The point2D.</param>
        public Point3D(IPoint2D pt2D) : this(pt2D.X, pt2D.Y, 0.0) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Point3D"/> struct.
        /// </summary>
        /// <param name="x">The x.</param>
        /// <param name="y">The y.</param>
        public Point3D(double x, double y) : this(x, y, 0) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="Point3D"/> struct.
        /// </summary>
        /// <param name="pt">The pt.</param>
        public Point3D(IPoint3D pt)
            : this(pt.X, pt.Y, pt.Z)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="Point3D"/> struct.
        /// </summary>
        /// <param name="x">The x coordinate</param>
        /// <param name="y">The y coordinate</param>
        /// <param name="z">The z coordinate</param>
        public Point3D(double x, double y, double z)
        {
            // Every constructor sets Id to 0, so no point built here carries another id.
            _id = 0;
            this._x = x;
            this._y = y;
            this._z = z;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Point3D"/> struct.
        /// </summary>
        /// <param name="coordinates">Coordinates array for the vector</param>
        public Point3D(double[] coordinates)
        {
            // All fields must be assigned before the indexer can be called on this, so they start
            // at zero first.
            _id = 0;
            _x = 0.0;
            _y = 0.0;
            _z = 0.0;
            // Fewer than three values leave the rest at 0: {1, 2} gives (1, 2, 0). A fourth value
            // makes the indexer throw IndexOutOfRangeException. A null array throws before any
            // copy.
            for (int i = 0; i < coordinates.Length; i++)
            {
                this[i] = coordinates[i];
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Point3D"/> struct.
        /// </summary>
        /// <param name="info">Serialization info.</param>
        /// <param name="context">Serialization context.</param>
        /// <remarks>This constructor is needed for serialization.</remarks>
        private Point3D(SerializationInfo info, StreamingContext context)
        {
            // Reads the same "X", "Y" and "Z" keys that GetObjectData writes. Id is not stored, so
            // a deserialized point has Id 0.
            _id = 0;
            _x = info.GetDouble("X");
            _y = info.GetDouble("Y");
            _z = info.GetDouble("Z");
        }
        #endregion Constructors

        /// <summary>
        /// Each component is drawn on its own from the same bounds, so the point falls in a cube,
        /// not a sphere.
        /// </summary>
        public static Point3D GetRandom(double min, double max)
        {
            Double px = MathFunctions.RandomNumber(min, max);
            Double py = MathFunctions.RandomNumber(min, max);
            Double pz = MathFunctions.RandomNumber(min, max);

            return new Point3D(px, py, pz);
        }

        #region Properties

        /// <summary>
        /// Gets Id.
        /// </summary>
        public int Id
        {
            get { return _id; }
            private set { _id = value; }
        }

        /// <summary>
        /// Gets Dimension
        /// </summary>        
        [System.ComponentModel.Browsable(false)]
        public int Dimension
        {
            // Always 3. This matches the indexer, which accepts only 0, 1 and 2.
            get { return 3; }
        }

        /// <summary>
        /// Gets or sets X.
        /// </summary>
        public double X
        {
            get { return _x; }
            set { _x = value; }
        }

        /// <summary>
        /// Gets or sets Y.
        /// </summary>
        public double Y
        {
            get { return _y; }
            set { _y = value; }
        }

        /// <summary>
        /// Gets or sets Z.
        /// </summary>
        public double Z
        {
            get { return _z; }
            set { _z = value; }
        }

        /// <summary>
        /// Determine whether the vector is not a number.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public bool IsNaN { get { return MathFunctions.IsNaN(this); } }
        #endregion

        #region ICloneable Members
        /// <summary>
        /// Copies the coordinates. The copy's Id is 0, because every constructor sets it so.
        /// </summary>
        object ICloneable.Clone()
        {
            return new Point3D(this);
        }
        /// <summary>
        /// Returns a new <see cref="Point3D"/> instance with the same X, Y and Z components as the current instance.
        /// </summary>
        public Point3D Clone()
        {
            return new Point3D(this);
        }
        #endregion

        #region ISerializable

        /// <summary>
        /// GetObjectData
        /// </summary>
        /// <param name="info">info</param>
        /// <param name="context">context</param>
        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These key names must match the serialization constructor. Renaming one breaks
            // reading data saved earlier.
            info.AddValue("X", _x);
            info.AddValue("Y", _y);
            info.AddValue("Z", _z);
        }
        #endregion

        #region Methods

        /// <summary>
        /// Parses a string representation of this vector.
        /// </summary>
        /// <param name="s">A string containing the coordinates of the vector, separated by commas; example: X,Y,Z
        /// </param>
        /// <param name="pt">This method, if successful, will contain the parsed vector</param>
        /// <returns>Returns true if the operation was successful, false otherwise</returns>
        public static bool Parse(string s, out Point3D pt)
        {
            // Any exception, including one from a null string or a number that does not parse, is
            // caught. The method then returns false with pt set to NaN, so callers never see an
            // exception.
            try
            {
                // The bracketed form written by ToString, "(x, y, z)", is tried first; the plain
                // pattern below would also match it, brackets included, and fail to parse.
                System.Text.RegularExpressions.Regex re2 = new System.Text.RegularExpressions.Regex(@"^\s*\((?<x>.*),(?<y>.*),(?<z>.*)\)\s*$");
                System.Text.RegularExpressions.Match m2 = re2.Match(s);
                if (m2.Success)
                {
                    pt = new Point3D(double.Parse(m2.Result("${x}")), double.Parse(m2.Result("${y}")), double.Parse(m2.Result("${z}")));
                    return true;
                }

                // Needs at least two commas. The groups are greedy, so the last two commas in the
                // text split the three fields.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"(?<x>.*),(?<y>.*),(?<z>.*)");
                System.Text.RegularExpressions.Match m = re.Match(s);

                if (m.Success)
                {
                    // double.Parse uses the current culture. The default number style allows
                    // spaces around each field, so "1, 2, 3" parses to (1, 2, 3).
                    double x = double.Parse(m.Result("${x}"));
                    double y = double.Parse(m.Result("${y}"));
                    double z = double.Parse(m.Result("${z}"));
                    pt = new Point3D(x, y, z);
                    return true;
                }
                else
                {
                    // A failed match also yields NaN, so callers can test pt.IsNaN as well as
                    // the return value.
                    pt = Point3D.NaN;
                    return false;
                }
            }
            catch (Exception)
            {
                pt = Point3D.NaN;
                return false;
            }
        }

        /// <summary>
        /// Reads the text written by <see cref="ToString()"/> (see <see cref="Parse"/>); NaN when it
        /// does not parse. Used by SaveManager to read points saved as text.
        /// </summary>
        object LanteNor.BaseClasses.IStringConverter.FromString(string value)
        {
            Point3D pt;
            Parse(value, out pt);
            return pt;
        }

        /// <summary>
        /// Find angle (in radians) between two vectors in the specified plane
        /// </summary>
        public static double GetAngleRadWithAxis(Point3D axe, Point3D v1, Point3D v2, double tolerance)
        {
            // Returns a value in [0, 2π). It measures the turn from v1 to v2 around the axe
            // direction.
            Point3D cross = Point3D.CrossProduct(v1, v2);
            double dot = Point3D.DotProduct(v1, v2);
            double cross_len = cross.Length;

            // should return values in the range of (-pi..pi]
            double angle = Math.Atan2(cross_len, dot);

            // Do not normalize when the cross product is a zero of any sort
            if (!MathFunctions.ApproxEquals(cross, Point3D.Zero, 0.0))
            {
                cross.Normalize();
            }

            // Only the sign of this value is used. For a nonzero cross, normalizing does not
            // change that sign.
            double sign = Point3D.DotProduct(axe, cross);
            if (angle == 0)
            {
                return 0;
            }

            // Example: v1 = X, v2 = Y, axe = Z gives cross = Z and angle = π/2, so the result is
            // π/2. With axe = -Z it is 2π - π/2 = 3π/2. A sign of 0 takes the else branch, so
            // antiparallel vectors (cross zero, angle π) give π.
            if (sign > 0)
            {
                return (angle);
            }
            else
            {
                return ((Math.PI * 2) - angle);
            }
        }

        #region Static Arithmetic/Comparison/Misc.
        /// <summary>
        /// Adds 2 points and returns a new point.
        /// </summary>
        /// <param name="v">First point to Add</param>
        /// <param name="w">Second point to Add</param>
        /// <returns>Returns the new point</returns>
        public static Point3D Add(Point3D v, Point3D w)
        {
            return new Point3D(v._x + w._x, v._y + w._y, v._z + w._z);
        }
        /// <summary>
        /// Adds Point3D instance with value, and returns a new point.
        /// </summary>
        /// <param name="v">First point to Add</param>
        /// <param name="s">scalar to Add</param>
        /// <returns>Returns the new vector</returns>
        public static Point3D Add(Point3D v, double s)
        {
            // The scalar is added to every component: (1, 2, 3) + 1 = (2, 3, 4).
            return new Point3D(v._x + s, v._y + s, v._z + s);
        }
        /// <summary>
        /// Adds 2 points and returns a new point.
        /// </summary>
        /// <param name="u">First point to Add</param>
        /// <param name="v">Second point to Add</param>
        /// <param name="w">result point</param>
        public static void Add(Point3D u, Point3D v, ref Point3D w)
        {
            w._x = u._x + v._x;
            w._y = u._y + v._y;
            w._z = u._z + v._z;
        }
        /// <summary>
        /// Adds Point3D instance with value, and returns a new point.
        /// </summary>
        /// <param name="u">First point to Add</param>
        /// <param name="s">scalar to Add</param>
        /// <param name="v">result point</param>
        public static void Add(Point3D u, double s, ref Point3D v)
        {
            v._x = u._x + s;
            v._y = u._y + s;
            v._z = u._z + s;
        }

        /// <summary>
        /// Subtract 2 points and returns a new point.
        /// </summary>
        /// <param name="v">Point to subtract from</param>
        /// <param name="w">Point to subtract</param>
        /// <returns>Returns the new point</returns>
        public static Point3D Substract(Point3D v, Point3D w)
        {
            return new Point3D(v._x - w._x, v._y - w._y, v._z - w._z);
        }
        /// <summary>
        /// Subtract Point3D instance with value, and returns a new point.
        /// </summary>
        /// <param name="v">Point to subtract from</param>
        /// <param name="s">scalar to subtract</param>
        /// <returns>Returns the new point</returns>
        public static Point3D Substract(Point3D v, double s)
        {
            return new Point3D(v._x - s, v._y - s, v._z - s);
        }
        /// <summary>
        /// Subtract Point3D instance with value, and returns a new point.
        /// </summary>
        /// <param name="s">scalar to subtract from</param>
        /// <param name="v">Point to subtract</param>
        /// <returns>Returns the new point</returns>
        public static Point3D Substract(double s, Point3D v)
        {
            // Subtracts each component from the scalar: 10 - (1, 2, 3) = (9, 8, 7). This is not
            // the negation of v - s.
            return new Point3D(s - v._x, s - v._y, s - v._z);
        }
        /// <summary>
        /// Subtract 2 points.
        /// </summary>
        /// <param name="u">Point to subtract from</param>
        /// <param name="v">Point to subtract</param>
        /// <param name="w">result point</param>
        public static void Substract(Point3D u, Point3D v, ref Point3D w)
        {
            w._x = u._x - v._x;
            w._y = u._y - v._y;
            w._z = u._z - v._z;
        }
        /// <summary>
        /// Subtract Point3D instance with value, and returns a new point.
        /// </summary>
        /// <param name="u">Point to subtract</param>
        /// <param name="s">scalar to subtract from</param>
        /// <param name="v">result</param>
        public static void Substract(Point3D u, double s, ref Point3D v)
        {
            v._x = u._x - s;
            v._y = u._y - s;
            v._z = u._z - s;
        }
        /// <summary>
        /// Subtract Point3D instance with value, and returns a new point.
        /// </summary>
        /// <param name="s">scalar to subtract from</param>
        /// <param name="u">Point to subtract</param>
        /// <param name="v">result</param>
        public static void Substract(double s, Point3D u, ref Point3D v)
        {
            v._x = s - u._x;
            v._y = s - u._y;
            v._z = s - u._z;
        }

        /// <summary>
        /// Divide 2 points and returns a new point.
        /// </summary>
        /// <param name="u">Point on left side of .</param>
        /// <param name="v">Point on right  side of </param>
        /// <returns>Returns the new point</returns>
        public static Point3D Divide(Point3D u, Point3D v)
        {
            // Component-wise division. A zero divisor gives infinity, or NaN for 0/0, in that
            // component; it never throws.
            return new Point3D(u._x / v._x, u._y / v._y, u._z / v._z);
        }
        /// <summary>
        /// Divide Point3D instance with value, and returns a new point.
        /// </summary>
        /// <param name="v">Point on left side of.</param>
        /// <param name="s">scalar on right side of .</param>
        /// <returns>Returns the new point</returns>
        public static Point3D Divide(Point3D v, double s)
        {
            return new Point3D(v._x / s, v._y / s, v._z / s);
        }
        /// <summary>
        /// Divide Point3D instance with value, and returns a new point.
        /// </summary>
        /// <param name="s">scalar on left side .</param>
        /// <param name="v">Point on right side of .</param>
        /// <returns>Returns the new point</returns>
        public static Point3D Divide(double s, Point3D v)
        {
            // Example: 6 / (1, 2, 3) = (6, 3, 2). A zero component gives infinity instead of
            // throwing.
            return new Point3D(s / v._x, s / v._y, s / v._z);
        }
        /// <summary>
        /// Divide 2 points.
        /// </summary>
        /// <param name="u">Point on left side of .</param>
        /// <param name="v">Point on right side of .</param>
        /// <param name="w">result point</param>
        public static void Divide(Point3D u, Point3D v, ref Point3D w)
        {
            w._x = u._x / v._x;
            w._y = u._y / v._y;
            w._z = u._z / v._z;
        }
        /// <summary>
        /// Divide Point3D instance with value, and returns a new point.
        /// </summary>
        /// <param name="u">Point on left side of </param>
        /// <param name="s">scalar on right side of .</param>
        /// <param name="v">result</param>
        public static void Divide(Point3D u, double s, ref Point3D v)
        {
            v._x = u._x / s;
            v._y = u._y / s;
            v._z = u._z / s;
        }
        /// <summary>
        /// Divide Point3D instance with value, and returns a new point.
        /// </summary>
        /// <param name="s">scalar on left side .</param>
        /// <param name="u">Point on right side of .</param>
        /// <param name="v">result</param>
        public static void Divide(double s, Point3D u, ref Point3D v)
        {
            v._x = s / u._x;
            v._y = s / u._y;
            v._z = s / u._z;
        }

        /// <summary>
        /// Multiply Point by a scalar and returns the new point.
        /// </summary>
        /// <param name="u">Point to scale</param>
        /// <param name="s">Scalar to use</param>
        /// <returns>The new point</returns>
        public static Point3D Multiply(Point3D u, double s)
        {
            return new Point3D(u._x * s, u._y * s, u._z * s);
        }
        /// <summary>
        /// Multiply Point  by a scalar.
        /// </summary>
        /// <param name="u">Point to scale</param>
        /// <param name="s">Scalar to use</param>
        /// <param name="v">result</param>
        public static void Multiply(Point3D u, double s, ref Point3D v)
        {
            v._x = u._x * s;
            v._y = u._y * s;
            v._z = u._z * s;
        }

        /// <summary>
        /// Computes the dot product of 2 points.
        /// </summary>
        /// <param name="u">First point for dot product</param>
        /// <param name="v">Second point for dot product</param>
        /// <returns>Dot Product</returns>
        public static double DotProduct(Point3D u, Point3D v)
        {
            // Example: (1, 2, 3)·(4, 5, 6) = 4 + 10 + 18 = 32.
            return (u._x * v._x) + (u._y * v._y) + (u._z * v._z);
        }

        /// <summary>
        /// Returns the cross product of 2 points.
        /// </summary>
        /// <param name="u">First point for cross product</param>
        /// <param name="v">Second point for cross product</param>
        /// <returns>Cross Product</returns>
        public static Point3D CrossProduct(Point3D u, Point3D v)
        {
            // Order matters: XAxis × YAxis = ZAxis, while swapping the operands gives -ZAxis.
            return new Point3D(
                (u._y * v._z) - (u._z * v._y),
                (u._z * v._x) - (u._x * v._z),
                (u._x * v._y) - (u._y * v._x));
        }

        /// <summary> 
        /// Get a CrossProduct vactor between 2 vectors 
        /// </summary>
        /// <param name="u">first vector</param>
        /// <param name="v">second vector</param>
        /// <param name="w">resulting cross product</param>
        public static void CrossProduct(Point3D u, Point3D v, ref Point3D w)
        {
            w._x = (u._y * v._z) - (u._z * v._y);
            w._y = (u._z * v._x) - (u._x * v._z);
            w._z = (u._x * v._y) - (u._y * v._x);
        }
        /// <summary>
        /// Compares two points to see if they are equal.
        /// </summary>
        /// <param name="u">First point for comparison</param>
        /// <param name="v">Second point for comparison</param>
        /// <returns>boolean</returns>
        public static bool operator ==(Point3D u, Point3D v)
        {
            // Compares components exactly, with no tolerance. A NaN component makes == false even
            // against the same point, so use ApproxEqual for computed values.
            if (Object.Equals(u, null))
                return Object.Equals(v, null);
            else
                if (Object.Equals(v, null))
                    return Object.Equals(u, null);
                else
                    return u._x == v._x && u._y == v._y && u._z == v._z;
        }
        /// <summary>
        /// Compares two points to see if they are not equal.
        /// </summary>
        /// <param name="u">First point for comparison</param>
        /// <param name="v">Second second comparison</param>
        /// <returns>boolean</returns>
        public static bool operator !=(Point3D u, Point3D v)
        {
            // Exact complement of == for the same inputs: a NaN component makes != true.
            if (object.Equals(u, null))
                return !object.Equals(v, null);
            else
                if (object.Equals(v, null))
                    return !object.Equals(u, null);
                else
                    return u._x != v._x || u._y != v._y || u._z != v._z;
        }
        /// <summary>
        /// Compares two points to see if u > v.
        /// </summary>
        /// <param name="u">First point for comparison</param>
        /// <param name="v">Second second comparison</param>
        /// <returns>boolean</returns>
        public static bool operator >(Point3D u, Point3D v)
        {
            // All three components must satisfy the relation, so this is not a total order. (1, 5,
            // 0) and (2, 3, 0) are neither <, > nor ==, and !(u < v) does not imply u >= v.
            return u._x > v._x && u._y > v._y && u._z > v._z;
        }
        /// <summary>
        /// Compares two points to see if u &lt; v.
        /// </summary>
        /// <param name="u">First point for comparison</param>
        /// <param name="v">Second second comparison</param>
        /// <returns>boolean</returns>
        public static bool operator <(Point3D u, Point3D v)
        {
            return u._x < v._x && u._y < v._y && u._z < v._z;
        }
        /// <summary>
        /// Compares two points to see if u >= v.
        /// </summary>
        /// <param name="u">First point for comparison</param>
        /// <param name="v">Second second comparison</param>
        /// <returns>boolean</returns>
        public static bool operator >=(Point3D u, Point3D v)
        {
            return u._x >= v._x && u._y >= v._y && u._z >= v._z;
        }
        /// <summary>
        /// Compares two points to see if u &lt;= v.
        /// </summary>
        /// <param name="u">First point for comparison</param>
        /// <param name="v">Second second comparison</param>
        /// <returns>boolean</returns>
        public static bool operator <=(Point3D u, Point3D v)
        {
            return u._x <= v._x && u._y <= v._y && u._z <= v._z;
        }

        public static bool ApproxEqual(Point3D v, Point3D u)
        {
            return ApproxEqual(v, u, 8.881784197001252e-16);
        }
        /// <summary>
        /// The tolerance is absolute and checked per component, so it tests a box rather than a
        /// sphere. (0, 0, 0) and (t, t, t) count as equal although they are t√3 apart. A NaN
        /// component never matches.
        /// </summary>
        public static bool ApproxEqual(Point3D v, Point3D u, double tolerance)
        {
            return ((Math.Abs(v._x - u._x) <= tolerance) &&
                     (Math.Abs(v._y - u._y) <= tolerance) &&
                     (Math.Abs(v._z - u._z) <= tolerance));
        }

        /// <summary>
        /// Get a negation of the given point
        /// </summary>
        /// <param name="v">Point to negate</param>
        /// <returns>New Negated point</returns>
        public static Point3D Negate(Point3D v)
        {
            return new Point3D(-v._x, -v._y, -v._z);
        }
        /// <summary>
        /// Get the Absolute value of the point (ie all positive)
        /// </summary>
        /// <param name="v">Point to get absolute value of</param>
        /// <returns>New point</returns>
        public static Point3D Absolute(Point3D v)
        {
            return new Point3D(Math.Abs(v._x), Math.Abs(v._y), Math.Abs(v._z));
        }
        #endregion
        #region Public Instance methods
        /// <summary>
        /// Normalizes the size of the point, maintaining direction only.
        /// </summary>
        public void Normalize()
        {
            // A zero vector is left unchanged instead of becoming NaN from 0/0. Example: (3, 0, 4)
            // has length 5 and becomes (0.6, 0, 0.8).
            double length = Length;
            if (length == 0)
                return;

            _x = X / length;
            _y = Y / length;
            _z = Z / length;
        }
        /// <summary>
        /// Length of the vector.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public double Length
        {
            // The squares are summed before the root. A component above about 1.34e154 in
            // magnitude therefore makes the length infinity, even though the true length fits in a
            // double.
            get { return Math.Sqrt(this.LengthSquared); }
        }
        /// <summary>
        /// Computes the squared magnitude of this <see cref="Point3D"/> structure.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public double LengthSquared
        {
            get { return _x * _x + _y * _y + _z * _z; }
        }

        /// <summary>
        /// Direction in the XY plane
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public double DirectionXY
        {
            // Math.Atan2 gives a value in [-π, π]. For the zero vector it gives 0.
            get { return Math.Atan2(this._y, this._x); }
        }

        /// <summary>
        /// Direction in the YZ plane
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public double DirectionYZ
        {
            get { return Math.Atan2(this._z, this._y); }
        }

        /// <summary>
        /// Direction in the XZ plane
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public double DirectionXZ
        {
            get { return Math.Atan2(this._z, this._x); }
        }

        /// <summary>
        /// Converts to spherical coordinates
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public Point3D SphericalCoordinates
        {
            get
            {
                // Result is (radius, angle in XY from +X, angle from +Z in [0, π]). The zero
                // vector maps to (0, 0, 0) instead of dividing by zero. Example: (0, 0, 2) gives
                // (2, 0, 0); (1, 0, 0) gives (1, 0, π/2).
                double len = Length;
                if (len == 0)
                    return new Point3D(0, 0, 0);
                else
                    return new Point3D(len, DirectionXY, Math.Acos(this._z / len));
            }
        }

        /// <summary>
        /// HashCode
        /// </summary>
        /// <returns>HashCode</returns>
        public override int GetHashCode()
        {
            // Negative zeros are turned into positive zeros first, so points equal under Equals get
            // identical spherical values and hashes. Each call computes a square root and two
            // inverse trigonometric functions.
            Point3D sc = new Point3D(_x + 0.0, _y + 0.0, _z + 0.0).SphericalCoordinates;

            return sc._x.GetHashCode()
                ^ sc._y.GetHashCode()
                ^ (sc._z + Math.PI * Math.PI).GetHashCode();
        }

        /// <summary>
        /// Equals
        /// </summary>
        /// <param name="obj">obj</param>
        /// <returns>equals</returns>
        public override bool Equals(object obj)
        {
            // Id takes no part in equality or hashing. Only X, Y and Z are compared, exactly.
            if (obj is Point3D)
            {
                Point3D p = (Point3D)obj;
                return this._x == p._x && this._y == p._y && this._z == p._z;
            }
            return false;
        }

        /// <summary>
        /// True when the point lies within <paramref name="tolerance"/> of <paramref name="pt"/>
        /// (distance between the two points).
        /// </summary>
        public bool IsSuperpose(Point3D pt, double tolerance)
        {
            return GetDistanceWith(pt) <= tolerance;
        }

        /// <summary>
        /// GetDistanceWith
        /// </summary>
        /// <param name="pt">pt</param>
        /// <returns>distance</returns>
        public double GetDistanceWith(Point3D pt)
        {
            // Euclidean distance, the length of the difference of the two points.
            return (this - pt).Length;
        }

        /// <summary>
        /// Converts the numeric X, Y and Z properties to their equivalent string representations.
        /// </summary>
        /// <returns>
        /// A string that contains a copy of the numeric X, Y and Z properties.
        /// </returns>
        public override string ToString()
        {
            // Each number is formatted with the current culture, like the parsing in Parse.
            return string.Format("({0}, {1}, {2})", _x, _y, _z);
        }

        /// <summary>
        /// Converts the numeric X, Y and Z properties to their equivalent string representations.
        /// </summary>
        /// <returns>
        /// A string that contains a copy of the numeric X, Y and Z properties.
        /// </returns>
        public string ToString(string sFormat)
        {
            return "(" + _x.ToString(sFormat) + ", " + _y.ToString(sFormat) + ", " + _z.ToString(sFormat) + ")";
        }
        #endregion

        #region Static Methods
        /// <summary>-Point3D = Point3D</summary>
        /// <returns>Negation of <paramref name="v"/></returns>
        public static Point3D operator -(Point3D v)
        {
            return Point3D.Negate(v);
        }
        /// <summary>Point3D + Point3D = Point3D</summary>
        /// <returns>Output of component-wise operation</returns>
        public static Point3D operator +(Point3D u, Point3D v)
        {
            return Point3D.Add(u, v);
        }
        /// <summary>Point3D + double = Point3D</summary>
        /// <returns>Output of component-wise operation</returns>
        public static Point3D operator +(Point3D v, double s)
        {
            return Point3D.Add(v, s);
        }
        /// <summary>double + Point3D = Point3D</summary>
        /// <returns>Output of component-wise operation</returns>
        public static Point3D operator +(double s, Point3D v)
        {
            // Scalar addition commutes, so both operand orders use the same Add.
            return Point3D.Add(v, s);
        }
        /// <summary>Point3D - Point3D = Point3D</summary>
        /// <returns>Output of component-wise operation</returns>
        public static Point3D operator -(Point3D u, Point3D v)
        {
            return Point3D.Substract(u, v);
        }
        /// <summary>Point3D - double = Point3D</summary>
        /// <returns>Output of component-wise operation</returns>
        public static Point3D operator -(Point3D v, double s)
        {
            return Point3D.Substract(v, s);
        }
        /// <summary>double - Point3D = Point3D</summary>
        /// <returns>Output of component-wise operation</returns>
        public static Point3D operator -(double s, Point3D v)
        {
            // Not the same as v - s: 10 - (1, 2, 3) = (9, 8, 7), but (1, 2, 3) - 10 = (-9, -8,
            // -7).
            return Point3D.Substract(s, v);
        }
        /// <summary>Point3D * double = Point3D</summary>
        /// <returns>Output of component-wise operation</returns>
        public static Point3D operator *(Point3D v, double s)
        {
            return Point3D.Multiply(v, s);
        }
        /// <summary>double * Point3D = Point3D</summary>
        /// <returns>Output of component-wise operation</returns>
        public static Point3D operator *(double s, Point3D v)
        {
            return Point3D.Multiply(v, s);
        }
        /// <summary>Point3D / double = Point3D</summary>
        /// <returns>Output of component-wise operation</returns>
        public static Point3D operator /(Point3D v, double s)
        {
            return Point3D.Divide(v, s);
        }
        /// <summary>double / Point3D = Point3D</summary>
        /// <returns>Output of component-wise operation</returns>
        public static Point3D operator /(double s, Point3D v)
        {
            return Point3D.Divide(s, v);
        }

        /// <summary>
        /// Gets or sets the three coordinate elements of the <see cref="Point3D"/> with specified indexes.
        /// </summary>
        public double this[int index]
        {
            get
            {
                // Index 0 is X, 1 is Y and 2 is Z. Any other index, negative ones included, throws
                // IndexOutOfRangeException.
                switch (index)
                {
                    case 0: return _x;
                    case 1: return _y;
                    case 2: return _z;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
            set
            {
                switch (index)
                {
                    case 0: _x = value; break;
                    case 1: _y = value; break;
                    case 2: _z = value; break;
                    default:
                        throw new IndexOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Casts a <see cref="Point3D"/> into an array of three <see cref="double"/> elements 
        /// that contains coodinates in the following order: X, Y, Z.
        /// </summary>
        public static explicit operator double[](Point3D v)
        {
            // Returns a new array on each call, so writing to it does not change the point.
            return new double[] { v._x, v._y, v._z };
        }
        /// <summary>
        /// Casts a <see cref="Point3D"/> into a <see cref="Point2D"/> instance containing X and Y.
        /// </summary>
        [NineRays.Obfuscator.DontAnonymize]
        [NineRays.Obfuscator.DontStub]
        public static implicit operator Point2D(Point3D v)
        {
            // Z is dropped.
            return new Point2D(v._x, v._y);
        }
        #endregion
        #region Public Members
        /// <summary>
        /// Empty instance.
        /// </summary>
        public static readonly Point3D Zero = new Point3D(0, 0, 0);
        /// <summary>
        /// X Axis.
        /// </summary>
        public static readonly Point3D XAxis = new Point3D(1, 0, 0);
        /// <summary>
        /// Y Axis.
        /// </summary>
        public static readonly Point3D YAxis = new Point3D(0, 1, 0);
        /// <summary>
        /// Z Axis.
        /// </summary>
        public static readonly Point3D ZAxis = new Point3D(0, 0, 1);
        /// <summary>
        /// Infinity
        /// </summary>
        public static readonly Point3D PositiveInfinity = new Point3D(double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity);
        /// <summary>
        /// -Infinity
        /// </summary>
        public static readonly Point3D NegativeInfinity = new Point3D(double.NegativeInfinity, double.NegativeInfinity, double.NegativeInfinity);
        /// <summary>
        /// NaN
        /// </summary>
        public static readonly Point3D NaN = new Point3D(double.NaN, double.NaN, double.NaN);
        #endregion
        #endregion
    }
}
