/*
 * Polynomial in x, y and z stored as a singly linked list of terms, with new terms placed at the
 * head. An added term is first offered to each stored term's own add, and a copy is prepended only
 * if none accepts it. Sums, scalings and products are built on this. Evaluation sums
 * coefficient·x^a·y^b·z^c over the list.
 */
using System;
using System.Collections.Generic;
using LanteNor.Fem.Arrays;

namespace LanteNor.Fem.Polynomials
{
	internal class PolynomialXYZ : Polynomial
	{
		// - attributes
		private PolynomialTerm _firstTerm = null; // polynomial considered as a string of PolynomialTerm

		// - creators
		public PolynomialXYZ() : base(0) { }

		// - modifiers
		public void add(PolynomialTerm PolyTerm) // add a PolynomialTerm to the current Polynomial
		{
			// Stops at the first stored term that accepts the new one, so at most one stored term
			// changes.
			PolynomialTerm term = _firstTerm;
			bool termAdded = false;

			while (term != null)
			{
				if (term.add(PolyTerm))
				{
					termAdded = true;
					break; // exit while loop
				}
				term = term._nextTerm;
			}

			if (!termAdded) // if PolyTerm not yet present in Polynomial
			{
				PolynomialTerm brother = _firstTerm;
				// A copy is stored, so later changes to PolyTerm do not reach this polynomial.
				_firstTerm = new PolynomialTerm(PolyTerm._coefficient, PolyTerm._exponentArray[0], PolyTerm._exponentArray[1], PolyTerm._exponentArray[2]);
				_firstTerm._nextTerm = brother;
			}
		}

		// - modifiers
		public override void add(Polynomial Poly) // add two Polynomials
		{
			// Only PolynomialXYZ operands are accepted; the cast throws for any other Polynomial.
			PolynomialXYZ polyXYZ = (PolynomialXYZ)Poly;
			for (PolynomialTerm term = polyXYZ._firstTerm; term != null; term = term._nextTerm)
			{
				add(term);
			}
		}

		/// <summary>
		/// Scales in place and returns this; Times below leaves this unchanged and returns a scaled
		/// copy.
		/// </summary>
		public override Polynomial times(double dFactor) { // Polynomial = [Polynomial].[factor]
			for (PolynomialTerm term = _firstTerm; term != null; term = term._nextTerm) {
				term.times(dFactor);
			}
			return this;
		}
		public override Polynomial Times(double dFactor) // Polynomial = Polynomial * ( double )
		{
			PolynomialXYZ final = new PolynomialXYZ();
			final.add(this);
			final.times(dFactor);
			return final;
		}
		public void times(PolynomialTerm PolyTerm) // Polynomial = [Polynomial] * (PolynomialTerm)
		{
			for (PolynomialTerm term = _firstTerm; term != null; term = term._nextTerm)
			{
				term.times(PolyTerm); 
			}
		}
		public void times(PolynomialXYZ PolyXYZ) // Polynomial = [Polynomial] * (Polynomial)
		{
			// This polynomial is copied before being cleared. Each term of the other operand then
			// multiplies a fresh copy, which is added back, expanding the product term by term. An
			// empty operand leaves this polynomial empty.
			PolynomialXYZ original = new PolynomialXYZ();
			original.add(this);
			PolynomialTerm first = PolyXYZ._firstTerm;
			_firstTerm = null;
			for (PolynomialTerm term = first; term != null; term = term._nextTerm)
			{
				PolynomialXYZ part = new PolynomialXYZ();
				part.add(original);
				part.times(term);
				add(part);
			}
		}

		// - evaluation of Polynomial at a specified ( x, y, z )
    public double EvaluatedAt(DoubleArray aPoint)
    {
      double value = 0;

      // Needs at least three coordinates; Math.Pow(0, 0) is 1, so constant terms still count at
      // the origin.
      double x = aPoint[0], y = aPoint[1], z = aPoint[2];
      for (PolynomialTerm term = _firstTerm; term != null; term = term._nextTerm)
      {
        double factor = term._coefficient;
        double d = System.Math.Pow(x, term._exponentArray[0]);
        double d2 = System.Math.Pow(y, term._exponentArray[1]);
        double d3 = System.Math.Pow(z, term._exponentArray[2]);
        value += factor * d * d2 * d3;
      }

      return value;
    }

		/// <summary>
		/// Writes only a header line and a notice; no terms are printed.
		/// </summary>
		public override void PrintYourself(System.IO.StreamWriter pf)
		{
			if (pf == null)
			{
				Console.WriteLine("Polynomial(X,Y,Z) of degree %d", _degree);
				Console.WriteLine("Operation not supported yet");
			}
			else
			{
				pf.Write("Polynomial(X,Y,Z) of degree %d \n", _degree);
				pf.Write("Operation not supported yet\n");
			}
			return;
		}

		public override Polynomial GivePartialDerivative(int nDeriv) 
		{
			// Each term's derivative with respect to variable nDeriv is added through add into a
			// new polynomial, so this one is not changed.
			PolynomialXYZ polyPartialD = new PolynomialXYZ();
			PolynomialTerm termMe = _firstTerm;
			PolynomialTerm termPartialD = polyPartialD._firstTerm;
			while (termMe != null) {
				termPartialD = termMe.GivePartialDerivative(nDeriv);
				polyPartialD.add(termPartialD);
				termMe = termMe._nextTerm;
				termPartialD = termPartialD._nextTerm;
			}
			return polyPartialD;
		}

		/// <summary>
		/// Same sum as the DoubleArray overload, taken over a list of three coordinates.
		/// </summary>
		public override double EvaluatedAt(List<double> pt)
		{
			double value = 0;

			double x = pt[0], y = pt[1], z = pt[2];
			for (PolynomialTerm term = _firstTerm; term != null; term = term._nextTerm)
			{
				double factor = term._coefficient;
				double d = System.Math.Pow(x, term._exponentArray[0]);
				double d2 = System.Math.Pow(y, term._exponentArray[1]);
				double d3 = System.Math.Pow(z, term._exponentArray[2]);
				value += factor * d * d2 * d3;
			}

			return value;
		}
	}
}
