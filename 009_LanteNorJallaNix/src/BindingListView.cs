/*
 * Keeps a filtered copy of a source collection's items and reports changes to that copy through
 * ListChanged for data binding. Both constructors copy every source item in, and the one taking a
 * ListWithEventsBase also subscribes to its added, removed and modified events. Those handlers
 * test incoming or changed items against the current filter and raise ItemAdded, ItemDeleted or
 * Reset. Setting Filter parses the string into a new filter and calls ApplyFilter, which rescans
 * the source, while RemoveFilter restores every source item. Sorting, searching, indexes and
 * AddNew throw NotSupportedException.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using LanteNor.BaseClasses.Collections;

namespace LanteNor.JallaNix
{
    /// <summary>
    /// Wrapper that implements <see cref="IBindingListView"/> to wrap any <see cref="IBindingList"/>. When
    /// the <see cref="Filter"/> property is set, it will try to apply the filter to the content of
    /// the wrapped <see cref="IBindingList"/>. Currently, <see cref="IBindingList.AddIndex"/> and
    /// <see cref="IBindingList.RemoveIndex"/> are not supported. Sorting is not allowed.
    /// </summary>
    public class BindingListView<T> : ListWithEventsBaseImpl<T>, IBindingListView
    {
        #region Private Fields

        private static readonly Dictionary<string, Func<T, bool>> _filters = new Dictionary<string, Func<T, bool>>();

        /// <summary>
        /// Source that ApplyFilter and RemoveFilter re-read; only the first constructor also
        /// follows its change events.
        /// </summary>
        private ICollection<T> _innerBindingList;
        private FilterParser _filterParser;
        /// <summary>
        /// Starts as EmptyFilter, which accepts every item, so the view mirrors its source until
        /// Filter is set.
        /// </summary>
        private IFilter<T> _currentFilter = new EmptyFilter<T>();
        /// <summary>
        /// Starts empty, so assigning an empty string to Filter before any other value returns
        /// early without parsing.
        /// </summary>
        private string _currentFilterString = string.Empty;

        #endregion

        /// <summary>
        /// Constructor. The list wrapped by this instance is provided.
        /// </summary>
        public BindingListView(ListWithEventsBase<T> bindingList, FilterParser filterParser)
        {
            if (bindingList == null)
            {
                throw new ArgumentNullException("bindingList");
            }
            if (filterParser == null)
            {
                throw new ArgumentNullException("filterParser");
            }

            _innerBindingList = bindingList;
            _filterParser = filterParser;
            // Items are copied unfiltered and no ListChanged is raised here; subscribing after the
            // copy means the handlers only see later changes.
            bindingList.ToList().ForEach(x => Add(x));

            bindingList.ItemAdded += new EventHandler<ListEventArgs<T>>(BindingList_ItemAdded);
            bindingList.ItemRemoved += BindingList_ItemRemoved;
            bindingList.ItemModified += new EventHandler<ListEventArgs<T>>(BindingList_ItemModified);
        }

        /// <summary>
        /// Constructor. The collection wrapped by this instance is provided.
        /// </summary>
        public BindingListView(ICollection<T> collection, FilterParser filterParser)
        {
            if (collection == null)
            {
                throw new ArgumentNullException("collection");
            }
            if (filterParser == null)
            {
                throw new ArgumentNullException("filterParser");
            }

            _innerBindingList = collection;
            _filterParser = filterParser;
            // Only the items present now are copied and no events are subscribed, so later changes
            // appear only when ApplyFilter or RemoveFilter re-reads the collection.
            collection.ToList().ForEach(x => Add(x));
        }

        private void BindingList_ItemModified(object sender, ListEventArgs<T> e)
        {
            // The filter is read once into a local so every item of a range event is tested
            // against the same filter.
            var filter = _currentFilter;
            if (e.IsRangeEvent)
            {
                e.NewItems.ToList().ForEach(x => ProcessItemModified(x, filter));
            }
            else
            {
                ProcessItemModified(e.NewItem, filter);
            }
        }

        /// <summary>
        /// An accepted item not yet shown is added and reported at its new index, and a rejected
        /// item that is shown is removed and reported at the index it had; otherwise no event is
        /// raised.
        /// </summary>
        private void ProcessItemModified(T item, IFilter<T> filter)
        {
            if (filter.Accept(item))
            {
                if (!List.Contains(item))
                {
                    Add(item);
                    OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, IndexOf(item)));
                }
            }
            else
            {
                if (List.Contains(item))
                {
                    var index = IndexOf(item);
                    RemoveAt(index);
                    OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
                }
            }
        }

        private void BindingList_ItemRemoved(object sender, ListEventArgs<T> e)
        {
            if (e.IsRangeEvent)
            {
                // A range removal raises a single Reset rather than one ItemDeleted per item.
                e.OldItems.ToList().ForEach(x => Remove(x));
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, 0));
            }
            else
            {
                // An index of -1 means the item was never in the view, for example because the
                // filter rejected it, so nothing is raised.
                var index = IndexOf(e.OldItem);
                if (index == -1)
                {
                    return;
                }
                RemoveAt(index);
                OnListChanged(new ListChangedEventArgs(ListChangedType.ItemDeleted, index));
            }
        }

        private void BindingList_ItemAdded(object sender, ListEventArgs<T> e)
        {
            var filter = _currentFilter;
            if (e.IsRangeEvent)
            {
                // ToList runs the filter over all new items before any is added; one Reset then
                // stands for the whole range, even when no item passed.
                e.NewItems.Where(x => filter.Accept(x)).ToList().ForEach(x => Add(x));
                OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, 0));
            }
            else
            {                
                if (filter.Accept(e.NewItem))
                {
                    Add(e.NewItem);
                    // IndexOf after Add gives the position the item landed at for the ItemAdded
                    // notification.
                    OnListChanged(new ListChangedEventArgs(ListChangedType.ItemAdded, IndexOf(e.NewItem)));
                }
            }
        }

        #region IBindingListView Members

        public string Filter
        {
            get
            {
                return _currentFilterString;
            }
            set
            {
                // An unchanged string returns early, so re-assigning the same text neither
                // rebuilds nor re-applies the filter; ApplyFilter can be called directly for that.
                if (_currentFilterString == value)
                {
                    return;
                }

                _currentFilterString = value;
                // The string is parsed into a filter for T and passed through FilterBuilder, and
                // the result is stored before ApplyFilter reads it.
                _currentFilter = new FilterBuilder<T>().Add(_filterParser.Parse<T>(value)).Build();
                ApplyFilter();
            }
        }

        public void RemoveFilter()
        {
            // The current filter is cleared, so later source changes are not filtered and setting
            // a Filter string afterwards applies it again.
            _currentFilter = new EmptyFilter<T>();
            _currentFilterString = string.Empty;
            Clear();
            // Source items are added back after Clear, and one Reset replaces per-item
            // notifications.
            _innerBindingList.ToList().ForEach(t => Add(t));
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, 0));
        }

        public void ApplyFilter()
        {
            // Two passes, then one Reset: with source {a, b, c}, view {a, b} and a filter
            // accepting only b and c, the first pass removes a and the second adds c.
            IFilter<T> filter = _currentFilter;

            // ToList materialises the lazy query before Remove changes List, which the query would
            // otherwise still be enumerating.
            List.Where(x => !filter.Accept(x)).ToList().ForEach(x => Remove(x));
            // Except also drops duplicate source items, and ToList again keeps Add from changing
            // List while Except reads it.
            _innerBindingList.Except(List).Where(x => filter.Accept(x)).ToList().ForEach(x => Add(x));
            OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, 0));
        }

        public void ApplySort(ListSortDescriptionCollection sorts)
        {
            throw new NotSupportedException();
        }

        public bool SupportsFiltering
        {
            get { return true; }
        }

        public ListSortDescriptionCollection SortDescriptions
        {
            get { throw new NotSupportedException(); }
        }

        public bool SupportsAdvancedSorting
        {
            get { return false; }
        }

        #endregion

        #region IBindingList Members

        public void AddIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        public object AddNew()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Binding clients are told they may not edit, add or remove items, matching AddNew
        /// throwing.
        /// </summary>
        public bool AllowEdit
        {
            get { return false; }
        }

        public bool AllowNew
        {
            get { return false; }
        }

        public bool AllowRemove
        {
            get { return false; }
        }

        public void ApplySort(PropertyDescriptor property, ListSortDirection direction)
        {
            throw new NotSupportedException();
        }

        public int Find(PropertyDescriptor property, object key)
        {
            throw new NotSupportedException();
        }

        public bool IsSorted
        {
            get { throw new NotSupportedException(); }
        }

        public event ListChangedEventHandler ListChanged;

        public void RemoveIndex(PropertyDescriptor property)
        {
            throw new NotSupportedException();
        }

        public void RemoveSort()
        {
            throw new NotSupportedException();
        }

        public ListSortDirection SortDirection
        {
            get { throw new NotSupportedException(); }
        }

        public PropertyDescriptor SortProperty
        {
            get { throw new NotSupportedException(); }
        }

        public bool SupportsChangeNotification
        {
            get { return true; }
        }

        public bool SupportsSearching
        {
            get { return false; }
        }

        public bool SupportsSorting
        {
            get { return false; }
        }

        protected void OnListChanged(ListChangedEventArgs args)
        {
            // This view, not the source list, is passed as sender, so bound controls see the
            // filtered list.
            ListChanged.IfNotNull(x => x(this, args));
        }

        #endregion
    }
}
