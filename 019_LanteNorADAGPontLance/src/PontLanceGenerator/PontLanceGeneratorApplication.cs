/*
 * Runs the bridge generator as a lazily created singleton. It pairs an XML serialization service
 * for BridgeGeometry with the object manager it was built on, and keeps one BridgeContext per
 * instance. GenererFichiers checks the step length, then hands the work to the Export object,
 * which callers must assign beforehand. Analyse and ComparerFichiers take the folder from
 * mFilePath and open comparison windows on it. ClearInstance drops the singleton, so the next
 * Current builds a fresh manager, service and context.
 */
namespace LanteNor.ADAGPontLance.PontLanceGenerator
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using LanteNor.ADAComparateur.GUI.ComparateurVD1;
    using LanteNor.JallaNix;
    using LanteNor.JallaNix.Serialization;
    using LanteNor.ADAGPontLance.PontLanceGenerator.Modele;
    using LanteNor.ADACAD;
    using LanteNor.Controls.ListView;
    using LanteNor.Units;

    using Directory = System.IO.Directory;
    using File = System.IO.File;
    using Path = System.IO.Path;

    internal class PontLanceGeneratorApplication : GeneratorApplicationBase
    {
        /// <summary>
        /// Name under which the length units are registered in UnitContainer and looked up again.
        /// </summary>
        internal const string UnitLengthDescription = "GenBridgeLength";

        private SerializableObjectManager _serializableObjectManager;
        private ISerializationService<BridgeGeometry> _serializationService;
        private BridgeContext _applicationContext;

        public  IList<IMembrure> mListeMembrures;
        public IList<INode> mListeNoeuds;
        /// <summary>
        /// Read by Analyse and ComparerFichiers; it must be non-null and contain a backslash,
        /// otherwise LastIndexOf gives -1 and Substring throws.
        /// </summary>
        public string mFilePath;

        private static PontLanceGeneratorApplication _instance;

        /// <summary>
        /// Prevents a default instance of the <see cref="PontLanceGeneratorApplication"/> class from being created.
        /// </summary>
        private PontLanceGeneratorApplication()
        {
            // Created first because the serialization service below is given this same manager,
            // which ModelManager also exposes.
            this._serializableObjectManager = new SerializableObjectManager();
            this._serializationService = new GenericSerializationService<BridgeGeometry>(new XmlSerialisationManager<BridgeGeometry>(), this._serializableObjectManager, CompatibilityManager.Instance);
        }

        /// <summary>
        /// Gets a singleton instance of the <see cref="PontLanceGeneratorApplication"/> class.
        /// </summary>
        public static PontLanceGeneratorApplication Current
        {
            get
            {
                // Double-Checked Locking, works only since .net 2.0
                if (_instance == null)
                {
                    lock (typeof(PontLanceGeneratorApplication))
                    {
                        if (_instance == null)
                        {
                            _instance = new PontLanceGeneratorApplication();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <inheritdoc />
        protected override void CreateUnitCollection()
        {
            // Registers the group only when no group of that name exists, so repeated calls add no
            // duplicate.
            if (UnitContainer.Instance.GetUnitGroup(UnitLengthDescription) == null)
            {
                UnitCollection ucol = new UnitCollection(UnitLengthDescription);
                ucol.Add(UnitFactory.Meter);
                ucol.Add(UnitFactory.Centimeter);
                ucol.Add(UnitFactory.Millimeter);
                ucol.Add(UnitFactory.Inch);
                ucol.Add(UnitFactory.Foot);
                ucol.Add(UnitFactory.FeetAndInches);
                UnitContainer.Instance.AddUnitGroup(ucol);
            }
        }

        /// <summary>
        /// Gets the <see cref="BridgeContext"/> for this application.
        /// </summary>
        public BridgeContext Context
        {
            get
            {
                // Built on first access and kept for the life of this instance; a new singleton
                // after ClearInstance starts with a new context.
                if (this._applicationContext == null)
                {
                    this._applicationContext = new BridgeContext();
                }

                return this._applicationContext;
            }
        }

        /// <summary>
        /// Gets the object that manages .dgc files.
        /// </summary>
        public SerializableObjectManager ModelManager
        {
            get
            {
                return _serializableObjectManager;
            }
        }

        /// <summary>
        /// Gets a specialized <see cref="ISerializationService{T}"/> that allows to save
        /// bridges and load them back into the application from a .dgc file.
        /// </summary>
        public ISerializationService<BridgeGeometry> SerializationService
        {
            get
            {
                return this._serializationService;
            }
        }

        /// <summary>
        /// Must be assigned before GenererFichiers, which calls it without a null check.
        /// </summary>
        internal BridgeGenerator.Modele.Export Export
        {
            get;
            set;
        }

        /// <inheritdoc />
        protected override void ClearInstance()
        {
            // The next read of Current constructs a new instance through the double-checked path.
            _instance = null;
        }

        public bool GenererFichiers(double fPas, int pPas, double fDistance)
        {
            // Steps of 0.01 or less are refused with a message and false; for example 0.01 is
            // rejected while 0.02 goes on to Export.
            if (fPas <= 0.01)
            {
                System.Windows.Forms.MessageBox.Show(GUIString.ERROR_TEXTE_LONGUEUR_PAS);
                return false;
            }
            Export.GenererFichiers(fPas, pPas, fDistance);
            return true;
        }

        public bool Analyse()
        {
            // Keeps everything before the last backslash, so "C:\ponts\a.dgc" gives "C:\ponts".
            string FilePath = this.mFilePath.Substring(0, mFilePath.LastIndexOf("\\"));
            // The selector lists the envelopes the comparator's facade was given: the host's.
            new LanteNor.ADAComparateur.ComparateurFcd().EnveloppesDisponibles = Context.EnveloppesDisponibles;
            SelecteurVd1 window = new SelecteurVd1(FilePath, true);
            // Non-modal, so true is returned while the selector is still open.
            window.Show();
            return true;
        }

        public bool ComparerFichiers()
        {
            string FilePath = this.mFilePath.Substring(0, mFilePath.LastIndexOf("\\"));
            var PontLanceGeomTemp = _serializableObjectManager.Object;
            var ContextTemp = Current.Context;
            // The window gets the locals by ref, so any object it assigns back lands only in these
            // locals, not in the manager or the singleton's context.
            PontLanceComparateur window = new PontLanceComparateur(FilePath, ref PontLanceGeomTemp, ref ContextTemp);
            // Modal; true is returned only after the window closes.
            window.ShowDialog();
            return true;
        }
    }
}
