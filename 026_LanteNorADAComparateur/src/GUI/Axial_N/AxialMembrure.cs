namespace LanteNor.ADAComparateur.GUI.Axial_N
{
    /// <summary>
    /// One row of the axial grid: a member at one position.
    /// </summary>
    public class AxialMembrure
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
