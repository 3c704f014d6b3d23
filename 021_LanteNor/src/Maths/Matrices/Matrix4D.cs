/*
 * Represents a 4x4 homogeneous transform as sixteen public double fields with value semantics, so
 * an in-place change such as TransposeRot affects only the variable it is called on. Factory
 * methods build rotations, Multiply composes two matrices through the indexer, Invert works on an
 * augmented 4x8 array, and the Transform overloads apply a matrix to Point4D or Point3D values.
 * Because points are columns, in a·b the matrix b acts on a point first.
 */
using System;
using LanteNor.Maths.Points;

namespace LanteNor.Maths.Matrices
{
    /// <summary>
    /// Matrice 4x4 de transformation homogène. Les points sont des vecteurs colonnes : p' = M·p,
    /// la translation est dans la dernière colonne (M14, M24, M34). Mij : ligne i, colonne j;
    /// l'indexeur [ligne, colonne] commence à 0.
    /// </summary>
    [Serializable]
    public struct Matrix4D
    {
        /// <summary>
        /// Field Mij holds row i, column j; in Identity and the rotations built here the bottom row
        /// M41..M44 is 0, 0, 0, 1, and Transform uses that row to produce W.
        /// </summary>
        public double M11, M12, M13, M14;
        public double M21, M22, M23, M24;
        public double M31, M32, M33, M34;
        public double M41, M42, M43, M44;

        /// <summary>
        /// Matrice identité.
        /// </summary>
        public static readonly Matrix4D Identity = new Matrix4D(
            1, 0, 0, 0,
            0, 1, 0, 0,
            0, 0, 1, 0,
            0, 0, 0, 1);

        /// <summary>
        /// Takes the sixteen values row by row, so the literal layout in each factory reads as the
        /// matrix itself.
        /// </summary>
        public Matrix4D(
            double m11, double m12, double m13, double m14,
            double m21, double m22, double m23, double m24,
            double m31, double m32, double m33, double m34,
            double m41, double m42, double m43, double m44)
        {
            M11 = m11; M12 = m12; M13 = m13; M14 = m14;
            M21 = m21; M22 = m22; M23 = m23; M24 = m24;
            M31 = m31; M32 = m32; M33 = m33; M34 = m34;
            M41 = m41; M42 = m42; M43 = m43; M44 = m44;
        }

        /// <summary>
        /// Élément [ligne, colonne], de 0 à 3.
        /// </summary>
        public double this[int row, int column]
        {
            get
            {
                // Maps [row, column] to the flat index row*4 + column; for example, [2, 3] gives
                // 11, which is M34, the Z translation.
                switch (row * 4 + column)
                {
                    case 0: return M11; case 1: return M12; case 2: return M13; case 3: return M14;
                    case 4: return M21; case 5: return M22; case 6: return M23; case 7: return M24;
                    case 8: return M31; case 9: return M32; case 10: return M33; case 11: return M34;
                    case 12: return M41; case 13: return M42; case 14: return M43; case 15: return M44;
                    default: throw new IndexOutOfRangeException();
                }
            }
            set
            {
                // Each index is checked on its own before the flat index is formed; a pair outside
                // 0..3 throws IndexOutOfRangeException and no field changes.
                if (row < 0 || row > 3 || column < 0 || column > 3) throw new IndexOutOfRangeException();
                switch (row * 4 + column)
                {
                    case 0: M11 = value; break; case 1: M12 = value; break; case 2: M13 = value; break; case 3: M14 = value; break;
                    case 4: M21 = value; break; case 5: M22 = value; break; case 6: M23 = value; break; case 7: M24 = value; break;
                    case 8: M31 = value; break; case 9: M32 = value; break; case 10: M33 = value; break; case 11: M34 = value; break;
                    case 12: M41 = value; break; case 13: M42 = value; break; case 14: M43 = value; break; case 15: M44 = value; break;
                }
            }
        }

        /// <summary>
        /// Rotation autour de X (radians, sens direct).
        /// </summary>
        public static Matrix4D RotationX(double angleRad)
        {
            // Example: at pi/2, c is 0 and s is 1, so (0, 1, 0) maps to (0, 0, 1), a right-hand
            // turn around +X.
            double c = Math.Cos(angleRad), s = Math.Sin(angleRad);
            return new Matrix4D(
                1, 0, 0, 0,
                0, c, -s, 0,
                0, s, c, 0,
                0, 0, 0, 1);
        }

        /// <summary>
        /// Rotation autour de Y (radians, sens direct).
        /// </summary>
        public static Matrix4D RotationY(double angleRad)
        {
            // The -s sits on the other corner than in RotationX and RotationZ so that, at pi/2,
            // (0, 0, 1) maps to (1, 0, 0), still a right-hand turn around +Y.
            double c = Math.Cos(angleRad), s = Math.Sin(angleRad);
            return new Matrix4D(
                c, 0, s, 0,
                0, 1, 0, 0,
                -s, 0, c, 0,
                0, 0, 0, 1);
        }

        /// <summary>
        /// Rotation autour de Z (radians, sens direct).
        /// </summary>
        public static Matrix4D RotationZ(double angleRad)
        {
            // At pi/2, (1, 0, 0) maps to (0, 1, 0).
            double c = Math.Cos(angleRad), s = Math.Sin(angleRad);
            return new Matrix4D(
                c, -s, 0, 0,
                s, c, 0, 0,
                0, 0, 1, 0,
                0, 0, 0, 1);
        }

        /// <summary>
        /// Rotation d'un angle (radians) autour d'un axe passant par l'origine.
        /// </summary>
        public static Matrix4D Rotation(double angleRad, Point3D axis)
        {
            // The formula below gives a rotation only for a unit axis, so the axis is normalized
            // first.
            axis.Normalize();
            double x = axis.X, y = axis.Y, z = axis.Z;
            // t = 1 - cos(angle). For the axis (0, 0, 1), x = y = 0 and z = 1, and the matrix
            // reduces to RotationZ: M11 = c, M12 = -s, M21 = s, M33 = t + c = 1.
            double c = Math.Cos(angleRad), s = Math.Sin(angleRad), t = 1 - c;
            return new Matrix4D(
                t * x * x + c, t * x * y - s * z, t * x * z + s * y, 0,
                t * x * y + s * z, t * y * y + c, t * y * z - s * x, 0,
                t * x * z - s * y, t * y * z + s * x, t * z * z + c, 0,
                0, 0, 0, 1);
        }

        /// <summary>
        /// Transpose la partie rotation (3x3) en place.
        /// </summary>
        public void TransposeRot()
        {
            // Swaps the three pairs across the diagonal of the upper-left 3x3, leaving the
            // translation column and bottom row as they were; for a pure rotation this yields its
            // inverse.
            double tmp;
            tmp = M12; M12 = M21; M21 = tmp;
            tmp = M13; M13 = M31; M31 = tmp;
            tmp = M23; M23 = M32; M32 = tmp;
        }

        /// <summary>
        /// Produit matriciel a·b.
        /// </summary>
        public static Matrix4D Multiply(Matrix4D a, Matrix4D b)
        {
            Matrix4D r = new Matrix4D();
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    double sum = 0;
                    for (int k = 0; k < 4; k++)
                    {
                        // Element (i, j) is the dot product of row i of a with column j of b; a
                        // and b are struct copies, so Multiply(m, m) is fine.
                        sum += a[i, k] * b[k, j];
                    }
                    r[i, j] = sum;
                }
            }
            return r;
        }

        public static Matrix4D operator *(Matrix4D a, Matrix4D b)
        {
            return Multiply(a, b);
        }

        /// <summary>
        /// Inverse de la matrice (élimination de Gauss-Jordan avec pivot partiel).
        /// </summary>
        /// <exception cref="ArithmeticException">Matrice singulière.</exception>
        public static Matrix4D Invert(Matrix4D m)
        {
            // Columns 0..3 hold m and columns 4..7 start as the identity; the row operations that
            // turn the left half into the identity turn the right half into the inverse.
            double[,] a = new double[4, 8];
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    a[i, j] = m[i, j];
                }
                a[i, 4 + i] = 1;
            }
            for (int col = 0; col < 4; col++)
            {
                // Partial pivoting picks the row at or below col with the largest absolute value
                // in this column, which limits the growth of rounding errors.
                int pivot = col;
                for (int r = col + 1; r < 4; r++)
                {
                    if (Math.Abs(a[r, col]) > Math.Abs(a[pivot, col])) pivot = r;
                }
                // Only an exact zero pivot counts as singular; a tiny nonzero pivot is still used.
                if (a[pivot, col] == 0) throw new ArithmeticException("Singular matrix");
                if (pivot != col)
                {
                    for (int j = 0; j < 8; j++)
                    {
                        double t = a[col, j]; a[col, j] = a[pivot, j]; a[pivot, j] = t;
                    }
                }
                double p = a[col, col];
                // Scales the pivot row so the pivot becomes 1. Example: for diag(2, 4, 1, 1) the
                // first row is divided by 2, and the result ends up as diag(0.5, 0.25, 1, 1).
                for (int j = 0; j < 8; j++) a[col, j] /= p;
                for (int r = 0; r < 4; r++)
                {
                    if (r == col) continue;
                    double f = a[r, col];
                    // A row that already has 0 in this column would not change, so it is skipped.
                    if (f == 0) continue;
                    for (int j = 0; j < 8; j++) a[r, j] -= f * a[col, j];
                }
            }
            Matrix4D inv = new Matrix4D();
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // The inverse is read from the right half of the augmented array.
                    inv[i, j] = a[i, 4 + j];
                }
            }
            return inv;
        }

        /// <summary>
        /// Transforme un point homogène : M·p.
        /// </summary>
        public static Point4D Transform(Matrix4D m, Point4D p)
        {
            // With W = 1 the column M14, M24, M34 adds the translation; with W = 0 it drops out,
            // so a direction is only rotated and scaled.
            return new Point4D(
                m.M11 * p.X + m.M12 * p.Y + m.M13 * p.Z + m.M14 * p.W,
                m.M21 * p.X + m.M22 * p.Y + m.M23 * p.Z + m.M24 * p.W,
                m.M31 * p.X + m.M32 * p.Y + m.M33 * p.Z + m.M34 * p.W,
                m.M41 * p.X + m.M42 * p.Y + m.M43 * p.Z + m.M44 * p.W);
        }

        /// <summary>
        /// Transforme un point 3D (W = 1).
        /// </summary>
        public static Point3D Transform(Matrix4D m, Point3D p)
        {
            Point4D r = Transform(m, new Point4D(p.X, p.Y, p.Z, 1));
            // A W other than 0 or 1 is divided out; for example, W = 2 halves X, Y and Z. When W
            // is 0 or 1 the coordinates come back undivided.
            if (r.W != 0 && r.W != 1)
            {
                return new Point3D(r.X / r.W, r.Y / r.W, r.Z / r.W);
            }
            return new Point3D(r.X, r.Y, r.Z);
        }
    }
}
