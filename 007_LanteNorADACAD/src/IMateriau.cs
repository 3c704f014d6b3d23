using System;

namespace LanteNor.ADACAD
{
    /// <summary>
    /// The values are explicit ints. Aucun is 0, so an unset value reads as no material and maps to
    /// the undefined texture.
    /// </summary>
    public enum TypeMateriau : int {Aucun=0, Bois=1, Beton=2, Acier=3}

    /// <summary>
    /// Cette interface s'applique à un matériau relatif à un élément parametrique.
    /// </summary>
    public interface IMateriau:IObject
    {
        /// <summary>
        /// Numero du matériau.
        /// * Identition textuelle utilisée par les fichiers XMl (apregu).
        /// </summary>
        string Numero { get; }

        /// <summary>
        /// Matériau de la classe Materiau
        /// </summary>
        IMateriau Self { get; }

        /// <summary>
        /// Type.
        /// </summary>
        TypeMateriau Type { get; }

        /// <summary>
        /// Donne Fu.
        /// </summary>
        double GetFu { get; }

    }
}
