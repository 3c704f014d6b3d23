// CDObjetsComp stand-in (see NativeHeap.cs): part of the managed replacement of the native CDObjetsComp library
// behind 030_ICDObjets' bindings: 2D and 3D points.
namespace CDObjetsComp
{
    using System;

    /// <summary>A 2D point in single precision, as the native ICPoint2D.</summary>
    public class CPoint2D
    {
        public float X;
        public float Y;

        public CPoint2D(float x, float y)
        {
            X = x;
            Y = y;
        }

        public float LongueurCarree() { return X * X + Y * Y; }

        public float Module() { return (float)Math.Sqrt(LongueurCarree()); }
    }

    /// <summary>A 3D point (or vector) in double precision, as the native ICPoint3D.</summary>
    public class CPoint3D
    {
        public double X;
        public double Y;
        public double Z;

        public CPoint3D(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double LongueurCarree() { return X * X + Y * Y + Z * Z; }

        public double Module() { return Math.Sqrt(LongueurCarree()); }

        /// <summary>True when the vector lies along the given gravity axis: its other two components,
        /// relative to its length, are within fEpsilon.</summary>
        public bool IsVerticaleSelon(int axis, double fEpsilon)
        {
            double m = Module();
            if (m == 0) return false;
            double a = axis == 0 ? Y : X;
            double b = axis == 2 ? Y : Z;
            return Math.Abs(a) / m <= fEpsilon && Math.Abs(b) / m <= fEpsilon;
        }

        internal static CPoint3D Sub(CPoint3D a, CPoint3D b) { return new CPoint3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        internal static double Dot(CPoint3D a, CPoint3D b) { return a.X * b.X + a.Y * b.Y + a.Z * b.Z; }
        internal static CPoint3D Cross(CPoint3D a, CPoint3D b)
        {
            return new CPoint3D(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }
        internal static CPoint3D Lerp(CPoint3D a, CPoint3D b, double t)
        {
            return new CPoint3D(a.X + (b.X - a.X) * t, a.Y + (b.Y - a.Y) * t, a.Z + (b.Z - a.Z) * t);
        }
        internal CPoint3D Scaled(double s) { return new CPoint3D(X * s, Y * s, Z * s); }
        internal CPoint3D Plus(CPoint3D o) { return new CPoint3D(X + o.X, Y + o.Y, Z + o.Z); }
        internal CPoint3D Unit()
        {
            double m = Module();
            return m == 0 ? new CPoint3D(0, 0, 0) : Scaled(1.0 / m);
        }
    }
}
