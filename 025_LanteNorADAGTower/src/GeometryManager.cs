/*
 * Holds the current tower geometry (GeometrieTour) and its save state for the serialization
 * framework, and raises property-change notifications when either one changes. Setting Tower or
 * Object replaces the geometry, using a new empty one when given null. It then points the static
 * assembly and anchor lists on TourMembrure and TourHauban at the new tower's collections before
 * notifying listeners. SetDirty moves the state to Modified unless it is Confirmed, and IsDirty is
 * true only in Modified.
 */
using System;
using LanteNor.JallaNix.Serialization;
using LanteNor.Controls;
using LanteNor.ADAGTower.Modele;

namespace LanteNor.ADAGTower
{
    public class GeometryManager : ViewModelBase
        ,ISerializableObjectManager<GeometrieTour>
    {
        #region Fields

        /// <summary>
        /// Save state: it starts Clean after construction and is changed through State so that each
        /// real change raises "State".
        /// </summary>
        private SerializableObjectState _state;
        
        private GeometrieTour _geometrieTour;



        #endregion

        #region Constructor
        internal GeometryManager()
        {

            // Assigned directly, so OnTowerChanged is called explicitly for the initial tower.
            _geometrieTour = CreateNewObject();
            OnTowerChanged();
            _state = SerializableObjectState.Clean;
        }

        #endregion

        #region IGeometryManager Members

        public GeometrieTour Tower
        {
            get { return Object; }
            set
            {
                Object = value;
            }
        }

        /// <summary>
        /// TourMembrure and TourHauban keep these lists in static members shared by every instance.
        /// This must run whenever _geometrieTour is replaced, or those lists keep referring to the
        /// previous tower's assemblies and anchors.
        /// </summary>
        private void OnTowerChanged()
        {
            // Ajouter les assemblages NON SERIALISEs
            TourMembrure.LesAssemblages = _geometrieTour.DefAssemblages;
            TourHauban.LesAncrages = _geometrieTour.Ancrages;
        }


        #endregion

        #region ISerializableObjectManager Members
        
        public GeometrieTour Object
        {
            get { return _geometrieTour; }
            set
            {
                // Assigning the instance already held returns here, so the lists are not rebound
                // and no notification is raised.
                if (ReferenceEquals(_geometrieTour, value))
                {
                    return;
                }

                // A null value gives a new empty tower, so Object and Tower never return null.
                _geometrieTour = value ?? CreateNewObject();

                // Runs before the notifications, so "Tower" handlers see the static lists
                // already pointing at the new tower.
                OnTowerChanged();
                RaisePropertyChanged("Tower");
                // Both names are raised because Tower and Object read the same field.
                RaisePropertyChanged("Object");
            }
        }

        public SerializableObjectState State
        {
            get
            {
                return _state;
            }
            set
            {
                if (_state == value)
                {
                    return;
                }
                _state = value;
                RaisePropertyChanged("State");
            }
        }

        public GeometrieTour CreateNewObject()
        {
            return new GeometrieTour();
        }

        public void SetDirty()
        {
            // A Confirmed state stays as it is. Clean becomes Modified, and Modified stays
            // Modified without a second notification because State ignores equal values.
            if (_state != SerializableObjectState.Confirmed)
            {
                State = SerializableObjectState.Modified;
            }
        }

        public bool IsDirty
        {
            get
            {
                return _state == SerializableObjectState.Modified;
            }
        }

        #endregion
}
}
