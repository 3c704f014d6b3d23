using System.Collections.Generic;

namespace LanteNor.Fem.Arrays
{
    /// <summary>
    /// List of components stored by number: the component numbered n sits at index n-1. Put and
    /// GrowTo fill the gaps with nulls, so Count is the highest number stored.
    /// </summary>
    public class FEMList<T> : List<T> where T : FemComponent
    {
        /// <summary>
        /// An empty list; n is only the capacity.
        /// </summary>
        public FEMList(int n) : base(n)
        {
        }

        public bool IsEmpty
        {
            get { return Count == 0; }
        }

        /// <summary>
        /// True when position number (1-based) holds a component.
        /// </summary>
        public bool Includes(int number)
        {
            return number >= 1 && number <= Count && this[number - 1] != null;
        }

        /// <summary>
        /// Appends nulls until the list holds n places; a longer list is left as it is.
        /// </summary>
        public void GrowTo(int n)
        {
            while (Count < n)
                Add(null);
        }

        /// <summary>
        /// Stores the component at position number (1-based), growing the list when needed and
        /// replacing what was there.
        /// </summary>
        public void Put(int number, T item)
        {
            GrowTo(number);
            this[number - 1] = item;
        }
    }
}
