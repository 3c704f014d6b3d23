/*
 * Validates the Config for IDataErrorInfo binding. Each bound property name maps to one rule, and
 * the message found, or "" when the value is valid, is both stored in _lastError and returned.
 */
using System;
using System.ComponentModel;

namespace LanteNor.ADA.ChargesNoeudsImport
{
    public partial class Config
    {
        #region IDataErrorInfo
        /// <summary>
        /// The error of one property, "" when it is valid; it also becomes Error.
        /// </summary>
        public virtual string this[string columnName]
        {
            get
            {
                string erreur = "";
                switch (columnName)
                {
                    case "NomColonneNoeuds":
                        if (!ColonneNoeuds.ValideNom())
                            erreur = "La colonne des noeuds doit être une colonne Excel, de A à IV.";
                        break;
                    // Both row numbers share one rule, so checking either one re-checks the pair;
                    // for example, first row 10 and last row 5 gives the error.
                    case "NoLigneDebut":
                    case "NoLigneFin":
                        if (NoLigneDebut < MIN_ROW || NoLigneFin < NoLigneDebut)
                            erreur = "Les lignes des données sont des nombres entiers positifs, la première au plus égale à la dernière.";
                        break;
                    case "WorksheetName":
                        if (String.IsNullOrEmpty(WorksheetName))
                            erreur = "Sélectionner la feuille de travail.";
                        break;
                    case "UniteForce":
                    case "UniteMoment":
                        // A single case serves both units and picks the one to test by name.
                        if ((columnName == "UniteForce" ? UniteForce : UniteMoment) == null)
                            erreur = "Sélectionner l'unité.";
                        break;
                }
                // A property name outside the switch yields "" and so also clears _lastError.
                _lastError = erreur;
                return erreur;
            }
        }
        #endregion
    }
}
