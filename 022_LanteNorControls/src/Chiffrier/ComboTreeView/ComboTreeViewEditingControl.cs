/*
 * A data-grid combo-box editing control that replaces the usual drop-down with a modal tree-view
 * dialog: a left click or double click opens the dialog, and the node chosen there selects the
 * matching combo item. When focus leaves with nothing selected, the typed text is matched against
 * the items and the edit is committed to the grid.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using LanteNor.Controls.PropertyGrid;

namespace LanteNor.Controls.Chiffrier.ComboTreeView {
    class ComboTreeViewEditingControl : DataGridViewComboBoxEditingControl  {

        /// <summary>
        /// The tree shown in the dialog; it is passed to the dialog exactly as stored, so
        /// setTreeView must be called before the first click.
        /// </summary>
        private TreeView treeView;

        public void setTreeView(TreeView treeView) {
            this.treeView = treeView;
        }

        public string ImageWindowTitle { get; set; }

        public ComboTreeViewEditingControl() {
            this.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            this.AutoCompleteSource = AutoCompleteSource.ListItems;
        }

        /// <summary>
        /// The dialog is built fresh on each open; any current selected text is used as its initial
        /// value, and on OK with a non-null choice that value goes through SelectItemFromPattern.
        /// </summary>
        private void OpenSelectionWindow() {

            WindowsFormsCustomTreeview.Custom_Treeview customTreeView = null;
            customTreeView = new WindowsFormsCustomTreeview.Custom_Treeview(this, this.treeView);

            // If the dialog can no longer find the selected text, the selection text is cleared
            // and a message box warns the user before the dialog is still shown.
            if (this.SelectedText != null && !this.SelectedText.Equals(String.Empty)) {
                if (!customTreeView.setInitialValue(this.SelectedText)) {
                    this.SelectedText = String.Empty;
                    System.Windows.Forms.MessageBox.Show(
                            "La section n'est plus dispobible.",
                            "Error",
                            System.Windows.Forms.MessageBoxButtons.OK,
                            System.Windows.Forms.MessageBoxIcon.Hand);
                }
                
            }

            DialogResult dialogResult = customTreeView.ShowDialog();

            if (dialogResult == System.Windows.Forms.DialogResult.OK && customTreeView.getSelectedValue() != null) {
                SelectItemFromPattern(customTreeView.getSelectedValue());
            }

        }

        /// <summary>
        /// Because these two messages never reach base.WndProc, the standard drop-down list does
        /// not open; every other message is handled normally.
        /// </summary>
        protected override void WndProc(ref Message m) {
            // Override the mouse down/double click to display the custom window
            if (m.Msg == 0x201 || m.Msg == 0x203) {
                this.OpenSelectionWindow();
            } else {
                base.WndProc(ref m);
            }
        }

        private void InitializeComponent() {
            this.SuspendLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Typed text that matches no item leaves SelectedItem null, but CommitEdit still runs.
        /// </summary>
        protected override void OnLostFocus(EventArgs e) {
            if (this.SelectedItem == null) {
                SelectItemFromPattern(this.Text);
                this.EditingControlDataGridView.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
            base.OnLostFocus(e); // called at the last because the form can be closed in the eventhandler
        }

        /// <summary>
        /// The first item whose source object matches wins; when none match, the current selection
        /// is left unchanged.
        /// </summary>
        public void SelectItemFromPattern(string text) {
            ComboTreeViewColumnItem foundItem = null;
            foreach (ComboTreeViewColumnItem item in this.Items) {
                if (item.isSourceObjectEqual(text)) {
                    foundItem = item;
                    this.SelectedItem = foundItem;
                    break;
                }
            }
        }
    }
}
