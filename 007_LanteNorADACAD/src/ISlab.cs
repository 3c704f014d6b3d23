using LanteNor.Cad;

namespace LanteNor.ADACAD
{
    /// <summary>
    /// Cette interface s'applique à un slab relatif à un élément parametrique.
    /// </summary>
    public interface ISlab:IObject
    {
        /// <summary>
        /// Textual identity of the slab, used like the Numero of the other elements.
        /// </summary>
        string Numero { get; }

        /// <summary>
        /// Produit de la classe Slab
        /// </summary>
        ISlab Self { get; }

        /// <summary>
        /// Associe un 3D étudier avec cet element
        /// </summary>
        I_ImportedObject Deck { get; }

        /// <summary>
        /// Donne Ftc.
        /// </summary>
        float Ftc { get; }
    }
}
