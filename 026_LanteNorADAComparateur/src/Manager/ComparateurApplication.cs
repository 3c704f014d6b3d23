/*
 * A lazily created single instance, reached through Current, that holds the application's shared
 * data. Two static helpers, a DatabaseFacade and a DataValidation, are built when the type is
 * first used. Each instance field initializer then loads one DataSet through the facade, so all
 * six loads run once, inside the first Current call. Node merging and beam naming are passed on to
 * DataValidation, whose merged DataSet is exposed as DsMergeNoeudVd1Res.
 */
using System;
using System.Collections.Generic;
using System.Data;
using LanteNor.ADACAD;
using LanteNor.ADAComparateur.GUI;
using LanteNor.ADAComparateur.Model;

namespace LanteNor.ADAComparateur.Manager
{
    /// <summary>
    /// Synthèse des singletons de l'application contenant entres-autres les données.
    /// </summary>
    internal class ComparateurApplication
    {
        #region Singleton

        /// <summary>
        /// Construit une nouvelle instance de la classe <see cref="ComparateurApplication"/>.
        /// </summary>
        private ComparateurApplication()
        {

        }

        /// <summary>
        /// Instance de l'objet unique.
        /// </summary>
        private static ComparateurApplication _instance = null;
        #endregion

        #region Singletons de l'application
        /// <summary>
        /// Static initializers run in textual order, so the facade exists before the instance
        /// initializers below call it. If either constructor throws, type initialization fails and
        /// every later use of the class throws TypeInitializationException.
        /// </summary>
        private static DatabaseFacade _databaseFacade = new DatabaseFacade();
        private static DataValidation _dataValidation = new DataValidation();
        #endregion

        /// <summary>
        /// Instance actuelle de l'application.
        /// </summary>
        public static ComparateurApplication Current
        {
            get
            {
                // Vérification si l'objet a été initialisé.
                if (_instance == null)
                {
                    // The second null check inside the lock stops two threads that both saw null
                    // from each building an instance, which would run all six DataSet loads twice.
                    lock (typeof(ComparateurApplication))
                    {
                        // Double vérification pour être certain qu'un autre thread n'ai pas déjà instancié l'objet.
                        if (_instance == null)
                        {
                            _instance = new ComparateurApplication();
                        }
                    }
                }

                return _instance;
            }
        }

        /// <summary>
        /// Enveloppes choisies par l'utilisateur
        /// </summary>
        private ICollection<IEnveloppe> _enveloppesDisponibles;
        public ICollection<IEnveloppe> EnveloppesDisponibles
        {
            get { return _enveloppesDisponibles; }
            set { _enveloppesDisponibles = value; }
        }

        /// <summary>
        /// Évalutation
        /// </summary>
        private static bool _evaluation;
        /// <summary>
        /// The backing field is static, so the value belongs to the type rather than to the
        /// instance. With a single instance there is no visible difference.
        /// </summary>
        public bool Evaluation
        {
            get { return _evaluation; }
            set { _evaluation = value; }
        }

        /// <summary>
        /// Setting a new facade does not reload the DataSets below. They keep what the earlier
        /// facade returned when the instance was built.
        /// </summary>
        public DatabaseFacade DatabaseFacade
        {
            get { return _databaseFacade; }
            set { _databaseFacade = value; }
        }

        #region Dataset

        /// <summary>
        /// This runs during the private constructor, that is, inside the first Current call. If a
        /// load throws, the exception leaves that call and _instance stays null, so the next access
        /// tries every load again.
        /// </summary>
        private DataSet _dsMembrure = _databaseFacade.GetDataSetVd1();
        public DataSet DsMembrure
        {
            get { return _dsMembrure; }
            set { _dsMembrure = value; }
        }

        private DataSet _dsMembrureResultat = _databaseFacade.GetDataSetVr1();
        public DataSet DsMembrureResultat
        {
            get { return _dsMembrureResultat; }
            set { _dsMembrureResultat = value; }
        }

        private DataSet _dsNoeud = _databaseFacade.GetDataNoeudSetVd1();
        public DataSet DsNoeud
        {
            get { return _dsNoeud; }
            set { _dsNoeud = value; }
        }

        private DataSet _dsNoeudResultat = _databaseFacade.GetDataNoeudSetVr1();
        public DataSet DsNoeudResultat
        {
            get { return _dsNoeudResultat; }
            set { _dsNoeudResultat = value; }
        }

        private DataSet _dsSupportRes = _databaseFacade.GetDataSupportSetVr1();
        public DataSet DsSupportRes
        {
            get { return _dsSupportRes; }
            set { _dsSupportRes = value; }
        }

        private DataSet _dsDesignAcierResultat = _databaseFacade.GetDatasetDesignAcierVr1();
        public DataSet DsDesignAcierResultat
        {
            get { return _dsDesignAcierResultat; }
            set { _dsDesignAcierResultat = value; }
        }

        /// <summary>
        /// The DataSet lives in the shared DataValidation object, not in this class; reads and
        /// writes pass straight through to it.
        /// </summary>
        public DataSet DsMergeNoeudVd1Res
        {
            get { return _dataValidation.DSMergeNoeudVd1Res; }
            set { _dataValidation.DSMergeNoeudVd1Res = value; }
        }

        public void MergeNoeudRes()
        {
            _dataValidation.MergeNoeudRes();
        }

        /// <summary>
        /// The node id and the ongletMVNR flag are passed on unchanged, and the returned name comes
        /// from DataValidation.
        /// </summary>
        public string UpdateBeamName(int nid, bool ongletMVNR)
        {
            return _dataValidation.UpdateBeamName(nid, ongletMVNR);
        }
        #endregion
    }
}
