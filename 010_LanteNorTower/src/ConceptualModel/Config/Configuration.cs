/*
 * Holds the equipment of one tower configuration in three observable lists: linear equipment
 * builders, microwave equipment and UCS decorators. The six events add no logic of their own.
 * Subscribing attaches the handler directly to the current linear or microwave list, so
 * notifications are raised by that list. The UCS list exposes no events here. Callers see the
 * collections as ICollection, and only code in the same assembly can replace the list instances.
 */
using System;
using System.Collections.Generic;
using LanteNor.BaseClasses.Collections;
using ICDObjets;

namespace LanteNor.Tower.ConceptualModel.Config
{
    public class Configuration
    {
        /// <summary>
        /// Liste des équipements linéiques de la configuration
        /// </summary>
        private BindingListWithEvents<LinearEquipmentBuilder> _LinearEquipementBuilders =
            new BindingListWithEvents<LinearEquipmentBuilder>();

        /// <summary>
        /// Liste des équipements linéiques de la configuration
        /// </summary>
        private BindingListWithEvents<MicrowaveEquipment> _MicrowaveEquipements =
            new BindingListWithEvents<MicrowaveEquipment>();

        /// <summary>
        /// Liste des UCS
        /// </summary>
        private BindingListWithEvents<UcsDecorator> _ucsBuilders =
            new BindingListWithEvents<UcsDecorator>();

        /// <summary>
        /// Adding or removing a handler goes to whatever list instance the field holds at that
        /// moment. A handler attached before LinearEquipements is reassigned stays on the old list
        /// and hears nothing from the new one.
        /// </summary>
        public event EventHandler<ListEventArgs<LinearEquipmentBuilder>> ItemAdded
        {
            add { _LinearEquipementBuilders.ItemAdded += value; }
            remove { _LinearEquipementBuilders.ItemAdded -= value; }
        }

        public event EventHandler<ListEventArgs<LinearEquipmentBuilder>> ItemRemoved
        {
            add { _LinearEquipementBuilders.ItemRemoved += value; }
            remove { _LinearEquipementBuilders.ItemRemoved -= value; }
        }

        public event EventHandler<ListEventArgs<LinearEquipmentBuilder>> ItemModified
        {
            add { _LinearEquipementBuilders.ItemModified += value; }
            remove { _LinearEquipementBuilders.ItemModified -= value; }
        }

        /// <summary>
        /// Uses the same forwarding as the linear-equipment events, but targets the microwave list.
        /// </summary>
        public event EventHandler<ListEventArgs<MicrowaveEquipment>> MWAntennaAdded
        {
            add { _MicrowaveEquipements.ItemAdded += value; }
            remove { _MicrowaveEquipements.ItemAdded -= value; }
        }

        public event EventHandler<ListEventArgs<MicrowaveEquipment>> MWAntennaRemoved
        {
            add { _MicrowaveEquipements.ItemRemoved += value; }
            remove { _MicrowaveEquipements.ItemRemoved -= value; }
        }

        public event EventHandler<ListEventArgs<MicrowaveEquipment>> MWAntennaModified
        {
            add { _MicrowaveEquipements.ItemModified += value; }
            remove { _MicrowaveEquipements.ItemModified -= value; }
        }

        public Configuration()
        {
        }
        
        public ICollection<LinearEquipmentBuilder> LinearEquipements
        {
            get { return _LinearEquipementBuilders; }
            // The assigned value must really be a BindingListWithEvents of this element type, or
            // the cast throws InvalidCastException. The other two setters follow the same rule.
            internal set { _LinearEquipementBuilders = (BindingListWithEvents<LinearEquipmentBuilder>)value; }
        }
        
        public ICollection<MicrowaveEquipment> MicrowaveEquipments
        {
            get { return _MicrowaveEquipements; }
            internal set { _MicrowaveEquipements = (BindingListWithEvents<MicrowaveEquipment>)value; }
        }

        /// <summary>
        /// Unlike the other two lists, changes to this one are not exposed through events of this
        /// class.
        /// </summary>
        public ICollection<UcsDecorator> UCS
        {
            get { return _ucsBuilders; }
            internal set { _ucsBuilders = (BindingListWithEvents<UcsDecorator>)value; }
        }
    }
}
