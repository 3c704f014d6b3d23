/*
 * Tests BindingListView filtering with a parser that resolves filter names. A filter string of two
 * names keeps only the items passing both, and the view follows adds and removes on its source
 * with list-change events. Removing the filter shows all items again. An unknown name surfaces the
 * parser's exception and leaves the view unfiltered.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using LanteNor.BaseClasses.Collections;
using Xunit;

namespace LanteNor.JallaNix.Tests
{
    public class FilterTests
    {
        /// <summary>
        /// Finds filters by name, as the generators' parsers do; "smallOrOdd" is built with OR.
        /// </summary>
        private class NameParser : FilterParser
        {
            /// <summary>
            /// Only int filters are built, so the casts to IFilter&lt;T&gt; fail for any other T.
            /// </summary>
            protected override IFilter<T> FindFilterByName<T>(string predicateName)
            {
                var filters = new Dictionary<string, Predicate<int>>
                {
                    { "positive", x => x > 0 },
                };
                if (predicateName == "smallOrOdd")
                {
                    // Passes values below 10 or odd values.
                    return (IFilter<T>)new FilterBuilder<int>()
                        .Add(new DelegateFilter<int>(x => x < 10))
                        .Add(new DelegateFilter<int>(x => x % 2 != 0))
                        .Build(FilterBuilder<int>.LogicOperator.OR);
                }
                Predicate<int> predicate;
                if (!filters.TryGetValue(predicateName, out predicate))
                {
                    throw new Exception("filter not found: " + predicateName);
                }
                return (IFilter<T>)predicate.ToFilter();
            }
        }

        [Fact]
        public void PositiveAndSmallOrOddFiltersTheViewAndFollowsTheSource()
        {
            var source = new ListWithEvents<int> { -3, 2, 12, 15, 20 };
            var view = new BindingListView<int>(source, new NameParser());
            var changes = new List<ListChangedType>();
            view.ListChanged += (s, e) => changes.Add(e.ListChangedType);

            // Both named filters must pass: from −3, 2, 12, 15, 20, only 2 (positive and below 10)
            // and 15 (positive and odd) stay. −3 fails positive, and 12 and 20 are neither small
            // nor odd.
            view.Filter = "positive|smallOrOdd";

            Assert.Equal(new[] { 2, 15 }, view.ToArray());
            // 21 enters the view and raises ItemAdded, 22 is filtered out and raises nothing, and
            // removing 2 raises ItemDeleted; the earlier Reset came from setting the filter.
            source.Add(21);
            source.Add(22);
            source.Remove(2);
            Assert.Equal(new[] { 15, 21 }, view.ToArray());
            Assert.Equal(new[] { ListChangedType.Reset, ListChangedType.ItemAdded, ListChangedType.ItemDeleted }, changes.ToArray());

            view.RemoveFilter();
            // The two are compared sorted, so only the contents count, not the view's order.
            Assert.Equal(source.OrderBy(x => x), view.OrderBy(x => x));
            // the removed filter no longer holds items back
            source.Add(-7);
            Assert.Contains(-7, view);
        }

        [Fact]
        public void UnknownFilterNameGivesTheParsersError()
        {
            var view = new BindingListView<int>(new ListWithEvents<int> { 1, 2 }, new NameParser());

            var e = Assert.Throws<Exception>(() => view.Filter = "positive|nope");

            Assert.Equal("filter not found: nope", e.Message);
            // The failed assignment leaves the view showing every item.
            Assert.Equal(new[] { 1, 2 }, view.ToArray());
        }
    }
}
