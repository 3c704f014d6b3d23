/*
 * Holds one row of plain data: a Numero string, a double Valeur and a NomProjet string, each kept
 * in its own field. Nothing is validated; unset strings read as null and Valeur reads as 0.
 */
namespace LanteNor.ADAComparateur.GUI.Cisaillement_V
{
    /// <summary>
    /// la classe CisaillementAppui
    /// </summary>
    public class CisaillementAppui
    {

        #region variables d'instance
        private string numero;
        private double valeur;
        private string nomProjet;
        #endregion

        #region accesseurs & mutateurs
        public string Numero
        {
            get { return numero; }
            set { numero = value; }
        }

        public double Valeur
        {
            get { return valeur; }
            set { valeur = value; }
        }

        public string NomProjet
        {
            get { return nomProjet; }
            set { nomProjet = value; }
        }
        #endregion
    }
}
