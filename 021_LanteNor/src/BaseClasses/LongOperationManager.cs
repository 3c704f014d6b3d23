using System;
using System.Windows.Forms;

namespace LanteNor.BaseClasses
{
    /// <summary>
    /// Montre le curseur d'attente le temps d'une opération longue :
    /// <c>using (new LongOperationManager()) { ... }</c>. Les blocs imbriqués gardent le curseur
    /// jusqu'à la sortie du dernier.
    /// </summary>
    public sealed class LongOperationManager : IDisposable
    {
        [ThreadStatic]
        private static int _depth;

        private readonly Cursor _previous;
        private bool _disposed;

        public LongOperationManager()
        {
            _previous = Cursor.Current;
            _depth++;
            Cursor.Current = Cursors.WaitCursor;
        }

        public void Dispose()
        {
            if (_disposed) return;
            _disposed = true;
            _depth--;
            Cursor.Current = _depth > 0 ? Cursors.WaitCursor : _previous;
        }
    }
}
