/*
 * Carries one comparison row per member Numero across four value groups: CapDesign,
 * CapDesignShear, FSC and FSCShear. Each group has a maximum and a minimum, and each value is
 * followed by a string naming the Etape where it occurs. Every property is a plain get/set over
 * its own field, with no computation or validation. Keeping max and min in order, and filling
 * every label, is left to whoever fills the object.
 */
namespace LanteNor.ADAComparateur.GUI.ComparateurVD1
{
    public class ComparaisonDesignAcier
    {
        private string _numero;

        public string Numero
        {
            get { return _numero; }
            set { _numero = value; }
        }

        /// <summary>
        /// Double fields start at 0.0 and the Etape strings at null. An unset pair therefore reads
        /// as 0 with no label, which can't be told apart from a real zero.
        /// </summary>
        private double _capDesignMax;

        public double CapDesignMax
        {
            get { return _capDesignMax; }
            set { _capDesignMax = value; }
        }
        private string _capDesignMaxEtape;

        public string CapDesignMaxEtape
        {
            get { return _capDesignMaxEtape; }
            set { _capDesignMaxEtape = value; }
        }
        private double _capDesignMin;

        public double CapDesignMin
        {
            get { return _capDesignMin; }
            set { _capDesignMin = value; }
        }
        private string _capDesignMinEtape;

        public string CapDesignMinEtape
        {
            get { return _capDesignMinEtape; }
            set { _capDesignMinEtape = value; }
        }
        private double _capDesignShearMax;

        public double CapDesignShearMax
        {
            get { return _capDesignShearMax; }
            set { _capDesignShearMax = value; }
        }
        private string _capDesignShearMaxEtape;

        public string CapDesignShearMaxEtape
        {
            get { return _capDesignShearMaxEtape; }
            set { _capDesignShearMaxEtape = value; }
        }
        private double _capDesignShearMin;

        public double CapDesignShearMin
        {
            get { return _capDesignShearMin; }
            set { _capDesignShearMin = value; }
        }
        /// <summary>
        /// This field and its property CapDesignShearMinetape use a lowercase "etape", unlike every
        /// other Etape member. Data binding or reflection by property name must use this exact
        /// spelling.
        /// </summary>
        private string _capDesignShearMinetape;

        public string CapDesignShearMinetape
        {
            get { return _capDesignShearMinetape; }
            set { _capDesignShearMinetape = value; }
        }
        /// <summary>
        /// The FSC group repeats the CapDesign layout above: max, min, shear max and shear min,
        /// each followed by its Etape string.
        /// </summary>
        private double _FSCMax;

        public double FSCMax
        {
            get { return _FSCMax; }
            set { _FSCMax = value; }
        }
        private string _FSCMaxEtape;

        public string FSCMaxEtape
        {
            get { return _FSCMaxEtape; }
            set { _FSCMaxEtape = value; }
        }
        private double _FSCMin;

        public double FSCMin
        {
            get { return _FSCMin; }
            set { _FSCMin = value; }
        }
        private string _FSCMinEtape;

        public string FSCMinEtape
        {
            get { return _FSCMinEtape; }
            set { _FSCMinEtape = value; }
        }
        private double _FSCShearMax;

        public double FSCShearMax
        {
            get { return _FSCShearMax; }
            set { _FSCShearMax = value; }
        }
        private string _FSCShearMaxEtape;

        public string FSCShearMaxEtape
        {
            get { return _FSCShearMaxEtape; }
            set { _FSCShearMaxEtape = value; }
        }
        private double _FSCShearMin;

        public double FSCShearMin
        {
            get { return _FSCShearMin; }
            set { _FSCShearMin = value; }
        }
        private string _FSCShearMinEtape;

        public string FSCShearMinEtape
        {
            get { return _FSCShearMinEtape; }
            set { _FSCShearMinEtape = value; }
        }
    }
}
