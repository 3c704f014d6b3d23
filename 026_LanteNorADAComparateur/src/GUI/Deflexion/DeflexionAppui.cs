namespace LanteNor.ADAComparateur.GUI.Deflexion
{
    /// <summary>
    /// One row of the deflection grid: a support label and its position.
    /// </summary>
    public class DeflexionAppui
    {

        #region Variables d'instance
        private string appuis;
        private double position;
        #endregion

        #region Accesseurs & Mutateurs
        /// <summary>
        /// Support label, kept as read from the results.
        /// </summary>
        public string Appuis
        {
            get { return appuis; }
            set { appuis = value; }
        }
        /// <summary>
        /// Position of the support used to order or locate the row.
        /// </summary>
        public double Position
        {
            get { return position; }
            set { position = value; }
        }
        #endregion
    }
}
