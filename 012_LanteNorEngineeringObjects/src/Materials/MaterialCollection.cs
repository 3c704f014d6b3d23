using LanteNor.BaseClasses.Collections;

namespace LanteNor.EngineeringObjects.Materials
{
    /// <summary>
    /// Liste de matériaux
    /// </summary>
    internal class MaterialCollection : ExtendedCollection<Material>
    {

        #region Constructeurs

        /// <summary>
        /// Constucteur par défaut
        /// </summary>
        public MaterialCollection()
            : base() { }
        #endregion
    }
}
