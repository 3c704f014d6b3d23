using System;
using System.IO;

namespace LanteNor.Fem.Matrices
{
	/// <summary>
	/// Abstract base class for Matrices.
	/// </summary>
	public abstract class Matrix
	{
		protected int _rows = 0;
		protected int _columns = 0;

		/// <summary>
		/// The public constructor
		/// </summary>
		/// <param name="n">Set the number of rows of the matrix</param>
		/// <param name="m">Set the number of columns of the matrix</param>
		public Matrix(int n, int m)
		{
			_columns = m;
			_rows    = n; 
		}

		/// <summary>
		/// Check if the given row and column indices are within the limits of the matrix.
		/// </summary>
		/// <param name="i">the row index</param>
		/// <param name="j">the column index</param>
		public void checkBounds(int i, int j)
		{
			if( i < 0 || i >= _rows )
			{
				// The index is passed twice because both halves of the message report the same
				// value.
				throw new Exception( string.Format( "Invalid row of matrix : {0} < 0 or {1} >= {2}", i, i, _rows ) );
			}
			if( j < 0 || j >= _columns )
			{
				throw new Exception( string.Format( "Invalid column of matrix : {0} < 0 or {1} >= {2}", j, j, _columns ) );
			}
		}

		/// <summary>
		/// The number of lines of the matrix
		/// </summary>
		public int NumberOfRows
		{
			get
			{
				return _rows;
			}
		}

		/// <summary>
		/// The number of columns of the matrix
		/// </summary>
		public int NumberOfColumns
		{
			get
			{
				return _columns;
			}
		}

		/// <summary>
		/// True if the matrix is square, else false
		/// </summary>
		public bool IsSquare
		{
			get
			{
				// A 0x0 matrix also counts as square.
				return (_rows == _columns);
			}
		}

		/// <summary>
		/// Return true if this is a DiagonalMatrix
		/// </summary>
		public virtual bool IsDiagonal
		{
			get
			{
				return false;
			}
		}

		/// <summary>
		/// Display data inside the file
		/// </summary>
		/// <param name="swriter">The file to write into</param>
		public virtual void PrintYourself( StreamWriter swriter ){}

		
	}
}
