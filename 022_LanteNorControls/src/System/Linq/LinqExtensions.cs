/*
 * Small null-handling, list and emptiness helpers declared in the System.Linq namespace, so any
 * file that imports System.Linq gets them as extension methods.
 */
using System;
using System.Collections.Generic;

namespace System.Linq
{
    public static class GenericExtensions
    {
        /// <summary>
        /// Returns default(U) for a null t without calling fn; for a non-nullable value type t is
        /// never null, so fn always runs.
        /// </summary>
        public static U IfNotNull<T, U>(this T t, Func<T, U> fn)
        {
            if (t == null)
            {
                return default(U);
            }
            return fn(t);
        }

        public static U IfNotNull<T, U>(this T t, Func<T, U> fn, U returnElse)
        {
            if (t == null)
            {
                return returnElse;
            }
            return fn(t);
        }

        public static void IfNotNull<T>(this T t, Action<T> fn)
        {
            if (t != null)
            {
                fn(t);
            }
        }

        /// <summary>
        /// Returns t when it is not null, else u; the caller evaluates u either way, while OrIfNull
        /// calls its fallback only when needed.
        /// </summary>
        public static T IfNull<T>(this T t, T u)
        {
            if (t != null)
            {
                return t;
            }
            return u;
        }

        public static T OrIfNull<T>(this T t, Func<T> fn)
        {
            if (t != null)
            {
                return t;
            }
            return fn();
        }

        public static bool IsNullOr<T>(this T t, Predicate<T> fn)
        {
            return t == null || fn(t);
        }

        public static bool IsNotNullAnd<T>(this T t, Predicate<T> fn)
        {
            return t != null && fn(t);
        }
    }

    public static class ListExtensions
    {
        /// <summary>
        /// Sorts the list in place and returns the same instance so calls can be chained; no copy
        /// is made.
        /// </summary>
        public static List<T> SortReturn<T>(this List<T> collection, Comparison<T> comparer)
        {
            collection.Sort(comparer);
            return collection;
        }

        public static List<T> SortReturn<T>(this List<T> collection)
        {
            collection.Sort();
            return collection;
        }
    }

    public static class EnumerableExtensions
    {
        public static bool IsEmpty<T>(this IEnumerable<T> enumerable)
        {
            // Count() walks the whole sequence unless it is a collection, so a long or lazy
            // sequence is fully enumerated just to test emptiness.
            return enumerable.Count() == 0;
        }

        public static bool IsNotEmpty<T>(this IEnumerable<T> enumerable)
        {
            return enumerable.Count() > 0;
        }
    }
}
