/*
 * Holds the one BridgeGeometry being edited and its save state, and reports changes both through
 * Action-based events and through PropertyChanged inherited from ViewModelBase. Setting Object
 * raises ObjectChanging, stores the new object, then raises ObjectChanged and "Bridge". Setting
 * State raises StateChanged and then "State". SetDirty goes through State so listeners are told.
 * An instance starts as Initialised with a fresh geometry.
 */
using System;
using System.Linq;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using LanteNor.JallaNix.Serialization;
using LanteNor.ADAGPontLance.PontLanceGenerator.Modele;
using LanteNor.Controls;
using LanteNor.ADAGPontLance.PontLanceGenerator;

namespace LanteNor.ADAGPontLance
{
	internal class SerializableObjectManager : ViewModelBase, ISerializableObjectManager<BridgeGeometry>
	{
		#region Fields (2)

		/// <summary>
		/// Backing delegates for the three events; their accessors are Synchronized, so concurrent
		/// add or remove calls lock on this instance.
		/// </summary>
		Action<SerializableObjectState> _stateChanged;
		Action _objectChanging;
		Action<BridgeGeometry> _objectChanged;
		SerializableObjectState _state;

		BridgeGeometry _serializableObject;

		#endregion Fields

		#region Constructors (1)

		internal SerializableObjectManager()
		{
			_serializableObject = CreateNewObject();
			_state = SerializableObjectState.Initialised;
		}

		#endregion Constructors

		#region Events (3)

		public event Action<SerializableObjectState> StateChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { _stateChanged += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { _stateChanged -= value; }
		}

		public event Action ObjectChanging
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { _objectChanging += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { _objectChanging -= value; }
		}

		public event Action<BridgeGeometry> ObjectChanged
		{
			[MethodImpl(MethodImplOptions.Synchronized)]
			add { _objectChanged += value; }
			[MethodImpl(MethodImplOptions.Synchronized)]
			remove { _objectChanged -= value; }
		}

		#endregion Events

		#region Properties (2)
		
		public BridgeGeometry Object
		{
			get { return _serializableObject; }
			set
			{
				// Assigning an object that compares equal with == raises no events.
				if (_serializableObject == value)
					return;
				OnObjectChanging();
				// Null is replaced by a new BridgeGeometry, so listeners and the Object getter
				// never see null after a set.
				_serializableObject = value ?? CreateNewObject();
				OnObjectChanged(_serializableObject);
			}
		}

		public SerializableObjectState State
		{
			get { return _state; }
			set
			{
				// Setting the same state raises nothing.
				if (_state == value)
					return;
				_state = value;
				OnStateChanged(_state);
			}
		}

		#endregion Properties

		#region Methods (6)

		public BridgeGeometry CreateNewObject()
		{
			return new BridgeGeometry();
		}

		/// <summary>
		/// Marks the state Dirty through State, so StateChanged and "State" are raised and the
		/// title updates.
		/// </summary>
		public void SetDirty()
		{
			// Returns early when already dirty; otherwise the State setter raises the
			// notifications.
			if (_state == SerializableObjectState.Dirty)
				return;
			State = SerializableObjectState.Dirty;
		}

		public bool IsDirty
		{
			get { return _state == SerializableObjectState.Dirty; }
		}

		protected void OnStateChanged([SuppressMessage("Microsoft.Reliability", "CA2000:DisposeObjectsBeforeLosingScope")]SerializableObjectState newState)
		{
			// Action subscribers are told first, then PropertyChanged listeners.
			_stateChanged.IfNotNull(e => e(newState));
			// The title listens for "State".
			RaisePropertyChanged("State");
		}

		protected void OnObjectChanging()
		{
			_objectChanging.IfNotNull(e => e());
		}

		protected void OnObjectChanged(BridgeGeometry geometry)
		{
			// The field is already assigned here, so a "Bridge" handler that reads Object, as
			// DrawingController does, gets the new geometry.
			_objectChanged.IfNotNull(e => e(geometry));
			// The tables and the drawing listen for "Bridge".
			RaisePropertyChanged("Bridge");
		}

		#endregion Methods
	}
}
