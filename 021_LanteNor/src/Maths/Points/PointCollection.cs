using System;
using System.Collections.Generic;
using System.Collections;
using LanteNor.BaseClasses.Collections;

namespace LanteNor.Maths.Points
{
    /// <summary>
    /// Représen tune liste maintenant des points en mémoire avec récupération des limites inférieures et supérieurs.
    /// </summary>
    public class PointCollection<T> : IList<T>, IPointCollection<T>, ICollection where T : IPoint, new()
    {
        #region >>>> Private member attributes
        List<T> _points;
        T _lowerBound;
        T _upperBound;
        PointComparer<T> _comparer = new PointComparer<T>();
        #endregion
        #region >>>> Constructors
        /// <summary>
        /// Constructeur surchargé de la liste de point avec un tableau de point spécifique passé en paramètre.
        /// </summary>
        /// <param name="collection">La collection contenant les points uniques qui devront être ajoutés en mémoire.</param>
        public PointCollection(IEnumerable<T> collection)
        {
            // The given points are copied as they are; no uniqueness check is made here, despite
            // the parameter text.
            _points = new List<T>(collection);
            ResetBounds();
        }

        /// <summary>
        /// Constructeur vide de la liste des points.
        /// </summary>
        public PointCollection()
        {
            _points = new List<T>();
            ResetBounds();
        }
        /// <summary>
        /// Constructeur surchargé avec une capacité prédéfinie pour la liste.
        /// </summary>
        /// <param name="capacity">Nombre de point sous forme de capacité.</param>
        public PointCollection(int capacity)
        {
            _points = new List<T>(capacity);
            ResetBounds();
        }
        #endregion
        #region >>>> Private and protected methods
        /// <summary>
        /// Bounds are reset to -infinity and +infinity on every axis, which means "not known"
        /// rather than the true extent of the points.
        /// </summary>
        private void ResetBounds()
        {
            // For a reference type T, default(T) is null, so a new point is created; for a value
            // type, the default value is used directly.
            _lowerBound = (default(T) != null) ? default(T) : new T();
            _upperBound = (default(T) != null) ? default(T) : new T();
            // The loop runs over the dimension of the point instance, so a T whose Dimension is 0
            // leaves both bounds untouched.
            for (int i = 0; i < _lowerBound.Dimension; i++)
            {
                _lowerBound[i] = Double.NegativeInfinity;
                _upperBound[i] = Double.PositiveInfinity;
            }
        }
        #endregion
        #region >>>> Public methods
        /// <summary>
        /// Si le point à ajouter est unique avec une vérification effectuée pour chaque dimension du système d'axe, on ajoute le point en question.
        /// </summary>
        /// <param name="pt">Point en cours de vérification</param>
        /// <param name="tolerance">Marge d'approximation entre chaque dimension.</param>
        /// <returns>Retourne true si le point peut être inséré.</returns>
        public bool AddIfUnique(T pt, double tolerance)
        {
            // The comparer is shared state, so the criteria have to be set just before the
            // predicate runs; calls from several threads at once would overwrite each other's
            // criteria.
            this._comparer.PointCriteria = pt;
            this._comparer.Tolerance = tolerance;
            if (this._points.Exists(_comparer.ApproxEqualsPredicate)) return false;
            this.Add(pt);
            return true;
        }

        /// <summary>
        /// Ajoute le point s'il n'est pas déjà présent dans la liste.
        /// </summary>
        /// <param name="pt">Point en cours de vérification</param>
        /// <returns>Retourne true si le point a été inséré.</returns>
        public bool AddIfUnique(T pt)
        {
            // Uses plain equality through IndexOf; the overload that takes a tolerance is needed
            // to catch near-duplicates.
            if (this.IndexOf(pt) >= 0) return false;
            this.Add(pt);
            return true;
        }

        /// <summary>
        /// Ajoute des points issues d'une collection de manière simple.
        /// </summary>
        /// <param name="points">Ensemble de point a ajouter à la liste.</param>
        public void AddRange(IEnumerable<T> points)
        {
            if (points != null)
            {
                foreach (T point in points)
                {
                    // Each point goes through Add so the bounds are widened point by point.
                    Add(point);
                }
            }
        }

        /// <summary>
        /// Permet de trier les points depuis la liste de façon la plus simple.
        /// </summary>
        /// <param name="axis">Ensemble des valeurs de tri pour chaque axe défini précédemment.</param>
        public void SortWithSpecifiedAxis(params int[] axis)
        {
            this._comparer.AxisCompareCriteria = axis;
            // The comparer keeps this axis order, so later sorts reuse it until it is changed.
            _points.Sort(_comparer);
        }
        /// <summary>
        /// Effectue un tri général pour l'axe X.
        /// </summary>
        public void SortX()
        {
            if (_comparer.Dimension >= 1)
            {
                // A new int[1] holds a single 0, which is the X axis.
                int[] axis = new int[1];
                this.SortWithSpecifiedAxis(axis);
            }
            else
            {
                throw new Exception("Cannot sort on X if there's not at least 1 Dimension in your points");
            }
        }
        /// <summary>
        /// Effectue un tri général pour l'axe Y.
        /// </summary>
        public void SortY()
        {
            if (_comparer.Dimension >= 2)
            {
                this.SortWithSpecifiedAxis(1);
            }
            else
            {
                throw new Exception("Cannot sort on Y if there's not at least 2 Dimensions in your points");
            }
        }
        /// <summary>
        /// Effectue un tri général pour l'axe Z.
        /// </summary>
        public void SortZ()
        {
            if (_comparer.Dimension >= 3)
            {
                this.SortWithSpecifiedAxis(2);
            }
            else
            {
                throw new Exception("Cannot sort on Z if there's not at least 3 Dimensions in your points");
            }
        }
        /// <summary>
        /// Suppréssion d'un point si ce dernier à un point identique avec une marge d'approximatio nde Tolerance.
        /// </summary>
        /// <param name="tolerance">Marge d'approximation pour chaques axes définis depuis l'espace de point.</param>
        /// <returns>Retourne true si au moins un point a été supprimé.</returns>
        public bool RemoveDuplicate(double tolerance)
        {
            this._comparer.Tolerance = tolerance;
            int initialCount = this.Count;
            // The loop walks backwards so that RemoveAt does not shift the indices still to be
            // visited. The match count includes the point itself, so each group of near-equal
            // points shrinks to its earliest member: if points 0 and 2 match, point 2 is removed,
            // then point 0 is kept because it now matches only itself.
            for (int i = this.Count - 1; i >= 0; i--)
            {
                this._comparer.PointCriteria = this[i];
                // FindAll scans the whole list for each point, so the method takes time
                // proportional to the square of Count.
                if (this._points.FindAll(this._comparer.ApproxEqualsPredicate).Count > 1)
                {
                    this.RemoveAt(i);
                }
            }
            return (initialCount != this.Count);
        }
        #endregion
        #region >>>> IList<T> implementation
        /// <summary>
        /// Returns the index of the given in the points.
        /// </summary>
        /// <param name="item"></param>
        /// <returns></returns>
        public int IndexOf(T item)
        {
            return _points.IndexOf(item);
        }
        /// <summary>
        /// Insères un point à l'endroit spécifié avec l'index de cet endroit.
        /// </summary>
        /// <param name="index">Index de l'endroit.</param>
        /// <param name="item">Point a insérer</param>
        public void Insert(int index, T item)
        {
            _points.Insert(index, item);
            // Insert widens the bounds with the new point, the same way Add does.
            MathFunctions.AdjustBounds(item, ref _lowerBound, ref _upperBound);
        }
        /// <summary>
        /// Supprime un point à l'index spécifié
        /// </summary>
        /// <param name="index"></param>
        public void RemoveAt(int index)
        {
            // The point is read before it is removed because the bounds test needs it.
            T toRemove = _points[index];
            int xLowerBound = MathFunctions.ShareCoordinate(toRemove, _lowerBound);
            int xUpperBound = MathFunctions.ShareCoordinate(toRemove, _upperBound);
            // A bound cannot be shrunk one point at a time, so when the removed point shares a
            // coordinate with a bound, both bounds are reset.
            if (xLowerBound > -1 || xUpperBound > -1)
            {
                ResetBounds();
            }
            _points.RemoveAt(index);
        }
        /// <summary>
        /// Obtient/Modifie un point depuis sont index dans cette structure.
        /// </summary>
        /// <param name="index">Obtient/Modifie un point associe à son index.</param>
        /// <returns>Le point issu de la position index.</returns>
        public virtual T this[int index]
        {
            get
            {
                return _points[index];
            }
            set
            {
                T old = _points[index];
                // Assigning an equal point changes nothing and raises no event. A null old item
                // would throw here.
                if (!old.Equals(value))
                {
                    _points[index] = value;
                    // The bounds are updated through OnItemModified, not here.
                    this.OnItemModified(new ListEventArgs<T>(old, value));
                }
            }
        }
        #endregion
        #region >>>> ICollection<T> implementation
        /// <summary>
        /// Ajoute un point depuis un objet quelconque en paramètre.
        /// </summary>
        /// <param name="item">Point a ajouter en mémoire.</param>
        public void Add(T item)
        {
            _points.Add(item);
            MathFunctions.AdjustBounds(item, ref _lowerBound, ref _upperBound);
        }
        /// <summary>
        /// Efface l'ensemble des points en mémoire de cette structure.
        /// </summary>
        public void Clear()
        {
            _points.Clear();
            // Bounds go back to the unknown state along with the points.
            ResetBounds();
        }
        /// <summary>
        /// Indique si cette structure contient un point spécifique.
        /// </summary>
        /// <param name="item">Point a rechercher dans la liste de point.</param>
        /// <returns>Retournve true si le point fait partins de cette liste.</returns>
        public bool Contains(T item)
        {
            return _points.Contains(item);
        }
        /// <summary>
        /// Copie toutes les vingularités de cet objet dans un tableau passé en paramètre.
        /// </summary>
        /// <param name="array">Tableau a se faire copier les informations.</param>
        /// <param name="arrayIndex">Index de départ du tableau</param>
        public void CopyTo(T[] array, int arrayIndex)
        {
            _points.CopyTo(array, arrayIndex);
        }
        /// <summary>
        /// Obtient le nombre de points actuellement présent en mémoire.
        /// </summary>
        public int Count
        {
            get { return _points.Count; }
        }
        /// <summary>
        /// Indique si cette structure est accessible en lecture seule.
        /// </summary>
        public bool IsReadOnly
        {
            get { return false; }
        }
        /// <summary>
        /// Supprime un point depuis sont objet.
        /// </summary>
        /// <param name="item">Point a supprimer de la ligne.</param>
        /// <returns>Retourne true si le point a été trouvé et supprimer</returns>
        public bool Remove(T item)
        {
            if (_points.Remove(item))
            {
                // Only a point that was actually removed can reset the bounds.
                int xLowerBound = MathFunctions.ShareCoordinate(item, _lowerBound);
                int xUpperBound = MathFunctions.ShareCoordinate(item, _upperBound);
                if (xLowerBound > -1 || xUpperBound > -1)
                {
                    ResetBounds();
                }
                return true;
            }
            return false;
        }
        #endregion
        #region >>>> Event implementation
        /// <summary>
        /// Appelle la fonction approprié lorsqu'un point est modifié dans cette liste pour mettre à jour les propriétés.
        /// </summary>
        /// <param name="e">Evenement issue des arguments reçu comme quoi un point à été modifié.</param>
        protected void OnItemModified(ListEventArgs<T> e)
        {
            T old = e.OldItem;
            T _new = e.NewItem;
            // When the replaced point lay on a bound, both bounds are reset; otherwise they are
            // only widened with the new point.
            int xLowerBound = MathFunctions.ShareCoordinate((IPoint)old, (IPoint)this._lowerBound);
            int xUpperBound = MathFunctions.ShareCoordinate((IPoint)old, (IPoint)this._upperBound);
            if (xLowerBound > -1 || xUpperBound > -1)
            {
                this.ResetBounds();
            }
            else
            {
                MathFunctions.AdjustBounds(_new, ref _lowerBound, ref _upperBound);
            }

            // The event is raised only after the bounds are up to date, so handlers see the new
            // bounds.
            if (ItemModified != null) ItemModified(this, e);
        }
        /// <summary>
        /// Evenement raised lorsqu'un item est modifié dans la liste. Le point doit être modifié directement via le setter.
        /// </summary>
        public event EventHandler<ListEventArgs<T>> ItemModified;
        #endregion
        #region >>>> IPointCollection<T> implementation
        /// <summary>
        /// Point limité inférieurement dans cette structure de donnée.
        /// ** ATTENTION **, ceci a un impact certain en performance en fonction du nombre de points
        /// présent en mémoire. Il est donc conseillé de ne pas utiliser cette propriété tant qu'il est possible pour vous de définir vos bornes
        /// inférieur et supérieur par vous même.
        /// </summary>
        public T LowerBound
        {
            get
            {
                // The full recomputation over every point runs only when the bound reports IsNaN.
                if (this._lowerBound.IsNaN) MathFunctions.GetBounds(this._points, ref this._lowerBound, ref this._upperBound);
                return this._lowerBound;
            }
        }
        /// <summary>
        /// Point limité superieurement dans cette structure de donnée.
        /// ** ATTENTION **, ceci a un impact certain en performance en fonction du nombre de points
        /// présent en mémoire. Il est donc conseillé de ne pas utiliser cette propriété tant qu'il est possible pour vous de définir vos bornes
        /// inférieur et supérieur par vous même.
        /// </summary>
        public T UpperBound
        {
            get
            {
                if (this._upperBound.IsNaN) MathFunctions.GetBounds(this._points, ref this._lowerBound, ref this._upperBound);
                return this._upperBound;
            }
        }
        #endregion

        #region >>>> IEnumerable<T> implementation
        public IEnumerator<T> GetEnumerator()
        {
            return this._points.GetEnumerator();
        }

        public void CopyTo(Array array, int index)
        {
            (_points as ICollection).CopyTo(array, index);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return _points.GetEnumerator();
        }

        public bool IsSynchronized
        {
            get { return (_points as ICollection).IsSynchronized; }
        }

        public object SyncRoot
        {
            get { return (_points as ICollection).SyncRoot; }
        }
        #endregion
    }
}
