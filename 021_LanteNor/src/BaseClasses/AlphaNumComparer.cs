/*
 * Sorts strings so that embedded runs of digits compare by numeric value and runs of other
 * characters compare case-insensitively under the current culture. The static CompareString walks
 * both strings with separate indices, alternating between letter runs and digit runs, and returns
 * at the first run that differs. The generic class plugs this into property-based sorting through
 * PropertyComparer: two string values go to CompareString, and other values are ordered through
 * IComparable, Equals or their ToString text.
 */
using System;
using System.ComponentModel;

namespace LanteNor.BaseClasses
{
    /// <summary>
    /// A class that compares 2 string
    /// </summary>
    public class AlphaNumComparer
    {
        /// <summary>
        /// Creates a new comparer.
        /// </summary>
        public AlphaNumComparer()
        {
        }

        /// <summary>
        /// Compare two string
        /// </summary>
        /// <param name="strA">the first string</param>
        /// <param name="strB">the other string</param>
        /// <returns>0 if same</returns>
        public static Int32 CompareString(string strA, string strB)
        {
            // intOuterIndex walks strA and intInnerIndex walks strB. They move by different
            // amounts because leading zeros and runs of different lengths are skipped per string.
            // iTemp keeps a tie-breaker that is used only if nothing else differs.
            Int32 intOuterIndex  = 0;
            Int32 intInnerIndex = 0;
            int iTemp = 0;
            int nTemp;

            bool bDigitA;
            bool bDigitB;

            // Despite the names, these become true once a nonzero digit is found in the current
            // run, so false means the run held only zeros.
            bool bLeadingZerosA;
            bool bLeadingZerosB;

            // With an empty string the loop is skipped and the checks after it decide: "" against
            // "a" gives -1, and two empty strings give 0. A null argument throws
            // NullReferenceException on Length.
            while (intOuterIndex < strA.Length && intInnerIndex < strB.Length)
            {

                // If one of the strings starts with a digit and the other does not
                bDigitA = IsDigit(strA[intOuterIndex]);
                bDigitB = IsDigit(strB[intInnerIndex]);

                if (bDigitA != bDigitB)
                {
                    // Whole-string culture comparison decides only when the very first characters
                    // differ in kind. After that point a digit sorts before a non-digit, so "a1" <
                    // "ab".
                    if (intOuterIndex == 0 && intInnerIndex == 0)
                    {
                        return string.Compare(strA, strB, StringComparison.CurrentCultureIgnoreCase);
                    }
                    else
                    {
                        return bDigitA ? -1 : +1;
                    }
                }

                // If none of them start with a digit
                if (bDigitA == false && bDigitB == false )
                {
                    // The scan starts one past the current character, which is already known not
                    // to be a digit. Each index stops at the next digit or at the end, so whole
                    // letter runs are compared.
                    Int32 intOuterIndexTemp = intOuterIndex + 1;
                    Int32 intInnerIndexTemp = intInnerIndex + 1;

                    //Find Next Digit
                    while (intOuterIndexTemp < strA.Length && IsDigit(strA[intOuterIndexTemp]) == false)
                    {
                        intOuterIndexTemp++;
                    }
                    while (intInnerIndexTemp < strB.Length && IsDigit(strB[intInnerIndexTemp]) == false)
                    {
                        intInnerIndexTemp++;
                    }

                    nTemp = string.Compare(strA.Substring(intOuterIndex, intOuterIndexTemp - intOuterIndex), strB.Substring(intInnerIndex, intInnerIndexTemp - intInnerIndex), StringComparison.CurrentCultureIgnoreCase);

                    if (nTemp != 0)
                    {
                        return nTemp;
                    }

                    // The letter runs are equal, so both indices jump to the first digit after
                    // their run.
                    intOuterIndex = intOuterIndexTemp;
                    intInnerIndex = intInnerIndexTemp;
                }
                else
                {
                    bLeadingZerosA = false;
                    bLeadingZerosB = false;

                    // The do-while can read the current character unchecked because the branch is
                    // entered only when both current characters are digits. Zeros are skipped
                    // until a nonzero digit, a non-digit or the end is reached.
                    do
                    {

                        // Skip the leading zeros
                        if (strA[intOuterIndex] != '0')
                        {
                            bLeadingZerosA = true;
                        }
                        else
                        {
                            intOuterIndex++;
                        }

                    } while (bLeadingZerosA == false && intOuterIndex < strA.Length && IsDigit(strA[intOuterIndex]));

                    do
                    {
                        // Skip the leading zeros
                        if (strB[intInnerIndex] != '0')
                        {
                            bLeadingZerosB = true;
                        }
                        else
                        {
                            intInnerIndex++;
                        }

                    } while (bLeadingZerosB == false && intInnerIndex < strB.Length && IsDigit(strB[intInnerIndex]));

                    // Compare numbers with leading zeros
                    if (bLeadingZerosA != bLeadingZerosB)
                    {
                        // A run made only of zeros is smaller than any run holding a nonzero
                        // digit, so "a00" < "a5".
                        if (bLeadingZerosA)
                        {
                            return +1;
                        }
                        else
                        {
                            return -1;
                        }
                    }

                    // Using a local number-location marker
                    if (bLeadingZerosA)
                    {
                        if (bLeadingZerosB)
                        {
                            nTemp = 0;

                            // Digits are compared in lockstep. The first difference is remembered
                            // but not yet returned, because a longer digit run means a larger
                            // number. For "x9" against "x10", '9' against '1' sets nTemp to +1,
                            // but A's run ends while B still has '0', so -1 is returned and "x9"
                            // sorts first.
                            while (intOuterIndex < strA.Length && IsDigit(strA[intOuterIndex])
                                && intInnerIndex < strB.Length && IsDigit(strB[intInnerIndex])
                                )
                            {
                                if ((strA[intOuterIndex] != strB[intInnerIndex]) && (nTemp == 0))
                                {
                                    nTemp = (strA[intOuterIndex] < strB[intInnerIndex]) ? -1 : +1;
                                }

                                intOuterIndex++;
                                intInnerIndex++;
                            }

                            // Compare numbers with leading zeros
                            bDigitA = intOuterIndex < strA.Length && IsDigit(strA[intOuterIndex]);
                            bDigitB = intInnerIndex < strB.Length && IsDigit(strB[intInnerIndex]);

                            if (bDigitA != bDigitB)
                            {
                                if (bDigitA)
                                {
                                    return +1;
                                }
                                else
                                {
                                    return -1;
                                }
                            }

                            // Return number comparison result
                            if (nTemp != 0)
                            {
                                return nTemp;
                            }
                        }
                    }

                    // Using a local index-location marker
                    if (intOuterIndex != intInnerIndex)
                    {
                        // Runs that compare equal are told apart by where the indices landed after
                        // the zeros were skipped. For "a01" against "a1", A ends at 3 and B at 2,
                        // so iTemp is -1 and "a01" sorts first unless a later run differs. Only
                        // the first such mismatch is kept.
                        if (iTemp == 0)
                            iTemp = (intOuterIndex > intInnerIndex) ? -1 : +1;
                    }
                }
            }

            //--- The current position of (either) end of ---

            if (intOuterIndex < strA.Length || intInnerIndex < strB.Length)
            {
                // Once one string is used up, the one with characters left is greater, so "a1" <
                // "a1b".
                return (intOuterIndex < strA.Length) ? +1 : -1;
            }

            if (iTemp != 0)
            {
                return iTemp;
            }

            return 0;
        }

        /// <summary>
        /// Accepts only ASCII '0' to '9'. char.IsDigit would also accept other Unicode decimal
        /// digits.
        /// </summary>
        private static bool IsDigit(char c)
        {
            if (c >= '0' && c <= '9')
                return true;
            else
                return false;
        }
    }

    public class AlphaNumComparer<T> : PropertyComparer<T>
    {
        #region Overridden Methods
        public AlphaNumComparer(PropertyDescriptor property, ListSortDirection direction)
            : base(property, direction)
        {
        }


        /// <summary>
        /// Checks run in a fixed order: nulls first, then two strings, then IComparable on x, then
        /// Equals, then ToString text.
        /// </summary>
        public override int CompareAscending(object xValue, object yValue)
        {
            int result;

            IComparable comparable = xValue as IComparable; // can't use comparable = xValue
            // because xValue may be null

            if ((xValue == null) || (yValue == null))
            {
                // A null is treated as "" and compared through string.CompareTo, which uses the
                // current culture. So null ties with "" and sorts before any non-empty text.
                if (xValue == null)
                {
                    xValue = "";
                }
                if (yValue == null)
                {
                    yValue = "";
                }

                result = xValue.ToString().CompareTo(yValue.ToString());
            }
            else if (xValue.GetType() == typeof(string) && yValue.GetType() == typeof(string))
            {
                result = AlphaNumComparer.CompareString((string)xValue, (string)yValue);
            }
            else if (comparable != null)
            {
                // yValue is passed as it is, even when it is of a different type than xValue.
                result = comparable.CompareTo(yValue);
            }
            else if (xValue.Equals(yValue))
            {
                result = 0;
            }
            else
            {
                // Values that are unequal and not comparable are ordered by their ToString text.
                result = xValue.ToString().CompareTo(yValue.ToString());
            }

            return result;
        }
        #endregion
    }
}
