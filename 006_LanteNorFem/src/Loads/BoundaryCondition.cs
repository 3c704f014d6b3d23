using LanteNor.Fem.TimeIntegration;

namespace LanteNor.Fem.Loads
{
	/// <summary>
	/// Prescribed value of the unknowns of a dof: the value given under the unknown's key in
	/// Conditions ('d', 'v', 'a'), times the load-time function at the step's time. An unknown
	/// with no value given is held at zero.
	/// </summary>
	public class BoundaryCondition : Load
	{
		public BoundaryCondition(int i, Domain d) : base(i, d) { }

		/// <summary>
		/// Links the condition to the load-time function numbered loadTimeFunction.
		/// </summary>
		public BoundaryCondition(int i, Domain d, int loadTimeFunction) : base(i, d)
		{
			_loadTimeFunction = d.LoadTimeFunctions[loadTimeFunction - 1];
		}

		public double Give(char u, TimeStep stepN)
		{
			double value;
			if (_conditions == null || !_conditions.TryGetValue(u, out value)) { return 0.0; }
			return value * _loadTimeFunction.ValueAt(stepN.Time);
		}
	}
}
