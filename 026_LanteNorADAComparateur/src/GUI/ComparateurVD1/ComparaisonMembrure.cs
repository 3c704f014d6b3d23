/*
 * Holds the compared results for one membrure at one position. For six quantities (moment and
 * shear on the strong and weak axis, axial and torsion) it keeps a minimum and a maximum, each
 * paired with an Etape string. Every property only reads or writes its own field. Nothing keeps a
 * Min below its Max or an Etape in step with its value, so the code that fills the object must set
 * each pair together.
 */
#region


#endregion

namespace LanteNor.ADAComparateur.GUI.ComparateurVD1
{
    /// <summary>
    /// la class Membrure pour le module de comparaison VD1
    /// </summary>
    public class ComparaisonMembrure
    {
        #region variables d'instance
        /// <summary>
        /// Identifier of the membrure; it stays null until assigned.
        /// </summary>
        private string _numero;
        /// <summary>
        /// Being a double, it defaults to 0, so an object whose position was never set cannot be
        /// told apart from one at 0.
        /// </summary>
        private double _position;
        /// <summary>
        /// From here on the fields come in groups of four: Min value, its Etape, Max value, its
        /// Etape. A new quantity needs all four fields plus their properties to keep the pattern.
        /// </summary>
        private double _momentAxeFortMin;
        private string _momentAxeFortEtapeMin;
        private double _momentAxeFortMax;
        private string _momentAxeFortEtapeMax;
        private double _momentAxeFaibleMin;
        private string _momentAxeFaibleEtapeMin;
        private double _momentAxeFaibleMax;
        private string _momentAxeFaibleEtapeMax;
        /// <summary>
        /// Shear fields follow the same Min/Etape/Max/Etape layout as the moments above, first for
        /// the strong axis (Fort), then for the weak axis (Faible).
        /// </summary>
        private double _cisaillementAxeFortMin;
        private string _cisaillementAxeFortEtapeMin;
        private double _cisaillementAxeFortMax;
        private string _cisaillementAxeFortEtapeMax;
        private double _cisaillementAxeFaibleMin;
        private string _cisaillementAxeFaibleEtapeMin;
        private double _cisaillementAxeFaibleMax;
        private string _cisaillementAxeFaibleEtapeMax;
        /// <summary>
        /// Axial and torsion have no axis split, so each has only one Min/Max pair.
        /// </summary>
        private double _axialMin;
        private string _axialEtapeMin;
        private double _axialMax;
        private string _axialEtapeMax;
        private double _torsionMin;
        private string _torsionEtapeMin;
        private double _torsionMax;
        private string _torsionEtapeMax;
        #endregion

        #region Accesseurs et mutateurs
        /// <summary>
        /// Accessors only pass values through and raise no change notification, so a grid bound to
        /// these objects is not told of later assignments.
        /// </summary>
        public string Numero
        {
            get { return _numero; }
            set { _numero = value; } 
        }

        public double Position
        {
            get { return _position; }
            set { _position = value; }
        }

        /// <summary>
        /// MomentAxeFortMin and MomentAxeFortMax are set independently; code comparing them must
        /// not assume Min &lt;= Max here.
        /// </summary>
        public double MomentAxeFortMin
        {
            get { return _momentAxeFortMin; }
            set { _momentAxeFortMin = value; }
        }

        public string MomentAxeFortEtapeMin
        {
            get { return _momentAxeFortEtapeMin; }
            set { _momentAxeFortEtapeMin = value; }
        }

        public double MomentAxeFortMax
        {
            get { return _momentAxeFortMax; }
            set { _momentAxeFortMax = value; }
        }

        public string MomentAxeFortEtapeMax
        {
            get { return _momentAxeFortEtapeMax; }
            set { _momentAxeFortEtapeMax = value; }
        }

        public double MomentAxeFaibleMin
        {
            get { return _momentAxeFaibleMin; }
            set { _momentAxeFaibleMin = value; }
        }

        public string MomentAxeFaibleEtapeMin
        {
            get { return _momentAxeFaibleEtapeMin; }
            set { _momentAxeFaibleEtapeMin = value; }
        }

        public double MomentAxeFaibleMax
        {
            get { return _momentAxeFaibleMax; }
            set { _momentAxeFaibleMax = value; }
        }

        public string MomentAxeFaibleEtapeMax
        {
            get { return _momentAxeFaibleEtapeMax; }
            set { _momentAxeFaibleEtapeMax = value; }
        }

        /// <summary>
        /// Shear properties mirror the moment ones; each Etape string is plain text with no link to
        /// the double beside it.
        /// </summary>
        public double CisaillementAxeFortMin
        {
            get { return _cisaillementAxeFortMin; }
            set { _cisaillementAxeFortMin = value; }
        }

        public string CisaillementAxeFortEtapeMin
        {
            get { return _cisaillementAxeFortEtapeMin; }
            set { _cisaillementAxeFortEtapeMin = value; }
        }

        public double CisaillementAxeFortMax
        {
            get { return _cisaillementAxeFortMax; }
            set { _cisaillementAxeFortMax = value; }
        }

        public string CisaillementAxeFortEtapeMax
        {
            get { return _cisaillementAxeFortEtapeMax; }
            set { _cisaillementAxeFortEtapeMax = value; }
        }

        public double CisaillementAxeFaibleMin
        {
            get { return _cisaillementAxeFaibleMin; }
            set { _cisaillementAxeFaibleMin = value; }
        }

        public string CisaillementAxeFaibleEtapeMin
        {
            get { return _cisaillementAxeFaibleEtapeMin; }
            set { _cisaillementAxeFaibleEtapeMin = value; }
        }

        public double CisaillementAxeFaibleMax
        {
            get { return _cisaillementAxeFaibleMax; }
            set { _cisaillementAxeFaibleMax = value; }
        }

        public string CisaillementAxeFaibleEtapeMax
        {
            get { return _cisaillementAxeFaibleEtapeMax; }
            set { _cisaillementAxeFaibleEtapeMax = value; }
        }

        /// <summary>
        /// AxialMin, AxialMax and their Etape strings follow the same pass-through rule as every
        /// other pair.
        /// </summary>
        public double AxialMin
        {
            get { return _axialMin; }
            set { _axialMin = value; }
        }

        public string AxialEtapeMin
        {
            get { return _axialEtapeMin; }
            set { _axialEtapeMin = value; }
        }

        public double AxialMax
        {
            get { return _axialMax; }
            set { _axialMax = value; }
        }

        public string AxialEtapeMax
        {
            get { return _axialEtapeMax; }
            set { _axialEtapeMax = value; }
        }

        /// <summary>
        /// Torsion closes the list; a property added after it should keep the value-then-Etape
        /// order used throughout.
        /// </summary>
        public double TorsionMin
        {
            get { return _torsionMin; }
            set { _torsionMin = value; }
        }

        public string TorsionEtapeMin
        {
            get { return _torsionEtapeMin; }
            set { _torsionEtapeMin = value; }
        }

        public double TorsionMax
        {
            get { return _torsionMax; }
            set { _torsionMax = value; }
        }

        public string TorsionEtapeMax
        {
            get { return _torsionEtapeMax; }
            set { _torsionEtapeMax = value; }
        }
        #endregion
    }
}
