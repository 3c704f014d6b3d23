using System.Drawing;
using System.Windows.Forms;

namespace LanteNor.Controls
{
    /// <summary>
    /// Permet representer un Label pouvant avoir un arriere plan transparent
    /// </summary>
    /// <remarks>http://stackoverflow.com/questions/2027826/transparent-label-on-a-custom-control
    /// http://stackoverflow.com/questions/3750636/creating-control-winform-c-sharp
    /// </remarks>
    public class ClearLabel : Label
    {
        #region Fields
        private const int _transparentBit = 0x00000020;   // WS_EX_TRANSPARENT
        #endregion

        /// <summary>
        /// Sets the control's new styles so it supports transparency and redraws itself when it is resiszed or repositioned. 
        /// </summary>
        public ClearLabel()
        {
            // Set these styles so the control is drawn correctly when its transparent
            this.SetStyle(ControlStyles.UserPaint |
              ControlStyles.ResizeRedraw |
              ControlStyles.SupportsTransparentBackColor |
              ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
        }

        /// <summary>
        /// Read when the window handle is created, so the extended style follows BackColor as it is
        /// at that moment.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;

                // If the control's transparent have WS_EX_TRANSPARENT bit                
                if (BackColor == Color.Transparent)
                  cp.ExStyle |= _transparentBit;
                else
                  cp.ExStyle &= ~_transparentBit;
                // Clearing the bit for any other color keeps opaque labels painting normally over
                // their parent.
                return cp;
            }
        }
    }
}
