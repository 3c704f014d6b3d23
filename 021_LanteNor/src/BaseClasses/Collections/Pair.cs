using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace LanteNor.BaseClasses.Collections
{
    /// <summary>
    /// A structure pair that contain 2 set of variables
    /// </summary>
    /// <typeparam name="T">Type of the first variable</typeparam>
    /// <typeparam name="U">Type of the second variable</typeparam>
    [StructLayout(LayoutKind.Sequential)]
    public struct Pair<T, U>
    {
        /// <summary>
        /// Pair is a value type, so assignment copies both elements. Setting First on a copy, such
        /// as one returned from a method, does not change the original.
        /// </summary>
        private T m_FirstElement;
        private U m_SecondElement;

        /// <summary>
        /// Creates a new Pair with the specified first and second values
        /// </summary>
        /// <param name="first"></param>
        /// <param name="second"></param>
        public Pair(T first, U second)
        {
            m_FirstElement = first;
            m_SecondElement = second;
        }

        /// <summary>
        /// The first data element of the pair
        /// </summary>
        public T First
        {
            get
            {
                return m_FirstElement;
            }

            set
            {
                m_FirstElement = value;
            }
        }

        /// <summary>
        /// The second data element of the pair
        /// </summary>
        public U Second
        {
            get
            {
                return m_SecondElement;
            }

            set
            {
                m_SecondElement = value;
            }
        }

        #region Overridden functions from System.Object

        /// <summary>
        /// Indicates whether the current object is equal to another object of the
        /// same type.
        /// </summary>
        /// <param name="obj"> An object to compare with this object.</param>
        /// <returns>Boolean value that is true if the current object
        /// is equal to the other parameter; otherwise, false</returns>
        /// <remarks>
        /// This methods checks equality by testing the FirstElements and SecondElements
        /// </remarks>
        public override bool Equals(object obj)
        {
            if( obj is Pair<T, U> )
            {
                Pair<T, U> pairObj = (Pair<T, U>) obj;
                // Elements are compared through the default equality comparers, so a null First
                // or Second is handled. The same applies in GetHashCode.
                if(EqualityComparer<T>.Default.Equals(First, pairObj.First) == true)
                {
                    return EqualityComparer<U>.Default.Equals(Second, pairObj.Second);
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Serves as a hash function for a particular type, suitable for
        /// use in hashing algorithms and data structures like a hash table.
        /// </summary>
        /// <returns> A hash code for the current object.</returns> 
        public override int GetHashCode()
        {
            // XOR makes swapped pairs collide: with Int32 elements, Pair(1,2) and Pair(2,1) both
            // hash to 3, and Pair(5,5) hashes to 0.
            return EqualityComparer<T>.Default.GetHashCode(First) ^ EqualityComparer<U>.Default.GetHashCode(Second);
        }
        #endregion

        #region Operator overloads
        /// <summary>
        /// Compares two Pair objects for inequality 
        /// </summary>
        /// <param name="u">Left Pair object</param>
        /// <param name="v">Right Pair object</param>
        /// <returns>A boolean value true if the pair is not equivalent,
        /// otherwise false.</returns>
        /// <remarks>
        /// This method returns true even if one of elements of the pair object are
        /// not equal.
        /// </remarks>
        public static bool operator !=(Pair<T, U> u, Pair<T, U> v)
        {
            // Both operators box their operands and go through Equals, so they follow the same
            // element-wise rules.
            return u.Equals(v) == false;
        }

        /// <summary>
        /// Compares two Pair objects for equality 
        /// </summary>
        /// <param name="u">Left Pair object</param>
        /// <param name="v">Right Pair object</param>
        /// <returns>A boolean value true if the pair object is equalavalent to the
        /// right pair paramter, otherwise false.</returns>
        /// <remarks>
        /// This method returns false as soon as one of the elements of the pair
        /// objects are not equal.
        /// </remarks>
        public static bool operator ==(Pair<T, U> u, Pair<T, U> v)
        {
            return u.Equals(v);
        }
        #endregion
    }
}
