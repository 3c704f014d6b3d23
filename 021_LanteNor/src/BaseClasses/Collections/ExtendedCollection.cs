namespace LanteNor.BaseClasses.Collections
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Collection of objects deriving from the ExtendedObject abstract class.
    /// </summary>
    /// <typeparam name="T">Type of derived object.</typeparam>
    public class ExtendedCollection<T> : ListWithEvents<T>
        where T : ExtendedObject
    {
        #region Methods

        /// <summary>
        /// Gets an object in the collection with a specified name. Null if none found.
        /// </summary>
        /// <param name="name">Name of the object to find.</param>
        /// <returns>Object with a name matching the passed name, or null if none found.</returns>
        public T GetWithName(string name)
        {
            // The criterion is kept in an instance field that FindWithName reads. Concurrent or
            // nested lookups on the same collection therefore overwrite each other's criterion.
            this.m_sFindCriteria = name;
            return this.Find(this.FindWithName);
        }

        /// <summary>
        /// Finds an object with the name set in the current m_sFindCriteria variable.
        /// </summary>
        /// <param name="item">Object to test.</param>
        /// <returns>True if item name is equal to criteria.</returns>
        private bool FindWithName(T item)
        {
            // String equality here is ordinal and case-sensitive. A null name matches only items
            // whose Name is null.
            if (item.Name == this.m_sFindCriteria)
                return true;
            return false;
        }

        /// <summary>
        /// Gets an object in the collection with a specified id. Null if none found.
        /// </summary>
        /// <param name="id">Id of the object to find.</param>
        /// <returns>Object with an id matching the passed id, or null if none found.</returns>
        public T GetWithId(long id)
        {
            // This shares the field pattern of GetWithName and is not reentrant either.
            this.m_lCriteria = id;
            return this.Find(this.FindWithId);
        }

        /// <summary>
        /// Finds an object with the ID set in the current m_lCriteria variable.
        /// </summary>
        /// <param name="item">Object to test.</param>
        /// <returns>True if item id is equal to criteria.</returns>
        private bool FindWithId(T item)
        {
            if (item.Id == this.m_lCriteria)
                return true;
            return false;
        }

        /// <summary>
        /// Compare two objects by name.
        /// </summary>
        /// <param name="obj1">First object to compare.</param>
        /// <param name="obj2">Second object to compare.</param>
        public int CompareByName(T obj1, T obj2)
        {
            // string.CompareTo is culture-sensitive, and it throws when obj1.Name is null.
            return obj1.Name.CompareTo(obj2.Name);
        }

        /// <summary>
        /// Compare two objects by Id.
        /// </summary>
        /// <param name="obj1">First object to compare.</param>
        /// <param name="obj2">Second object to compare.</param>
        /// <returns>Result of the comparison of the id of the 1st object with the id of the 2nd object.</returns>
        public int CompareById(T obj1, T obj2)
        {
            return obj1.Id.CompareTo(obj2.Id);
        }

        /// <summary>
        /// Removes an object at a specified index in the collection.
        /// </summary>
        /// <param name="index">Index of the object to remove.</param>
        public virtual new void RemoveAt(int index)
        {
            // This goes through Remove so that index removals take the same event and
            // unregistration path as removal by value.
            this.Remove(this[index]);
        }

        /// <summary>
        /// Event handler when an object in the list is modified.
        /// </summary>
        /// <param name="sender">Sender item.</param>
        /// <param name="e">Event args.</param>
        private void obj_Modified(object sender, EventArgs e)
        {
            // The same instance is reported as both old and new, so OnItemModified keeps its
            // existing subscription.
            this.OnItemModified(new ListEventArgs<T>((T)sender, (T)sender));
        }

        /// <summary>
        /// Raises the ItemAdded event. Registers the added item.
        /// </summary>
        /// <param name="e">List event arguments.</param>
        protected override void OnItemAdded(ListEventArgs<T> e)
        {
            base.OnItemAdded(e);
            // Registration follows the base call, so the item's own Modified events are wired only
            // after ItemAdded handlers have run.
            this.RegisterItemEvents(e.NewItem);
        }

        /// <summary>
        /// Raises the ItemRemoved event. Unregisters the removed item from the events.
        /// </summary>
        /// <param name="e">List event arguments.</param>
        protected override void OnItemRemoved(ListEventArgs<T> e)
        {
            base.OnItemRemoved(e);
            this.UnregisterItemEvents(e.OldItem);
        }

        /// <summary>
        /// Raises the ItemModified event. Unregisters the old item versions events and registers the new item version for events.
        /// </summary>
        /// <param name="e">List event arguments.</param>
        protected override void OnItemModified(ListEventArgs<T> e)
        {
            base.OnItemModified(e);
            // Re-wiring happens only when an item is replaced by a different instance.
            if (e.NewItem != e.OldItem)
            {
                this.UnregisterItemEvents(e.OldItem);
                this.RegisterItemEvents(e.NewItem);
            }
        }

        /// <summary>
        /// Registers the events of the passed item.
        /// </summary>
        /// <param name="item">Item to register.</param>
        protected virtual void RegisterItemEvents(T item)
        {
            if (item != null)
            {
                // Each registration adds another subscription, so an item registered twice raises
                // ItemModified twice per change. Every add needs a matching remove.
                item.Modified += new EventHandler(this.obj_Modified);
            }
        }

        /// <summary>
        /// Unregisters the events of the passed item.
        /// </summary>
        /// <param name="item">Item to unregister.</param>
        protected virtual void UnregisterItemEvents(T item)
        {
            if (item != null)
            {
                item.Modified -= this.obj_Modified;
            }
        }

        #endregion Methods

        #region Properties

        /// <summary>
        /// These are scratch fields that hold the criterion of the lookup in progress.
        /// </summary>
        private string m_sFindCriteria;

        private long m_lCriteria;

        #endregion Properties
    }

    /// <summary>
    /// Collection of objects deriving from the ExtendedObject abstract class.
    /// </summary>
    public class ExtendedCollection : ExtendedCollection<ExtendedObject>
    {
    }
}
