using System;
using System.Collections.Generic;
using LanteNor.Tower.ConceptualModel;
using LanteNor.Tower.ConceptualModel.ConfigXml_001;
using LanteNor.BaseClasses;
using System.Windows.Controls;
using System.Windows;

namespace LanteNor.ADAGTower
{
    /// <summary>
    /// Fenêtre présentant à l'utilisateur le résultat de l'importation des équipements :
    /// les éléments importés et les éléments remplacés.
    /// </summary>
    public partial class ImportResultsTable : Window
    {
        /// <summary>
        /// Constructeur qui reçoit les données à visualiser
        /// </summary>
        public ImportResultsTable(IEnumerable<ResultLine> data)
        {
            InitializeComponent();
            // Replaces the ItemsSource binding from the XAML with the data passed to the
            // constructor; the sequence is not copied.
            _listView.ItemsSource = data;
        }

        #region Private functions

        /// <summary>
        /// Méthode executé par le bouton _okButton. Elle ferme la fenêtre.
        /// </summary>
        private void okButton_Clicked(object sender, RoutedEventArgs e)
        {
            // The Handled check stops the window from being closed twice if the click event
            // reaches this handler again.
            if (!e.Handled)
            {
                this.Close();
                e.Handled = true;
            }
        }
        #endregion

    }

    /// <summary>
    /// Classe jetable regroupant les données à inclure dans le Grid de la fenêtre ImportResultsTable
    /// </summary>
    public class ResultLine
    {
        /// <summary>
        /// Constructeur pour un nouvel élément importé
        /// </summary>
        internal ResultLine(LanteNor.Tower.ConceptualModel.ILinearEquipmentDef importedItem)
        {
            if(importedItem == null) { throw new ArgumentNullException("importedItem"); }
            SetType(importedItem);
            this._value = importedItem.Type;
            this._action = ImportResultsTableRes.ACTION_IMPORT;
        }

        /// <summary>
        /// Constructeur pour un élément remplacé lors de l'importation
        /// </summary>
        internal ResultLine(ImportReport.EquipmentDefSubstitution substitution)
        {
            // Both sides are checked before use, since the row shows the new type and the replaced
            // type together.
            if (substitution.New == null || substitution.Old == null) { throw new ArgumentException("substitution"); }
            SetType(substitution.New);
            this._value = substitution.New.Type;
            this._substitutionValue = substitution.Old.Type;
            this._action = ImportResultsTableRes.ACTION_REPLACE;
        }

        /// <summary>
        /// Méthode permettant de définir le type d'équipement ajouté ou remplacé
        /// </summary>
        private void SetType(ILinearEquipmentDef importedItem)
        {
            if (importedItem is SquareCableDef) { _equipmentType = ImportResultsTableRes.SQUARE_CABLE; }
            else if (importedItem is CircularCableDef) { _equipmentType = ImportResultsTableRes.CIRCULAR_CABLE; }
            else if (importedItem is EllipticCableDef) { _equipmentType = ImportResultsTableRes.ELLIPTIC_CABLE; }
            else if (importedItem is ADASectionsDef) { _equipmentType = ImportResultsTableRes.ADA_CABLE; }
            else if (importedItem is EchelonCableDef) { _equipmentType = ImportResultsTableRes.ADA_CABLE; }
        }

        #region Getters
        /// <summary>
        /// Every field starts empty, so the unused columns show nothing instead of null;
        /// SubstitutionValue stays empty for imported rows.
        /// </summary>
        private string _value = "";
        /// <summary>
        /// Valeur importé ou ajouté
        /// </summary>
        public string Value { get { return _value; } }

        private string _substitutionValue = "";
        /// <summary>
        /// Valeur remplacée, le cas échéant
        /// </summary>
        public string SubstitutionValue { get { return _substitutionValue; } }

        private string _equipmentType = "";
        /// <summary>
        /// Type d'équipement ajouté ou remplacé
        /// </summary>
        public string EquipmentType { get { return _equipmentType; } }

        private string _action = "";
        /// <summary>
        /// Action réalisée (importation ou remplacement)
        /// </summary>
        public string Action { get { return _action; } }
        #endregion

    }

}
