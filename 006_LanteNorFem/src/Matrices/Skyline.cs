/*
 * Stores a symmetric matrix column by column in skyline form, each column holding its entries from
 * its highest row down to the diagonal. The order of use is fixed. CarveYourselfFor sizes the
 * columns from every element's location array, and Assemble adds element matrices. Factorized
 * performs an in-place L·D·Lᵀ factorization. Then ForwardReductionWith, DiagonalScalingWith and
 * BackSubstitutionWith run in that order, overwriting the right-hand side with the solution.
 * Equation and column numbers are one-based, with values of zero or below meaning no equation.
 * Reinitialized zeros the values and clears the factorized flag, so the same layout can be
 * reassembled.
 */
using System;
using System.IO;
using System.Collections.Generic;
using LanteNor.Fem.Elements;
using LanteNor.Fem.Arrays;
using LanteNor.Fem.Matrices;

namespace LanteNor.Fem.Matrices
{
    /// Class for static system matrices
    public class Skyline
    {
        //VARIABLES
        private List<Column> _columnList;
        /// <summary>
        /// This flag lets Factorized skip work when it is called again. It is set only after a full
        /// factorization and cleared by Reinitialized.
        /// </summary>
        private bool _isFactorized;
        //FUNCTIONS
        // >>>>>>>>>>>>>>>>>>>>>>>> constructors
        ///Constructor
        public Skyline()
        {
        }
        ///To access terms a la C++
        public double this[int i, int j]
        {
            get
            {
                // Both indices are zero-based here. Row i is looked up inside column j's storage;
                // the mirrored lower triangle exists only in the dense copy from AsFloatMatrix.
                return _columnList[j][i];
            }
            set
            {
                _columnList[j][i] = value;
            }
        }
        // >>>>>>>>>>>>>>>>>>>>>>>> property
        ///Getter
        public int NumberOfColumns
        {
            get
            {
                return _columnList.Count;
            }
        }
        // >>>>>>>>>>>>>>>>>>>>>>>> public functions
        ///To convert matrix to DoubleMatrix
        public DoubleMatrix AsFloatMatrix()
        {
            Column aColumn;
            double val;
            int i,j;
            int firstRow;
            DoubleMatrix mat; //valeur de retour

            // This builds a dense n×n copy in which every stored entry is written to both (i,j)
            // and (j,i). HighestRow is one-based, so the loop starts one lower as a zero-based row
            // and ends on the diagonal.
            mat = new DoubleMatrix(_columnList.Count,_columnList.Count);
            for (j = 0; j < _columnList.Count; j++)
            {
                aColumn = _columnList[j];
                firstRow = aColumn.HighestRow;
                for (i = firstRow - 1 ; i <= j; i++)
                {
                    val = aColumn[i];
                    mat[i,j] = val;
                    mat[j,i] = val;
                }
            }
            return mat; //valeur de retour
        }
        ///To add an element matrix to the skyline matrix
        public void Assemble(DoubleMatrix mat, IntArray loc)
        {
            //variables
            Column aColumn=null;
            int nbDof = mat.NumberOfRows;

            //code
            #region #### FOR DIAGONAL LHS ####
            if (mat.IsDiagonal)
            {
                // In the diagonal case each diagonal term goes only onto the diagonal of its own
                // column, and all off-diagonal terms are dropped.
                for (int j = 0; j < nbDof; j++)
                {
                    int p = loc[j];
                    if (p > 0)
                    {
                        aColumn = _columnList[loc[j] - 1];
                        aColumn[loc[j] - 1] += mat[j, j];
                    }
                }
                return;
            }
            #endregion
            // Only the upper triangle, including the diagonal, is added: a row goes in only when 0
            // < r ≤ j. For loc = [3,0,1], column 3 gets mat[0,0] at row 3 and mat[2,0] at row 1.
            // Column 1 gets only mat[2,2], and every term for the zero entry is skipped.
            for (int p = 0; p < nbDof; p++)
            {
                int j = loc[p];
                if (j > 0)
                {
                    aColumn = _columnList[j -1];
                    for (int i = 0; i < nbDof; i++)
                    {
                        int r = loc[i];
                        if ((r > 0) && (r <= j))
                        {
                            aColumn[r - 1] += mat[i, p];
                        }
                    }
                }
            }
        }
        ///To back subsitute into y
        public DoubleArray BackSubstitutionWith(DoubleArray y)
        {
            //variables
            int firstRow;
            double val;
            Column aColumn;

            //code
            for (int j = _columnList.Count; j > 0; j--)
            {
                aColumn = _columnList[j - 1];
                val = y[j - 1];
                firstRow = aColumn.HighestRow;
                for (int i = firstRow; i < j; i++)
                {
                    y[i - 1] -= aColumn[i - 1] * val;
                }
            }
            return y; //valeur de retour
        }
        ///To dimension the skyline
        public void CarveYourselfFor(Domain aDomain)
        {
            //variables
            IntArray loc = null;
            int m;
            bool diagonalLHs=false;

            //code
            #region #### TEST FOR DIAGONAL LHS ####
            if (aDomain.TimeIntegrationScheme.HasDiagonalLhs)
            {
                diagonalLHs = true;
            }
            #endregion
            // The column list is first grown to the highest equation of the element, then each
            // column the element touches is widened for it. This must run before Assemble, which
            // indexes the columns directly.
            foreach (Element elem in aDomain.Elements)
            {
                loc = elem.LocationArray;
                CheckSizeTowards(loc);
                for (int i = 0; i < loc.Count; i++)
                {
                    m = loc[i];
                    if (m > 0)
                    {
                        this._columnList[m - 1].CheckSizeTowards(loc, diagonalLHs);
                    } //fi m>0
                } //rof i<loc.Count
            } //rof e 
        }
        ///To grow the skyline to a bigger dimension
        public void CheckSizeTowards(IntArray loc)
        {
            //variables
            int m = 0;

            //code
            for (int i = 0; i < loc.Count; i++)
            {
                // m is the largest equation number. An empty array, or one with no positive
                // numbers, leaves m at 0 and nothing grows.
                m = Math.Max(m, loc[i]);
            }
            // GrowTo throws when asked not to grow, so it is only called when the list is too
            // short.
            if (_columnList == null)
            {
                _columnList = new List<Column>();
            }
            if (m > _columnList.Count)
            {
                GrowTo(m);
            }
        }
        ///To set an empty column in the list
        public void CreateColumn(int j, int s)
        {
            // j is one-based and the slot must already exist; this replaces whatever column was
            // stored there.
            _columnList[j-1] = new Column(j, s, this);
        }
        ///To give a diagonal scaling
        public Skyline DiagonalScalingWith(DoubleArray y)
        {
            //code
            for (int i = 0; i < _columnList.Count; i++)
            {
                // After factorization the diagonal holds the pivots D, so this step divides y by
                // them. Any pivot smaller than 1e-12 in magnitude stops the solve. y is changed in
                // place, and the matrix itself is returned.
                if (Math.Abs(this[i, i]) < 1e-12)
                {
                    throw new System.DivideByZeroException("error in Skyline.diagScaling : " + "pivot " + i + " is zero, be sure that there is at least one boundary condition.");
                }
                y[i] = y[i] / this[i, i];
            }
            return this;
        }
        ///To factor the matrix
        public Skyline Factorized()
        {
            //variables
            int firstRow;
            int firstCol;
            double su;
            double tC, tD;
            Column lCol;
            Column nCol;

            //code
            if (_isFactorized)
            {
                return this;
            }
            #region #### SOLVE ####
            // Column 1 is skipped because its only entry, the diagonal, is already its pivot.
            for (int j = 2; j <= _columnList.Count; j++)
            {
                nCol = _columnList[j - 1];
                firstRow = nCol.HighestRow;
                // First pass over column j: each entry below the top row loses its dot product
                // with the earlier column l. The dot product starts at the later of the two top
                // rows, so only rows stored in both columns contribute.
                for (int l = firstRow + 1; l < j; l++)
                {
                    lCol = _columnList[l - 1];
                    firstCol = Math.Max(firstRow, lCol.HighestRow);
                    su = lCol.Dot(nCol, firstCol,l - 1);
                    nCol[l - 1] -= su;
                }
                su = 0.0f;
                // Second pass: each entry g is divided by the pivot of column l to get the L term,
                // and g·L is summed to update the diagonal. For columns [4] and [2, 5], the entry
                // becomes 2/4 = 0.5 and the diagonal becomes 5 − 2·0.5 = 4.
                for(int l = firstRow; l < j ; l++) 
                {
                    lCol = _columnList[l - 1];
                    tC = nCol[l - 1];
                    tD = lCol[l - 1];
                    // If this throws, the earlier columns are already overwritten while
                    // _isFactorized stays false.
                    if (Math.Abs(tD) <= 1.0E-14)
                    {
                        Console.WriteLine("Division by zero in Crout factorization, application will crash.");
                        Console.WriteLine("Press [enter] to crash application!!");
                        Console.ReadLine();
                        throw new System.DivideByZeroException("Division by zero in Crout factorization");
                    }
                    nCol[l - 1] = tC / tD;
                    su += tC * nCol[l - 1];
                }
                nCol[j - 1] -= su;
            }
            #endregion
            _isFactorized = true;
            return this;
        }
        ///To reduce the b vectors to the forward form by forward substitution 
        public Skyline ForwardReductionWith(DoubleArray b)
        {
            //variables
            int firstRow;
            double sum;
            Column aColumn;

            //code
            if(_columnList.Count == 0)
            {
                return new Skyline();
            }
            // b is resized with GrowTo so that every column has a matching entry.
            if (b.Count != _columnList.Count)
            {
                b.GrowTo(_columnList.Count);
            }
            #region #### SOLVE ####
            // This solves L·y = b with unit diagonal, top to bottom. Column j's stored entries
            // above the diagonal are row j of L, applied to entries of b that are already reduced.
            for (int j = 0; j < _columnList.Count; j++)
            {
                aColumn = _columnList[j];
                sum = 0.0f;
                firstRow = aColumn.HighestRow;
                for (int i = firstRow - 1; i < j; i++)
                {
                    sum += aColumn[i] * b[i];
                }
                b[j] -= sum;
            }
            #endregion
            return this; //valeur de retour
        }
        ///To grow the table of columns to m items
        public void GrowTo(int m)
        {
            if (_columnList == null)
            {
                _columnList = new List<Column>();
            }
            // This check is why CheckSizeTowards grows the list only when it is too short.
            if (m <= _columnList.Count)
            {
                throw new System.Exception("Error : skyline [" + _columnList.Count + "] cannot grow to " + m);
            }
            for (int n = _columnList.Count; n < m; n++)
            {
                // New columns are numbered from one and created with 1 as their size argument;
                // CarveYourselfFor widens them later.
                _columnList.Add(new Column(n + 1, 1, this));
            }
        }
        ///To print the skyline in a file
        public void PrintYourself(StreamWriter swriter)
        {
            //variables
            int j;
            DoubleMatrix mat;

            //code
            if (swriter != null)
            {
                swriter.WriteLine("Skyline values:");
                j = 0;
                foreach (Column aColumn in _columnList)
                {
                    // Columns are labelled from 1, matching the one-based numbering used by the
                    // other methods.
                    swriter.WriteLine("Col: " + (++j));
                    aColumn.PrintYourself(swriter);
                }
                {
                    mat = this.AsFloatMatrix();
                    mat.PrintYourself(swriter);
                }
            } //fi swriter != null
        }
        ///To reset all values to zero
        public Skyline Reinitialized()
        {
            //code
            for (int i = 0; i < _columnList.Count; i++)
            {
                _columnList[i].Reinitialized();
            }
            // Clearing the flag makes Factorized run again on the newly assembled values instead
            // of returning early.
            _isFactorized = false;
            return this;
        }
    }
}
