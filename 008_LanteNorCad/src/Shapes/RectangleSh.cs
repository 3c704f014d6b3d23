using LanteNor.Maths.Points;

namespace LanteNor.Cad.Shapes
{
	public class RectangleSh : PolygonSh
	{
		/// <summary>
		/// An empty rectangle whose corners are added afterwards (Drawing.Open reads them back).
		/// </summary>
		public RectangleSh()
		{
		}

		public RectangleSh(double x1, double y1, double x2, double y2)
			: this(new Point3D(x1, y1), new Point3D(x2, y2))
		{
		}

		public RectangleSh(Point3D ptFirst, Point3D ptSecond)
			: base(4)
		{
			Points[0] = ptFirst;
			// Corners go first, (x2,y1), second, (x1,y2), so the winding depends on which diagonal
			// the two points describe.
			Points[1] = new Point3D(ptSecond.X, ptFirst.Y);
			Points[2] = ptSecond;
			Points[3] = new Point3D(ptFirst.X, ptSecond.Y);
		}

		public RectangleSh(bool isSelectionnable, Point3D ptFirst, Point3D ptSecond)
			: this(ptFirst, ptSecond)
		{
			IsSelectable = isSelectionnable;
		}
	}

}
