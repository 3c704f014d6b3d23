/*
 * Holds one shape and its drawing so a removal can be reversed and repeated: Undo adds the shape
 * back to the drawing and Execute removes it again, each passing false to the drawing.
 */
using System;
using LanteNor.BaseClasses.Undo;
using LanteNor.Cad.Display;
using LanteNor.Cad.Shapes;

namespace LanteNor.Cad.Undo
    {
    /// <summary>
    /// Summary description for ReverseRecord.
    /// </summary>
    public class ReverseRemove :IUndo
        {
        Shape			_shape;
        Drawing			_drawing;
        public ReverseRemove(Shape obj,Drawing dwg)
            {
            // Both arguments are checked here, so Undo and Execute can use the fields without null
            // checks.
            if(obj==null)
                throw new ArgumentException("The value cannot be null","obj");
            if(dwg==null)
                throw new ArgumentException("The value cannot be null","dwg");
            _drawing=dwg;
            _shape=obj;
            }
		#region ICommandUndo Members
        /// <summary>
        /// Undoes the command.
        /// </summary>
		public void Undo()
            {
            // Re-adds the same shape instance that was stored.
            _drawing.AddShape(_shape,false);
            }

		#endregion

		#region ICommandRedo Members
        /// <summary>
        /// performs the redo operation of the command.
        /// </summary>
		public void Execute()
            {
            _drawing.RemoveShape(_shape,false);
            }

		#endregion
        }
    }
