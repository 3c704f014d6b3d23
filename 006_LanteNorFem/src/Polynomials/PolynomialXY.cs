using System;
using System.Collections.Generic;
using System.IO;

namespace LanteNor.Fem.Polynomials
{
	/// <summary>
	/// Polynomial in x and y of total degree up to _degree. The coefficients follow the degree,
	/// then the power of y: 1, x, y, x^2, xy, y^2, x^3, x^2y, xy^2, y^3, x^4, ... so the term
	/// x^(d-j) y^j sits at index d(d+1)/2 + j.
	/// </summary>
	internal class PolynomialXY : Polynomial
	{
		public PolynomialXY(int degree) : base(degree) { }

		private static int IndexOf(int xPower, int yPower)
		{
			int d = xPower + yPower;
			return d * (d + 1) / 2 + yPower;
		}

		public override double EvaluatedAt(List<double> pt)
		{
			double x = pt[0], y = pt[1];
			double value = 0.0;
			for (int d = 0; d <= _degree; d++)
			{
				for (int j = 0; j <= d; j++)
				{
					double c = _coefficientArray[IndexOf(d - j, j)];
					if (c != 0.0) { value += c * Math.Pow(x, d - j) * Math.Pow(y, j); }
				}
			}
			return value;
		}

		/// <summary>
		/// Derivative along x (i = 1) or y (i = 2), kept at the same degree so that it can be added
		/// to the other polynomials of its matrix.
		/// </summary>
		public override Polynomial GivePartialDerivative(int i)
		{
			PolynomialXY derivative = new PolynomialXY(_degree);
			for (int d = 1; d <= _degree; d++)
			{
				for (int j = 0; j <= d; j++)
				{
					int xPower = d - j, yPower = j;
					double c = _coefficientArray[IndexOf(xPower, yPower)];
					if (i == 1 && xPower > 0) { derivative._coefficientArray[IndexOf(xPower - 1, yPower)] += c * xPower; }
					else if (i == 2 && yPower > 0) { derivative._coefficientArray[IndexOf(xPower, yPower - 1)] += c * yPower; }
				}
			}
			return derivative;
		}

		/// <summary>
		/// Returns a scaled copy; this polynomial is left unchanged.
		/// </summary>
		public override Polynomial Times(double factor)
		{
			PolynomialXY product = new PolynomialXY(_degree);
			for (int k = 0; k < _coefficientArray.Count; k++) { product._coefficientArray[k] = _coefficientArray[k] * factor; }
			return product;
		}

		public override void PrintYourself(StreamWriter pf)
		{
			string text = string.Format("Polynomial(X,Y) of degree {0} :", _degree);
			for (int k = 0; k < _coefficientArray.Count; k++) { text += " " + _coefficientArray[k].ToString(); }
			if (pf == null) { Console.WriteLine(text); }
			else { pf.WriteLine(text); }
		}
	}
}
