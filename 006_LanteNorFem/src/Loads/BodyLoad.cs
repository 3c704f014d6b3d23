/*
 * Abstract load that computes a force array for a given element and time step.
 */
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Elements;
using LanteNor.Fem.TimeIntegration;

namespace LanteNor.Fem.Loads
{
	public abstract class BodyLoad : Load
	{
		public BodyLoad(int i, Domain d) : base(i, d) { }
		public abstract DoubleArray ComputeForceOn(Element elem, TimeStep nStep);
	}
}
