using System;
using System.Collections.Generic;

namespace LanteNor.Fem.Matrices
{
    /// <summary>
    /// Square matrix with only its diagonal stored: _values holds the n diagonal terms, and every
    /// term off the diagonal reads as zero.
    /// </summary>
    public class DiagonalMatrix : DoubleMatrix
    {
        public DiagonalMatrix(int n) : base()
        {
            _rows = n;
            _columns = n;
            _values = new List<double>(n);
            for (int i = 0; i < n; i++)
            {
                _values.Add(0);
            }
        }

        /// <summary>
        /// Off the diagonal a zero may be written (and is dropped); any other value throws.
        /// </summary>
        public override double this[int i, int j]
        {
            get { return i == j ? _values[i] : 0.0; }
            set
            {
                if (i == j)
                {
                    _values[i] = value;
                }
                else if (value != 0.0)
                {
                    throw new Exception(string.Format("Cannot set term ({0}, {1}) off the diagonal of a DiagonalMatrix", i, j));
                }
            }
        }

        public override bool IsDiagonal
        {
            get { return true; }
        }

        public override DoubleMatrix GiveCopy()
        {
            DiagonalMatrix copy = new DiagonalMatrix(_rows);
            for (int i = 0; i < _rows; i++)
            {
                copy._values[i] = _values[i];
            }
            return copy;
        }
    }
}
