namespace LanteNor.ADACAD
{
    /// <summary>
    /// Cette interface s'applique à une millisection d'un Stud relatif à un élément parametrique.
    /// </summary>
    public interface IStud:IObject
    {
        /// <summary>
        /// Numero du produit.
        /// * Identition textuelle utilisée par les fichiers XMl (apregu).
        /// </summary>
        string Numero { get; }

        /// <summary>
        /// Produit de la classe Stud
        /// </summary>
        IStud Self { get; }
    }
}
