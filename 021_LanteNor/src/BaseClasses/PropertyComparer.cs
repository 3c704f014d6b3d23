using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace LanteNor.BaseClasses
{
    /// <summary>
    /// Comparateur qui trie sur une propriété, dans un sens donné.
    /// </summary>
    public interface IPropertyComparer : IComparer
    {
        /// <summary>Propriété comparée.</summary>
        PropertyDescriptor PropertyDescription { get; }

        /// <summary>Sens du tri.</summary>
        ListSortDirection Direction { get; set; }
    }

    /// <summary>
    /// Compare deux objets sur la valeur d'une propriété (descripteur de composant).
    /// </summary>
    public class PropertyComparer<T> : IComparer<T>, IPropertyComparer
    {
        private readonly PropertyDescriptor _property;
        private ListSortDirection _direction;

        public PropertyComparer(PropertyDescriptor property, ListSortDirection direction)
        {
            _property = property;
            _direction = direction;
        }

        public PropertyDescriptor PropertyDescription
        {
            get { return _property; }
        }

        public ListSortDirection Direction
        {
            get { return _direction; }
            set { _direction = value; }
        }

        public int Compare(T x, T y)
        {
            object xValue = _property.GetValue(x);
            object yValue = _property.GetValue(y);
            return _direction == ListSortDirection.Ascending
                ? CompareAscending(xValue, yValue)
                : -CompareAscending(xValue, yValue);
        }

        int IComparer.Compare(object x, object y)
        {
            return Compare((T)x, (T)y);
        }

        /// <summary>
        /// Compare deux valeurs en ordre croissant : null en premier, puis IComparable, puis le texte.
        /// </summary>
        public virtual int CompareAscending(object xValue, object yValue)
        {
            if (xValue == null || yValue == null)
            {
                if (xValue == null && yValue == null) return 0;
                return xValue == null ? -1 : 1;
            }
            IComparable comparable = xValue as IComparable;
            if (comparable != null && xValue.GetType() == yValue.GetType())
            {
                return comparable.CompareTo(yValue);
            }
            if (xValue.Equals(yValue))
            {
                return 0;
            }
            return string.Compare(xValue.ToString(), yValue.ToString(), StringComparison.CurrentCulture);
        }
    }
}
