using System;
using LanteNor.Maths.Points;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace LanteNor.Maths.Geometry3D
{
    /// <summary>
    /// A structure that defines an Axis Aligned Bounding Box
    /// </summary>
    [Serializable()]
    public struct AxisAlignedBox : ISerializable, ICloneable
    {
        /// <summary>
        /// Nothing enforces Min &lt;= Max on each axis; the constructors and setters store whatever
        /// they are given.
        /// </summary>
        private Point3D _min;
        private Point3D _max;

        /// <summary>
        /// Creates a box with the specified minimum and maximum points
        /// </summary>
        /// <param name="min">3D point of the minimum values of the X, Y, and Z planes</param>
        /// <param name="max">3D point of the maximum values of the X, Y, and Z planes</param>
        public AxisAlignedBox(Point3D min, Point3D max)
        {
            _min = min;
            _max = max;
        }

        /// <summary>
        /// Creates a copy of the specified Axis Aligned Bounding Box
        /// </summary>
        /// <param name="box">AxisAlignedBox to copy</param>
        public AxisAlignedBox(AxisAlignedBox box)
        {
            _min = box.Min;
            _max = box.Max;
        }

        private AxisAlignedBox(SerializationInfo info, StreamingContext context)
        {
            _min = (Point3D)info.GetValue("Min", typeof(Point3D));
            _max = (Point3D)info.GetValue("Max", typeof(Point3D));
        }

        #region Public Properties

        /// <summary>
        /// Gets or sets the minimum 3D point for the AABB
        /// </summary>
        public Point3D Min
        {
            get
            {
                return _min;
            }
            set
            {
                _min = value;
            }
        }

        /// <summary>
        /// Gets or sets the maximum 3D point for the AABB
        /// </summary>
        public Point3D Max
        {
            get
            {
                return _max;
            }
            set
            {
                _max = value;
            }
        }

        #endregion

        #region ISerializable Members

        [SecurityPermission(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // These keys must match the ones read in the serialization constructor; their order
            // does not matter.
            info.AddValue("Max", _max, typeof(Point3D));
            info.AddValue("Min", _min, typeof(Point3D));
        }

        #endregion

        #region ICloneable Members
        object ICloneable.Clone()
        {
            return new AxisAlignedBox(this);
        }

        /// <summary>
        /// Clones this object
        /// </summary>
        /// <returns>Returns a copy of this object</returns>
        public AxisAlignedBox Clone()
        {
            return new AxisAlignedBox(this);
        }
        #endregion

        /// <summary>
        /// Computes the (8) vertices of the Axis Aligned Bounding Box
        /// </summary>
        /// <returns>An array of tree dimensional points representing the 8 vertices.</returns>
        public Point3D[] ComputeVertices()
        {
            // Vertices 0 to 3 lie on the Min.Z face, counterclockwise when viewed from +Z. Vertex
            // i+4 sits directly above vertex i on the Max.Z face. For Min (0,0,0) and Max (1,2,3),
            // vertices[2] is (1,2,0) and vertices[7] is (0,2,3).
            Point3D[] vertices = new Point3D[8];
            vertices[0] = _min;
            vertices[1] = new Point3D(_max.X, _min.Y, _min.Z);
            vertices[2] = new Point3D(_max.X, _max.Y, _min.Z);
            vertices[3] = new Point3D(_min.X, _max.Y, _min.Z);
            vertices[4] = new Point3D(_min.X, _min.Y, _max.Z);
            vertices[5] = new Point3D(_max.X, _min.Y, _max.Z);
            vertices[6] = _max;
            vertices[7] = new Point3D(_min.X, _max.Y, _max.Z);

            return vertices;
        }

        /// <summary>
        /// Gets a hascode that represents the Axis Aligned Bounding Box (AABB)
        /// </summary>
        /// <returns>The hashcode that represents the AABB</returns>
        public override int GetHashCode()
        {
            // XOR means a box and the box with Min and Max swapped share a hash code.
            return _min.GetHashCode() ^ _max.GetHashCode();

        }

        /// <summary>
        /// Determines if an object is equal to the AABB
        /// </summary>
        /// <param name="obj">Object to be compared</param>
        /// <returns>True if the objects are equal, otherwise false.</returns>
        /// <remarks><para>The object must be an AABB to be considered equal</para></remarks>
        public override bool Equals(object obj)
        {
            if (obj is AxisAlignedBox)
            {
                AxisAlignedBox other = (AxisAlignedBox)obj;
                // Equality defers to Point3D ==, so it is exactly as strict as that operator.
                return _min == other.Min && _max == other.Max;
            }
            return false;
        }


        /// <summary>
        /// Returns a string that simply states the type
        /// </summary>
        /// <returns>AxisAlignedBox with the X, Y, and Z min and max values.</returns>
        public override string ToString()
        {
            return string.Format("AxisAlignedBox(Min={0}, Max={1})", _min, _max);
        }

        /// <summary>
        /// Compares two AABB for equality
        /// </summary>
        /// <param name="a">The first (left operand) AABB</param>
        /// <param name="b">The second (right operand) AABB</param>
        /// <returns>true if the two are equal, otherwise false.</returns>
        public static bool operator ==(AxisAlignedBox a, AxisAlignedBox b)
        {
            if (Object.ReferenceEquals(a, null) == true)
            {
                return Object.ReferenceEquals(b, null);
            }

            if (Object.ReferenceEquals(b, null) == true)
            {
                return Object.ReferenceEquals(a, null);
            }

            // Equality requires both corners to match under Point3D ==.
            return a.Min == b.Min && a.Max == b.Max;
        }

        /// <summary>
        /// Compares two AABB for inequality
        /// </summary>
        /// <param name="a">The first (left operand) AABB</param>
        /// <param name="b">The second (right operand) AABB</param>
        /// <returns>false if the two are equal, otherwise true.</returns>
        public static bool operator !=(AxisAlignedBox a, AxisAlignedBox b)
        {
            if (Object.ReferenceEquals(a, null) == true)
            {
                return Object.ReferenceEquals(b, null) == false;
            }

            if (Object.ReferenceEquals(b, null) == true)
            {
                return Object.ReferenceEquals(a, null) == false;
            }

            // Written as the exact negation of ==, so the two operators always disagree.
            return !(a.Min == b.Min) || !(a.Max == b.Max);
        }
    }
}
