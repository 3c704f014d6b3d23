/*
 * Fixed-size list of polynomials, with every slot starting null, that evaluates all of them at one
 * point. It also caches their first-order partial derivatives as a two-row polynomial matrix.
 * Every slot must be filled before EvaluatedAt or PartialDerivatives is used, and Init must be
 * called after slots change so the cached derivatives are rebuilt.
 */
using System;
using System.Collections.Generic;
using LanteNor.Fem.Arrays;

namespace LanteNor.Fem.Polynomials
{
	internal class PolynomialArray : List<Polynomial>
	{
		// Should contain nSize instances of class Polynomial
		protected PolynomialMatrix _partialDerivatives;

		/// <summary>
		/// Adding n nulls makes Count equal n, so indices 0 to n − 1 can be assigned at once.
		/// </summary>
		public PolynomialArray(int n) : base(n)
		{
			Capacity = n;
			for (int i = 0; i < n; i++)
			{
				Add(null);
			}
			_partialDerivatives = null;
			initialized();
		}

		public void Init() { _partialDerivatives = null; }
		public DoubleArray EvaluatedAt(DoubleArray aPoint)
		{
			DoubleArray dArray = new DoubleArray(Count);
			for (int i = 0; i < Count; i++) { dArray[i] = this[i].EvaluatedAt(aPoint); }
			return dArray;
		}

		public PolynomialArray initialized()
		{
			for (int i = 0; i < Count; i++) { this[i] = null; }
			return this;
		}

		public void PrintYourself(System.IO.StreamWriter pf)
		{
			if (pf == null)
			{
				Console.WriteLine("PolynomialArray of Size [{0}] ", Count);
				for (int i = 0; i < Count; i++)
				{
					Console.Write("  ({0}) :  ", i);
					Polynomial polynomial = this[i];
					if (polynomial != null) { polynomial.PrintYourself(null); }
					else { Console.WriteLine("NULL "); }
				}
			}
			else
			{
				pf.WriteLine("PolynomialArray of Size {0} ", Count);
				for (int i = 0; i < Count; i++)
				{
					pf.Write("  ({0}) :  ", i);
					Polynomial polynomial = this[i];
					if (polynomial != null) { polynomial.PrintYourself(pf); }
					else { pf.WriteLine("NULL "); }
				}
			}
		}

		public PolynomialMatrix PartialDerivatives
		{
			get
			{
				if (_partialDerivatives != null) { return _partialDerivatives; }

				// Only derivatives with respect to variables 1 and 2 are built; row i holds
				// variable i + 1.
				PolynomialMatrix polyMatrix = new PolynomialMatrix(2, Count);

				for (int i = 0; i < 2; i++)
				{
					for (int j = 0; j < Count; j++)
					{
						Polynomial polynomial = this[j];
						polyMatrix[i, j] = polynomial.GivePartialDerivative(i + 1);
					}
				}
				_partialDerivatives = polyMatrix;
				return _partialDerivatives;
			}
		}
	}
}
