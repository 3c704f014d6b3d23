namespace LanteNor.ADAComparateur.GUI.Contrainte
{
    /// <summary>
    /// Read-only grid of the extreme stresses per member and position, a min and a max column
    /// per stage.
    /// </summary>
    public class ContrainteTable : ResultTable<ContrainteMembrure>
    {
    }
}
