namespace LanteNor.ADACAD
{
    /// <summary>
    /// Cette interface s'applique à une classe importé, relatif à un élément parametrique.
    /// </summary>
    public interface I_ImportedObject:IObject
    {
        /// <summary>
        /// Numero de l'objet.
        /// * Identition textuelle utilisée par les fichiers XMl (apregu).
        /// </summary>
        string Numero { get; }

        /// <summary>
        /// Produit de la classe ImportedObject
        /// </summary>
        I_ImportedObject Self { get; }
    }
}
