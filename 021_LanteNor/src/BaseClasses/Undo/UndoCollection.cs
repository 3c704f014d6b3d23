/*
 * Treats a list of undo commands as one command: Execute runs them in insertion order, and Undo
 * walks backwards so the last step is reverted first.
 */
using System.Collections.Generic;

namespace LanteNor.BaseClasses.Undo
{
    /// <summary>
    /// Undo d'une liste de command.
    /// </summary>
    class UndoCollection : List<IUndo>, IUndo
    {
        public void Undo()
        {
            for (int i = this.Count - 1; i >= 0; --i)
            {
                base[i].Undo();
            }
        }

        public void Execute()
        {
            foreach (IUndo undo in this)
            {
                undo.Execute();
            }
        }
    }
}
