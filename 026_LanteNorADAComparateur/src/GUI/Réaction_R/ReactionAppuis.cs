namespace LanteNor.ADAComparateur.GUI.Réaction_R
{
    /// <summary>
    /// One row of the reaction grid: a support and its position.
    /// </summary>
    public class ReactionAppuis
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
    }
}
