namespace LanteNor.Maths.Matrices
{
    using System;

    /// <summary>
    /// Diagonal matrix of floating point values.
    /// </summary>
    public sealed class DiagonalMatrixF : MatrixF
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DiagonalMatrixF"/> class.
        /// </summary>
        /// <param name="nDim">Dimension of the matrix.</param>
        public DiagonalMatrixF(int nDim)
            : base(nDim, 1)
        {
            // The base constructor allocates only nDim floats as an nDim × 1 matrix. The shape is
            // then widened to nDim × nDim while storage stays at nDim values. For example, nDim 4
            // gives 4 values and a 4×4 shape.
            this.Cols = nDim;
        }

        /// <summary>
        /// Gets a value indicating if the matrix is diagonal.
        /// </summary>
        public override bool IsDiagonal
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets or sets the values stored in the matrix, according to their position.
        /// </summary>
        /// <param name="i">Row index of the element.</param>
        /// <param name="j">Column index of the element.</param>
        /// <returns>The value of the element.</returns>
        public override float this[int i, int j]
        {
            get
            {
                // Values[i] holds entry (i,i), and every off-diagonal read yields 0.
                if (i == j)
                    return this.Values[i];
                else
                    return 0f;
            }

            set
            {
                // Writing zero off the diagonal is accepted silently so that generic code filling
                // in zeros still works. Only non-zero values throw.
                if (i == j)
                    this.Values[i] = value;
                else if (i != j && value != 0f)
                    throw new Exception("Terme hors diagonale doit être 0.0");
            }
        }
    }
}
