/*
 * Drawing subclass that adds nothing; its constructor only calls the base constructor.
 */
using System.Windows.Forms;
using LanteNor.Cad.Display;

namespace LanteNor.ADACAD
{
    public class ADADrawing : Drawing
    {
        public ADADrawing()
            : base()
        {
        }
    }

}
