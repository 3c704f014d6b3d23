// Stand-in for the geometry types of devDept Eyeshot (a commercial 3D viewport that no package
// registry serves): points, vectors, planes, rotations and mesh triangles, as the LanteNor parts use
// them. Written from those callers only.
using System;

namespace devDept.Geometry
{
    public class Point2D
    {
        public Point2D(double x, double y) { X = x; Y = y; }
        public double X { get; set; }
        public double Y { get; set; }
        public override string ToString() { return X + ", " + Y; }
    }

    public class Point3D
    {
        public Point3D() { }
        public Point3D(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public static Point3D Origin { get { return new Point3D(0, 0, 0); } }

        public static bool operator ==(Point3D a, Point3D b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (ReferenceEquals(a, null) || ReferenceEquals(b, null)) return false;
            return a.X == b.X && a.Y == b.Y && a.Z == b.Z;
        }
        public static bool operator !=(Point3D a, Point3D b) { return !(a == b); }
        public override bool Equals(object obj) { return obj is Point3D && this == (Point3D)obj; }
        public override int GetHashCode() { return X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 7919); }
        public override string ToString() { return X + ", " + Y + ", " + Z; }

        internal static Vector3D Sub(Point3D a, Point3D b) { return new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        internal Point3D Offset(Vector3D v, double k) { return new Point3D(X + k * v.X, Y + k * v.Y, Z + k * v.Z); }
    }

    public class Vector3D
    {
        public Vector3D() { }
        public Vector3D(double x, double y, double z) { X = x; Y = y; Z = z; }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public static Vector3D AxisX { get { return new Vector3D(1, 0, 0); } }
        public static Vector3D AxisY { get { return new Vector3D(0, 1, 0); } }
        public static Vector3D AxisZ { get { return new Vector3D(0, 0, 1); } }

        public double Length { get { return Math.Sqrt(X * X + Y * Y + Z * Z); } }
        public bool IsUnit { get { return Math.Abs(Length - 1.0) < 1e-12; } }
        /// <summary>Angle of the projection on XY from the X axis, in radians.</summary>
        public double AngleInXY { get { return Math.Atan2(Y, X); } }
        /// <summary>Elevation above the XY plane, in radians.</summary>
        public double AngleFromXY { get { return Math.Atan2(Z, Math.Sqrt(X * X + Y * Y)); } }

        public void Normalize()
        {
            double l = Length;
            if (l > 0) { X /= l; Y /= l; Z /= l; }
        }

        public static Point3D Add(Point3D p, Vector3D v) { return new Point3D(p.X + v.X, p.Y + v.Y, p.Z + v.Z); }
        public static Vector3D operator *(double k, Vector3D v) { return new Vector3D(k * v.X, k * v.Y, k * v.Z); }
        public static Vector3D operator *(Vector3D v, double k) { return k * v; }

        internal static double Dot(Vector3D a, Vector3D b) { return a.X * b.X + a.Y * b.Y + a.Z * b.Z; }
        internal static Vector3D Cross(Vector3D a, Vector3D b)
        {
            return new Vector3D(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }
        internal Vector3D Unit() { Vector3D v = new Vector3D(X, Y, Z); v.Normalize(); return v; }
        public override string ToString() { return X + ", " + Y + ", " + Z; }
    }

    /// <summary>
    /// Plane through three points: origin at the first, X axis towards the second, normal from the
    /// third.
    /// </summary>
    public class Plane
    {
        public Plane(Point3D p1, Point3D p2, Point3D p3)
        {
            Origin = new Point3D(p1.X, p1.Y, p1.Z);
            AxisX = Point3D.Sub(p2, p1).Unit();
            AxisZ = Vector3D.Cross(AxisX, Point3D.Sub(p3, p1)).Unit();
            AxisY = Vector3D.Cross(AxisZ, AxisX);
        }
        public Point3D Origin { get; private set; }
        public Vector3D AxisX { get; private set; }
        public Vector3D AxisY { get; private set; }
        public Vector3D AxisZ { get; private set; }

        /// <summary>The point at plane coordinates (u, v).</summary>
        public Point3D PointAt(double u, double v)
        {
            return new Point3D(Origin.X + u * AxisX.X + v * AxisY.X, Origin.Y + u * AxisX.Y + v * AxisY.Y, Origin.Z + u * AxisX.Z + v * AxisY.Z);
        }
    }

    /// <summary>
    /// Rotation of a given angle (degrees) about an axis. The product a * b is the rotation a
    /// followed by the rotation b.
    /// </summary>
    public class Quaternion
    {
        internal double W, X, Y, Z;

        public Quaternion() { W = 1; }
        public Quaternion(Vector3D axis, double angleDeg)
        {
            Vector3D a = axis.Unit();
            double h = angleDeg * Math.PI / 360.0;
            W = Math.Cos(h); X = a.X * Math.Sin(h); Y = a.Y * Math.Sin(h); Z = a.Z * Math.Sin(h);
        }
        private Quaternion(double w, double x, double y, double z) { W = w; X = x; Y = y; Z = z; }

        private static Quaternion Hamilton(Quaternion p, Quaternion q)
        {
            return new Quaternion(
                p.W * q.W - p.X * q.X - p.Y * q.Y - p.Z * q.Z,
                p.W * q.X + p.X * q.W + p.Y * q.Z - p.Z * q.Y,
                p.W * q.Y - p.X * q.Z + p.Y * q.W + p.Z * q.X,
                p.W * q.Z + p.X * q.Y - p.Y * q.X + p.Z * q.W);
        }

        public static Quaternion operator *(Quaternion a, Quaternion b) { return Hamilton(b, a); }

        /// <summary>Turns v by this rotation.</summary>
        public Vector3D Rotate(Vector3D v)
        {
            Quaternion r = Hamilton(Hamilton(this, new Quaternion(0, v.X, v.Y, v.Z)), new Quaternion(W, -X, -Y, -Z));
            return new Vector3D(r.X, r.Y, r.Z);
        }

        /// <summary>Turns v by the inverse of this rotation.</summary>
        public Vector3D RotateBack(Vector3D v)
        {
            return new Quaternion(W, -X, -Y, -Z).Rotate(v);
        }
    }

    public class IndexTriangle
    {
        public IndexTriangle(int v1, int v2, int v3) { V1 = v1; V2 = v2; V3 = v3; }
        public int V1 { get; set; }
        public int V2 { get; set; }
        public int V3 { get; set; }
    }

    public static class Utility
    {
        public static double RadToDeg(double rad) { return rad * 180.0 / Math.PI; }
        public static double DegToRad(double deg) { return deg * Math.PI / 180.0; }

        /// <summary>
        /// Segments needed on a circle of this radius so that no chord strays more than tolerance
        /// from the arc (at least 3).
        /// </summary>
        public static int NumberOfSegments(double radius, double tolerance)
        {
            if (radius <= tolerance || tolerance <= 0) return 3;
            int n = (int)Math.Ceiling(Math.PI / Math.Acos(1.0 - tolerance / radius));
            return Math.Max(3, n);
        }
    }
}
