namespace LanteNor.ADAComparateur.GUI.Bearing
{
    /// <summary>
    /// Read-only grid of the moment over each support (bearing), one column per stage.
    /// </summary>
    public class BearingTable : ResultTable<MomentSupport>
    {
    }
}
