/*
 * Abstract plate element that returns the 3×3 isotropic plane-strain constitutive matrix, built
 * from its material's 'E' and 'n' values.
 */
using LanteNor.Fem.Matrices;
using LanteNor.Fem.Gauss;

namespace LanteNor.Fem.Elements
{
	internal abstract class PlateBendingPlainStrain : Plate
	{
		public PlateBendingPlainStrain(int n, Domain aDomain) : base(n, aDomain) { }

		public override DoubleMatrix ComputeConstitutiveMatrix()
		{
			Material material = this.Material;
			double EE = material.Give('E');
			double pr = material.Give('n');

			// With E = 200e9 and ν = 0.3, C1 ≈ 384.6e9 and C2 ≈ 76.9e9; ν = 0.5 makes 1 − 2ν zero.
			double C1 = EE / ((1.0 + pr) * (1.0 - pr - pr));
			double C2 = EE / (2.0 + pr + pr);

			DoubleMatrix vLaw = new DoubleMatrix(3, 3);
			vLaw[0, 0] = (1.0 - pr) * C1; vLaw[0, 1] = pr * C1;
			vLaw[1, 0] = pr * C1; vLaw[1, 1] = (1.0 - pr) * C1;
			vLaw[2, 2] = C2;

			return vLaw;
		}
	}
}
