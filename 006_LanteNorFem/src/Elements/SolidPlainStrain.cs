/*
 * Solid element that returns a 6×6 isotropic elastic matrix built from its material's 'E' and 'n'
 * values.
 */
using LanteNor.Fem.Gauss;
using LanteNor.Fem.Matrices;
using LanteNor.Fem.Polynomials;

namespace LanteNor.Fem.Elements
{
	internal class SolidPlainStrain : Solid
	{
		public SolidPlainStrain(int n, Domain aDomain) : base(n, aDomain)
		{
		}

		public override DoubleMatrix ComputeConstitutiveMatrix()
		{
			Material mater = this.Material;
			double EE = mater.Give('E');
			double pr = mater.Give('n');

			double C1 = EE / ((1.0 + pr) * (1.0 - pr - pr));
			double C2 = EE / (2.0 + pr + pr);

			// Rows 0–2 couple the three normal components through ν·C1, with (1 − ν)·C1 on the
			// diagonal. Rows 3–5 hold only C2 on the diagonal, so the shear terms stay uncoupled.
			DoubleMatrix vLaw = new DoubleMatrix(6, 6);
			vLaw[0, 0] = (1.0 - pr) * C1; vLaw[0, 1] = pr * C1; vLaw[0, 2] = pr * C1;
			vLaw[1, 0] = pr * C1; vLaw[1, 1] = (1.0 - pr) * C1; vLaw[1, 2] = pr * C1;
			vLaw[2, 0] = pr * C1; vLaw[2, 1] = pr * C1; vLaw[2, 2] = (1.0 - pr) * C1;
			vLaw[3, 3] = C2; vLaw[4, 4] = C2; vLaw[5, 5] = C2;

			return vLaw;
		}
	}
}
