namespace LanteNor.ADACAD
{
    /// <summary>
    /// Cette interface s'applique à un assemblage relatif à un élément parametrique.
    /// </summary>
    public interface IAssemblage:IObject
    {
        /// <summary>
        /// Numero de l'assemblage.
        /// * Identition textuelle utilisée par les fichiers XMl (apregu).
        /// </summary>
        string Numero { get; }

        /// <summary>
        /// Assemblage de la classe Assemblage
        /// </summary>
        IAssemblage Self { get; }

        /// <summary>
        /// Indique le Matériau.
        /// </summary>
        IMateriau Materiau { get; }

        /// <summary>
        /// Boulon de l'assemblage.
        /// </summary>
        IBoulon Boulon { get; }

        /// <summary>
        /// Ensemble de modèle d'assemblage
        /// </summary>
        IAssemblageModele AssemblageModele { get; }

        /// <summary>
        /// Filetage des boulons (true=filetage dans la mince plaque).
        /// </summary>
        bool bThread { get; }

        /// <summary>
        /// Nombre de boulons.
        /// </summary>
        byte nNbrBoulons { get; }

        /// <summary>
        /// Nombre de plans de boulons (1 ou 2).
        /// </summary>
        byte nNbrPlanBou { get; }

        /// <summary>
        /// Nombre de plans de membrures (1 ou 2).
        /// </summary>
        byte nNbrPlanMem { get; }

        /// <summary>
        /// Nombre de plans de plaques (1 ou 2).
        /// </summary>
        byte nNbrPlanPla { get; }

        /// <summary>
        /// Nombre de rangées horizontales standard (1 à 5 horizontales).
        /// </summary>
        byte nNbrHoriz { get; }

        /// <summary>
        /// Nombre de rangées verticales standard (1 à 4 verticales).
        /// </summary>
        byte nNbrVerti { get; }

        /// <summary>
        /// NI=Non-Interne (0) SI=Superposé-Intérieur (1), SE=Superposé-Extérieur (2) 
        /// DI=Diagonale-Intérieur (3), DE=Diagonale-Extérieur (4) 
        /// </summary>
        byte nPosition { get; }

        /// <summary>
        /// Distance parallèle entre entraxes verticaux dans le rectangle standard.
        /// </summary>
        float fp { get; }

        /// <summary>
        /// Distance entre entraxes horizontaux dans le rectangle standard.
        /// </summary>
        float fep { get; }

        /// <summary>
        /// Epaisseur de la membrure.
        /// </summary>
        float fem { get; }

        /// <summary>
        /// Laterale.
        /// </summary>
        float fg1 { get; }

        /// <summary>
        /// axial.
        /// </summary>
        float fg2 { get; }

        /// <summary>
        /// Epaisseur de la plaque.
        /// </summary>
        float ft { get; }

    }
}
