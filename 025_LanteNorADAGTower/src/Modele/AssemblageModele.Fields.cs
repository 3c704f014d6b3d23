using LanteNor.ADACAD;

namespace LanteNor.ADAGTower.Modele
{
    /// <summary>
    /// The stored values of an assembly model.
    /// </summary>
    partial class AssemblageModele
    {
        private int _id;
        private string _numero;
        private byte _nbrQuantBou;

        /// <summary>
        /// The model itself, the value a combo box column keeps for it.
        /// </summary>
        private IAssemblageModele _self
        {
            get { return this; }
        }

        public override string ToString()
        {
            return _numero;
        }
    }
}
