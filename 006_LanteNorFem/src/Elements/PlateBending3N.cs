using LanteNor.Fem.Arrays;
using LanteNor.Fem.Gauss;
using LanteNor.Fem.Interpolation;
using LanteNor.Fem.Matrices;

namespace LanteNor.Fem.Elements
{
	/// <summary>
	/// 3-node Mindlin (Timoshenko) plate bending triangle. Each node carries three dofs: the
	/// deflection w and the rotations bx, by of the normal (in-plane displacements z*bx, z*by).
	/// Generalized strains: curvatures dbx/dx, dby/dy, dbx/dy + dby/dx, then shears dw/dx + bx,
	/// dw/dy + by. All terms use the same Gauss rule, so thin plates come out too stiff (shear
	/// locking of the linear triangle).
	/// </summary>
	internal class PlateBending3N : PlateBendingPlainStrain
	{
		public PlateBending3N(int n, Domain aDomain, int nNumNodes, int nNumGaussPoints)
			: base(n, aDomain)
		{
			_elementType = ElementType.Tri;
			_numberOfGaussPoints = nNumGaussPoints;
			_interpol = Interpol.GetInstance(this);
			ComputeGaussPoints();
		}

		/// <summary>
		/// Bending and shear laws per unit thickness, since the volume around a Gauss point
		/// already holds the thickness: E t^2 / 12(1-n^2) for bending, 5/6 G for shear.
		/// </summary>
		public override DoubleMatrix ComputeConstitutiveMatrix()
		{
			Material material = this.Material;
			double EE = material.Give('E');
			double pr = material.Give('n');
			double t = material.Give('t');

			double Db = EE * t * t / (12.0 * (1.0 - pr * pr));
			double kG = 5.0 / 6.0 * EE / (2.0 + pr + pr);

			DoubleMatrix law = new DoubleMatrix(5, 5);
			law[0, 0] = Db; law[0, 1] = pr * Db;
			law[1, 0] = pr * Db; law[1, 1] = Db;
			law[2, 2] = (1.0 - pr) / 2.0 * Db;
			law[3, 3] = kG; law[4, 4] = kG;
			return law;
		}

		/// <summary>
		/// 5 x 3n strain matrix, the dofs of node i at columns 3i (w), 3i+1 (bx), 3i+2 (by).
		/// </summary>
		public override DoubleMatrix ComputeBmatrixAt(GaussPoint aGaussPoint)
		{
			int n = _nodeList.Count;
			DoubleArray gCoords = aGaussPoint.Coordinates;
			DoubleMatrix jacobianMatrInv = GiveJacobianMatrix().EvaluatedAt(gCoords).GiveInverse();
			DoubleMatrix dN = jacobianMatrInv.Multiply(_interpol.InterpolationPolynomial.PartialDerivatives.EvaluatedAt(gCoords));
			DoubleArray N = _interpol.InterpolationPolynomial.EvaluatedAt(gCoords);

			DoubleMatrix bMatrix = new DoubleMatrix(5, 3 * n);
			for (int i = 0; i < n; i++)
			{
				double dx = dN[0, i], dy = dN[1, i];
				bMatrix[0, 3 * i + 1] = dx;
				bMatrix[1, 3 * i + 2] = dy;
				bMatrix[2, 3 * i + 1] = dy;
				bMatrix[2, 3 * i + 2] = dx;
				bMatrix[3, 3 * i] = dx;
				bMatrix[3, 3 * i + 1] = N[i];
				bMatrix[4, 3 * i] = dy;
				bMatrix[4, 3 * i + 2] = N[i];
			}
			return bMatrix;
		}

		/// <summary>
		/// 3 x 3n interpolation of (w, bx, by).
		/// </summary>
		public override DoubleMatrix ComputeNmatrixAt(GaussPoint aGaussPoint)
		{
			int n = _nodeList.Count;
			DoubleArray N = _interpol.InterpolationPolynomial.EvaluatedAt(aGaussPoint.Coordinates);
			DoubleMatrix nMatrix = new DoubleMatrix(3, 3 * n);
			for (int i = 0; i < n; i++)
			{
				nMatrix[0, 3 * i] = N[i];
				nMatrix[1, 3 * i + 1] = N[i];
				nMatrix[2, 3 * i + 2] = N[i];
			}
			return nMatrix;
		}
	}
}
