/*
 * Wraps a private BindingList subclass so the list raises the modification events of
 * ListWithEventsBase and can also serve as a data-binding source with multi-property sorting. The
 * base class reaches the items through the List property. The IBindingList, ICancelAddNew and
 * IRaiseItemChangedEvents members forward to that same inner list, so binding clients subscribe to
 * its ListChanged event directly. Sorting builds one comparer per sort description, reusing a
 * supplied IPropertyComparer when its descriptor matches, sorts the inner list in place and then
 * raises a Reset notification.
 */
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
namespace LanteNor.BaseClasses.Collections
{
	/// <summary>
	/// Strong typed implementation of BindingList(T) 
	/// which generates events to monitor modifications (ListWithEventsBase(T))
	/// Basically, this is a copy of the sealed class ListWithEvents 
	/// built upon BindingList(T)
	/// </summary>
	/// <typeparam name="T">The stored type</typeparam>
	public class BindingListWithEvents<T> : ListWithEventsBase<T>, IBindingList, ICancelAddNew, IRaiseItemChangedEvents
	{
		/// <summary>
		/// Single backing store for the class; List and both private properties return this same
		/// instance.
		/// </summary>
		private MyBindingList<T> _list;

		/// <summary>
		/// Constructor
		/// </summary>
		public BindingListWithEvents()
			: base()
		{
			this._list = new MyBindingList<T>();
		}


		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="collection">Collection containing item that will be copied in this list</param>
		public BindingListWithEvents(IList<T> collection)
			: base()
		{
			// The input is copied into a new List<T>, so later changes to the caller's collection
			// are not seen, and the inner Items is a List<T>, which ApplySortWithComparer needs in
			// order to sort in place.
			this._list = new MyBindingList<T>(new List<T>(collection));
		}

		/// <summary>
		/// Adds sort state and IBindingListView support to BindingList; the sort order is kept in
		/// Comparers and _SortDescriptions until the next sort replaces them.
		/// </summary>
		class MyBindingList<K> : BindingList<K>, IBindingListView
		{
			// =============================================================
			// Implementation of the IBindingListView
			// =============================================================
			private bool m_bIsSorted;
			/// <summary>
			/// OVERRIDE(from class BindingList<K>
			/// </summary>
			/// <returns></returns>
			/// <remarks></remarks>
			protected override bool IsSortedCore
			{
				get { return m_bIsSorted; }
			}

			/// <summary>
			/// Only clears the flag; the items keep their sorted order.
			/// </summary>
			protected override void RemoveSortCore()
			{
				this.m_bIsSorted = false;
			}

			protected override bool SupportsSortingCore
			{
				get { return true; }
			}

			public MyBindingList()
				: base()
			{
			}

			public MyBindingList(IList<K> list)
				: base(list)
			{
			}

			private ListSortDescriptionCollection _SortDescriptions;
			public void ApplySort(ListSortDescriptionCollection sorts)
			{
				// Passes the comparers built by the previous sort, so an IPropertyComparer
				// supplied earlier is reused with the new direction when its descriptor matches.
				// On the first call this list is null and each description gets a new
				// PropertyComparer.
				this.ApplySortWithComparer(sorts, Comparers);
			}

			List<System.Collections.IComparer> Comparers;

			/// <summary>
			/// Null items sort before non-null ones. Otherwise the comparers run in
			/// sort-description order and the first non-zero result wins, so with two descriptions,
			/// items equal on the first property are ordered by the second. Items equal on every
			/// property compare as 0.
			/// </summary>
			private int CompareValuesByProperties(K x, K y)
			{
				if (x == null) {
					if (y == null) {
						return 0;
					}
					else {
						return -1;
					}
				}
				else if (y == null) {
					return 1;
				}

				if (Comparers != null) {
					foreach (System.Collections.IComparer c in Comparers) {
						if (!c.Equals(null)) {
							int result = c.Compare(x, y);
							if (result != 0) {
								return result;
							}
						}
					}
				}
				return 0;
			}

			public void ApplySortWithComparer(ListSortDescriptionCollection sorts, List<System.Collections.IComparer> comparers)
			{
				// Items is the list given to the BindingList constructor; if it is not a List<K>,
				// nothing is sorted and IsSorted becomes false.
				List<K> toSort = this.Items as List<K>;

				if (toSort != null) {
					// store a list of the properties to sort by
					// along with the sort direction for each of them
					_SortDescriptions = sorts;

					Comparers = new List<System.Collections.IComparer>();

					foreach (ListSortDescription sortDes in sorts) {
						if (sortDes != null) {
							System.Collections.IComparer comp = null;

							if (comparers != null) {
								foreach (System.Collections.IComparer testComp in comparers) {
									IPropertyComparer ipropComp = testComp as IPropertyComparer;
									// When several supplied comparers match the same descriptor,
									// the last one in the list is used.
									if (ipropComp != null && ipropComp.PropertyDescription == sortDes.PropertyDescriptor) {
										ipropComp.Direction = sortDes.SortDirection;
										comp = ipropComp;
									}
								}
							}

							if (comp == null) {
								// Fallback comparer built from the descriptor and direction alone.
								comp = new PropertyComparer<K>(sortDes.PropertyDescriptor, sortDes.SortDirection);
							}

							Comparers.Add(comp);
						}
					}
					// actually do the sort
					toSort.Sort(CompareValuesByProperties);
					m_bIsSorted = true;
				}
				else {
					m_bIsSorted = false;
				}
				// Reset is raised on both branches, so bound controls reload the whole list after
				// any sort attempt.
				OnListChanged(new ListChangedEventArgs(ListChangedType.Reset, -1));
			}

			ListSortDescriptionCollection IBindingListView.SortDescriptions
			{
				get { return _SortDescriptions; }
			}

			string System.ComponentModel.IBindingListView.Filter
			{
				get
				{
					throw new System.NotSupportedException();
				}
				set
				{
					throw new System.NotSupportedException();
				}
			}

			void System.ComponentModel.IBindingListView.RemoveFilter()
			{
				throw new System.NotSupportedException();
			}

			bool IBindingListView.SupportsAdvancedSorting
			{
				get { return true; }
			}

			bool System.ComponentModel.IBindingListView.SupportsFiltering
			{
				get { return true; }
			}
		}

		/// <summary>
		/// Return the container of the list (must be override)
		/// </summary>
		/// <returns>The underlying container of this list</returns>
		protected override IList<T> List
		{
			// ListWithEventsBase works on the items through this property, which is the same inner
			// list the binding members use.
			get { return _list; }
		}

		#region ICancelAddNew Members

		void System.ComponentModel.ICancelAddNew.CancelNew(int itemIndex)
		{
			BindingList.CancelNew(itemIndex);
		}

		void System.ComponentModel.ICancelAddNew.EndNew(int itemIndex)
		{
			BindingList.EndNew(itemIndex);
		}

		#endregion

		#region IBindingList Members

		void System.ComponentModel.IBindingList.AddIndex(System.ComponentModel.PropertyDescriptor property)
		{
			IBindingList.AddIndex(property);
		}

		/// <summary>
		/// Adds a new item to the end of the collection with event TriggerItemAdded or TriggerItemAddedRange
		/// </summary>
		/// <returns>The item that was added to the collection.</returns>
		public object AddNew()
		{
			// BindingList.AddNew raises its own ListChanged notification; this class's item-added
			// notification is raised separately, with default(T) as the old item.
			T newItem = this.BindingList.AddNew();
			this.OnItemAdded(new ListEventArgs<T>(default(T), newItem));
			return newItem;
		}

		public bool AllowEdit
		{
			get { return this.BindingList.AllowEdit; }
		}

		public bool AllowNew
		{
			get { return this.BindingList.AllowNew; }
		}

		public bool AllowRemove
		{
			get { return this.BindingList.AllowRemove; }
		}

		public void ApplySort(ListSortDescriptionCollection sort)
		{
			_list.ApplySort(sort);
		}

		void System.ComponentModel.IBindingList.ApplySort(PropertyDescriptor property, ListSortDirection direction)
		{
			// A single property and direction become a one-entry description collection, so this
			// takes the same path as multi-property sorting.
			ListSortDescriptionCollection cln = new ListSortDescriptionCollection(new ListSortDescription[] { new ListSortDescription(property, direction) });
			_list.ApplySort(cln);
		}

		public void ApplySortWithComparer(ListSortDescriptionCollection sorts, List<System.Collections.IComparer> comparers)
		{
			_list.ApplySortWithComparer(sorts, comparers);
		}

		int System.ComponentModel.IBindingList.Find(PropertyDescriptor property, object key)
		{
			return IBindingList.Find(property, key);
		}

		bool System.ComponentModel.IBindingList.IsSorted
		{
			get { return IBindingList.IsSorted; }
		}

		event System.ComponentModel.ListChangedEventHandler System.ComponentModel.IBindingList.ListChanged
		{
			// Subscribers attach to the inner list's event, so they receive the Reset raised after
			// sorting as well as BindingList's own change notifications.
			add { BindingList.ListChanged += value; }
			remove { BindingList.ListChanged -= value; }
		}

		void System.ComponentModel.IBindingList.RemoveIndex(System.ComponentModel.PropertyDescriptor property)
		{
			IBindingList.RemoveIndex(property);
		}

		void System.ComponentModel.IBindingList.RemoveSort()
		{
			IBindingList.RemoveSort();
		}

		ListSortDirection System.ComponentModel.IBindingList.SortDirection
		{
			get { return IBindingList.SortDirection; }
		}

		PropertyDescriptor System.ComponentModel.IBindingList.SortProperty
		{
			get { return IBindingList.SortProperty; }
		}

		bool System.ComponentModel.IBindingList.SupportsChangeNotification
		{
			get { return IBindingList.SupportsChangeNotification; }
		}

		bool System.ComponentModel.IBindingList.SupportsSearching
		{
			get { return IBindingList.SupportsSearching; }
		}

		bool System.ComponentModel.IBindingList.SupportsSorting
		{
			get { return IBindingList.SupportsSorting; }
		}

		#endregion

		#region IRaiseItemChangedEvents Members

		bool System.ComponentModel.IRaiseItemChangedEvents.RaisesItemChangedEvents
		{
			get { return ((IRaiseItemChangedEvents)_list).RaisesItemChangedEvents; }
		}
		#endregion

		/// <summary>
		/// Return the underlying container converted to BindingList(T)
		/// </summary>
		/// <remarks></remarks>
		private BindingList<T> BindingList
		{
			get { return _list; }
		}

		/// <summary>
		/// Return the underlying container converted to IBindingList
		/// </summary>
		/// <remarks></remarks>
		private System.ComponentModel.IBindingList IBindingList
		{
			get { return _list; }
		}
	}
}
