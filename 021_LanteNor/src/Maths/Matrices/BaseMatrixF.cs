using System;
using System.Collections.Generic;
using LanteNor.Globalization;

namespace LanteNor.Maths.Matrices
{
    /// <summary>
    /// Représente un matrice générique souple d'éléments de type <see cref="float"/>
    /// </summary>
    public class BaseMatrixF
    {
        #region >>>> Private member attributes
        private int _rows;
        private int _cols;
        private List<float> _values;
        #endregion

        #region >>>> Public methods
        /// <summary>
        /// Vérifie si les indices <paramref name="i"/> et <paramref name="j"/> sont valides dans la matrice
        /// Lance une <see cref="Exception"/> siune des valeurs est invalide
        /// </summary>
        /// <param name="i">Indice de la rangée</param>
        /// <param name="j">Indice de la colonne</param>
        public void CheckBounds(int i, int j)
        {
            if (i < 0 || i >= _rows)
            {
                throw new Exception(String.Format("Rangée de la matrice invalide : {0} < 0 ou {1} > {2}", i, i, _rows));
            }
            if (j < 0 || j >= _cols)
            {
                throw new Exception(String.Format("Colonne de la matrice invalide : {0} < 0 ou {1} > {2}", j, j, _cols));
            }
        }

        /// <summary>
        /// Clone cette matrice
        /// </summary>
        /// <returns>Une nouvelle matrice identique à celle-ci</returns>
        public BaseMatrixF Clone()
        {
            // The clone keeps this matrix's type. The value list is copied, so later edits to the
            // clone never show in this matrix.
            BaseMatrixF clone = (BaseMatrixF)this.MemberwiseClone();
            clone._values = new List<float>(_values);
            return clone;
        }
        #endregion

        #region >>>> Protected properties
        /// <summary>
        /// Contient les valeurs de la matrices sous une liste de réel
        /// N'est accessible que ux classes dérviant de <see cref="BaseMatrixF"/>
        /// </summary>
        protected List<float> Values
        {
            get { return _values; }
            set { _values = value; }
        }
        /// <summary>
        /// Obtient/Modifie le nombre de rangée de la matrice
        /// </summary>
        public int Rows
        {
            get { return this._rows; }
            protected set { this._rows = value; }
        }
        /// <summary>
        /// Obtient/Modifie le nombre de colonne de la matrice
        /// </summary>
        public int Cols
        {
            get { return this._cols; }
            protected set { this._cols = value; }
        }
        #endregion
        #region >>>> Public properties
        /// <summary>
        /// Indique si la matrice est diagonale ou non
        /// </summary>
        public virtual bool IsDiagonal
        {
            // True only for DiagonalMatrixF and its subclasses, not for a general matrix whose
            // off-diagonal values happen to be zero.
            get { return this is DiagonalMatrixF; }
        }
        /// <summary>
        /// Indique si la matrice carré (Nombre de ligne = Nombre de colonne) ou pas.
        /// </summary>
        public bool IsSquare { get { return this._rows == this._cols; } }
        /// <summary>
        /// Obtient/Modifie la valeur de l'élément dont les indices spécifiés sont <paramref name="i"/> (rangée) et <paramref name="j"/> (colonne).
        /// </summary>
        /// <param name="i">La rangée de votre élément</param>
        /// <param name="j">La colonne de votre élément</param>
        /// <returns>L'élément désiré</returns>
        public virtual float this[int i, int j]
        {
            get
            {
                // Values are stored column by column: with 3 rows, element (1, 2) sits at index 2
                // * 3 + 1 = 7. No bounds check is made here; call CheckBounds first when indices
                // come from outside.
                return this._values[j * this._rows + i];
            }
            set
            {
                this._values[j * _rows + i] = value;
            }
        }
        #endregion
        #region >>>> Constructors
        #endregion
    }
}
