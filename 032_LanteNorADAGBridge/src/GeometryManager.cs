/*
 * Holds the current BridgeGeometry for the serialization layer, raises change notifications and
 * tracks whether it needs saving. Assigning a new geometry through Object or Bridge publishes its
 * Slabs as PontMembrure's shared slab catalog. The geometry built in the constructor bypasses that
 * setter, so the catalog is not set there.
 */
using System;
using LanteNor.Controls;
using LanteNor.JallaNix.Serialization;
using LanteNor.ADAGBridge.BridgeGenerator.Modele;

namespace LanteNor.ADAGBridge
{
	internal class GeometryManager : ViewModelBase, ISerializableObjectManager<BridgeGeometry>
	{
		private SerializableObjectState _state;
		private BridgeGeometry _geometriePont;

		internal GeometryManager()
		{
			_geometriePont = CreateNewObject();
			_state = SerializableObjectState.Unchanged;

		}



		public BridgeGeometry Bridge { get { return Object; } set { Object = value; } }
		// Appellée lorsque l'objet BridgeGeometry été changé
		private void OnBridgeChanged()
		{
			PontMembrure.LesDallesComposites = _geometriePont.Slabs ;
		}
        #region ISerializableObjectManager<BridgeGeometry> Members

        public BridgeGeometry Object { 
			get { return _geometriePont; }
			set
			{
				// Reassigning the same instance raises no notifications and leaves the slab
				// catalog as it is.
				if (_geometriePont == value) return;
				// A null value becomes a fresh geometry, so Object is never null.
				_geometriePont = value ?? CreateNewObject();

				RaisePropertyChanged("Bridge");
				RaisePropertyChanged("Object");
				OnBridgeChanged() ;
			}

		}
        public SerializableObjectState State
        {
            get { return _state; }
            set
            {
                if (_state == value) return;
                _state = value;

                RaisePropertyChanged("State");
            }
        }


		public BridgeGeometry CreateNewObject()
		{
			return new BridgeGeometry();
		}


		public void SetDirty()
		{
			// Goes through State, so a "State" change is raised and the title updates.
			// A Deleted object stays Deleted.
			if (_state != SerializableObjectState.Deleted) State = SerializableObjectState.Changed;
		}

		/// <summary>
		/// Reports true only for Changed; Unchanged and Deleted both report false.
		/// </summary>
		public bool IsDirty { get { return _state == SerializableObjectState.Changed; } }

		#endregion

    }


}
