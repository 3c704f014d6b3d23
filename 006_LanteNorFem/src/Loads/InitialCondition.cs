namespace LanteNor.Fem.Loads
{
	/// <summary>
	/// Values of the unknowns of a dof at step 0, given in Conditions under their key.
	/// </summary>
	public class InitialCondition : Load
	{
		public InitialCondition(int i, Domain d) : base(i, d) { }

		public bool HasConditionOn(char u)
		{
			return _conditions != null && _conditions.ContainsKey(u);
		}

		public double Give(char u)
		{
			return _conditions[u];
		}
	}
}
