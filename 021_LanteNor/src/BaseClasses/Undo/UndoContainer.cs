namespace LanteNor.BaseClasses.Undo
{
    /// <summary>
    /// Pile d'annulation : Add enregistre un changement déjà fait, Undo défait le dernier, Redo
    /// refait le dernier défait. Un nouvel Add vide la pile des changements à refaire.
    /// </summary>
    public class UndoContainer
    {
        private readonly UndoCollection _undoList = new UndoCollection();
        private readonly UndoCollection _redoList = new UndoCollection();
        private int _changeCount;

        /// <summary>
        /// Changements faits et non défaits depuis la création.
        /// </summary>
        public int ChangeCount
        {
            get { return _changeCount; }
        }

        public void Add(IUndo change)
        {
            if (change == null) return;
            _undoList.Add(change);
            _redoList.Clear();
            _changeCount++;
        }

        public void Undo()
        {
            if (_undoList.Count == 0) return;
            IUndo change = _undoList[_undoList.Count - 1];
            _undoList.RemoveAt(_undoList.Count - 1);
            change.Undo();
            _redoList.Add(change);
            _changeCount--;
        }

        public void Redo()
        {
            if (_redoList.Count == 0) return;
            IUndo change = _redoList[_redoList.Count - 1];
            _redoList.RemoveAt(_redoList.Count - 1);
            change.Execute();
            _undoList.Add(change);
            _changeCount++;
        }
    }
}
