/*
 * Holds, for one support identified by Numero, the maximum and minimum of three reactions (X, Y,
 * Z) and three moments (X, Y, Z), each value paired with an Etape string. Every property only
 * reads or writes its own field. There is no check that a Max is not below its Min and no link
 * between a value and its Etape, so the code that fills the object must keep the pairs consistent.
 */
namespace LanteNor.ADAComparateur.GUI.ComparateurVD1
{
    /// <summary>
    /// La classe Support
    /// </summary>
    public class ComparaisonSupport
    {
        #region variables d'instance
        /// <summary>
        /// Support identifier; it is null until set.
        /// </summary>
        private string _numero;
        /// <summary>
        /// Unlike ComparaisonMembrure, each group here lists Max before Min and puts Etape after
        /// the bound (ReactionXMaxEtape, not ReactionXEtapeMax); keep that order when adding a
        /// component.
        /// </summary>
        private double _reactionXMax;
        private string _reactionXMaxEtape;
        private double _reactionXMin;
        private string _reactionXMinEtape;
        private double _reactionYMax;
        private string _reactionYMaxEtape;
        private double _reactionYMin;
        private string _reactionYMinEtape;
        private double _reactionZMax;
        private string _reactionZMaxEtape;
        private double _reactionZMin;
        private string _reactionZMinEtape;
        /// <summary>
        /// Moment fields repeat the reaction layout for the same three axes, giving twelve reaction
        /// fields and twelve moment fields in all.
        /// </summary>
        private double _momentXMax;
        private string _momentXMaxEtape;
        private double _momentXMin;
        private string _momentXMinEtape;
        private double _momentYMax;
        private string _momentYMaxEtape;
        private double _momentYMin;
        private string _momentYMinEtape;
        private double _momentZMax;
        private string _momentZMaxEtape;
        private double _momentZMin;
        private string _momentZMinEtape;
        #endregion
       

        #region accesseurs et mutateurs
        /// <summary>
        /// Numero uses expression-bodied accessors but behaves exactly like the block-bodied
        /// properties below.
        /// </summary>
        public string Numero { get => _numero; set => _numero = value; }

        /// <summary>
        /// Doubles default to 0 and strings to null, so a support whose reactions were never filled
        /// shows 0 with a null Etape rather than raising an error.
        /// </summary>
        public double ReactionXMax
        {
            get { return _reactionXMax; }
            set { _reactionXMax = value; }
        }

        public string ReactionXMaxEtape
        {
            get { return _reactionXMaxEtape; }
            set { _reactionXMaxEtape = value; }
        }

        public double ReactionXMin
        {
            get { return _reactionXMin; }
            set { _reactionXMin = value; }
        }

        public string ReactionXMinEtape
        {
            get { return _reactionXMinEtape; }
            set { _reactionXMinEtape = value; }
        }

        public double ReactionYMax
        {
            get { return _reactionYMax; }
            set { _reactionYMax = value; }
        }

        public string ReactionYMaxEtape
        {
            get { return _reactionYMaxEtape; }
            set { _reactionYMaxEtape = value; }
        }

        public double ReactionYMin
        {
            get { return _reactionYMin; }
            set { _reactionYMin = value; }
        }
        
        /// <summary>
        /// Properties raise no change event, so a view showing this object only sees new values
        /// when it reloads them.
        /// </summary>
        public string ReactionYMinEtape
        {
            get { return _reactionYMinEtape; }
            set { _reactionYMinEtape = value; }
        }

        public double ReactionZMax
        {
            get { return _reactionZMax; }
            set { _reactionZMax = value; }
        }

        public string ReactionZMaxEtape
        {
            get { return _reactionZMaxEtape; }
            set { _reactionZMaxEtape = value; }
        }

        public double ReactionZMin
        {
            get { return _reactionZMin; }
            set { _reactionZMin = value; }
        }

        public string ReactionZMinEtape
        {
            get { return _reactionZMinEtape; }
            set { _reactionZMinEtape = value; }
        }

        /// <summary>
        /// Moment properties mirror the reaction ones axis for axis; MomentXMax and MomentXMin are
        /// stored separately and never compared.
        /// </summary>
        public double MomentXMax
        {
            get { return _momentXMax; }
            set { _momentXMax = value; }
        }

        public string MomentXMaxEtape
        {
            get { return _momentXMaxEtape; }
            set { _momentXMaxEtape = value; }
        }

        public double MomentXMin
        {
            get { return _momentXMin; }
            set { _momentXMin = value; }
        }

        public string MomentXMinEtape
        {
            get { return _momentXMinEtape; }
            set { _momentXMinEtape = value; }
        }

        public double MomentYMax
        {
            get { return _momentYMax; }
            set { _momentYMax = value; }
        }

        public string MomentYMaxEtape
        {
            get { return _momentYMaxEtape; }
            set { _momentYMaxEtape = value; }
        }

        public double MomentYMin
        {
            get { return _momentYMin; }
            set { _momentYMin = value; }
        }

        public string MomentYMinEtape
        {
            get { return _momentYMinEtape; }
            set { _momentYMinEtape = value; }
        }

        /// <summary>
        /// MomentZ closes the list; like every pair, Max and Min accept any double without
        /// checking.
        /// </summary>
        public double MomentZMax
        {
            get { return _momentZMax; }
            set { _momentZMax = value; }
        }

        public string MomentZMaxEtape
        {
            get { return _momentZMaxEtape; }
            set { _momentZMaxEtape = value; }
        }

        public double MomentZMin
        {
            get { return _momentZMin; }
            set { _momentZMin = value; }
        }

        public string MomentZMinEtape
        {
            get { return _momentZMinEtape; }
            set { _momentZMinEtape = value; }
        }
        #endregion

    }
}
