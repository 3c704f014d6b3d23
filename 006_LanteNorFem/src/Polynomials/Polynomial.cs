/*
 * Abstract polynomial kept as a flat array of coefficients whose length depends only on the
 * degree; subclasses supply evaluation, derivatives, scaling and printing, while this class adds,
 * scales in place and sets coefficients.
 */
using System;
using System.Collections.Generic;
using LanteNor.Fem.Arrays;
using System.IO;

namespace LanteNor.Fem.Polynomials{
	abstract class Polynomial{
		protected int _degree;
		protected DoubleArray _coefficientArray;
		public abstract void PrintYourself(StreamWriter pf);
		public abstract double EvaluatedAt(List<double> pt);
		public abstract Polynomial GivePartialDerivative(int i);
		public abstract Polynomial Times(double factor);
		/// <summary>
		/// The coefficient array is sized by GetNumCoeff, so _degree must be set first.
		/// </summary>
		public Polynomial( int degree )
		{
			_degree = degree;
			_coefficientArray = new DoubleArray(GetNumCoeff());
		}
		public double this[int i]{
			set{
				_coefficientArray[i] = value;
			}
			get{
				return _coefficientArray[i];
			}
		}
		/// <summary>
		/// At is 1-based while the indexer is 0-based: At(1) equals this[0].
		/// </summary>
		public double At( int i ){
			return _coefficientArray[i-1];
		}
		public virtual void add( Polynomial poly )
		{
			Add( poly );
		}
		/// <summary>
		/// The degrees must be equal so that both arrays have the same length.
		/// </summary>
		public void Add( Polynomial poly )
		{
			if( _degree != poly._degree )
			{
				throw new Exception("*** Polynomial degrees must match in Polynomial.Add()");
			}
			for( int i = 0; i < _coefficientArray.Count; i++ )
			{
				_coefficientArray[i] += poly._coefficientArray[i];
			}
		}
		/// <summary>
		/// Scales this polynomial in place and returns the same object.
		/// </summary>
		public virtual Polynomial times( double dFactor )
		{
			for( int i = 0; i < _coefficientArray.Count; i++ )
			{
				_coefficientArray[i] *= dFactor;
			}
			return this;
		}
		public void Set( params double[] a ){
			for( int i=0; i<a.Length; i++ )
			{
				_coefficientArray[i] = a[i];
			}
		}
		/// <summary>
		/// (degree+1)(degree+2)/2 is the number of monomials in two variables up to that degree:
		/// degree 2 gives 6.
		/// </summary>
		public int GetNumCoeff(){
			return ( ( _degree+1 ) * (_degree+2) ) / 2;
		}
		public int GetDegree(){
			return _degree;
		}
	}
}
