/*
 * Carries which of four kinds of change was made to the construction list; the kind is set once in
 * the constructor and is read-only after that.
 */
using System;

namespace LanteNor.Cad.Shapes
{
    /// <summary>
    /// Change made to the list of shapes under construction.
    /// </summary>
    public class ConstructionShapeEventArgs : EventArgs
    {
        public enum ConstructionAction
        {
            ShapeAdded,
            ShapeRemoved,
            CurrentShapeChanged,
            ClearList
        }

        private ConstructionAction _action;

        public ConstructionShapeEventArgs(ConstructionAction action)
        {
            _action = action;
        }

        public ConstructionAction Action
        {
            get { return _action; }
        }
    }
}
