using LanteNor.BaseClasses;
using LanteNor.Maths.Points;

namespace LanteNor.EngineeringObjects {
    public abstract class EngineeringObject < T > : EngineeringObject where T : IPoint, new() {
        #region Variables d'instance

        /// <summary>
        /// Each derived object starts with its own empty collection; the setter swaps the whole
        /// collection.
        /// </summary>
        private PointWithEventsCollection<T> _pointList = new PointWithEventsCollection<T>();

        #endregion

        #region Propriétés

        /// <summary>
        /// Obtient ou active la liste de points contenus dans l'objet
        /// </summary>
        public PointWithEventsCollection<T> Points {
            get { return _pointList; }
            set { _pointList = value; }
        }

        #endregion
    }
}
