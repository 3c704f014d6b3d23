using System;

namespace LanteNor.ADACAD
{
    /// <summary>
    /// Cette interface s'applique à un objet relatif à un élément parametrique.
    /// </summary>
    public interface IObject
    {
        /// <summary>
        /// Identificateur interne de l'objet.
        /// </summary>
        Int32 ID { get; }

        /// <summary>
        /// Conversion en String.
        /// </summary>
        string ToString();
    }
}
