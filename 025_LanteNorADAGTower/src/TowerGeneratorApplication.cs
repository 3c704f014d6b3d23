/*
 * Provides one process-wide application object, created lazily through Current, that holds the
 * tower generator's shared services: serialization, geometry, context, help and flags. Each
 * service is built on first access and then reused. CreateUnitCollection registers a length unit
 * group once. ExportTowerToADA needs Export to be assigned and a tower to exist in the geometry
 * manager; it then validates the tower before handing it to Export. ClearInstance drops the
 * singleton so the next read of Current starts over.
 */
namespace LanteNor.ADAGTower {
    using LanteNor.JallaNix;
    using LanteNor.JallaNix.Serialization;
    using LanteNor.ADAGTower.Modele;
    using LanteNor.ADAGTower.TowerGenerator;
    using LanteNor.ADAGTower.TowerGenerator.GUI;
    using LanteNor.ADAGTower.TowerGenerator.Serialization;
    using LanteNor.Units;
    using System;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    internal class TowerGeneratorApplication : GeneratorApplicationBase {

        #region Constants

        /// <summary>
        /// Key under which CreateUnitCollection looks up and registers the length unit group.
        /// </summary>
        internal const string UnitLengthDescription = "GenTourLength";

        #endregion

        #region Singleton

        private static TowerGeneratorApplication _instance;

        private TowerGeneratorApplication() {
        } // end TowerGeneratorApplication()

        /// <summary>
        /// Retourne l'instance courante de la classe
        /// </summary>
        public static TowerGeneratorApplication Current {

            get {
                // Double-checked creation. The outer test skips the lock once the instance exists.
                // The inner test stops a thread that waited on the lock from building a second
                // instance.
                if (_instance == null) {
                    lock (typeof(TowerGeneratorApplication)) {
                        if (_instance == null) {
                            _instance = new TowerGeneratorApplication();
                        } // end if
                    } // end lock
                } // end if
                return _instance;
            } // end get
        } // end Current

        #endregion

        #region Attributes

        private TowerHelpManager _helpManager;
        private GenericSerializationService<GeometrieTour> _serializationService;
        private TowerContext _applicationContext;
        private GeometryManager _geometryManager;
        private string _runningDirectory = null;
        private Flags _flags = new Flags();

        #endregion

        #region Properties

        public GenericSerializationService<GeometrieTour> SerializationService {

            get {
                if (_serializationService == null) {
                    // Built on first access from an XML manager, the GeometryManager property and
                    // the compatibility manager. Reading this property therefore also creates the
                    // geometry manager if it does not exist yet.
                    _serializationService = new GenericSerializationService<GeometrieTour>(new XmlSerialisationManager<GeometrieTour>(), GeometryManager,
                        CompatibilityManager.Instance);
                } // end if

                return _serializationService;
            } // end get
        } // end SerializationService

        internal Export Export { get; set; }

        public string RunningDirectory
        {
            get {
                if (_runningDirectory == null)
                {
                    // Resolved from the executing assembly's location on first read, then cached
                    // for later reads.
                    _runningDirectory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                }
                return _runningDirectory;
            } // end get
        } // end RunningDirectory

        public TowerContext Context {
            get {
                if (_applicationContext == null) {
                    _applicationContext = new TowerContext();
                } // end if
                return _applicationContext;
            } // end get
        } // end Context

        public GeometryManager GeometryManager {

            get {
                if (_geometryManager == null) {
                    _geometryManager = new GeometryManager();
                } // end if
                return _geometryManager;
            } // end get
        } // end GeometryManager

        #endregion

        public IHelpManager HelpManager {
            get {
                if (_helpManager == null) {
                    _helpManager = new TowerHelpManager();
                } // end if
                return _helpManager;
            } // end get
        } // end HelpManager

        public Flags Flags {
            get { 
                return _flags; 
            } // end get
            set { 
                _flags = value; 
            } // end set
        } // end Flags

        protected override void CreateUnitCollection() {
            // The lookup makes registration idempotent. If the group already exists, nothing is
            // added, so repeated calls do not register a duplicate group.
            if (UnitContainer.Instance.GetUnitGroup(UnitLengthDescription) == null) {
                UnitCollection unitCollection = new UnitCollection(UnitLengthDescription);

                unitCollection.Add(UnitFactory.Meter);
                unitCollection.Add(UnitFactory.Centimeter);
                unitCollection.Add(UnitFactory.Millimeter);
                unitCollection.Add(UnitFactory.Inch);
                unitCollection.Add(UnitFactory.Foot);
                unitCollection.Add(UnitFactory.FeetAndInches);

                UnitContainer.Instance.AddUnitGroup(unitCollection);
            } // end if
        } // end CreateUnitCollection()

        #region Methods

        #region Export methods

        /// <summary>
        /// Export the tower model in ADA
        /// </summary>
        /// <returns>True if the export is done correctly.</returns>
        public bool ExportTowerToADA(){
            if (Export == null) {
                throw new NullReferenceException("Export");
            } // end if

            // Reading the GeometryManager property here also creates the manager. That is why the
            // next check can read the _geometryManager field directly without a null manager.
            if (GeometryManager.Tower == null) {
                throw new NullReferenceException("Tower");
            } // end if
            
            if (PreExportationValidation.CanExport(_geometryManager.Tower)) {
                // Side count, freestanding flag and gravity axis are set on Export from the
                // current context before the tower is passed to Transfere.
                Export.NombreDeCotes = Context.SideCount;
                Export.Autoportante = Current.Context.IsFreestanding;
                Export.AxeGravitaire = Context.GravityAxis;
                Export.Transfere(GeometryManager.Tower);
                return true;
            }else{
                // When validation fails, nothing is transferred. The user sees a warning box and
                // the caller gets false.
                MessageBox.Show(GUIString.MSG_EXPORTATION_FAIL_WITH_ERRORS, GUIString.TITLE_EXPORTATION_FAIL, 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        } // end ExportTowerToADA()

        #endregion

        #region Others

        protected override void ClearInstance() {
            // The next read of Current builds a new instance whose services are all created
            // afresh. References to the old instance that are already held elsewhere keep pointing
            // to it.
            _instance = null;
        }

        #endregion

        #endregion
        
    } // end TowerGeneratorApplication
}
