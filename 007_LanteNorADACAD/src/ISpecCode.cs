namespace LanteNor.ADACAD
{
    /// <summary>
    /// Cette interface s'applique à un SpecCode relatif à un élement parametrique.
    /// </summary>
    public interface ISpecCode
    {
        /// <summary>
        /// l'ID.
        /// </summary>
        int ID { get; }

        /// <summary>
        /// Le numero de Speccode
        /// </summary>
        string Numero { get; }

        /// <summary>
        /// SpecCode de la classe SpecCode
        /// </summary>
        ISpecCode Self { get; }

        /// <summary>
        /// Donne le code en entier.
        /// </summary>
        string ToString();
    }
}
