/*
 * Maps single characters to double values and can write each key/value pair, one line per pair, to
 * a stream writer; a null writer writes nothing.
 */
using System.Collections.Generic;
using System.IO;

namespace LanteNor.Fem.Arrays
{
    public sealed class CharDictionary : Dictionary<char, double>
    {
        public void PrintYourself(StreamWriter swriter)
        {
            //code
            if (swriter != null)
            {
                swriter.WriteLine("Dictionary : ");
                foreach (var val in Keys)
                {
                    swriter.WriteLine("   Pair (" + val.ToString() + ", " + this[val].ToString());
                }
            }
        }
    }
}
