using System;
using System.Threading;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace LanteNor.BaseClasses.Collections
{
    /// <summary>
    /// Classe représentant une implementation de IList permettant d'y inclure les notifications
    /// pour cette dernière.
    /// </summary>
    /// <typeparam name="T">Type de la liste en cours.</typeparam>
    public abstract class ListWithEventsBase<T> : IList<T>, System.Collections.IList
    {
        #region >>>> Protected properties
        /// <summary>
        /// Liste interne de la classe permettant d'y restructurée les éléments internes
        /// </summary>
        protected abstract IList<T> List { get; }
        #endregion

        #region >>>> IList<T> implementation
        #region -- Add --
        /// <summary>
        /// Ajoute un nouvel élément dans la liste
        /// </summary>
        /// <param name="item">Nouvel élément à ajouter</param>
        public void Add(T item)
        {
            this.List.Add(item);
            // The event data for an addition has no old item, only the new one.
            this.OnItemAdded(new ListEventArgs<T>(default(T), item));
        }
        #endregion
        #region -- Insert --
        /// <summary>
        /// Insère un élément dans une position donnée
        /// </summary>
        /// <param name="index">Position où insérer l'élément</param>
        /// <param name="item">Elément à insérer</param>
        public void Insert(int index, T item)
        {
            this.List.Insert(index, item);
            this.OnItemAdded(new ListEventArgs<T>(default(T), item));
        }
        #endregion
        #region -- Item --
        /// <summary>
        /// Obtient/Modifie un objet à l'index donné
        /// </summary>
        public T this[int index]
        {
            get { return this.List[index]; }
            set
            {
                // The replaced item is read first so the event can report both.
                T oldItem = this.List[index];
                this.List[index] = value;
                this.OnItemModified(new ListEventArgs<T>(oldItem, value));
            }
        }
        #endregion
        #region -- Remove --
        /// <summary>
        /// Supprime un objet de la liste
        /// </summary>
        /// <param name="item">Objet à supprimer</param>
        /// <returns>True si l'objet a été supprimé</returns>
        public bool Remove(T item)
        {
            bool isRemoved = this.List.Remove(item);
            // The event is raised only when an item was actually removed.
            if (isRemoved)
            {
                this.OnItemRemoved(new ListEventArgs<T>(item, default(T)));
            }
            return isRemoved;
        }
        #endregion
        #region -- RemoveAt --
        /// <summary>
        /// Supprime un objet de la listt
        /// </summary>
        /// <param name="index">Index de l'élément à supprimer</param>
        public void RemoveAt(int index)
        {
            // The item is read before removal so the event can report it.
            T item = this.List[index];
            this.List.RemoveAt(index);
            this.OnItemRemoved(new ListEventArgs<T>(item, default(T)));
        }
        #endregion
        #region -- Clear --
        /// <summary>
        /// Efface tous les objets de la liste.
        /// </summary>
        [NineRays.Obfuscator.DontStub]
        [NineRays.Obfuscator.DontAnonymize]
        public void Clear()
        {
            // A copy is taken so handlers can still see the removed items, since the event is
            // raised before the list is emptied.
            Collection<T> removedItems = new Collection<T>(this.List);
            this.OnItemRemoved(new ListEventArgs<T>(removedItems, (IEnumerable<T>)null));
            this.List.Clear();
        }
        #endregion
        #endregion
        #region >>>> Enums and Delegates
        #region -- EventHandler ItemAdded  --
        /// <summary>
        /// Se produit lorsqu'un élément est ajouté dans la liste
        /// </summary>
        public event EventHandler<ListEventArgs<T>> ItemAdded;
        /// <summary>
        /// Implementation de ItemAdded
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnItemAdded(ListEventArgs<T> e)
        {
            if (ItemAdded != null)
            {
                ItemAdded(this, e);
            }
        }
        #endregion
        #region -- EventHandler ItemRemoved --
        /// <summary>
        /// Se produit lorsqu'un élément est supprimé de la liste
        /// </summary>
        public event EventHandler<ListEventArgs<T>> ItemRemoved;
        /// <summary>
        /// Implementation de ItemRemoved
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnItemRemoved(ListEventArgs<T> e)
        {
            if (ItemRemoved != null)
            {
                ItemRemoved(this, e);
            }
        }
        #endregion
        #region -- EventHandler ItemModified --
        /// <summary>
        /// Se produit lorsqu'un élément de la liste est modifié
        /// </summary>
        public event EventHandler<ListEventArgs<T>> ItemModified;
        /// <summary>
        /// Implementation de ItemModified
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnItemModified(ListEventArgs<T> e)
        {
            if (ItemModified != null)
            {
                ItemModified(this, e);
            }
        }
        #endregion
        #endregion
        #region >>>> IList<T> implementation
        #region -- IndexOf --
        /// <summary>
        /// Determine l'index de l'objet en cours
        /// </summary>
        /// <param name="item">Item à connaître l'index</param>
        /// <returns>L'index de l'item</returns>
        public int IndexOf(T item){return List.IndexOf(item);}
        #endregion
        #region -- Contains --
        /// <summary>
        /// Détermine si un objet existe ou non dans la liste
        /// </summary>
        /// <param name="item">Objet à tester</param>
        /// <returns>True si l'objet existe</returns>
        public bool Contains(T item) { return List.Contains(item); }
        #endregion
        #region -- CopyTo --
        /// <summary>
        /// Copie l'intégralité des éléments de cette listet les met dans un tableau.
        /// </summary>
        /// <param name="array">Tableau de destination</param>
        /// <param name="arrayIndex">Index du tableau.</param>
        public void CopyTo(T[] array, int arrayIndex) { List.CopyTo(array,arrayIndex); }
        #endregion
        #region -- Count --
        /// <summary>
        /// Obtient le nombres d'éléments présent dans la liste
        /// </summary>
        public int Count
        {
            get { return List.Count; }
        }
        #endregion
        #region -- IsReadOnly --
        /// <summary>
        /// Indique si la liste est en lecture seule ou non
        /// </summary>
        public bool IsReadOnly
        {
            get { return false; }
        }
        #endregion
        #region -- GetEnumerator --
        /// <summary>
        /// Obtient l'énumérateur de la liste.
        /// </summary>
        /// <returns>L'énumérateur de la liste</returns>
        public IEnumerator<T> GetEnumerator() { return List.GetEnumerator(); }
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() { return List.GetEnumerator(); }
        #endregion
        #endregion
        #region >>>> IList implementation
        #region -- Add --
        /// <summary>
        /// Ajoute un objet dans la liste.
        /// </summary>
        /// <param name="item">Item à ajouter dans la liste</param>
        /// <returns>L'index de l'item dans la liste</returns>
        public int Add(object item)
        {
            VerifyValueType(item);
            Add((T)item);
            // Assumes Add appends at the end, so the new item's index is Count - 1.
            return Count - 1;
        }
        /// <summary>
        /// Détermine si la liste contient un item
        /// </summary>
        /// <param name="item">Item à tester si la liste contient</param>
        /// <returns>True si la liste contient l'objet</returns>
        public bool Contains(object item)
        {
            return IsCompatibleObject(item) && Contains((T)item);
        }
        /// <summary>
        /// Détermine l'index d'un objet de la liste.
        /// </summary>
        /// <param name="item">Objet pour lequel chercher l'index.</param>
        /// <returns>L'index de l'objet. -1 Si l'objet est inconnu</returns>
        public int IndexOf(object item)
        {
            if (IsCompatibleObject(item)) return IndexOf((T)item);
            return -1;
        }
        /// <summary>
        /// Insère un objet à l'index donné
        /// </summary>
        /// <param name="index">Index à insérer</param>
        /// <param name="item">Objet à insérer</param>
        public void Insert(int index, object item)
        {
            VerifyValueType(item);
            Insert(index,(T)item);
        }
        #endregion
        #region -- IsFixedSize --
        /// <summary>
        /// Determine si la liste est d'une taille fixe
        /// </summary>
        public bool IsFixedSize
        {
            get { return false; }
        }
        #endregion
        #region -- Remove --
        /// <summary>
        /// Supprime un objet de la liste.
        /// </summary>
        /// <param name="item">Item à supprimer</param>
        public void Remove(object item)
        {
            if (IsCompatibleObject(item)) Remove((T)item);
        }
        #endregion
        #region -- Item --
        object System.Collections.IList.this[int index]
        {
            get { return this[index]; }
            set 
            {
                // Wrong types throw here, before the cast, for both setting and adding.
                VerifyValueType(value);
                this[index] = (T)value;
            }
        }
        #endregion
        #region -- CopyTo --
        /// <summary>
        /// Copie l'intégralité des éléments d'un tableau à une position
        /// </summary>
        /// <param name="array">Tableau de destination</param>
        /// <param name="index">Index du tableau</param>
        public void CopyTo(Array array, int index){(List as System.Collections.ICollection).CopyTo(array, index);}
        #endregion
        #region -- IsSynchronized --
        /// <summary>
        /// Indique si la liste est synchronisé ou non (Multi-Thread).
        /// </summary>
        public bool IsSynchronized
        {
            get{ return false; }
        }
        #endregion
        #region -- SyncRoot --
        [NonSerialized]
        private object _syncRoot;
        /// <summary>
        /// Obtient l'objet sur lequel repose la liste.
        /// </summary>
        public object SyncRoot
        {
            get
            {
                if (_syncRoot == null)
                {
                    // Only the first object stored wins, so concurrent first calls all get the
                    // same SyncRoot.
                    Interlocked.CompareExchange(ref _syncRoot, new object(), null);
                }
                return _syncRoot;
            }
        }
        #endregion
        #endregion
        #region >>>> Private methods
        private static void VerifyValueType(object value)
        {
            if (!IsCompatibleObject(value))
            {
                throw new Exception();
            }
        }

        private static bool IsCompatibleObject(object value)
        {
            // Null is accepted only when T is a reference type.
            if ((value is T) || (value == null && !typeof(T).IsValueType))
            {
                return true;
            }
            return false;
        }
        #endregion
    }
}
