/*
 * Orders imported entries by node number.
 */
using System;
using System.Collections.Generic;

namespace LanteNor.ADA.ChargesNoeudsImport
{
    class DonneesComparer: IComparer<Donnees>, IDisposable
    {
        public virtual int Compare(Donnees donneesUn, Donnees donneesDeux)
        {
            // Node numbers are compared as text under the current culture, not as numbers, so "10"
            // sorts before "9".
            return donneesUn.NumeroNoeud.CompareTo(donneesDeux.NumeroNoeud);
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
