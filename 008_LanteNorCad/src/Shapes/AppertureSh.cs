using System.Collections.Generic;
using LanteNor.Maths.Geometry3D;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Shapes
{
	public class AppertureSh : RectangleSh
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AppertureSh"/> class.
		/// </summary>
		/// <param name="ptCorner1">The pt corner1.</param>
		/// <param name="ptCorner2">The pt corner2.</param>
		public AppertureSh(Point3D ptCorner1, Point3D ptCorner2)
			: base(ptCorner1, ptCorner2)
		{
		}

		/// <summary>
		/// Gets the intersection entities.
		/// </summary>
		/// <returns></returns>
		protected internal override List<IIntersect3D> GetIntersectionEntities()
		{
			List<IIntersect3D> entities = new List<IIntersect3D>();

			// Plan 03 -> points 0,3
			Point3D pt = Point3D.Substract(this.Points[3], this.Points[0]);
			entities.Add(new Plane(pt, Points[0]));

			// Plan 01 -> points 01
			pt = Point3D.Substract(this.Points[0], this.Points[1]);
			entities.Add(new Plane(pt, Points[1]));

			// Plan 12 -> points 12
			pt = Point3D.Substract(this.Points[1], this.Points[2]);
			entities.Add(new Plane(pt, Points[2]));

			// Plan 23 -> points 23
			pt = Point3D.Substract(this.Points[2], this.Points[3]);
			entities.Add(new Plane(pt, Points[3]));

			return entities;
		}
	}
}
