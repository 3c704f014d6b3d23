using System.Collections.Generic;

namespace LanteNor.Fem.LoadFunctions
{
	/// <summary>
	/// Function given by points (t, f(t)) in ascending t, linear between two points and zero
	/// before the first point and after the last.
	/// </summary>
	internal class PiecewiseLinFunction : LoadTimeFunction
	{
		private List<double> _dates = new List<double>();
		private List<double> _values = new List<double>();

		public PiecewiseLinFunction(int i, Domain d) : base(i, d) { }

		public void AddPoint(double t, double value)
		{
			_dates.Add(t);
			_values.Add(value);
		}

		public override double ValueAt(double time)
		{
			for (int k = 0; k < _dates.Count; k++)
			{
				if (time == _dates[k]) { return _values[k]; }
				if (time < _dates[k])
				{
					if (k == 0) { return 0.0; }
					double ratio = (time - _dates[k - 1]) / (_dates[k] - _dates[k - 1]);
					return _values[k - 1] + ratio * (_values[k] - _values[k - 1]);
				}
			}
			return 0.0;
		}
	}
}
