/*
 * Holds a homogeneous point as four public doubles with value semantics; Matrix4D.Transform reads
 * and builds these, and ToString prints them as (X, Y, Z, W) using the current culture.
 */
using System;

namespace LanteNor.Maths.Points
{
    /// <summary>
    /// Point en coordonnées homogènes (X, Y, Z, W).
    /// </summary>
    [Serializable]
    public struct Point4D
    {
        public double X;
        public double Y;
        public double Z;
        public double W;

        public Point4D(double x, double y, double z, double w)
        {
            X = x;
            Y = y;
            Z = z;
            W = w;
        }

        public override string ToString()
        {
            return string.Format("({0}, {1}, {2}, {3})", X, Y, Z, W);
        }
    }
}
