namespace LanteNor.ADACAD
{
    /// <summary>
    /// Enveloppe des sections par defaut
    /// </summary>
    public interface IEnveloppe
    {
        /// <summary>
        /// Le nom.
        /// </summary>
        string Nom { get; set; }

        /// <summary>
        /// Id.
        /// </summary>
        int ID { get; set; }
    }
}
