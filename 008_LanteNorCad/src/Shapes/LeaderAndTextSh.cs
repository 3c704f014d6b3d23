using LanteNor.Maths;
using LanteNor.Maths.Points;

namespace LanteNor.Cad.Shapes
{
	/// <summary>
	/// Only holds a position, a label and an integer distance; no drawing or hit-testing is defined
	/// here.
	/// </summary>
	public class LeaderAndTextSh : Shape
	{
		public LeaderAndTextSh()
		{
		}

		private Point3D _position;
		private string _label;
		private int _distance;
		#region Properties
		public Point3D Position
		{
			get { return _position; }
			set { _position = value; }
		}

		public string Label
		{
			get { return _label; }
			set { _label = value; }
		}

		public int Distance
		{
			get { return _distance; }
			set { _distance = value; }
		}
		#endregion
	}
}
