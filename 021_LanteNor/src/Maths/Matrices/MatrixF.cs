namespace LanteNor.Maths.Matrices
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Matrix of floating point values.
    /// </summary>
    public class MatrixF : BaseMatrixF
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MatrixF"/> class.
        /// </summary>
        /// <param name="n">Number of matrix rows.</param>
        /// <param name="m">Number of matrix columns.</param>
        public MatrixF(int n, int m)
            : base()
        {
            this.Init(n, m);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MatrixF"/> class without values.
        /// </summary>
        public MatrixF()
        {
        }

        /// <summary>
        /// Initializes the matrix with a specific number of rows and columns.
        /// </summary>
        /// <param name="n">Number of Rows in the matrix.</param>
        /// <param name="m">Number of columns in the matrix.</param>
        public void Init(int n, int m)
        {
            // Values holds Rows × Cols entries, all zero. For example, a 3×4 matrix gets 12 zeros.
            this.Rows = n;
            this.Cols = m;
            int count = n * m;
            this.Values = new List<float>(count);
            for (int i = 0; i < count; i++)
            {
                this.Values.Add(0);
            }
        }

        #endregion Constructors

        #region Features

        /// <summary>
        /// Gets the determinant of the matrix.
        /// </summary>
        /// <returns>Value of the matrix determinant</returns>
        private float GetDeterminant()
        {
            if (!this.IsSquare)
                throw new Exception(
                    "Erreur: impossible de calculer le déterminant d'une matrice non-carrée");

            if (this.Rows == 1)
            {
                return this.Values[0];
            }
            else if (this.Rows == 2)
            {
                // This is ad − bc, which reads the same for row- or column-major storage. For
                // [[1,2],[3,4]] it gives 4 − 6 = −2.
                return this.Values[0] * this.Values[3] -
                    this.Values[1] * this.Values[2];
            }
            else if (this.Rows == 3)
            {
                // This is Sarrus' rule. Because det(A) = det(Aᵀ), the result does not depend on
                // the storage order.
                float a = this.Values[0] * this.Values[4] * this.Values[8] +
                    this.Values[3] * this.Values[7] * this.Values[2] +
                    this.Values[6] * this.Values[1] * this.Values[5];
                float b = this.Values[2] * this.Values[4] * this.Values[6] +
                    this.Values[5] * this.Values[7] * this.Values[0] +
                    this.Values[1] * this.Values[3] * this.Values[8];
                return a - b;
            }
            else
            {
                // Expand along the first row for a n-th sized matrix.
                float det = 0;
                // Cofactor expansion recurses through GetMinor, so the cost grows factorially with
                // the size.
                for (int i = 0; i < this.Rows; i++)
                    det += this[0, i] * this.GetCofactor(0, i);

                return det;
            }
        }

        /// <summary>
        /// Gets the inverse of the matrix.
        /// </summary>
        /// <returns>Inverse of the matrix</returns>
        private MatrixF GetInverse()
        {
            if (!this.IsSquare)
                throw new Exception(
                    "Erreur: impossible de calculer le déterminant d'une matrice non-carrée");

            MatrixF matrix = new MatrixF(this.Rows, this.Cols);
            if (this.Rows == 1)
                matrix.Values[0] = 1 / this.Values[0];
            else if (this.Rows == 2)
            {
                float det = this.Values[0] * this.Values[3] -
                    this.Values[1] * this.Values[2];
                // This is the adjugate divided by det. For [[1,2],[3,4]], det = −2 and the result
                // is [[−2,1],[1.5,−0.5]]. A zero det yields infinities or NaN, not an exception.
                matrix.Values[0] = this.Values[3] / det;
                matrix.Values[1] = -this.Values[1] / det;
                matrix.Values[2] = -this.Values[2] / det;
                matrix.Values[3] = this.Values[0] / det;
            }
            else
            {
                // For larger matrices the inverse is the transposed cofactor matrix scaled by
                // 1/det.
                float det = this.GetDeterminant();
                MatrixF comatrix = this.GiveComatrix();
                MatrixF trans = comatrix.GetTranspose();
                return trans.Scaled(1 / det);
            }

            return matrix;
        }

        /// <summary>
        /// Transforms the current matrix into its inverse.
        /// </summary>
        public void Inverse()
        {
            var mat = this.GetInverse();
            // Rows and Cols are left unchanged, which holds because the inverse of a square matrix
            // has the same shape.
            this.Values = mat.Values;
        }

        /// <summary>
        /// Gets the transpose of the matrix.
        /// </summary>
        /// <returns>Transpose of the matrix</returns>
        public MatrixF GetTranspose()
        {
            int i, j;
            MatrixF matrixT = new MatrixF(this.Cols, this.Rows);
            for (i = 0; i < this.Rows; i++)
                for (j = 0; j < this.Cols; j++)
                    matrixT[j, i] = this[i, j];

            return matrixT;
        }

        /// <summary>
        /// Transforms the current matrix into its transpose.
        /// </summary>
        public void Transpose()
        {
            var mat = this.GetTranspose();
            this.Values = mat.Values;
            this.Rows = mat.Rows;
            this.Cols = mat.Cols;
        }

        /// <summary>
        /// Lumps the matrix into a diagonal form that sums horizontally.
        /// </summary>
        /// <returns>The lumped matrix</returns>
        public DiagonalMatrixF Lumped()
        {
            float sumElement;
            DiagonalMatrixF matrix = new DiagonalMatrixF(this.Rows);
            for (int j = 0; j < this.Cols; j++)
            {
                sumElement = 0;
                for (int i = 0; i < this.Rows; i++)
                    sumElement += this[i, j];

                matrix[j, j] = sumElement;
            }

            return matrix;
        }

        /// <summary>
        /// Adds another matrix to the current matrix
        /// </summary>
        /// <param name="aMatrix">The matrix to add</param>
        public void Add(MatrixF aMatrix)
        {
            // A DiagonalMatrixF stores only its n diagonal values. An element-wise Values addition
            // would pair them with the wrong entries, so this branch has to come first. A full
            // matrix whose off-diagonal values are zero is added element-wise.
            if (aMatrix is DiagonalMatrixF)
            {
                this.AddDiagonalMatrix((DiagonalMatrixF)aMatrix);
                return;
            }

            int n = aMatrix.Rows;
            int m = aMatrix.Cols;
            // A matrix built without a size takes the shape and values of the added matrix.
            // Otherwise both Values lists must have the same length.
            if (this.Values == null)
            {
                this.Init(n, m);

                for (int i = 0; i < this.Values.Count; i++)
                    this.Values[i] = aMatrix.Values[i];

                return;
            }

            for (int i = 0; i < this.Values.Count; i++)
                this.Values[i] += aMatrix.Values[i];
        }

        /// <summary>
        /// Adds a diagonal matrix to the current matrix, but only the diagonal term.
        /// </summary>
        /// <param name="aMatrix">Diagonal matrix to add</param>
        public void AddDiagonalMatrix(DiagonalMatrixF aMatrix)
        {
            // An unsized matrix becomes n × n zeros before the diagonal is added.
            if (this.Values == null)
                this.Init(aMatrix.Rows, aMatrix.Rows);

            for (int i = 0; i < this.Rows; i++)
                this[i, i] += aMatrix[i, i];
        }

        private void PlusProduct(MatrixF a, MatrixF b, float fV)
        {
            if (this.Values == null)
                this.Init(a.Cols, a.Cols);

            List<float> rowA, rowB;
            for (int i = 0; i < this.Rows; i++)
            {
                rowA = a.GetColumn(i);
                for (int j = 0; j < this.Cols; j++)
                {
                    rowB = b.GetColumn(j);
                    float sum = 0;
                    for (int k = 0; k < a.Rows; k++)
                    {
                        sum += rowA[k] * rowB[k];
                    }

                    this[i, j] += sum * fV;
                }
            }
        }

        public float GetCofactor(int row, int col)
        {
            // The sign alternates as (−1)^(row+col). For example, (0,1) gives −1 and (1,1) gives
            // +1.
            return (float)Math.Pow(-1, row + col) * this.GetMinor(row, col);
        }

        public float GetMinor(int row, int col)
        {
            MatrixF sub = this.GetMinorSubmatrix(row, col);
            return sub.GetDeterminant();
        }

        public MatrixF GetMinorSubmatrix(int row, int col)
        {
            MatrixF sub = new MatrixF(this.Rows - 1, this.Cols - 1);

            // Up-left
            for (int i = 0; i < row; i++)
                for (int j = 0; j < col; j++)
                    sub[i, j] = this[i, j];

            // Down-left
            for (int i = row + 1; i < this.Rows; i++)
                for (int j = 0; j < col; j++)
                    sub[i - 1, j] = this[i, j];

            // Up-Right
            for (int i = 0; i < row; i++)
                for (int j = col + 1; j < this.Cols; j++)
                    sub[i, j - 1] = this[i, j];

            // Down-Right
            for (int i = row + 1; i < this.Rows; i++)
                for (int j = col + 1; j < this.Cols; j++)
                    sub[i - 1, j - 1] = this[i, j];

            return sub;
        }

        public List<float> GetColumn(int j)
        {
            List<float> col = new List<float>(this.Rows);
            // Column j is read as a contiguous block, which means column-major storage. With 3
            // rows, column 2 is Values[6..8].
            int start = j * this.Rows;
            for (int i = start; i < start + this.Rows; i++)
            {
                col.Add(this.Values[i]);
            }

            return col;
        }

        /// <summary>
        /// Rotates this matrix with a rotation matrix.
        /// </summary>
        /// <param name="r">Rotation matrix</param>
        public void RotateWith(MatrixF r)
        {
            // K' = RT * K * R

            var rt = r.GetTranspose();
            // K' = Rᵀ·K·R, evaluated left to right.
            var k1 = rt.Multiply(this);
            var k2 = k1.Multiply(r);

            // The shape is taken from the product, so a non-square R can change it.
            this.Cols = k2.Cols;
            this.Rows = k2.Rows;
            this.Values = k2.Values;
        }

        public void Symmetrize()
        {
            // The upper triangle is the source and the lower-triangle entries are overwritten with
            // it.
            for (int i = 1; i < this.Rows; i++)
                for (int j = 0; j < i; j++)
                    this[i, j] = this[j, i];
        }

        /// <summary>
        /// Multiplies all elements of the matrix by a non-zero float.
        /// </summary>
        /// <param name="factor">Non-zero float by which to multiply matrix</param>
        public void Scale(float factor)
        {
            for (int i = 0; i < this.Values.Count; i++)
                this.Values[i] *= factor;
        }

        /// <summary>
        /// Returns the scaled matrix.
        /// </summary>
        /// <param name="factor">Non-zero float by which to multiply matrix</param>
        /// <returns>Scaled matrix</returns>
        public MatrixF Scaled(float factor)
        {
            MatrixF MatF = (MatrixF)this.Clone();
            MatF.Scale(factor);
            return MatF;
        }

        public List<float> Multiply(List<float> array)
        {
            float sum = 0;
            // The result has Rows entries, and the array must hold at least Cols values.
            List<float> result = new List<float>(array.Count);
            for (int i = 0; i < this.Rows; i++)
            {
                sum = 0;
                for (int j = 0; j < this.Cols; j++)
                {
                    sum += this[i, j] * array[j];
                }

                result.Add(sum);
            }

            return result;
        }

        public MatrixF Multiply(MatrixF aMatrix)
        {
            int i, j, l;
            int m = aMatrix.Cols;
            float termSum;
            // The product is Rows × aMatrix.Cols. this.Cols must equal aMatrix.Rows, and this is
            // not checked.
            MatrixF product = new MatrixF(this.Rows, m);
            for (i = 0; i < this.Rows; i++)
                for (j = 0; j < m; j++)
                {
                    termSum = 0.0f;
                    for (l = 0; l < this.Cols; l++)
                        termSum = termSum + this[i, l] * aMatrix[l, j];

                    product[i, j] = termSum;
                }

            return product;
        }

        #endregion Features

        #region Properties

        /// <summary>
        /// Gets a value indicating if the matrix is diagonal.
        /// </summary>
        public override bool IsDiagonal
        {
            get
            {
                // The test uses exact comparison with 0f, so even a tiny off-diagonal value makes
                // the matrix non-diagonal.
                if (!this.IsSquare)
                    return false;
                for (int i = 0; i < this.Rows; i++)
                    for (int j = 0; j < this.Rows; j++)
                        if (i != j && this[i, j] != 0f)
                            return false;

                return true;
            }
        }

        /// <summary>
        /// Gets the comatrix of the matrix.
        /// </summary>
        public MatrixF GiveComatrix()
        {
            MatrixF matrix = new MatrixF(this.Rows, this.Cols);

            for (int i = 0; i < this.Rows; i++)
            {
                for (int j = 0; j < this.Cols; j++)
                {
                    // Each entry is a signed minor. For a 3×3 matrix, each one is a 2×2
                    // determinant.
                    matrix[i, j] = this.GetCofactor(i, j);
                }
            }

            return matrix;
        }

        #endregion Properties
    }
}
