using System;
using System.Collections.Generic;


namespace LanteNor.BaseClasses.Collections
{ 
    /// <summary>
    /// Event argument for Range events
    /// </summary>
    public class ListEventArgs<T> : EventArgs
    {
        IEnumerable<T> _oldItem, _newItem;
        bool _rangeEvent;

        /// <summary>
        /// Constructor for Set Event.
        /// </summary>
        public ListEventArgs(T oldItem, T newItem)
        {
#if !PocketPC && !WindowsCE && !WindowsCE2
            System.Collections.ObjectModel.Collection<T> coll = new System.Collections.ObjectModel.Collection<T>();
            coll.Add(oldItem);
            _oldItem = coll;
            coll = new System.Collections.ObjectModel.Collection<T>();
            coll.Add(newItem);
            _newItem = coll;
#else
            List<T> coll = new List<T>();
            coll.Add(oldItem);
            _oldItem = coll;

            coll = new List<T>();
            coll.Add(newItem);
            _newItem = coll; 
#endif
        }

        /// <summary>
        /// Constructor for Range Event.
        /// </summary>
        public ListEventArgs(IEnumerable<T> oldItem, IEnumerable<T> newItem)
        {
            _oldItem = oldItem;
            _newItem = newItem;
            _rangeEvent = true;
        }

        
        /// <summary>
        /// If true this event comes from a Range and not a set.
        /// </summary>
        public bool IsRangeEvent
        {
            get { return _rangeEvent; }
        }

        /// <summary>
        /// The old item
        /// </summary>
        public T OldItem
        {
            get
            {
                IEnumerator<T> enumerator = _oldItem.GetEnumerator();
                return enumerator.MoveNext() ? enumerator.Current : default(T);
            }
        }

        /// <summary>
        /// The new item
        /// </summary>
        public T NewItem
        {
            get
            {
                IEnumerator<T> enumerator = _newItem.GetEnumerator();
                return enumerator.MoveNext() ? enumerator.Current : default(T);
            }
        }

        /// <summary>
        /// Items replaced
        /// </summary>
        public IEnumerable<T> OldItems
        {
            get { return _oldItem; }
        }
        /// <summary>
        /// New items
        /// </summary>
        public IEnumerable<T> NewItems
        {
            get { return _newItem; }
        }
    }
}
