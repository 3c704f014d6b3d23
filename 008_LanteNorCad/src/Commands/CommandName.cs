namespace LanteNor.Cad.Commands
{
    /// <summary>
    /// Names of commands and command steps, typed by the user as written.
    /// </summary>
    public enum CommandName
    {
        Select,
        Name,
        Redo,
        OSnap,
        ChangeLayer
    }
}
