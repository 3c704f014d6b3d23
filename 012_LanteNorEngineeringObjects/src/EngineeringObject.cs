/*
 * Base class for the engineering objects. It adds a RefreshRequired event, which is raised through
 * OnRefreshRequired, and it names each object's save table after its runtime type.
 */
using System;
using LanteNor.BaseClasses;

namespace LanteNor.EngineeringObjects {
    public abstract class EngineeringObject : ExtendedObject {
        #region Events

        public event EventHandler RefreshRequired;

        protected virtual void OnRefreshRequired(EventArgs e) {
            if (RefreshRequired != null) {
                RefreshRequired(this, e);
            }
        }

        #endregion

        protected EngineeringObject() { }

        #region Nom de la table de sauvegarde

        protected override string TableSaveName {
            // GetType returns the runtime type, so a SectionW object reports ING_SectionW.
            get { return "ING_" + GetType().Name; }
        }
        #endregion

    }
}
