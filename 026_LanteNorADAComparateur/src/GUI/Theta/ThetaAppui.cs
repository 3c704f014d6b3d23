/*
 * Pairs an Appuis label with a numeric position. Both are unchecked get/set properties; the string
 * defaults to null and the double to 0.
 */
namespace LanteNor.ADAComparateur.GUI.Theta
{
    public class ThetaAppui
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
