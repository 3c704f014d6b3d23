/*
 * Holds the single application object for the bridge generator: it registers a length unit group,
 * keeps one geometry manager with an XML serialization service built over it, lazily creates a
 * context, and exports the current bridge. The constructor builds the manager before the service,
 * so the service is handed that same manager, which ModelManager also returns. Export must be
 * assigned before ExportTowerToADA is called, and the manager must hold a bridge by then.
 * ClearInstance drops the stored instance, so the next read of Current builds a new application
 * with a new manager and service.
 */
using System;
using System.Windows.Forms;
using LanteNor.BaseClasses;
using LanteNor.Globalization;
using LanteNor.Units;
using LanteNor.JallaNix;
using LanteNor.ADA.VDStructWrappers;
using LanteNor.JallaNix.Serialization;
using LanteNor.ADAGBridge.BridgeGenerator.Modele;
using LanteNor.ADAGBridge.BridgeGenerator.GUI;

namespace LanteNor.ADAGBridge.BridgeGenerator
{
    class BridgeGeneratorApplication : GeneratorApplicationBase
    {
        /// <summary>
        /// This string is used to get a UnitCollection in unit library
        /// </summary>
        internal const string UnitLengthDescription = "GenBridgeLength";


        GeometryManager _serializableObjectManager;
        GenericSerializationService<BridgeGeometry> _serializationService;

        BridgeContext _applicationContext;
        private static BridgeGeneratorApplication _instance;

        private BridgeGeneratorApplication()
        {
            // Created first because the serialization service below takes this manager in its
            // constructor.
            _serializableObjectManager = new GeometryManager();
            _serializationService = new GenericSerializationService<BridgeGeometry>(
                new XmlSerialisationManager<BridgeGeometry>(),
                _serializableObjectManager,
                CompatibilityManager.Instance);
        }
        public static BridgeGeneratorApplication Current
        {
            get
            {
                if (_instance == null)
                {
                    // The second null check inside the lock means two threads that both passed the
                    // first check still create only one instance.
                    lock (typeof(BridgeGeneratorApplication))
                    {
                        if (_instance == null)
                        {
                            _instance = new BridgeGeneratorApplication();
                        }
                    }
                }

                return _instance;
            }
        }


        #region Setup of Application
        protected override void CreateUnitCollection()
        {
            // The group is added only if no group with this name is registered yet, so running
            // setup again does not register it twice.
            if (UnitContainer.Instance.GetUnitGroup(UnitLengthDescription) == null)
            {
                UnitCollection myUnitsCollection = new UnitCollection(UnitLengthDescription);
                // Six units are offered for lengths, in this order: meter, centimeter, millimeter,
                // inch, foot, then feet-and-inches.
                myUnitsCollection.Add(UnitFactory.Meter);
                myUnitsCollection.Add(UnitFactory.Centimeter);
                myUnitsCollection.Add(UnitFactory.Millimeter);
                myUnitsCollection.Add(UnitFactory.Inch);
                myUnitsCollection.Add(UnitFactory.Foot);
                myUnitsCollection.Add(UnitFactory.FeetAndInches);
                UnitContainer.Instance.AddUnitGroup(myUnitsCollection);
            }
        }

        public BridgeContext Context
        {
            get
            {
                // Created on first read without locking.
                if (_applicationContext == null)
                {
                    _applicationContext = new BridgeContext();
                }

                return _applicationContext;
            }
        }

        public GeometryManager ModelManager
        {
            get
            {
                return _serializableObjectManager;
            }
        }

        public GenericSerializationService<BridgeGeometry> SerializationService
        {
            get
            {
                // The constructor already sets this field, so this branch runs only if the field
                // is null at read time; it then rebuilds the service over the current manager.
                if (_serializationService == null)
                {
                    _serializationService = new GenericSerializationService<BridgeGeometry>(
                        new XmlSerialisationManager<BridgeGeometry>(),
                        _serializableObjectManager,
                        CompatibilityManager.Instance);
                }
                return _serializationService;
            }
        }

        protected override void ClearInstance()
        {
            _instance = null;
        }
        #endregion

        #region Methodes
        public bool ExportTowerToADA()
        {
            // Export is checked before the bridge, so with both missing the exception names
            // Export.
            if (Export == null)
                throw new NullReferenceException("Export");

            if (ModelManager.Object == null)
                throw new NullReferenceException("Bridge");

            // Validation reads the same object that ModelManager.Object returns.
            if (PreExportationValidation.CanExport(_serializableObjectManager.Object))
            {
                Export.Transfere(ModelManager.Object);
                return true;
            }
            else
            {
                // On failed validation nothing is transferred; the user gets a warning box and the
                // caller gets false.
                MessageBox.Show(GUIString.MSG_EXPORTATION_FAIL_WITH_ERRORS,
                       GUIString.TITLE_EXPORTATION_FAIL,
                       MessageBoxButtons.OK, 
                       MessageBoxIcon.Exclamation);
                return false;
            }
        }


        #endregion

        #region Proprietes
        /// <summary>
        /// Set from outside this class; ExportTowerToADA throws while it is null.
        /// </summary>
        internal Export Export
        {
            get;
            set;
        }
        #endregion
    }

}
