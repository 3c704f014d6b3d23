/*
 * Drives the import of nodal loads from an Excel workbook into the open native document. The
 * constructor switches the thread to en-US culture, opens the workbook and starts from a clone of
 * the last saved setup shared by all instances. InitView must run before an import: it builds the
 * lists of load cases, units and worksheets, and it fits the setup to them. ImporteDonnees then
 * walks the chosen rows and produces one data entry per node and load case. Dispose frees the
 * Excel resources and restores the caller's culture.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Office.Interop.Excel;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using LanteNor.BaseClasses;

namespace LanteNor.ADA.ChargesNoeudsImport
{
    partial class ChargesNoeudsController : IDisposable
    {
        /// <summary>
        /// Static, so a setup saved in one dialog becomes the starting point of the next controller
        /// in the same process.
        /// </summary>
        private static Config _oldConfig = null;
	
		private static string _pathOldConfig = null;
	
        private Microsoft.Office.Interop.Excel.Application _app;
        private Microsoft.Office.Interop.Excel.Workbook _selectedWorkbook;
        private string _filePath;
        private CultureInfo _oldCI;
        private unsafe CDDocument* _doc;

        private bool _isInitialise;
        private List<ChargementWrapper> _chargements;
        private List<UniteWrapper> _unitesForce;
        private List<UniteWrapper> _unitesMoment;
        private List<string> _worksheets;
        private Config _config;

        /// <summary>
        /// The culture switch is undone only in Dispose, so every controller must be disposed to
        /// give the thread back its own culture.
        /// </summary>
        internal unsafe ChargesNoeudsController(string path, CDDocument* doc)
        {
            _filePath = path;
            _doc = doc;

            _isInitialise = false;
            _chargements = null;
            _unitesForce = null;
            _unitesMoment = null;
            _oldCI = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            OpenExcelFile(path);
            // The first controller stores a clone of a default setup; later ones start from a
            // clone of the stored one. Clone is shallow, so the row items themselves are shared
            // with the stored setup.
            if (_oldConfig == null)
            {
                _config = new Config();
                _oldConfig = _config.Clone() as Config;
            }
            else
            {
                _config = _oldConfig.Clone() as Config;
            }
        }

        /// <summary>
        /// Order matters here. The wrappers and the worksheet list are built once and cached, and
        /// the load-case list is sent again after AjusteChargements has pruned the setup.
        /// </summary>
        internal unsafe void InitView(IChargesNoeudsView view)
        {
            if (view == null)
                throw new ArgumentNullException("view");
            if (!_isInitialise)
            {
                InitialiseWrappers();
            }
            if (_worksheets == null)
            {
                GetWorkSheets();
            }
            view.SetWorksheet(_worksheets);
            view.SetChargementADA(_chargements);
            view.SetUnitesForces(_unitesForce);
            view.SetUnitesMoments(_unitesMoment);
            
            // Falls back to the first sheet when the saved name is empty or no longer exists. With
            // no sheets, the name is left as it was.
            if (String.IsNullOrEmpty(_config.WorksheetName) || _worksheets.IndexOf(_config.WorksheetName) == -1)
            {
                if (_worksheets.Count > 0)
                {
                    _config.WorksheetName = _worksheets[0];
                }
            }

            // Must come after _chargements is filled, since saved rows are matched against it.
            AjusteChargements();
            view.SetChargementADA(_chargements);

            // A saved unit carries only its ID. Here it is replaced by the live wrapper with the
            // same ID, so the view can select an object from its own list and the native pointer
            // is available. When nothing is saved, the first unit is used.
            if (_config.UniteForce == null && _unitesForce.Count > 0)
            {
                _config.UniteForce = _unitesForce[0];
            }
            else
            {
                foreach (UniteWrapper up in _unitesForce)
                {
                    if (up.ID == _config.UniteForce.ID)
                    {
                        _config.UniteForce = up;
                        break;
                    }
                }
            }


            // Same rule as for the force unit, applied to the moment unit list.
            if (_config.UniteMoment == null && _unitesMoment.Count > 0)
            {
                _config.UniteMoment = _unitesMoment[0];
            }
            else
            {
                foreach (UniteWrapper up in _unitesMoment)
                {
                    if (up.ID == _config.UniteMoment.ID)
                    {
                        _config.UniteMoment = up;
                        break;
                    }
                }
            }
            view.SetConfiguration(_config);
            view.SetPathConfig(_pathOldConfig);
            // The help file path shown by the view is taken from the native application's Path
            // field.
            string fichierAide = new string(NativeMethods.GetCXApp()->Path);
            view.SetFichierAide(fichierAide);
        }

        /// <summary>
        /// Throws on an empty path before creating the file. FileMode.Create overwrites an existing
        /// file.
        /// </summary>
        internal void SaveConfiguration(string path, IChargesNoeudsView view)
        {
            Stream stream = null;
            XmlFormatter formatter = null;

            if (String.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");
            formatter = new XmlFormatter(_config.GetType());
            stream = new FileStream(path, FileMode.Create);
            formatter.Serialize(stream, _config);
            stream.Close();
            // A clone is stored, so later edits in this dialog do not change what the next
            // controller starts from until the setup is saved again.
            _oldConfig = _config.Clone() as Config;
            _pathOldConfig = path;
            view.SetPathConfig(_pathOldConfig);
        }

        internal void TraiterAnnulation()
        {
            ClearRessource(true, true);
        }

        internal Config Configuration
        {
            get { return _config; }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only an explicit Dispose clears the Excel resources and restores the culture; with
        /// disposing false nothing is done.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                ClearRessource(true, true);
                Thread.CurrentThread.CurrentCulture = _oldCI;
            }
        }

        #region Private
        /// <summary>
        /// Returns null when there is no setup or the named sheet is missing, and an empty list
        /// when every row is blank. Rows from NoLigneDebut to NoLigneFin are read, both included.
        /// </summary>
        private List<Donnees> ImporteDonnees(IChargesNoeudsView view)
        {
            List<Donnees> cDonnees = null;
            string numeroNoeud = null;
            uint i;
            int iNumCol;

            if (_config == null)
                return null;

            if (_selectedWorkbook == null)
                OpenExcelFile(_filePath);
            Microsoft.Office.Interop.Excel.Worksheet cWS = null;
            // Sheet names are compared with string.CompareTo, which uses the thread's current
            // culture; the constructor set it to en-US.
            foreach (Microsoft.Office.Interop.Excel.Worksheet wsTemp in _selectedWorkbook.Sheets)
            {
                if (wsTemp.Name.CompareTo(_config.WorksheetName) == 0)
                {
                    cWS = wsTemp;
                    break;
                }
            }
            if (cWS == null)
                return null;

            cDonnees = new List<Donnees>();
            iNumCol = _config.ColonneNoeuds.GetValeurNumerique();
            view.UpdateProgressInfo(null, 0);
            // Each row is tried against every load-case row of the setup, so a sheet row can yield
            // several entries, one per load case.
            for (i = _config.NoLigneDebut; i <= _config.NoLigneFin; i++)
            {
                // Progress is the row number divided by the last row. For rows 1 to 4 it reports
                // 0.25, 0.5, 0.75 and 1.0, so it starts above zero when the first row is greater
                // than 1.
                view.UpdateProgressInfo(null, (Convert.ToSingle(i) / _config.NoLigneFin) * 1.0f);
                numeroNoeud = Convert.ToString((cWS.Cells[i, iNumCol] as Range).Value2);
                // A row with an empty node cell is skipped for all load cases.
                if (String.IsNullOrEmpty(numeroNoeud))
                    continue; //Rien a faire

                Donnees cDonnee = null;
                foreach (ChargementConfigItem cConfigItem in _config.Chargements)
                {
                    cDonnee = LectureChargement(cWS, numeroNoeud, (int)i, cConfigItem);
                    if (cDonnee != null)
                        cDonnees.Add(cDonnee);
                }
            }
            return cDonnees;
        }

        /// <summary>
        /// The flag is set first, so InitView builds these lists only once for each controller.
        /// </summary>
        private void InitialiseWrappers()
        {
            _isInitialise = true;
            _chargements = GetChargements();
            _unitesForce = GetUnite(NativeMethods.UNITE_FORCE);
            _unitesMoment = GetUnite(NativeMethods.UNITE_MOMENT);
        }

        /// <summary>
        /// Rebinds each saved load-case row to the live wrapper of the same name and removes rows
        /// with no match. A saved name "G1 " matches a live "G1", but "g1" does not.
        /// </summary>
        private void AjusteChargements()
        {
            List<ChargementConfigItem> lstToRemove;
            lstToRemove = new List<ChargementConfigItem>();
            using (IEnumerator<ChargementConfigItem> icc = _config.Chargements.GetEnumerator())
            {
                while (icc.MoveNext())
                {
                    ChargementConfigItem ccItemConVerif = icc.Current;
                    bool boTrouve = false;
                    using (IEnumerator<ChargementWrapper> icw = _chargements.GetEnumerator())
                    {
                        while (icw.MoveNext())
                        {
                            ChargementWrapper cwItemCourantADA = icw.Current;
                            // Only the stored name is trimmed; the live name is compared as is and
                            // the comparison is case-sensitive. A row without a load case matches none.
                            if (ccItemConVerif.ChargementADA != null && ccItemConVerif.ChargementADA.NomChargement.Trim().CompareTo(cwItemCourantADA.NomChargement) == 0)
                            {
                                ccItemConVerif.ChargementADA = cwItemCourantADA;
                                boTrouve = true;
                                break;
                            }
                        }
                    }
                    if (!boTrouve)
                        lstToRemove.Add(ccItemConVerif);
                }
            }
            // Removal waits until enumeration ends, because the collection cannot be changed while
            // it is being enumerated.
            foreach (ChargementConfigItem cToRemove in lstToRemove)
            {
                _config.Chargements.Remove(cToRemove);
            }
        }

        /// <summary>
        /// Resets the culture to en-US, makes Excel visible and clears part of the held resources.
        /// It then releases the workbook passed in and opens the import file again.
        /// </summary>
        private void OnWorkbookOpen(Microsoft.Office.Interop.Excel.Workbook Wb)
        {
            // On remet a zero
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            _app.Visible = true;

            ClearRessource(false, false);
            System.Runtime.InteropServices.Marshal.ReleaseComObject(Wb);
            OpenExcelFile(_filePath);
        }
        #endregion
    }
}
