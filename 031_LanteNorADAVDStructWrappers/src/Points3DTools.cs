using LanteNor.Maths.Points;
using LanteNor.BaseClasses;
namespace LanteNor.ADA.VDStructWrappers {
	/// <summary>
	/// Converts native coordinates into managed Point3D values by copying x, y, z.
	/// </summary>
	public class Points3DTools {
		/// <summary>
		/// Expects at least three consecutive doubles ordered x, y, z.
		/// </summary>
		unsafe static public Point3D PointNativeToPoint3D(double* pt) {
			return new Point3D(pt[0], pt[1], pt[2]);
		}
		unsafe static public Point3D PointNativeToPoint3D(CPoint3D *pt) {
		  return new Point3D(pt->m_x,pt->m_y,pt->m_z);
		}
		/// <summary>
		/// Writes x, y, z into three consecutive native doubles.
		/// </summary>
		unsafe static public void Point3DToPointNative(Point3D point, double* pt) {
			pt[0] = point.X;
			pt[1] = point.Y;
			pt[2] = point.Z;
		}
	}
}
