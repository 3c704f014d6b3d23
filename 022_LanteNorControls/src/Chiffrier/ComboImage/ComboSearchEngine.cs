using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Linq;

namespace LanteNor.Controls.Chiffrier.ComboImage
{
    /// <summary>
    /// Search for a matching item
    /// </summary>
    internal class ComboSearchEngine
    {
        /// <summary>
        /// Try to guess a match (exact, then numeric part, then text without unwanted zeros)
        /// </summary>
        /// <returns>the found item or the default value if no match was found</returns>
        public static T FindBestMatch<T>(string pattern, IEnumerable<T> collection)
        {
            // Case 1 easy match
            var result = collection
                .FirstOrDefault(x => x.Equals(pattern));

            // This is a null test, so for a value-type T a default such as 0 counts as found.
            if (result != null)
                return result;

            // Try to find a pattern like '2' in string format 'XXXX 002'
            int value;
            // pattern must not be null, or Trim throws. Leading zeros parse away: "002" becomes 2
            // and matches "XXXX 002".
            if (int.TryParse(pattern.Trim(), out value))
            {
                result = FindNumericPattern(value, collection);
                if (result != null)
                    return result;
            }
            // The last resort is a substring test on the text with the leading zeros of its number
            // removed.
            return collection
                .FirstOrDefault(x => RemoveUnwantedZeros(x.ToString()).Contains(pattern));
        }

        /// <summary>
        /// Pattern 'XXX 00234' => 'XXX 234'
        /// </summary>
        public static string RemoveUnwantedZeros(string s)
        {
            if (Regex.IsMatch(s, @"\w+ [0]\d+"))
            {
                // Only the first digit run is rewritten, and every '0' in it is dropped. For
                // example, "Pipe 007" becomes "Pipe 7".
                var numericPartValue = Regex.Match(s, @"\d+").Value;
                return s.Replace(numericPartValue, numericPartValue.Replace("0", string.Empty));
            }
            return s;
        }


        /// <summary>
        /// Find a string representation where the numeric part match the pattern
        /// </summary>
        public static T FindNumericPattern<T>(int pattern, IEnumerable<T> collection)
        {
            foreach (var item in collection)
            {
                // Only the first digit run of each item counts. A run too large for an int makes
                // int.Parse throw OverflowException.
                var numberMatch = Regex.Match(item.ToString(), @"\d+");
                if (numberMatch.Success)
                {
                    var itVal = int.Parse(numberMatch.Value);
                    if (itVal == pattern)
                        return item;
                }
            }
            return default(T);
        }
    }
}
