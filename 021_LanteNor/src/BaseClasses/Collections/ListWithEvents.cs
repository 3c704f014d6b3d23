namespace LanteNor.BaseClasses.Collections
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;

    /// <summary>
    /// Generic list implementation with events on item added, removed or modified.
    /// </summary>
    /// <typeparam name="T">Type of items.</typeparam>
    public class ListWithEvents<T> : ListWithEventsBase<T>
    {
        #region Fields

        /// <summary>
        /// Private list instance.
        /// </summary>
        private List<T> _list;

        #endregion Fields

        /// <summary>
        /// Initializes a new instance of the <see cref="ListWithEvents&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="capacity">Capacity of the list</param>
        public ListWithEvents(int capacity)
        {
            // A negative capacity throws here; no ItemAdded event is raised by any constructor.
            this._list = new List<T>(capacity);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListWithEvents&lt;T&gt;"/> class.
        /// </summary>
        public ListWithEvents()
        {
            this._list = new List<T>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ListWithEvents&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="collection">Collection containing items to fill the list</param>
        public ListWithEvents(IEnumerable<T> collection)
        {
            // The items are copied into a new inner list, so later changes to the source
            // collection do not reach this list.
            this._list = new List<T>(collection);
        }

        /// <summary>
        /// Adds the items of a collection to the list.
        /// </summary>
        /// <param name="collection">Collection of items to add.</param>
        public void AddRange(IEnumerable<T> collection)
        {
            // The list is updated before the event so that handlers already see the new contents.
            this._list.AddRange(collection);
            // One event covers the whole batch: old items are null and the new items are the
            // passed enumerable itself, not a copy.
            this.OnItemAdded(new ListEventArgs<T>(null, collection));
        }

        /// <summary>
        /// Searches for an element that matches the conditions defined by the specified predicate, and returns the first occurrence within the entire List.
        /// </summary>
        /// <param name="match">Method to test objects in the list.</param>
        /// <returns>First occurence of an item satisfying test conditions, or null if none found.</returns>
        public T Find(Predicate<T> match)
        {
            return this._list.Find(match);
        }

        /// <summary>
        /// Determines whether the list contains elements that match the conditions defined by the specified predicate.
        /// </summary>
        /// <param name="match">Method to test objects in the list.</param>
        /// <returns>True if at least one item satisfies the test conditions, else false.</returns>
        public bool Exists(Predicate<T> match)
        {
            return this._list.Exists(match);
        }

        /// <summary>
        /// Sorts the items in the current list.
        /// </summary>
        public void Sort()
        {
            // None of the Sort overloads raise an event, although item positions change.
            this._list.Sort();
        }

        /// <summary>
        /// Sorts the items in the current list with a specific comparison method.
        /// </summary>
        /// <param name="comparison">Comparison method used to sort the list.</param>
        public void Sort(Comparison<T> comparison)
        {
            this._list.Sort(comparison);
        }

        /// <summary>
        /// Sorts the items in the current list with a specific comparer.
        /// </summary>
        /// <param name="comparer">Comparer used to sort the list.</param>
        public void Sort(IComparer<T> comparer)
        {
            this._list.Sort(comparer);
        }

        /// <summary>
        /// Sorts the items in the current list with a specific comparer.
        /// </summary>
        /// <param name="index">Index of the first element to consider in the list.</param>
        /// <param name="count">Count of elements to consider in the list.</param>
        /// <param name="comparer">Comparer used to sort the list.</param>
        public void Sort(int index, int count, IComparer<T> comparer)
        {
            this._list.Sort(index, count, comparer);
        }

        /// <summary>
        /// Selects all the elements that match the following predicate.
        /// </summary>
        /// <param name="Predicate">Predicate used to select elements from the list.</param>
        /// <returns>List of all elements in the list matching the passed predicate.</returns>
        public List<T> FindAll(Predicate<T> Predicate)
        {
            return this._list.FindAll(Predicate);
        }

        /// <summary>
        /// Inserts the elements of a collection into the list at a specified index.
        /// </summary>
        /// <param name="index">Index at which the collection's items will be inserted at.</param>
        /// <param name="collection">Collection of items to insert into the list.</param>
        public void InsertRange(int index, IEnumerable<T> collection)
        {
            this._list.InsertRange(index, collection);
            // Like AddRange, this raises one event for the batch, and the insertion index is not
            // reported.
            this.OnItemAdded(new ListEventArgs<T>(null, collection));
        }

        /// <summary>
        /// Removes a range of elements from the list.
        /// </summary>
        /// <param name="index">Index of the first item to remove from the list.</param>
        /// <param name="count">Count of elements of the list to remove.</param>
        public void RemoveRange(int index, int count)
        {
            // The removed items must be captured first, because they are no longer reachable once
            // RemoveRange has run.
            Collection<T> removed = new Collection<T>();
            for (int i = index; i < index + count; i++)
            {
                removed.Add(this[i]);
            }

            this._list.RemoveRange(index, count);
            // With a count of zero, the event is still raised, with an empty collection.
            this.OnItemRemoved(new ListEventArgs<T>(removed, null));
        }

        /// <summary>
        /// Removes all the elements that match a specified predicate from the list.
        /// </summary>
        /// <param name="match">Predicate used to determine elements to remove from the list.</param>
        public void RemoveAll(Predicate<T> match)
        {
            // The predicate runs twice, once here and once in RemoveAll. It must give the same
            // answer both times or the event will not list what was actually removed.
            List<T> removed = this._list.FindAll(match);
            this._list.RemoveAll(match);
            // This is raised even when nothing matched, with an empty list.
            this.OnItemRemoved(new ListEventArgs<T>(removed, null));
        }

        /// <summary>
        /// Gets the values of the inner list.
        /// </summary>
        protected override IList<T> List
        {
            get
            {
                // This returns the live inner list, so base-class operations change this list
                // directly.
                return this._list;
            }
        }
    }
}
