/*
 * Pairs a read-only Windows Forms Control with an untyped Value that can be read and written.
 */
using System.Windows.Forms;

namespace LanteNor.Controls.Chiffrier
{
    public interface IControlWrapper
    {
        Control Control
        {
            get;
        }

        object Value
        {
            get;
            set;
        }
    }
}
