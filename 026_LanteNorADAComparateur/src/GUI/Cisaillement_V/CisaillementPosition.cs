/*
 * Holds one result row for a numbered position: a Numero string, a position, and a maximum and a
 * minimum value, each paired with its Etape string. The properties are unchecked get/set pairs.
 * Nothing keeps MinValeur at or below MaxValeur or makes the labels non-null. Doubles stay 0 and
 * strings stay null until set.
 */
namespace LanteNor.ADAComparateur.GUI.Cisaillement_V
{
    public class CisaillementPosition
    {
        private string numero;

        public string Numero
        {
            get { return numero; }
            set { numero = value; }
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

        private double minValeur;

        public double MinValeur
        {
            get { return minValeur; }
            set { minValeur = value; }
        }

        private string minEtape;

        public string MinEtape
        {
            get { return minEtape; }
            set { minEtape = value; }
        }                
    }
}
