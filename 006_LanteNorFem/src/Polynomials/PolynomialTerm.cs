namespace LanteNor.Fem.Polynomials
{
	/// <summary>
	/// One term c * x^i * y^j * z^k of a PolynomialXYZ, linked to the next term of its polynomial.
	/// </summary>
	internal class PolynomialTerm
	{
		internal double _coefficient;
		internal int[] _exponentArray = new int[3];
		internal PolynomialTerm _nextTerm = null;

		public PolynomialTerm(double coefficient, int i, int j, int k)
		{
			Set(coefficient, i, j, k);
		}

		public void Set(double coefficient, int i, int j, int k)
		{
			_coefficient = coefficient;
			_exponentArray[0] = i;
			_exponentArray[1] = j;
			_exponentArray[2] = k;
		}

		/// <summary>
		/// Adds term's coefficient to this one when both have the same exponents; returns whether
		/// it did.
		/// </summary>
		public bool add(PolynomialTerm term)
		{
			if (_exponentArray[0] != term._exponentArray[0] || _exponentArray[1] != term._exponentArray[1] || _exponentArray[2] != term._exponentArray[2])
			{
				return false;
			}
			_coefficient += term._coefficient;
			return true;
		}

		public void times(double factor)
		{
			_coefficient *= factor;
		}

		/// <summary>
		/// Multiplies this term by term: coefficients multiply, exponents add.
		/// </summary>
		public void times(PolynomialTerm term)
		{
			_coefficient *= term._coefficient;
			for (int n = 0; n < 3; n++) { _exponentArray[n] += term._exponentArray[n]; }
		}

		/// <summary>
		/// Derivative along x (1), y (2) or z (3), as a new term.
		/// </summary>
		public PolynomialTerm GivePartialDerivative(int nDeriv)
		{
			PolynomialTerm derivative = new PolynomialTerm(_coefficient, _exponentArray[0], _exponentArray[1], _exponentArray[2]);
			int power = _exponentArray[nDeriv - 1];
			derivative._coefficient *= power;
			if (power > 0) { derivative._exponentArray[nDeriv - 1] = power - 1; }
			return derivative;
		}
	}
}
