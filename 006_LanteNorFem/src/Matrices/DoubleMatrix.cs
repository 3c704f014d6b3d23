/*
 * Dense real matrix stored column by column in a single list, with the arithmetic the element code
 * uses: products with arrays and matrices, transposes, inverses, determinants, scaling, lumping
 * and the accumulation aᵀ·b·dV. Give methods, Scaled, Over, Lumped and both Multiply overloads
 * build new objects. Scale, Adds, PlusProduct, RotatedWith, Symmetrized, Transpose, Inverse and
 * AddColumn change this matrix, and several return it for chaining. Sizes 1 to 3 use closed
 * formulas; larger determinants and inverses recurse through cofactor expansion.
 */
using System;
using System.Collections.Generic;
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Polynomials;

namespace LanteNor.Fem.Matrices
{
    public class DoubleMatrix : Matrix
    {
        /// <summary>
        /// Column-major: entry (i, j) is at j*_rows + i. In a 2 × 3 matrix, (1, 2) is at 2 × 2 + 1
        /// = 5.
        /// </summary>
        public virtual double this [int i, int j] {
            get {return _values [j * _rows + i];}
            set {_values [j * _rows + i] = value;}
        }
        protected List<double> _values;

        //===========================================================================
        public void AddColumn(DoubleArray col)
        {
            // Because storage is column-major, adding a column is just appending its values; a
            // column of the wrong length is ignored.
            if (col.Count == _rows)
            {
                _values.AddRange(col);
                _columns++;
            }
        }
        public DoubleMatrix(int n, int m) : base(n, m)
        {
            Init (n, m);
        }
        //--------------------------------------------------------------------------
        public void Init (int n, int m)
        {
            // fills the vector _values with 0.
            _rows    = n;
            _columns = m;
            // Every entry starts at 0.
            _values  = new List<double>(n * m);
            for (int i = 0; i < n * m; i++) {
                _values.Add(0);
            }
        }
        //--------------------------------------------------------------------------
        public DoubleMatrix() : base(0, 0)
        {
        }
        //--------------------------------------------------------------------------
        public static DiagonalMatrix Identity(int n) // n = rows = cols
        {
            DiagonalMatrix idnt = new DiagonalMatrix(n);
            // Every stored value of the new DiagonalMatrix is set to 1.
            for (int i = 0; i < idnt._values.Count; i++) idnt._values[i] = 1;
            return idnt;
        }
        //--------------------------------------------------------------------------
        public virtual DoubleMatrix GiveCopy ()
        {
            // The values list is copied, so the copy and the original can change independently.
            return new DoubleMatrix () {_values = new List<double> (_values), _columns = this._columns, _rows = this._rows};
        }
        //--------------------------------------------------------------------------
        public double GiveDeterminant()
        {
            if (_rows == 1) {return _values [0];}
            // In column-major order [0] = a00, [1] = a10, [2] = a01 and [3] = a11, so this is
            // a00·a11 − a10·a01.
            if (_rows == 2) {return _values [0] * _values [3] - _values [1] * _values [2];}
            if (_rows == 3)
            {
                // Rule of Sarrus on the column-major list; reading it transposed leaves the
                // determinant unchanged.
                double det1 = _values[0] * _values[4] * _values[8] + _values[3] * _values[7] * _values[2] + _values[6] * _values[1] * _values[5];
                double det2 = _values[2] * _values[4] * _values[6] + _values[5] * _values[7] * _values[0] + _values[1] * _values[3] * _values[8];
                return det1 - det2;
            }
            double det = 0;
            // Cofactor expansion along row 0, which recurses through GiveMinor, so cost grows
            // factorially with size.
            for (int j = 0; j < _rows; j++)
            {
                det = det + this[0, j] * GiveCofactor(0, j);
            }
            return det;
        }
//--------------------------------------------------------------------------
/// the inverse of this will be computed
/* \f[ 
    \left( \begin{array}{ccc} 
    a &b  &c  \\
    d & e &f \\
    g & h &i \end{array} \right)=-1=\dfrac{1 }{a(ei-fh)-b(di-fg)+c(dh-eg)   } \left( \begin{array}{ccc} 
    (ei-fh) &(ch-bi)  &  (bf-ce) \\ (fg-di) &(ai-cg) &(cd-af) \\ (dh-eg) & (bg-ah) & (ae-bd) \end{array} \right)
\f]
*/
        public DoubleMatrix GiveInverse()
        {
            DoubleMatrix invMtrx = new DoubleMatrix (_rows, _columns);
            // A zero pivot or determinant gives infinities or NaN here, since double division does
            // not throw.
            if (_rows == 1) {
                invMtrx._values [0] = 1.0 / _values [0];
            }
            else if (_rows == 2)
            {
                double det    = _values[0] * _values[3] - _values[1] * _values[2];
                // Closed form [a11, −a10; −a01, a00] / det, written in column-major order.
                invMtrx._values [0] = _values [3] / det;
                invMtrx._values [1] = -_values [1] / det;
                invMtrx._values [2] = -_values [2] / det;
                invMtrx._values [3] = _values [0] / det;
            }
            else
            {
                double det    = GiveDeterminant();
                DoubleMatrix comat = GiveComatrix();
                DoubleMatrix adj = comat.GiveTransposition();
                // Inverse = adjugate / det, where the adjugate is the transposed comatrix.
                return adj.Over(det);
            }
            return invMtrx;
        }
        //--------------------------------------------------------------------------
        public DoubleMatrix GiveComatrix()
        {
            DoubleMatrix comat = new DoubleMatrix(_rows, _columns);
            for (int j = 0; j < _rows; j++) {
                for (int i = 0; i < _columns; i++) {
                    comat[j, i] = GiveCofactor(j, i);
                }
            }
            return comat;
        }
        //--------------------------------------------------------------------------
        public void Inverse()
        {
            DoubleMatrix invMtrx = GiveInverse();
            // Only the values are replaced; this assumes a square matrix, whose dimensions do not
            // change.
            _values = invMtrx._values;
        }
        //--------------------------------------------------------------------------
/*
    \left( \begin{array}{cccc} 
    a & b & c & d \\
    e & f & g & h \\
    i & j & k & l \\
    m & n & o & p 
    \end{array} \right)=\left( \begin{array}{cccc} 
    a & e & i & m \\
    b & f & j & n \\
    c & g & k & o \\
    d & h & l & p 
    \end{array} \right)
    */
        public DoubleMatrix GiveTransposition()
        {
            DoubleMatrix t = new DoubleMatrix(_columns, _rows);
            for (int j = 0; j < _rows; j++)
            {
                for (int k = 0; k < _columns; k++)
                {
                    t[k, j] = this[j, k];
                }
            }
            return t;
        }
        //--------------------------------------------------------------------------
        public void Transpose()
        {
            DoubleMatrix t = GiveTransposition();
            // Rows and columns are swapped along with the values.
            _values    = t._values;
            _columns   = t._columns;
            _rows      = t._rows;
        }
        //--------------------------------------------------------------------------
        public DiagonalMatrix Lumped()
        {
            double  sum;
            DiagonalMatrix  lumpedMat = new DiagonalMatrix (_rows);
            // Each column sum goes onto the diagonal. Example: [[2, 1], [1, 2]] lumps to diag(3,
            // 3).
            for (int j = 0; j < _columns; j++)
            {
                sum = 0;
                for (int i = 0; i < _rows; i++)
                {
                    sum += this[i, j];
                }
                lumpedMat[j, j] = sum;
            }
            return lumpedMat;
        }
//===========================================================================
        public DoubleMatrix Adds(DoubleMatrix aMatrix)
        {
            int n = aMatrix._rows,m = aMatrix._columns;
            // A matrix from the parameterless constructor has no values yet and becomes a copy of
            // aMatrix.
            if (_values == null)
            {
                Init(n, m);
                for (int i=0; i<_values.Count; i++)
                _values[i] = aMatrix._values[i];
            }
            else
            {
                // For a diagonal operand only diagonal entries are added; otherwise values are
                // added index by index, which requires equal dimensions.
                if(aMatrix.IsDiagonal)
                {
                    for (int i = 0; i < _rows; i++)
                    this[i, i] += aMatrix[i, i];
                }
                else
                for (int i=0; i<_values.Count; i++)
                {
                     _values[i] +=aMatrix._values[i];
                }
            }
            return this;
        }
        //===========================================================================
        public void PlusProduct(DoubleMatrix a, DoubleMatrix b, double dV)
        {
            // Computes this += aᵀ·b·dV; an empty matrix is first sized a.columns × a.columns.
            // Column i of a is row i of aᵀ. Example: a and b of 2 × 4 give a 4 × 4 sum.
            if (_values == null)
            Init(a._columns, a._columns);
            {
                List<double> line, column;
                for (int i = 0; i < _rows; i++)
                {
                    line = a.GiveColumn(i);
                    for (int j = 0; j < _columns; j++)
                    {
                        column = b.GiveColumn(j);
                        // The dot product runs over a._rows, the shared inner dimension.
                        this[i, j] += DoubleArray.DotProduct(line, column, a._rows) * dV;
                    }
                }
            }
        }
//--------------------------------------------------------------------------
public override void PrintYourself (System.IO.StreamWriter swriter)
{
    if (swriter != null)
    {
        swriter.WriteLine ("DoubleMatrix with dimensions : " + _rows.ToString() + " " + _columns.ToString());
        for (int k = 0; k < _rows; k++) {
            for (int i = 0; i < _columns; i++) {
                swriter.Write(this[k, i].ToString("0.000e00").PadLeft(12));
            }
            swriter.WriteLine("");
        }
    }
    else
    {
        Console.WriteLine ("DoubleMatrix with dimensions : " + _rows.ToString() + " " + _columns.ToString());
        // Console output skips the coefficients of matrices larger than 100 in either dimension.
        if (_rows <= 100 && _columns <= 100)
        {
            for (int k = 0; k < _rows; k++) {
                for (int i = 0; i < _columns; i++) {
                    Console.Write(this[k, i].ToString("0.000e00").PadLeft(12));
                }
                Console.WriteLine("");
            }
        }
        else
        {
            Console.WriteLine ("   large matrix : coefficients not printed");
        }
    }
}
//===========================================================================
/*
     [K(n)]= [R]^t[K(loc)][R]
*/
        public DoubleMatrix RotatedWith(DoubleMatrix r)
        {
            // Computes Rᵀ·this·R, then replaces this matrix's dimensions and values with the
            // result.
            DoubleMatrix t = r.GiveTransposition();
            DoubleMatrix t1 = t.Multiply(this);
            DoubleMatrix t2 = t1.Multiply(r);
            _columns = t2._columns;
            _rows = t2._rows;
            _values = t2._values;
            return this;
        }
      
//===========================================================================
        public DoubleMatrix Symmetrized ()
        {
            for (int i = 1; i < _rows; i++) {
                // i = line position
                for (int j = 0; j < i; j++) {
                    // Copies the upper triangle into the lower one; the lower entries are
                    // overwritten.
                    this [i, j] = this [j, i];
                }
            }
            return this;
        }
//===========================================================================
        public DoubleMatrix Scale (double factor)
        {
            for (int i = 0; i < _values.Count; i++) {
                _values [i] *= factor;
            }
            return this;
        }
//===========================================================================
        public DoubleMatrix Scaled (double factor)
        {
            DoubleMatrix scaledMatrix = GiveCopy ();
            scaledMatrix.Scale (factor);
            return scaledMatrix;
        }

//===========================================================================
public DoubleArray Multiply(DoubleArray array)
{
        double Sum = 0;
        DoubleArray k = new DoubleArray ();
        // Capacity is set because the result is filled by Add, giving one entry per row; array
        // must hold at least _columns entries.
        k.Capacity = _rows;
        for (int i = 0; i < _rows; i++)
        {
            Sum = 0;
            for (int j = 0; j < _columns; j++)
            Sum = Sum + this[i, j] * array[j];
            k.Add(Sum);
        }
return k; 
}
//===========================================================================
public DoubleMatrix Multiply(DoubleMatrix aMatrix)
{
    double  sum;
    DoubleMatrix theProduct = new DoubleMatrix (_rows, aMatrix._columns);
    for (int i = 0; i < _rows; i++)
    {
        for (int j = 0; j < aMatrix._columns; j++)
        {
            sum = 0;
            for (int k = 0; k < _columns; k++)
            {
                sum = sum + this[i, k] * aMatrix[k, j];
            }
            theProduct[i, j] = sum;
        }
    }
    return theProduct;
}
//===========================================================================
/// used to know if a double matrix is a double diagonal matrix.
        public override bool IsDiagonal
        {
            get
            {
                // Non-square matrices are never diagonal; off-diagonal entries are compared to
                // exactly 0.
                if (!IsSquare)
                    return false;
                for (int i = 0; i < _rows; i++)
                {
                    for (int j = 0; j < _rows; j++)
                    {
                        if (i != j)
                        {
                            if (this[i, j] != 0)
                                return false;
                        }
                    }
                }
                return true;
            }
        }
        //===========================================================================
        /// \f[ {\left( \begin{array}{ccc}  a &b  &c \\d & e & f \\g & h & i \end{array} \right)}/f=\left( \begin{array}{ccc}  a/f &b/f  &c/f \\d/f & e/f & f/f \\g/f & h/f & i/f \end{array} \right)\f]
        public DoubleMatrix Over (double f)
        {
            // Division is done as scaling by 1/f on a copy, so this matrix is unchanged.
            return  Scaled (1.0 / f);
        }
        //===========================================================================
/// Returns the row at the given position.
        public List<double> GiveRow(int i)
        {
            List<double> row = new List<double> (_columns);
            for (int j = 0; j < _columns; j++)
            {
                row.Add(this[i, j]);
            }
            return row;
        }
/// Returns the column at the given position.
        public List<double> GiveColumn(int j)
        {
            List<double> column = new List<double>(_rows);
            for (int i = 0; i < _rows; i++)
            {
                column.Add(this[i, j]);
            }
            return column;
        }
/// Returns the minor sub-matrix at the given position.
/// See http://en.wikipedia.org/wiki/Matrix_(mathematics)
        public DoubleMatrix GiveMinorSubmatrix(int row, int col)
        {

            // The four loops copy the blocks above-left, below-left, above-right and below-right
            // of the removed row and column, shifting indices past them down by one.
            DoubleMatrix minorMatrix = new DoubleMatrix(_rows - 1, _columns - 1);
            int i, j;
            for (i = 0; i < row; i++)
            {
                for (j = 0; j < col; j++)
                {
                    minorMatrix[i, j] = this[i, j];
                }
            }
            for (i = row + 1; i < _rows; i++)
            {
                for (j = 0; j < col; j++)
                {
                    minorMatrix[i - 1, j] = this[i, j];
                }
            }
            for (i = 0; i < row; i++)
            {
                for (j = col + 1; j < _columns; j++)
                {
                    minorMatrix[i, j - 1] = this[i, j];
                }
            }
            for (i = row + 1; i < _rows; i++)
            {
                for (j = col + 1; j < _columns; j++)
                {
                    minorMatrix[i - 1, j - 1] = this[i, j];
                }
            }
            return minorMatrix;
        }
        //===========================================================================
        /// Returns the minor of the matrix at the given position.
        /// See http://en.wikipedia.org/wiki/Matrix_(mathematics)
        public double GiveMinor(int row, int col)
        {

            DoubleMatrix  minorMatrix =  GiveMinorSubmatrix(row, col);
            return minorMatrix.GiveDeterminant();
        }
        //===========================================================================
        /// cofactor(i, j) = pow(-1.0, i + j) * minor(i, j);
        public double GiveCofactor(int row, int col)
        {
            // Sign is +1 when row + col is even and −1 when odd.
            return Math.Pow(-1, row + col) * GiveMinor(row, col);
        }
    }
}
