namespace LanteNor.ADACAD
{
    /// <summary>
    /// Cette interface s'applique à un boulon relatif à un élément parametrique.
    /// </summary>
    public interface IBoulon:IObject
    {
        /// <summary>
        /// Numero du boulon.
        /// * Identition textuelle utilisée par les fichiers XMl (apregu).
        /// </summary>
        string Numero { get; }

        /// <summary>
        /// Donne le diamètre du boulon
        /// </summary>
        float GetBoulonDiametre();

        /// <summary>
        /// Boulon de la classe Boulon
        /// </summary>
        IBoulon Self { get; }
    }
}
