namespace LanteNor.ADAComparateur.GUI.R_Theta
{
    /// <summary>
    /// Class RThetaAppui
    /// </summary>
    public class RThetaAppui
    {

        #region Variables d'instance
        /// <summary>
        /// Support label as read from the results.
        /// </summary>
        private string appuis;
        private double position;
        #endregion

        #region Accesseurs & Mutateurs
        public string Appuis
        {
            get { return appuis; }
            set { appuis = value; }
        }
        /// <summary>
        /// Position of the support, used to place its rotation row.
        /// </summary>
        public double Position
        {
            get { return position; }
            set { position = value; }
        }
        #endregion
    }
}
