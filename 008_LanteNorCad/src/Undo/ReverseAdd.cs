using System;
using LanteNor.Cad.Shapes;
using LanteNor.Cad.Display;

namespace LanteNor.Cad.Undo
{
    /// <summary>
    /// IUndo for reverse add
    /// </summary>
    public class ReverseAdd : LanteNor.BaseClasses.Undo.IUndo
    {
        #region Attributes
        /// <summary>
        /// It's inital shape
        /// </summary>
        private Shape _shape;
        /// <summary>
        /// It's drawing
        /// </summary>
        private LanteNor.Cad.Display.Drawing _drawing;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="obj">The object added</param>
        public ReverseAdd(Shape obj, LanteNor.Cad.Display.Drawing dwg)
        {
            // Both arguments are checked before either field is set, so a failed construction
            // never leaves a half-filled undo entry.
            if (obj == null)
            {
                throw new ArgumentException("The value cannot be null", "obj");
            }
            if (dwg == null)
            {
                throw new ArgumentException("The value cannot be null", "dwg");
            }
            // Undo and Execute both assume these two fields are non-null, which the checks above
            // guarantee.
            _drawing = dwg;
            _shape = obj;
        }

        #endregion

        #region "IUndo Membres"

        /// <summary>
        /// Annule l'action
        /// </summary>
        public void Undo()
        {
            //Suppression de l'objet
            _drawing.RemoveShape(_shape, false);
        }

        /// <summary>
        /// Execute l'action
        /// </summary>
        public void Execute()
        {
            // The false flag is passed the same way as in Undo, so redoing an add mirrors undoing
            // it.
            _drawing.AddShape(_shape, false);
        }

        #endregion
    }
}
