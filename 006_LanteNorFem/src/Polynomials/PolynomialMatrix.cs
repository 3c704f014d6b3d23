/*
 * Matrix of polynomial entries stored column by column in one list. It can evaluate every entry at
 * a point into a DoubleMatrix, and multiply by a numeric matrix into a new polynomial matrix.
 */
using System.Collections.Generic;
using System.IO;
using LanteNor.Fem.Matrices;
using LanteNor.Fem.Arrays;

namespace LanteNor.Fem.Polynomials{
	class PolynomialMatrix : Matrix{
		protected List<Polynomial> _polynomialList;
		public PolynomialMatrix( int n, int m ) : base(n,m)
		{
			// The list is filled with null, one slot per entry, so the indexer can assign any
			// position.
			_polynomialList = new List<Polynomial>( n*m );
			for( int i = 0; i < _polynomialList.Capacity; i++ ){
				_polynomialList.Add( null );
			}
		}

		/// <summary>
		/// Column-major order: in a 2x3 matrix, entry (1,2) sits at 2*2+1 = 5.
		/// </summary>
		public Polynomial this[int i, int j]{
			set{
				_polynomialList[j * _rows + i] = value;
			}
			get{
				return _polynomialList[j * _rows + i];
			}
		}

		/// <summary>
		/// Every entry must be set, since each one is evaluated.
		/// </summary>
		public DoubleMatrix EvaluatedAt( DoubleArray aPoint )
		{
			DoubleMatrix newDM = new DoubleMatrix( _rows, _columns );
			for( int i = 0; i < _rows; i++ )
			{
				for( int j = 0; j < _columns; j++ )
				{
					newDM[i, j] = this[i, j].EvaluatedAt( aPoint );
				}
			}
			return newDM;
		}

		/// <summary>
		/// Clears every entry to null and returns this, so calls can be chained.
		/// </summary>
		public PolynomialMatrix Initialized()
		{
			for( int i = 0; i < _polynomialList.Count; i++ )
			{
				_polynomialList[i] = null;
			}
			return this;
		}

		/// <summary>
		/// Unset entries print as NULL.
		/// </summary>
		public override void PrintYourself( StreamWriter swriter )
		{
			Polynomial aPoly;
			if( swriter != null )
			{
				swriter.WriteLine("PolynomialMatrix of size [{0}, {1}] ", _rows, _columns);
				for (int i = 0; i < _rows; i++ )
				{
					for (int j = 0; j < _columns; j++ )
					{
						swriter.Write("  ({0},{1}) :  ", i, j );
						aPoly = this[i,j];
						if(aPoly != null)
						{
							aPoly.PrintYourself( swriter );
						}
						else
						{
							swriter.WriteLine("NULL ");
						}
					}
				}
			}
		}

		/// <summary>
		/// Result entry (i,j) is the sum over k of this[i,k] scaled by aMatrix[k,j]; every entry is
		/// cast to PolynomialXY, and the degree is taken from entry (0,0).
		/// </summary>
		public PolynomialMatrix Times( DoubleMatrix aMatrix )
		{
			int cols = aMatrix.NumberOfColumns;
			int deg = this[0,0].GetDegree();
			PolynomialMatrix newPM = new PolynomialMatrix(_rows, cols);
			for( int i=0; i < _rows; i++ )
			{
				for( int j = 0; j < cols; j++ )
				{
					newPM[i,j] = new PolynomialXY( deg );
					for (int k = 0; k < _columns; k++ )
					{
						double bij = aMatrix[k,j];
						PolynomialXY ail = (PolynomialXY)this[i, k];
						PolynomialXY result = (PolynomialXY)ail.Times(bij);
						newPM[i, j].Add( result );
					}

				}
			}
			return newPM;
		}

	}
}
