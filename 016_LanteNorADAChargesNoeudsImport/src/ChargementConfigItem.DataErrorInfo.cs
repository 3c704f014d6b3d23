using System;
using System.ComponentModel;

namespace LanteNor.ADA.ChargesNoeudsImport
{
    public partial class ChargementConfigItem
    {
        #region IDataErrorInfo
        /// <summary>
        /// The error of one property, "" when it is valid; it also becomes Error. A column left empty
        /// is not read (its component is zero); a column named must be an Excel column. A row without
        /// a load case is not read either.
        /// </summary>
        public virtual string this[string columnName]
        {
            get
            {
                string erreur = "";
                ColonneExcel colonne = null;
                switch (columnName)
                {
                    case "NomColonneFx": colonne = ColonneFx; break;
                    case "NomColonneFy": colonne = ColonneFy; break;
                    case "NomColonneFz": colonne = ColonneFz; break;
                    case "NomColonneMx": colonne = ColonneMx; break;
                    case "NomColonneMy": colonne = ColonneMy; break;
                    case "NomColonneMz": colonne = ColonneMz; break;
                }
                if (colonne != null && !String.IsNullOrEmpty(colonne.Nom) && !colonne.ValideNom())
                    erreur = "La colonne doit être une colonne Excel, de A à IV.";
                _lastError = erreur;
                return erreur;
            }
        }
        #endregion
    }
}
