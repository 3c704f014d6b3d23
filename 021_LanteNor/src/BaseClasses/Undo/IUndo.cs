namespace LanteNor.BaseClasses.Undo
{
    /// <summary>
    /// Changement que l'on peut défaire (Undo) et refaire (Execute).
    /// </summary>
    public interface IUndo
    {
        void Undo();
        void Execute();
    }
}
