/*
 * Holds one member row of results: the member Numero, a position along it, and a maximum and a
 * minimum value, each paired with its Etape string. It has the same members as
 * CisaillementPosition and, like it, does no validation. A row can hold MinValeur above MaxValeur
 * if it is filled that way.
 */
namespace LanteNor.ADAComparateur.GUI.Contrainte
{
    public class ContrainteMembrure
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
