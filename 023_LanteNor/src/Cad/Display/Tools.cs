/*
 * Copies X, Y and Z one way or the other between the Eyeshot Point3D and the LanteNor Point3D, so
 * that viewport coordinates can feed the CAD code.
 */
using LanteNor.Maths.Points;
using devDept;
using windows = System.Windows.Forms;

namespace LanteNor.Cad.Display
{
    internal static class Tools
    {
        internal static Point3D Transforme(devDept.Geometry.Point3D ptEyeShot)
        {
            return new Point3D(ptEyeShot.X, ptEyeShot.Y, ptEyeShot.Z);
        }

        internal static devDept.Geometry.Point3D Transforme(Point3D ptCD)
        {
            return new devDept.Geometry.Point3D(ptCD.X, ptCD.Y, ptCD.Z);
        }
    }
}
