using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.Office.Interop.Excel;

namespace LanteNor.ADA.ChargesNoeudsImport
{
    partial class ChargesNoeudsController
    {
        /// <summary>
        /// Reads the sheet with the configuration and hands each node's loads, in the units of the
        /// model, to its load case. A cell that is not a number or a node the model lacks is reported
        /// to the user and nothing is imported. Returns true when the loads were imported.
        /// </summary>
        internal unsafe bool TraiterImportation(IChargesNoeudsView view)
        {
            List<Donnees> cDonnees = null;
            view.StartProgressInfo("Lecture du chiffrier Excel...");
            try
            {
                cDonnees = ImporteDonnees(view);
            }
            catch (FormatException ex)
            {
                view.EndProgressInfo();
                view.SendMessageToUser(ex.Message);
                return false;
            }
            if (cDonnees == null)
            {
                view.EndProgressInfo();
                view.SendMessageToUser("La feuille de travail « " + _config.WorksheetName + " » est introuvable.");
                return false;
            }
            cDonnees.Sort(new DonneesComparer());

            // Every node must be in the model before any load is handed on.
            StringBuilder erreurs = new StringBuilder();
            List<IntPtr> noeuds = new List<IntPtr>();
            foreach (Donnees cDonnee in cDonnees)
            {
                CNoeud* noeud = NativeMethods.CDDocument_GetNoeud(_doc, cDonnee.NumeroNoeud);
                if (noeud == null)
                    erreurs.AppendLine("Le noeud " + cDonnee.NumeroNoeud + " n'existe pas dans le modèle.");
                noeuds.Add((IntPtr)noeud);
            }
            if (erreurs.Length > 0)
            {
                view.EndProgressInfo();
                view.SendMessageToUser(erreurs.ToString());
                return false;
            }

            view.UpdateProgressInfo("Importation des charges...", 0);
            for (int i = 0; i < cDonnees.Count; i++)
            {
                Donnees d = cDonnees[i];
                NativeMethods.CChargement_AjouteChargeNoeud(d.Chargement, (CNoeud*)noeuds[i], d.Fx, d.Fy, d.Fz, d.Mx, d.My, d.Mz);
                view.UpdateProgressInfo(null, (i + 1f) / cDonnees.Count);
            }
            view.EndProgressInfo();
            return true;
        }

        /// <summary>
        /// Reads a configuration saved by SaveConfiguration and shows it, its load cases and units
        /// relinked to those of the model.
        /// </summary>
        internal void LectureConfiguration(string path, IChargesNoeudsView view)
        {
            Config config = null;
            XmlFormatter formatter = null;

            if (String.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");
            formatter = new XmlFormatter(typeof(Config));
            formatter.Binder = new ChargesNoeudsSerializationBinder();
            try
            {
                using (Stream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
                    config = formatter.Deserialize(stream) as Config;
            }
            catch (Exception ex)
            {
                view.SendMessageToUser("La configuration " + path + " ne peut être lue : " + ex.Message);
                return;
            }
            _config = config;
            if (_worksheets.IndexOf(_config.WorksheetName) == -1 && _worksheets.Count > 0)
                _config.WorksheetName = _worksheets[0];
            AjusteChargements();
            _config.UniteForce = RelieUnite(_config.UniteForce, _unitesForce);
            _config.UniteMoment = RelieUnite(_config.UniteMoment, _unitesMoment);
            view.SetChargementADA(_chargements);
            view.SetConfiguration(_config);
            _oldConfig = _config.Clone() as Config;
            _pathOldConfig = path;
            view.SetPathConfig(_pathOldConfig);
        }

        #region Private
        private void OpenExcelFile(string path)
        {
            if (_app == null)
                _app = new Microsoft.Office.Interop.Excel.Application();
            _selectedWorkbook = _app.Workbooks.Open(path);
            // A workbook the user opens later in this instance of Excel goes to the user.
            _app.WorkbookOpen += OnWorkbookOpen;
        }

        private void GetWorkSheets()
        {
            _worksheets = new List<string>();
            foreach (Worksheet ws in _selectedWorkbook.Sheets)
                _worksheets.Add(ws.Name);
        }

        private unsafe List<ChargementWrapper> GetChargements()
        {
            List<ChargementWrapper> chargements = new List<ChargementWrapper>();
            for (int i = 0; i < _doc->m_nChargements; i++)
                chargements.Add(new ChargementWrapper(_doc->m_ppChargements[i]));
            return chargements;
        }

        /// <summary>The units of the model of one family (16 forces, 24 moments).</summary>
        private unsafe List<UniteWrapper> GetUnite(int type)
        {
            List<UniteWrapper> unites = new List<UniteWrapper>();
            for (int i = 0; i < _doc->m_nUnites; i++)
            {
                if (_doc->m_ppUnites[i]->m_nType == type)
                    unites.Add(new UniteWrapper(_doc->m_ppUnites[i]));
            }
            return unites;
        }

        /// <summary>
        /// Lets go of the workbook and of Excel; fermerClasseur closes the workbook, quitterExcel
        /// quits Excel.
        /// </summary>
        private void ClearRessource(bool fermerClasseur, bool quitterExcel)
        {
            if (_app != null)
                _app.WorkbookOpen -= OnWorkbookOpen;
            if (_selectedWorkbook != null && fermerClasseur)
                _selectedWorkbook.Close(false);
            _selectedWorkbook = null;
            if (_app != null && quitterExcel)
                _app.Quit();
            _app = null;
        }

        /// <summary>
        /// One node's loads for one load case, from the row; null when the row of the grid has no
        /// load case.
        /// </summary>
        private unsafe Donnees LectureChargement(Worksheet cWS, string noeud, int ligne, ChargementConfigItem cConfigItem)
        {
            if (cConfigItem.ChargementADA == null || cConfigItem.ChargementADA.Chargement == null)
                return null;
            Donnees cDonnee = new Donnees();
            cDonnee.NumeroNoeud = noeud;
            cDonnee.Chargement = cConfigItem.ChargementADA.Chargement;
            cDonnee.Fx = LectureValeur(cWS, ligne, cConfigItem.ColonneFx, _config.UniteForce);
            cDonnee.Fy = LectureValeur(cWS, ligne, cConfigItem.ColonneFy, _config.UniteForce);
            cDonnee.Fz = LectureValeur(cWS, ligne, cConfigItem.ColonneFz, _config.UniteForce);
            cDonnee.Mx = LectureValeur(cWS, ligne, cConfigItem.ColonneMx, _config.UniteMoment);
            cDonnee.My = LectureValeur(cWS, ligne, cConfigItem.ColonneMy, _config.UniteMoment);
            cDonnee.Mz = LectureValeur(cWS, ligne, cConfigItem.ColonneMz, _config.UniteMoment);
            return cDonnee;
        }

        /// <summary>
        /// The cell's value in the model's unit; 0 for a column left empty or an empty cell. A cell
        /// that is not a number throws a FormatException naming the cell.
        /// </summary>
        private unsafe float LectureValeur(Worksheet cWS, int ligne, ColonneExcel colonne, UniteWrapper unite)
        {
            if (!colonne.ValideNom())
                return 0;
            object valeur = (cWS.Cells[ligne, colonne.GetValeurNumerique()] as Range).Value2;
            if (valeur == null)
                return 0;
            double dValeur;
            try
            {
                dValeur = Convert.ToDouble(valeur);
            }
            catch (FormatException)
            {
                throw new FormatException("La cellule " + colonne.Nom.ToUpper() + ligne + " (« " + valeur + " ») n'est pas un nombre.");
            }
            return (float)(dValeur * unite.Unite->m_dFacteur);
        }

        /// <summary>The unit of the model with the same ID as the one read, or the first of the family.</summary>
        private static UniteWrapper RelieUnite(UniteWrapper unite, List<UniteWrapper> unites)
        {
            foreach (UniteWrapper up in unites)
            {
                if (unite != null && up.ID == unite.ID)
                    return up;
            }
            return unites.Count > 0 ? unites[0] : null;
        }
        #endregion
    }
}
