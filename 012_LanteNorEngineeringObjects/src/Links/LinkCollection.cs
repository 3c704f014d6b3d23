using LanteNor.BaseClasses.Collections;

namespace LanteNor.EngineeringObjects.Links {
    /// <summary>
    /// Collection de liens
    /// </summary>
    public class LinkCollection : LinkCollection<Link> {

        /// <summary>
        /// Constructeur par défaut
        /// </summary>
        public LinkCollection()
            : base() { }
    }
}
