namespace LanteNor.ADAComparateur.GUI.Deflexion
{
    /// <summary>
    /// Read-only grid of the deflexion at each support, one column per stage.
    /// </summary>
    public class DeflexionTable : ResultTable<DeflexionAppui>
    {
    }
}
