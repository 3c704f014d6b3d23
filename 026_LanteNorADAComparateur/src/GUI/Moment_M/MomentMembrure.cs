namespace LanteNor.ADAComparateur.GUI.Moment_M
{
    /// <summary>
    /// One row of the moment grid: a member at one position.
    /// </summary>
    public class MomentMembrure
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
    }
}
