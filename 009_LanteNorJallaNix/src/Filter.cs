using System;
using System.Collections.Generic;
using System.Linq;
namespace LanteNor.JallaNix
{
    /// <summary>
    /// Object responsible for accepting or refusing a given object.
    /// </summary>
    public interface IFilter<T>
    {
        /// <summary>
        /// Accepts or refuses an object.
        /// </summary>
        /// <param name="obj">The object to be analyzed.</param>
        /// <returns>True if accepted; false if otherwise.</returns>
        bool Accept(T obj);
    }

    /// <summary>
    /// Accepts everything, so it serves as the "no filter" state.
    /// </summary>
    public class EmptyFilter<T> : IFilter<T>
    {
        #region IFilter<T> Members

        public bool Accept(T obj)
        {
            return true;
        }

        #endregion
    }

    /// <summary>
    /// Abstract class for a composite filter that just contains a list of filters.
    /// </summary>
    public abstract class AbstractCompositeFilter<T> : IFilter<T>
    {
        #region Private Fields

        /// <summary>
        /// The list may be replaced through Filters; setting it to null makes Accept throw.
        /// </summary>
        private List<IFilter<T>> _filters = new List<IFilter<T>>();

        #endregion

        public abstract bool Accept(T obj);

        public List<IFilter<T>> Filters
        {
            get { return _filters; }
            set { _filters = value; }
        }
    }

    /// <summary>
    /// Filter whose <see cref="IFilter{T}.Accept"/> method will return true only if
    /// all the containing filters return true.
    /// </summary>
    public class CompositeAndFilter<T> : AbstractCompositeFilter<T>
    {
        public override bool Accept(T obj)
        {
            // An empty list accepts every object, since All over nothing is true.
            return Filters.All(x => x.Accept(obj));
        }
    }

    /// <summary>
    /// Filter whose <see cref="IFilter{T}.Accept"/> method will return true if
    /// any of the containing filters return true.
    /// </summary>
    public class CompositeOrFilter<T> : AbstractCompositeFilter<T>
    {
        public override bool Accept(T obj)
        {
            // An empty list refuses every object, since Any over nothing is false.
            return Filters.Any(x => x.Accept(obj));
        }
    }

    /// <summary>
    /// A wrapper filter that uses a <see cref="Predicate{T}"/> object. Simplifies
    /// the creation of filters because you don't need to define a new class.
    /// </summary>
    public class DelegateFilter<T> : IFilter<T>
    {
        #region Private Fields

        private Predicate<T> _predicate;

        #endregion

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="predicate">The predicate to be used as filter.</param>
        public DelegateFilter(Predicate<T> predicate)
        {
            // Rejected at construction so Accept never calls a null delegate.
            if (predicate == null)
            {
                throw new ArgumentNullException("predicate");
            }

            _predicate = predicate;
        }

        #region IFilter<T> Members

        public bool Accept(T obj)
        {
            return _predicate(obj);
        }

        #endregion
    }

    /// <summary>
    /// Utility methods
    /// </summary>
    public static class FilterExtensions
    {
        /// <summary>
        /// Converts a <see cref="Predicate{T}"/> into a <see cref="DelegateFilter{T}"/>.
        /// </summary>
        /// <param name="predicate">The predicate to be converted.</param>
        public static IFilter<T> ToFilter<T>(this Predicate<T> predicate)
        {
            return new DelegateFilter<T>(predicate);
        }

        /// <summary>
        /// Converts a filter into a simple <see cref="Predicate{T}"/>.
        /// </summary>
        /// <param name="filter">The filter to be converted.</param>
        public static Predicate<T> ToPredicate<T>(this IFilter<T> filter)
        {
            // The returned delegate keeps a reference to the filter, so later changes to a
            // composite's list affect it.
            return new Predicate<T>(x => filter.Accept(x));
        }

        /// <summary>
        /// Converts a filter into a simple <see cref="Func{T,bool}"/>.
        /// </summary>
        /// <param name="filter">The filter to be converted.</param>
        public static Func<T, bool> ToFunc<T>(this IFilter<T> filter)
        {
            return x => filter.Accept(x);
        }
    }
}
