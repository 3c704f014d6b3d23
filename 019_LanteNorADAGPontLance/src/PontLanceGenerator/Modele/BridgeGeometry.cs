/*
 * Holds the ten result tables of a bridge, each a BindingListWithEvents of one comparator row
 * type, as an object that XmlSerializer writes and reads. The tables are independent: no member
 * reads another or keeps them in step.
 */
using System;
using System.Xml.Serialization;
using LanteNor.JallaNix;
using LanteNor.BaseClasses.Collections;
using LanteNor.ADAComparateur.GUI.Cisaillement_V;
using LanteNor.ADAComparateur.GUI.Axial_N;
using LanteNor.ADAComparateur.GUI.Moment_M;
using LanteNor.ADAComparateur.GUI.Réaction_R;
using LanteNor.ADAComparateur.GUI.Deflexion;
using LanteNor.ADAComparateur.GUI.Theta;
using LanteNor.ADAComparateur.GUI.R_Theta;
using LanteNor.ADAComparateur.GUI.Extremum;
using LanteNor.ADAComparateur.GUI.Contrainte;


namespace LanteNor.ADAGPontLance.PontLanceGenerator.Modele
{
    public class BridgeGeometry
    {
        /// <summary>
        /// Every list is created at construction, so a new or freshly deserialized instance starts
        /// with empty tables rather than null ones, unless a setter later assigns null.
        /// </summary>
        private BindingListWithEvents<CisaillementPosition> _cisaillementPosition = new BindingListWithEvents<CisaillementPosition>();
        private BindingListWithEvents<CisaillementAppui> _cisaillementAppui = new BindingListWithEvents<CisaillementAppui>();
        private BindingListWithEvents<AxialMembrure> _axialMembrure = new BindingListWithEvents<AxialMembrure>();
        private BindingListWithEvents<MomentMembrure> _momentMembrure = new BindingListWithEvents<MomentMembrure>();
        private BindingListWithEvents<ReactionAppuis> _reactionMembrure = new BindingListWithEvents<ReactionAppuis>();
        private BindingListWithEvents<DeflexionAppui> _deflexionAppui = new BindingListWithEvents<DeflexionAppui>();
        private BindingListWithEvents<ThetaAppui> _thetaAppui = new BindingListWithEvents<ThetaAppui>();
        private BindingListWithEvents<RThetaAppui> _rThetaAppui = new BindingListWithEvents<RThetaAppui>();
        private BindingListWithEvents<ExtremumAppui> _extremumAppui = new BindingListWithEvents<ExtremumAppui>();
        private BindingListWithEvents<ContrainteMembrure> _contrainte = new BindingListWithEvents<ContrainteMembrure>();
       
        internal BridgeGeometry()
        { }

        /// <summary>
        /// The serialized attribute always carries the version of the running program, taken from
        /// CompatibilityManager, not the version stored in a loaded file.
        /// </summary>
        [XmlAttribute()]
        public string Version
        {
            get 
            {
                return CompatibilityManager.Instance.CurrentVersion.ToString(); 
            }
            // XmlSerializer only writes public read-write properties, so this setter must exist.
            // It discards the value read from the file, so Version never changes after loading.
            set 
            {}
        }

        /// <summary>
        /// Because XmlElement is placed on a collection, each row is written as a sibling element
        /// named after the property, with no wrapper element. Renaming a property changes that
        /// element name, and files written with the old name no longer load into it.
        /// </summary>
        [XmlElement()]
        public BindingListWithEvents<CisaillementPosition> CisaillementPosition
        {
            get { return _cisaillementPosition; }
            // Assigning replaces the whole list object. Any handler attached to the previous list
            // stays on that list and is not moved to the new one.
            set { _cisaillementPosition = value; }
        }

        [XmlElement()]
        public BindingListWithEvents<CisaillementAppui> CisaillementAppui
        {
            get { return _cisaillementAppui; }
            set { _cisaillementAppui = value; }
        }

        [XmlElement()]
        public BindingListWithEvents<AxialMembrure> AxialMembrure
        {
            get { return _axialMembrure; }
            set { _axialMembrure = value; }
        }

        [XmlElement()]
        public BindingListWithEvents<MomentMembrure> MomentMembrure
        {
            get { return _momentMembrure; }
            set { _momentMembrure = value; }

        }
        /// <summary>
        /// The property name, not the ReactionAppuis type, sets the XML element name.
        /// </summary>
        [XmlElement()]
        public BindingListWithEvents<ReactionAppuis> ReactionMembrure
        {
            get { return _reactionMembrure; }
            set { _reactionMembrure = value; }
        }

        [XmlElement()]
        public BindingListWithEvents<DeflexionAppui> DeflexionAppui
        {
            get { return _deflexionAppui; }
            set { _deflexionAppui = value; }
        }

        [XmlElement()]
        public BindingListWithEvents<ThetaAppui> ThetaAppui
        {
            get { return _thetaAppui; }
            set { _thetaAppui = value; }
        }

        [XmlElement()]
        public BindingListWithEvents<RThetaAppui> RThetaAppui
        {
            get { return _rThetaAppui; }
            set { _rThetaAppui = value; }
        }
        
        [XmlElement()]
        public BindingListWithEvents<ExtremumAppui> ExtremumAppui
        {
            get { return _extremumAppui; }
            set { _extremumAppui = value; }
        }
        /// <summary>
        /// Rows are written as ContrainteTable elements, after the property name rather than the
        /// backing field.
        /// </summary>
        [XmlElement()]
        public BindingListWithEvents<ContrainteMembrure> ContrainteTable
        {
            get { return _contrainte; }
            set { _contrainte = value; }
        }
    }
}
