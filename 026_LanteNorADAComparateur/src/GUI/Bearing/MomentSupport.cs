/*
 * Holds one result row for a support: its Appuis label, a position, and a maximum value paired
 * with the MaxEtape string. The properties are plain get/set pairs with no checks; the double
 * defaults to 0 and the strings to null.
 */
namespace LanteNor.ADAComparateur.GUI.Bearing
{
    public class MomentSupport
    {
        private string appuis;

        public string Appuis
        {
            get { return appuis; }
            set { appuis = value; }
        }

        private double position;

        public double Position
        {
            get { return position; }
            set { position = value; }
        }

        private double maxValeur;

        public double MaxValeur
        {
            get { return maxValeur; }
            set { maxValeur = value; }
        }
        
        private string maxEtape;

        public string MaxEtape
        {
            get { return maxEtape; }
            set { maxEtape = value; }
        }
    }
}
