using System;

namespace LanteNor.Fem.LoadFunctions
{
	/// <summary>
	/// Takes the value f at the time t only, and zero at every other time.
	/// </summary>
	internal class PeakFunction : LoadTimeFunction
	{
		private double _t;
		private double _value;

		public PeakFunction(int i, Domain d, double t, double value) : base(i, d)
		{
			_t = t;
			_value = value;
		}

		/// <summary>
		/// Times built by adding increments carry round-off, so a time within 1e-9 of t counts as t.
		/// </summary>
		public override double ValueAt(double time)
		{
			return Math.Abs(time - _t) <= 1e-9 ? _value : 0.0;
		}
	}
}
