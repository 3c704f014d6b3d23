using System;
using System.Collections.Generic;
using NineRays.Obfuscator;

namespace LanteNor.Maths.Points
{
	/// <summary>
	/// Specialize class of List(Of T) including:<br/>
	/// Events triggered when modifications are made to items<br/>
	/// Events triggered when the class falls obsolete or is validated.<br/><br/>
	/// Lower and Upper Bounds always updated. No calculation required<br/>
	/// <b>Sorting can be done at different priority level (X, Y and Z for example)</b>
	/// </summary>
	/// <typeparam name="T"></typeparam>
	public class PointWithEventsCollection<T> : BaseClasses.Collections.ListWithEvents<T>, IPointCollection<T>, IEnumerable<IPoint> where T : IPoint, new()
	{
		/// <summary>
		/// Shared by AddIfUnique, sorting and RemoveDuplicate; each call overwrites its criteria,
		/// so calls on one instance must not overlap across threads.
		/// </summary>
		private PointComparer<T> _comparer = new PointComparer<T>();

		private T _lowerBound;
		private T _upperBound;

		#region Constructor

		/// <summary>
		/// Initialize a ListCentral(Of T) instance
		/// </summary>
		/// <param name="collection"></param>
		/// <remarks></remarks>
		public PointWithEventsCollection(IEnumerable<T> collection)
			: base(collection)
		{
			ResetBounds();
		}


		/// <summary>
		/// Initialize a ListCentral(Of T) instance
		/// </summary>
		/// <remarks></remarks>
		public PointWithEventsCollection()
		{
			ResetBounds();
		}

		/// <summary>
		/// Initialize a ListCentral(Of T) instance
		/// </summary>
		/// <param name="capacity"></param>
		/// <remarks></remarks>
		public PointWithEventsCollection(int capacity)
			: base(capacity)
		{
			ResetBounds();
		}
		#endregion

		/// <summary>
		/// Sets every coordinate of the lower bound to negative infinity and of the upper bound to
		/// positive infinity, one per dimension of a new T.
		/// </summary>
		private void ResetBounds()
		{
			_lowerBound = new T();
			_upperBound = new T();
			for (int i = 0; i < (this._lowerBound.Dimension); i++) {
				this._lowerBound[i] = double.NegativeInfinity;
				this._upperBound[i] = double.PositiveInfinity;
			}
		}

		#region Lower and Upper bounds

		/// <summary>
		/// The lower point of the ListCentral(Of T)
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		/// <remarks></remarks>
		public T LowerBound
		{
			get
			{
				// Recomputes from the whole list only when the stored bound reports NaN.
				if (this._lowerBound.IsNaN) {
					MathFunctions.GetBounds<T>(this, ref _lowerBound, ref _upperBound);
				}
				return _lowerBound;
			}
		}

		/// <summary>
		/// The upper point of the ListCentral(Of T)
		/// </summary>
		/// <value></value>
		/// <returns></returns>
		/// <remarks></remarks>
		public T UpperBound
		{
			get
			{
				if (_upperBound.IsNaN) {
					MathFunctions.GetBounds<T>(this, ref _lowerBound, ref _upperBound);
				}
				return _upperBound;
			}
		}

		#endregion

		#region Modifications

		/// <summary>
		/// Add the element if not already exist in the ListCentral
		/// </summary>
		/// <param name="pt"></param>
		/// <param name="tolerance"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		/// <exception cref="NotSupportedException"></exception>
		public bool AddIfUnique(T pt, double tolerance)
		{
			// The predicate reads its point and tolerance from the shared comparer, so both must
			// be set before Exists runs.
			this._comparer.PointCriteria = pt;
			_comparer.Tolerance = tolerance;
			if (Exists(this._comparer.ApproxEqualsPredicate)) {
				return false;
			}
			else {
				Add(pt);
				return true;
			}
		}

		/// <summary>
		/// Add the element if not already exist in the ListCentral
		/// </summary>
		/// <param name="pt"></param>
		/// <returns></returns>
		/// <remarks></remarks>
		/// <exception cref="NotSupportedException"></exception>
		public bool AddIfUnique(T pt)
		{
			// Uses the list's equality, not a tolerance, so a point differing by rounding is still
			// added.
			if (IndexOf(pt) >= 0) {
				return false;
			}
			else {
				Add(pt);
				return true;
			}
		}

		#endregion

		#region Sorting

		/// <summary>
		/// Sort points according to the given dimension priority
		/// </summary>
		/// <param name="axis"></param>
		/// <remarks></remarks>
		public void SortWithSpecifiedAxis(params int[] axis)
		{
			// Axes are compared in the given order; SortWithSpecifiedAxis(0, 1) orders by X, then
			// Y where X ties.
			this._comparer.AxisCompareCriteria = axis;
			Sort(this._comparer);
		}

		/// <summary>
		/// Sort on dimension X (coordinate at index 0)
		/// </summary>
		/// <remarks></remarks>
		public void SortX()
		{
			if (_comparer.Dimension >= 1) {
				// A new int array holds a single zero, so this sorts on axis 0 only.
				int[] indices = new int[1];
				SortWithSpecifiedAxis(indices);
			}
			else {
				throw new Exception("Cannot sort on X if there's not at least 1 Dimension in your points");
			}
		}

		/// <summary>
		/// Sort on dimension Y (coordinate at index 1)
		/// </summary>
		/// <remarks></remarks>
		public void SortY()
		{
			if (_comparer.Dimension >= 2) {
				SortWithSpecifiedAxis(1);
			}
			else {
				throw new Exception("Cannot sort on Y if there's not at least 2 Dimensions in your points");
			}
		}

		/// <summary>
		/// Sort on dimension Z (coordinate at index 2)
		/// </summary>
		/// <remarks></remarks>
		public void SortZ()
		{
			if (_comparer.Dimension >= 3) {
				SortWithSpecifiedAxis(2);
			}
			else {
				throw new Exception("Cannot sort on Z if there's not at least 3 Dimensions in your points");
			}
		}

		#endregion

		/// <summary>
		/// Remove points that are duplicated
		/// </summary>
		/// <param name="tolerance">The tolerance used to compare</param>
		/// <returns>True if anything moved</returns>
		public bool RemoveDuplicate(double tolerance)
		{
			int initiallength = this.Count;
			this._comparer.Tolerance = tolerance;
			// Walks backwards so RemoveAt does not shift the indices still to visit. A point is
			// dropped while any other point within tolerance remains, so each group keeps its
			// lowest-index member; with [A, B, A'] and A' near A, A' goes and A and B stay.
			for (int i = Count - 1; i >= 0; i--) {
				this._comparer.PointCriteria = this[i];
				// The count includes the point itself, so more than one means a near-duplicate
				// exists.
				if (FindAll(_comparer.ApproxEqualsPredicate).Count > 1) {
					RemoveAt(i);
				}
			}
			return (initiallength != this.Count);
		}

		#region Events
		/// <summary>
		/// Adjust the bounds on item added
		/// </summary>
		/// <param name="e"></param>
		/// <remarks></remarks>
		protected override void OnItemAdded(BaseClasses.Collections.ListEventArgs<T> e)
		{
			if (!e.IsRangeEvent) {
				MathFunctions.AdjustBounds(e.NewItem, ref _lowerBound, ref _upperBound);
			}
			else {
				// For a range, the bounds of the new items are merged in through their min and max
				// corners instead of item by item.
				T min = new T();
				T max = new T();
				MathFunctions.GetBounds(e.NewItems, ref min, ref max);
				MathFunctions.AdjustBounds(min, ref _lowerBound, ref _upperBound);
				MathFunctions.AdjustBounds(max, ref _lowerBound, ref _upperBound);
			}
			base.OnItemAdded(e);
		}

		/// <summary>
		/// Adjust the bounds on item modified
		/// </summary>
		/// <param name="e"></param>
		/// <remarks></remarks>
		protected override void OnItemModified(BaseClasses.Collections.ListEventArgs<T> e)
		{
			// If the old item shared a coordinate with either bound, that bound may shrink, so an
			// incremental adjustment cannot be trusted.
			if (MathFunctions.ShareCoordinate(e.OldItem, this._lowerBound) > -1 || MathFunctions.ShareCoordinate(e.OldItem, this._upperBound) > -1) {
				//One coordinate was actually a bound, recalculate everything.
				this.ResetBounds();
			}
			else {
				MathFunctions.AdjustBounds(e.NewItem, ref _lowerBound, ref _upperBound);
			}
			base.OnItemModified(e);
		}

		/// <summary>
		/// Adjust the bounds on item removed
		/// </summary>
		/// <param name="e"></param>
		/// <remarks></remarks>
		protected override void OnItemRemoved(BaseClasses.Collections.ListEventArgs<T> e)
		{
			// A removed range may hold several bound coordinates, so no incremental update is
			// tried.
			if (e.IsRangeEvent) {
				//If the event is a range event, recalculate everything
				this.ResetBounds();
			}
			else {
				//If one coordinate was actually a bound, recalculate everything.
				int xCoor = MathFunctions.ShareCoordinate(e.OldItem, this._lowerBound);
				int yCoor = MathFunctions.ShareCoordinate(e.OldItem, this._upperBound);
				if (xCoor > -1 || yCoor > -1) {
					ResetBounds();
				}
			}
			base.OnItemRemoved(e);
		}
		#endregion

		#region IEnumerable(Of IPoint) Members

		[DontAnonymize()]
		IEnumerator<IPoint> IEnumerable<IPoint>.GetEnumerator()
		{
			foreach (IPoint p in this) {
				yield return p;
			}
		}

		#endregion
	}
}
