/*
 * Collects filters through chainable Add calls and merges them into one filter. The result is an
 * AND or OR composite over the collected filters, or an empty filter when none were added. Build
 * with no argument uses AND.
 */
using System.Collections.Generic;
using System.Linq;

namespace LanteNor.JallaNix
{
  public class FilterBuilder<T>
  {
    public enum LogicOperator
    {
      AND,
      OR
    }

    readonly List<IFilter<T>> _filters = new List<IFilter<T>>();

    public FilterBuilder<T> Add(IFilter<T> filter)
    {
      _filters.Add(filter);
      return this;
    }

    public FilterBuilder<T> Add(IEnumerable<IFilter<T>> filters)
    {
      _filters.AddRange(filters);
      return this;
    }

    public IFilter<T> Build()
    {
      return this.Build(LogicOperator.AND);
    }

    public IFilter<T> Build(LogicOperator logicOperator)
    {
      if (_filters.IsEmpty())
        return new EmptyFilter<T>();      
      var filter = CreateEmptyCompositeFilter(logicOperator);
      // ToList copies the list, so later Add calls on this builder leave an already built filter
      // unchanged.
      filter.Filters = _filters.ToList();
      return filter;
    }

    private AbstractCompositeFilter<T> CreateEmptyCompositeFilter(LogicOperator logicOperator)
    {
      // Any value other than AND yields the OR composite.
      return logicOperator == LogicOperator.AND
        ? (AbstractCompositeFilter<T>) new CompositeAndFilter<T>()
        : (AbstractCompositeFilter<T>) new CompositeOrFilter<T>();
    }
  }
}
