using System.Collections.Generic;
using System.Windows.Forms;
using LanteNor.ADACAD;
using LanteNor.ADAComparateur.GUI.ComparateurVD1;
using LanteNor.ADAComparateur.Manager;

namespace LanteNor.ADAComparateur
{
    /// <summary>
    /// La classe ComparateurFcd
    /// </summary>
    public class ComparateurFcd
    {

        /// <summary>
        /// Constructeur par défaut de la classe
        /// </summary>
        public ComparateurFcd()
        {
        }

        /// <summary>
        /// <value>
        /// Ensemble des Enveloppes disponibles
        /// </value>
        /// </summary>
        public ICollection<IEnveloppe> EnveloppesDisponibles
        {
            // Write-only. The value is stored on the application-wide singleton, so every
            // comparator window created afterwards sees the same envelope set.
            set { ComparateurApplication.Current.EnveloppesDisponibles = value; }
        }

        /// <summary>
        /// Méthode servant à afficher le Comparateur
        /// </summary>
        public void Show(string pPathCourant)
        {
            // Keeps the directory part of the given path. For example, "C:\\proj\\a.mdb" becomes
            // "C:\\proj". A path with no backslash makes LastIndexOf return -1, and Substring then
            // throws.
            string pathCourant = pPathCourant.Substring(0, pPathCourant.LastIndexOf ("\\"));
            // The second argument opens the selector in the mode used when it is launched from
            // this facade.
            SelecteurVd1 frm = new SelecteurVd1(pathCourant, true);
            frm.ShowDialog();
        }
    }
}
