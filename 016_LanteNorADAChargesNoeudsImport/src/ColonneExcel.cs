using System;

namespace LanteNor.ADA.ChargesNoeudsImport
{
    /// <summary>
    /// An Excel column letter of one or two letters, e.g. "A" or "IV".
    /// </summary>
    class ColonneExcel : IDisposable
    {
        internal ColonneExcel()
        {
            this.Nom = "";
        }

        internal string Nom { get; set; }

        /// <summary>
        /// Returns the 1-based column index, or -1 for an invalid name. Example: "c" gives 3; "ab"
        /// gives 2 + 1*26 = 28.
        /// </summary>
        internal int GetValeurNumerique()
        {
            if (!ValideNom())
                return -1;
            string lastLetter = Nom.ToLower();
            int val = lastLetter[lastLetter.Length - 1] - 97 + 1;
            if (lastLetter.Length == 2)
                val += (lastLetter[0] - 97 + 1) * 26;
            return val;
        }

        internal bool ValideNom()
        {
                if ( Nom == null)
                return false;
            string lastLetter = Nom.ToLower();
            if ((lastLetter.Length < 1) || lastLetter.Length > 2)
                return false;
            foreach (char letter in lastLetter)
            {
                if (!char.IsLetter((char)(sbyte)letter))
                    return false;
            }
            if (lastLetter.Length == 2)
            {
                // The upper limit is "IV" (9*26 + 22 = 256) for two-letter names.
                if (lastLetter[0] > 'i')
                    return false;
                if ((lastLetter[0] == 'i') && (lastLetter[1] > 'v'))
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
