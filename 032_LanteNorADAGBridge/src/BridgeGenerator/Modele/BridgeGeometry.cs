/*
 * Holds a bridge model as four bindable lists (slabs, members, spans, widths) that are serialized
 * as XML elements, with a version and a configuration serialized as attributes. Neither attribute
 * is stored here: Version is read from the compatibility manager, and Configuration is read from
 * and written to the project-wide configuration list.
 */
using System;
using System.Xml.Serialization;
using LanteNor.ADAGBridge.BridgeGenerator.Manager;
using LanteNor.BaseClasses.Collections;

namespace LanteNor.ADAGBridge.BridgeGenerator.Modele
{
	public class BridgeGeometry
	{
        private BindingListWithEvents<PontSlab> _slabs = new BindingListWithEvents<PontSlab>();
        private BindingListWithEvents<PontMembrure> _membrures = new BindingListWithEvents<PontMembrure>();
        private BindingListWithEvents<PontTrave> _traves = new BindingListWithEvents<PontTrave>();
        private BindingListWithEvents<PontLargeur> _largeurs = new BindingListWithEvents<PontLargeur>();
		
		internal BridgeGeometry()
		{
			// Publishes this model's slab list through a static member of PontMembrure, so the
			// most recently constructed geometry decides which list it sees.
			PontMembrure.LesDallesComposites = _slabs;
		}
        [XmlAttribute]
		public string Version
		{
			get
			{
				return CompatibilityManager.Instance.CurrentVersion.ToString();
			}
			// Empty setter, so a version read from XML is dropped and the getter always reports
			// the running version.
			set
			{
			}
        }
        [XmlAttribute]
        public string Configuration
        {
            get
            {
                return ConfigurationProjetList.getInstance().getConfigurationActuel().ToString();
            }
            // Deserializing this attribute changes the project-wide current configuration, not a
            // field of this object.
            set
            {
                ConfigurationProjetList.getInstance().setConfigurationActuel(value);
            }
        }
        [XmlElement]
        public BindingListWithEvents<PontSlab> Slabs
        {
            get { return _slabs; }
            set { _slabs = value; }
        }
        [XmlElement]
        public BindingListWithEvents<PontMembrure> Membrures
        {
            // With no setter, XmlSerializer fills the existing list through the getter during
            // deserialization.
            get { return _membrures; }
        }

        [XmlElement]
        public BindingListWithEvents<PontTrave> Traves
        {
            get { return _traves; }
            set { _traves = value; }
        }
        [XmlElement]
        public BindingListWithEvents<PontLargeur> Largeurs
        {
            get { return _largeurs; }
            set { _largeurs = value; }
        }

		
	}
}
