/*
 * Turns an Excel column name of one or two letters into its column number, within the range from A
 * to IV.
 */
using System;

namespace LanteNor.ADA.ChargesNoeudsImport
{
    class ColonneExcel : IDisposable
    {
        internal ColonneExcel()
        {
            this.Nom = "";
        }

        internal string Nom { get; set; }

        /// <summary>
        /// Returns -1 for any name ValideNom rejects. Letters are lowered first, so "AB" and "ab"
        /// give the same number.
        /// </summary>
        internal int GetValeurNumerique()
        {
            if (!ValideNom())
                return -1;
            string letters = Nom.ToLower();
            // Each letter counts from 1 for 'a'. For example "c" gives 3 and "ab" gives 1·26 + 2 =
            // 28. The highest accepted name, "iv", gives 9·26 + 22 = 256.
            int val = letters[letters.Length - 1] - 97 + 1;
            if (letters.Length == 2)
                val += (letters[0] - 97 + 1) * 26;
            return val;
        }

        /// <summary>
        /// Rejects null, empty and longer names, and names with non-letters. Two-letter names must
        /// not go past "iv".
        /// </summary>
        internal bool ValideNom()
        {
                if ( Nom == null)
                return false;
            string letters = Nom.ToLower();
            if ((letters.Length < 1) || letters.Length > 2)
                return false;
            foreach (char letter in letters)
            {
                if (!char.IsLetter((char)(sbyte)letter))
                    return false;
            }
            if (letters.Length == 2)
            {
                if (letters[0] > 'i')
                    return false;
                if ((letters[0] == 'i') && (letters[1] > 'v'))
                    return false;
            }
            return true;
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
        }
    }
}
