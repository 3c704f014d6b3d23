using System.Collections.Generic;

namespace LanteNor.Fem.Arrays
{
    public class IntArray : List<int>
    {

#region Constructor
        /// <summary>
        /// Holds n zeros; unlike List&lt;int&gt;(n), the count is n and not just the capacity.
        /// </summary>
        public IntArray(int n) : base(n)
        {
            for (int i = 0; i < n; i++)
              Add(0);
        }
        //===========================================================================
        // If a localization array is empty, we dont need to assemble its contents.
        public bool IsEmpty {
            get {return this.Count == 0;}
        }
        /// <summary>
        /// Appends in place and returns this; a null or empty argument leaves the array unchanged.
        /// </summary>
        public IntArray FollowedBy (IntArray b)
        {
        // The content of the given array is appended to the end of this array
                if (b == null || b.Count == 0) {
                    return this;
                }

                this.AddRange(b);
                return this;
        }
        //===========================================================================
        /// Comparing values within array.
        // This method is used to check if all values within array are different.
        public bool IsAllValuesDifferent()
        {
          // Pairwise check costs O(n^2); an empty or one-element array counts as all different.
          for (int i = 0; i < this.Count; i++) {
                for (int j = i + 1; j < this.Count; j++) {
                  if (this[i] == this[j])
                  return false;
                }
          }
          return true;
        }
#endregion Constructors        
        //===========================================================================
        public void PrintYourself (System.IO.StreamWriter swriter)
        {
                // With no writer nothing is printed.
                if (swriter != null) {
                    swriter.WriteLine ("IntArray of size : " + Count.ToString ());
                    for (int i = 0; i < Count; i++) {
                        swriter.Write(this[i].ToString() + "  ");
                    }
                    swriter.WriteLine("");
                }
        }
    }
}
