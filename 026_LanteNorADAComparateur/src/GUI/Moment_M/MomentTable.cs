namespace LanteNor.ADAComparateur.GUI.Moment_M
{
    /// <summary>
    /// Read-only grid of bending moments (Mx) per member and position, one column per stage.
    /// </summary>
    public class MomentTable : ResultTable<MomentMembrure>
    {
    }
}
