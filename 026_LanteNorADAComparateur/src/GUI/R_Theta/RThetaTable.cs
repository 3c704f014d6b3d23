namespace LanteNor.ADAComparateur.GUI.R_Theta
{
    /// <summary>
    /// Read-only grid of reaction times rotation at each support and their sum, one column per
    /// stage.
    /// </summary>
    public class RThetaTable : ResultTable<RThetaAppui>
    {
    }
}
