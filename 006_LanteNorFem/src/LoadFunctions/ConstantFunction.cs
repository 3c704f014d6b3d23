/*
 * Load time function that returns its stored constant at every time; the constructor replaces the
 * NaN default.
 */
namespace LanteNor.Fem.LoadFunctions
{
	internal class ConstantFunction : LoadTimeFunction
	{
		private double m_dValue = double.NaN;

		public ConstantFunction(int i, Domain d, double value) : base(i, d) { m_dValue = value; }

		public override double ValueAt(double d) { return m_dValue; }
		public double Value { get { return m_dValue; } set { m_dValue = value; } }
	}
}
