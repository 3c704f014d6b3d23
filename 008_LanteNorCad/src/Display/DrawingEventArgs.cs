/*
 * Event data that carries the drawing before a change and the drawing after it.
 */
using System;
using LanteNor.Cad.Shapes;

namespace LanteNor.Cad.Display
{
    /// <summary>
    /// Class for the public class drawing
    /// </summary>
    #region DrawingEventArgs
    public class DrawingEventArgs : System.EventArgs
    {
        #region Attributs
        private Drawing _oldDwg;
        private Drawing _newDwg;
        #endregion
        #region Constructors
        /// <summary>
        /// Both references are stored as given, with no null checks.
        /// </summary>
        public DrawingEventArgs(Drawing oldDwg, Drawing newDwg)
        {
            _oldDwg = oldDwg;
            _newDwg = newDwg;
        }
        #endregion
        public  Drawing OldDrawing
        {
            get
            {
                return _oldDwg;
            }
        }
        public Drawing NewDrawing
        {
            get
            {
                return _newDwg;
            }
        }
    }
    #endregion
}
