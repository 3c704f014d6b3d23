using System;
using System.Collections.Generic;
using LanteNor.Fem.Matrices;

namespace LanteNor.Fem.Arrays
{
    /// <summary>
    /// Vector of doubles used for coordinates, element vectors and the right hand side. Methods
    /// named like Adds, Scale or Negated change this array in place and return it so calls chain;
    /// the static Scale and GiveCopy return a new array.
    /// </summary>
    public class DoubleArray : List<double>
    {
#region Constructors
        /// <summary>
        /// An empty array; Adds grows it on first use.
        /// </summary>
        public DoubleArray()
        {
        }
        /// <summary>
        /// Holds n zeros; unlike List&lt;double&gt;(n), the count is n and not just the capacity.
        /// </summary>
        public DoubleArray(int n) : base(n)
        {
            for (int i = 0; i < n; i++)
                Add(0.0);
        }
#endregion Constructors
        //===========================================================================
        public bool IsNotEmpty
        {
            get { return Count != 0; }
        }
        //===========================================================================
        /// <summary>
        /// Adds b term by term; an array shorter than b is first grown with zeros to b's size.
        /// </summary>
        public DoubleArray Adds(DoubleArray b)
        {
            if (Count < b.Count)
                GrowTo(b.Count);
            for (int i = 0; i < b.Count; i++)
                this[i] += b[i];
            return this;
        }
        /// <summary>
        /// Adds the same value to every term.
        /// </summary>
        public DoubleArray Adds(double value)
        {
            for (int i = 0; i < Count; i++)
                this[i] += value;
            return this;
        }
        //===========================================================================
        /// <summary>
        /// Adds the element vector into this global vector: term i goes to row loc[i], a 1-based
        /// equation number; entries of loc that are 0 (restrained) are skipped.
        /// </summary>
        public void Assemble(DoubleArray fe, IntArray loc)
        {
            for (int i = 0; i < fe.Count; i++)
            {
                int p = loc[i];
                if (p > 0)
                    this[p - 1] += fe[i];
            }
        }
        //===========================================================================
        public double CalculateMean()
        {
            if (Count == 0)
                return 0.0;
            double sum = 0.0;
            for (int i = 0; i < Count; i++)
                sum += this[i];
            return sum / Count;
        }
        //===========================================================================
        public bool ContainsOnlyZeroes()
        {
            for (int i = 0; i < Count; i++)
                if (this[i] != 0.0)
                    return false;
            return true;
        }
        //===========================================================================
        public double DotProduct(DoubleArray b)
        {
            return DotProduct(this, b, Count);
        }
        /// <summary>
        /// Sum of a[i] * b[i] over the first n terms.
        /// </summary>
        public static double DotProduct(List<double> a, List<double> b, int n)
        {
            double sum = 0.0;
            for (int i = 0; i < n; i++)
                sum += a[i] * b[i];
            return sum;
        }
        //===========================================================================
        public DoubleArray GiveCopy()
        {
            DoubleArray copy = new DoubleArray();
            copy.AddRange(this);
            return copy;
        }
        //===========================================================================
        /// <summary>
        /// Appends zeros until the array holds n terms; a longer array is left as it is.
        /// </summary>
        public void GrowTo(int n)
        {
            while (Count < n)
                Add(0.0);
        }
        //===========================================================================
        public DoubleArray Negated()
        {
            return Scale(-1.0);
        }
        //===========================================================================
        public DoubleArray Reinitialized()
        {
            for (int i = 0; i < Count; i++)
                this[i] = 0.0;
            return this;
        }
        //===========================================================================
        /// <summary>
        /// Rotation of a vector: R·v when transpose is false (global to local axes), R^T·v when
        /// it is true (local back to global). Returns a new array.
        /// </summary>
        public DoubleArray RotatedWith(DoubleMatrix r, bool transpose)
        {
            if (transpose)
                return r.GiveTransposition().Multiply(this);
            return r.Multiply(this);
        }
        //===========================================================================
        public DoubleArray Scale(double factor)
        {
            for (int i = 0; i < Count; i++)
                this[i] *= factor;
            return this;
        }
        /// <summary>
        /// Returns a scaled copy of a; a itself is left unchanged.
        /// </summary>
        public static DoubleArray Scale(DoubleArray a, double factor)
        {
            return a.GiveCopy().Scale(factor);
        }
        //===========================================================================
        public void PrintYourself(System.IO.StreamWriter swriter)
        {
            if (swriter != null)
            {
                swriter.WriteLine("DoubleArray of size : " + Count.ToString());
                for (int i = 0; i < Count; i++)
                {
                    swriter.WriteLine(this[i].ToString("0.00000e00").PadLeft(20));
                }
            }
        }
    }
}
