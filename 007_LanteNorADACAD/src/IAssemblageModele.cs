namespace LanteNor.ADACAD
{
    /// <summary>
    /// Cette interface s'applique à un assemblage modèle relatif à un élément parametrique.
    /// </summary>
    public interface IAssemblageModele:IObject
    {
        /// <summary>
        /// Numero de l'assemblage.
        /// * Identition textuelle utilisée par les fichiers XMl (apregu).
        /// </summary>
        string Numero { get; }

        /// <summary>
        /// Assemblage de la classe AssemblageModele
        /// </summary>
        IAssemblageModele Self { get; }

        /// <summary>
        /// Nombre total de possibilité d'assemblages
        /// | 1 point, 2 points : Angle partiel
        /// | NbrQuantBou > 2 : Rectangle standard
        /// | 0 : construction automatique true
        /// | 1 : construction precalcul true
        /// | 2 : construction raffiné false
        /// </summary>
        byte NbrQuantBou { get; }

    }
}
