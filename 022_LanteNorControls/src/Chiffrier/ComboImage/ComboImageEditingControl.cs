/*
 * The editing control of a grid image-combo cell. A left click or double-click opens a modal
 * picker listing the items with their images instead of the normal drop-down. Typing uses list
 * autocomplete. If focus leaves with nothing selected, the closest text match is chosen and the
 * grid commits the edit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows;
using System.Linq;

namespace LanteNor.Controls.Chiffrier.ComboImage
{
    internal class ComboImageEditingControl : DataGridViewComboBoxEditingControl
    {
        #region Champs/Propriétés
        public string ImageWindowTitle { get; set; }
        #endregion Champs/Propriétés

        #region Constructeur
        public ComboImageEditingControl()
            : base()
        {
            // Suggestions come from the list items, so partly typed text can be matched against
            // existing entries.
            AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            AutoCompleteSource = AutoCompleteSource.ListItems;
        }
        #endregion Constructeur

        #region Méthodes privées
        private void OpenSelectionWindow()
        {
            // Each entry is wrapped for the picker, and x.Object points back to the original item
            // so the choice can be mapped back.
            IEnumerable<IComboImageItem> items = ComboImageItemFactory.CreateFromItems(Items.Cast<object>());

            ImagePickerForm picker = new ImagePickerForm(this, ImageWindowTitle, items);

            // The current selection is found by reference comparison; FirstOrDefault gives null
            // when nothing matches.
            picker.SelectedItem = items.FirstOrDefault(x => SelectedItem == x.Object);

            DialogResult result = picker.ShowDialog();

            // Cancel, or OK with no choice, leaves SelectedItem unchanged.
            if (result == DialogResult.OK && picker.HasSelectedItem)
            {
                SelectedItem = picker.SelectedItem.Object;
            }
        }
        #endregion Méthodes privées

        #region Méthodes protégées
        protected override void WndProc(ref Message m)
        {
            // These are the Win32 left-button-down and left-double-click messages. Returning
            // without calling base keeps the standard drop-down from opening.
            if (m.Msg == 0x201 || m.Msg == 0x203)
            {
                OpenSelectionWindow();
                return;
            }

            base.WndProc(ref m);
        }
        #endregion Méthodes protégées

        #region Méthodes publiques
        /// <summary>
        /// Permet de modifier le SelectedItem à partir d'un texte
        /// Va chercher le ComboImageItem "le plus proche" du texte
        /// et applique son Object
        /// </summary>
        /// <param name="text">Texte pour trouver le ComboImageItem et Item</param>
        public void SelectItemFromPattern(string text)
        {
            object selectedItem = ComboSearchEngine.FindBestMatch(text, Items.Cast<object>());

            // A null match keeps the current selection.
            if (selectedItem != null)
            {
                SelectedItem = selectedItem;
            }
        }
        #endregion Méthodes publiques

        #region Gestionnaire d'évènements
        protected override void OnLostFocus(EventArgs e)
        {
            // Si SelectedItem est null et que l'on perd le focus
            // (Direction ou Tab)
            if (SelectedItem == null)
            {
                SelectItemFromPattern(Text);
                // Committing right after the match lets the grid store the chosen value before
                // focus moves to another cell.
                EditingControlDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }

            base.OnLostFocus(e);
        }
        #endregion Gestionnaire d'évènements
    }
}
