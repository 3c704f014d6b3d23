/*
 * Holds a local coordinate system as two 4×4 matrices: _matrixFromLocal maps local points to world
 * and is built in Set from the normalized axes and the origin, while _matrixToLocal is its
 * inverse. The TransformFromLocal overloads apply the first matrix directly. The TransformToLocal
 * overloads first rebuild the second from a transpose whenever _isDirty is set, and rotations and
 * translations set it. Points are transformed with w = 1, so the origin offset always applies.
 * AngleRad keeps the direction of the X axis in the world XY plane, taken when Set runs.
 */
using System;
using System.Collections.Generic;
using LanteNor.Maths.Matrices;
using LanteNor.Maths.Points;

namespace LanteNor.Maths
{
    /// <summary>
    /// Système de coordonnées locales
    /// </summary>
    public class Ucs
    {
        /// <summary>
        /// Système World
        /// </summary>
        public static readonly Ucs Wcs = new Ucs();

        private string _name = "WCS";
        private Point3D _origin = Point3D.Zero;
        private double _angleRad;
        private Matrix4D _matrixToLocal = Matrix4D.Identity;
        private Matrix4D _matrixFromLocal = Matrix4D.Identity;
        /// <summary>
        /// Starts true, so the first TransformToLocal on a default instance rebuilds _matrixToLocal
        /// from the identity, which gives the identity again.
        /// </summary>
        private bool _isDirty = true;

        public Ucs()
        {
        }

        public Ucs(Ucs aUcs)
        {
            // Copies every field, _isDirty included, so the copy uses the same inverse as the
            // original.
            _name = aUcs._name;
            _origin = aUcs._origin;
            _angleRad = aUcs._angleRad;
            _matrixToLocal = aUcs._matrixToLocal;
            _matrixFromLocal = aUcs._matrixFromLocal;
            _isDirty = aUcs._isDirty;
        }

        public Ucs(string sName, Point3D pt1, Point3D pt2)
        {
            // Both points must lie at the same height within 0.0001, otherwise an Exception is
            // thrown. The X axis runs from pt1 to pt2, Z is the world Z axis, and Set derives the
            // zero Y axis. Example: pt1 (0,0,0) and pt2 (0,2,0) give X (0,1,0) and AngleRad π/2.
            if (!MathFunctions.ApproxEquals(pt1._z, pt2._z, 0.0001))
                throw new Exception("pt1 et pt2 doivent avoir la même coordonnée Z");
            Point3D ptOrigin = pt1;
            Point3D vDirX = pt2 - pt1;
            Point3D vDirY = Point3D.Zero;
            Point3D vDirZ = Point3D.ZAxis;
            Set(sName, ptOrigin, vDirX, vDirY, vDirZ);
        }

        /// <summary>
        /// Unnamed variant; one axis may be Point3D.Zero so that Set derives it from the other two.
        /// </summary>
        public Ucs(Point3D ptOrigin, Point3D vDirX, Point3D vDirY, Point3D vDirZ)
            : this("", ptOrigin, vDirX, vDirY, vDirZ)
        {
        }

        public Ucs(string sName, Point3D ptOrigin, Point3D vDirX, Point3D vDirY, Point3D vDirZ)
        {
            Set(sName, ptOrigin, vDirX, vDirY, vDirZ);
        }

        public double AngleRad
        {
            get { return _angleRad; }
        }

        public void Set(string sName, Point3D ptOrigin, Point3D vDirX, Point3D vDirY, Point3D vDirZ)
        {
            _name = sName;
            _origin = ptOrigin;

            // Only non-zero axes are normalized, so a zero axis can still be recognized by the
            // derivation below.
            if (vDirX != Point3D.Zero)
                vDirX.Normalize();
            if (vDirY != Point3D.Zero)
                vDirY.Normalize();
            if (vDirZ != Point3D.Zero)
                vDirZ.Normalize();

            // Only the first zero axis, in X, Y, Z order, is rebuilt, as the cross product of the
            // other two in the cyclic order Y×Z, Z×X, X×Y.
            if (vDirX == Point3D.Zero)
                vDirX = Point3D.CrossProduct(vDirY, vDirZ);
            else if (vDirY == Point3D.Zero)
                vDirY = Point3D.CrossProduct(vDirZ, vDirX);
            else if (vDirZ == Point3D.Zero)
                vDirZ = Point3D.CrossProduct(vDirX, vDirY);

            SetAngleRad(vDirX);

            // Entry [r, c] is world axis r dotted with local axis c, so column c holds local axis
            // c in world coordinates and column 3 holds the origin. A local point (1,0,0)
            // therefore lands at the origin plus vDirX.
            _matrixFromLocal = Matrix4D.Identity;
            _matrixFromLocal[0, 0] = Point3D.DotProduct(Point3D.XAxis, vDirX);
            _matrixFromLocal[0, 1] = Point3D.DotProduct(Point3D.XAxis, vDirY);
            _matrixFromLocal[0, 2] = Point3D.DotProduct(Point3D.XAxis, vDirZ);
            _matrixFromLocal[1, 0] = Point3D.DotProduct(Point3D.YAxis, vDirX);
            _matrixFromLocal[1, 1] = Point3D.DotProduct(Point3D.YAxis, vDirY);
            _matrixFromLocal[1, 2] = Point3D.DotProduct(Point3D.YAxis, vDirZ);
            _matrixFromLocal[2, 0] = Point3D.DotProduct(Point3D.ZAxis, vDirX);
            _matrixFromLocal[2, 1] = Point3D.DotProduct(Point3D.ZAxis, vDirY);
            _matrixFromLocal[2, 2] = Point3D.DotProduct(Point3D.ZAxis, vDirZ);

            _matrixFromLocal[0, 3] = _origin.X;
            _matrixFromLocal[1, 3] = _origin.Y;
            _matrixFromLocal[2, 3] = _origin.Z;

            // The matrix is fully inverted here and _isDirty is cleared, so TransformToLocal uses
            // this inverse without rebuilding it.
            _matrixToLocal = Matrix4D.Invert(_matrixFromLocal);

            _isDirty = false;
        }

        /// <summary>
        /// Premultiplies T, so the translation is applied after the transform T already holds;
        /// _isDirty is set whichever matrix is passed.
        /// </summary>
        private void Translate(ref Matrix4D T, double fxTrans, double fyTrans, double fzTrans)
        {
            Matrix4D TTempo = Matrix4D.Identity;
            TTempo.M14 = fxTrans;
            TTempo.M24 = fyTrans;
            TTempo.M34 = fzTrans;
            //Matrice de translation
            T = TTempo*T;
            _isDirty = true;
        }

        /// <summary>
        /// Same pattern as Translate with the matrix from Matrix4D.RotationX; the Y and Z variants
        /// below differ only in the rotation matrix used.
        /// </summary>
        private void RotateXRad(ref Matrix4D T, double dAngle_Rad)
        {
            Matrix4D TTempo = Matrix4D.RotationX(dAngle_Rad);
            //Matrice de rotation dans X
            T = TTempo*T;
            _isDirty = true;
        }

        private void RotateYRad(ref Matrix4D T, double dAngle_Rad)
        {
            Matrix4D TTempo = Matrix4D.RotationY(dAngle_Rad);
            //Matrice de rotation dans Y
            T = TTempo*T;
            _isDirty = true;
        }

        private void RotateZRad(ref Matrix4D T, double dAngle_Rad)
        {
            Matrix4D TTempo = Matrix4D.RotationZ(dAngle_Rad);
            //Matrice de rotation dans Z
            T = TTempo*T;
            _isDirty = true;
        }

        /// <summary>
        /// Premultiplying applies the rotation after the existing transform, so the whole frame,
        /// origin included, turns about the world origin. The inverse is recomputed and _isDirty is
        /// also set, so the next TransformToLocal replaces it with the transpose-based inverse from
        /// CalcTranspose. AngleRad is left unchanged.
        /// </summary>
        public void RotateUCSAxeX(double dAngle_Rad)
        {
            Matrix4D TTempo = Matrix4D.RotationX(dAngle_Rad);
            //Matrice de rotation dans X
            _matrixFromLocal = TTempo*_matrixFromLocal;
            _matrixToLocal = Matrix4D.Invert(_matrixFromLocal);
            _isDirty = true;
        }

        public void RotateUCSAxeY(double dAngle_Rad)
        {
            Matrix4D TTempo = Matrix4D.RotationY(dAngle_Rad);
            //Matrice de rotation dans Y
            _matrixFromLocal = TTempo*_matrixFromLocal;
            _matrixToLocal = Matrix4D.Invert(_matrixFromLocal);
            _isDirty = true;
        }

        /// <summary>
        /// Same steps as RotateUCSAxeX, using the matrix from Matrix4D.RotationZ.
        /// </summary>
        public void RotateUCSAxeZ(double dAngle_Rad)
        {
            Matrix4D TTempo = Matrix4D.RotationZ(dAngle_Rad);
            //Matrice de rotation dans Z
            _matrixFromLocal = TTempo*_matrixFromLocal;
            _matrixToLocal = Matrix4D.Invert(_matrixFromLocal);
            _isDirty = true;
        }

        /// <summary>
        /// Goes through the 3D overload and converts back, so the same dirty check applies.
        /// </summary>
        public void TransformToLocal(ref Point2D pt)
        {
            Point3D p = (Point3D)pt;
            TransformToLocal(ref p);
            pt = (Point2D)p;
        }


        public void TransformToLocal(ref Point3D pt)
        {
            // The inverse is rebuilt lazily here, after a rotation or translation has marked it
            // stale.
            if (_isDirty)
            {
                CalcTranspose();
            }
            // w = 1 so that the translation column takes part and the origin offset is removed.
            Point4D p4 = new Point4D(pt._x, pt._y, pt._z, 1);
            Point4D res = Matrix4D.Transform(_matrixToLocal, p4);
            pt._x = res.X;
            pt._y = res.Y;
            pt._z = res.Z;
        }


        /// <summary>
        /// Each element is read out, transformed through the ref overload and stored back at its
        /// index, so the list is changed in place.
        /// </summary>
        public void TransformToLocal(IList<Point3D> points)
        {
            if (points.Count == 0) return;
            Point3D temp;
            for (int i = 0; i < points.Count; i++)
            {
                temp = points[i];
                TransformToLocal(ref temp);
                points[i] = temp;
            }
        }

        public void TransformFromLocal(ref Point2D pt)
        {
            Point3D p = (Point3D)pt;
            TransformFromLocal(ref p);
            pt = (Point2D)p;
        }

        /// <summary>
        /// Convertir le point 3d de Local à Global
        /// </summary>
        /// <param name="pt"></param>
        public void TransformFromLocal(ref Point3D pt)
        {
            // There is no dirty check: the rotations update _matrixFromLocal directly, so it is
            // never stale.
            Point4D p4 = new Point4D(pt._x, pt._y, pt._z, 1);
            Point4D res = Matrix4D.Transform(_matrixFromLocal, p4);
            pt._x = res.X;
            pt._y = res.Y;
            pt._z = res.Z;
        }

        /// <summary>
        /// Convertie tous les points en local à global
        /// </summary>
        /// <param name="points"></param>
        public void TransformFromLocal(List<Point3D> points)
        {
            if (points.Count == 0) return;

            Point3D temp;
            for (int i = 0; i < points.Count; i++)
            {
                temp = points[i];
                TransformFromLocal(ref temp);
                points[i] = temp;
            }
        }

        /// <summary>
        /// Crée la matrice de transposée qui transforme du système Things to local dans
        /// le UCS demandé.
        /// </summary>
        private void CalcTranspose()
        {
            // The rotation part is transposed, since for orthonormal axes the transpose is the
            // inverse. The translation is then -Rᵀ·t, t being the translation of
            // _matrixFromLocal.
            _matrixToLocal = _matrixFromLocal;
            _matrixToLocal.TransposeRot();
            for (int i = 0; i < 3; i++)
            {
                // Example: an identity rotation with origin (5,2,0) gives a translation column of
                // (-5,-2,0), which moves the origin back to zero.
                _matrixToLocal[i, 3] = -(_matrixToLocal[i, 0] * _matrixFromLocal[0, 3]
                    + _matrixToLocal[i, 1] * _matrixFromLocal[1, 3]
                    + _matrixToLocal[i, 2] * _matrixFromLocal[2, 3]);
            }
            // Cleared so that later TransformToLocal calls reuse this inverse until a rotation
            // marks it stale again.
            _isDirty = false;
        }

        /// <summary>
        /// Mise à jour de l'angle en fonction d'un vecteur en 3D
        /// </summary>
        /// <param name="vDirX"></param>
        private void SetAngleRad(Point3D vDirX)
        {
            // Atan2 gives the heading of the axis's XY projection in (-π, π]; for example, X
            // (1,1,0) gives π/4.
            _angleRad = Math.Atan2(vDirX._y, vDirX._x);
        }

        /// <summary>
        /// Retourne l'angle en degré
        /// </summary>
        /// <returns></returns>
        public double GetAngleDeg()
        {
            // Example: an AngleRad of π/4 gives 45.
            return _angleRad*180/Math.PI;
        }
    }
}
