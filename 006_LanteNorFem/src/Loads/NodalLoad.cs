/*
 * Nodal load whose force is ComponentArray scaled by its load time function's value at the step's
 * time.
 */
using LanteNor.Fem.Arrays;
using LanteNor.Fem.TimeIntegration;

namespace LanteNor.Fem.Loads
{
	public class NodalLoad : Load
	{
		public NodalLoad(int i, Domain d)
			: base(i, d)
		{
		}

		public DoubleArray ComputeValueAt(TimeStep stepN)
		{
			double value = LoadTimeFunction.ValueAt(stepN.Time);
			// Callers must treat a null result as no load at this step.
			if (value == 0) { return null; } // OPTIMIZATION

			DoubleArray forceArray = ComponentArray;
			return DoubleArray.Scale(forceArray, value);
		}
	}
}
