using System;
using System.Globalization;
using System.Windows.Forms;
using CDADA;

namespace LanteNor.ADA.ChargesNoeudsImport
{
    internal unsafe partial class ChargesNoeudsFrm
    {
        #region IChargesNoeudsView Membres
        public virtual void StartProgressInfo(string message)
        {
            EndProgressInfo();
            _progressDlg = CProgressDlg.Nouveau();
            _progressDlg->Show(message);
        }

        /// <summary>
        /// pourcentage goes from 0 to 1; a null message keeps the one shown.
        /// </summary>
        public virtual void UpdateProgressInfo(string message, float pourcentage)
        {
            if (_progressDlg == null)
                return;
            if (message != null)
                _progressDlg->SetText(message);
            _progressDlg->SetPos((int)(pourcentage * 100));
        }
        #endregion IChargesNoeudsView Membres

        /// <summary>
        /// Textes de la forme dans la langue de l'utilisateur (ceux du Designer sont en français).
        /// </summary>
        private void Localisation()
        {
            if (CultureInfo.CurrentUICulture.TwoLetterISOLanguageName == "fr")
            {
                _btnCancel.Text = "Annuler";
                return;
            }
            this.Text = "Import of node loads";
            _groupFichier.Text = "Excel file";
            _lblPathExcelFile.Text = "Excel workbook name";
            _groupConfiguration.Text = "Configuration";
            _btnImporter.Text = "Choose a configuration...";
            _btnSauvegarde.Text = "Save...";
            _lblPathConfiguration.Text = "Configuration file name";
            _lblOnglet.Text = "Select the worksheet:";
            _ColonneNoeudsLabel.Text = "Column of the nodes:";
            _NoLigneDebutLabel.Text = "First row of the data:";
            _NoLigneFinLabel.Text = "Last row of the data:";
            _groupUnite.Text = "Units";
            _lblForce.Text = "Forces";
            _lblMoments.Text = "Moments";
            _chargementColumn.HeaderText = "Load case";
        }

        /// <summary>
        /// Montre le chemin d'un fichier dans l'étiquette (vide sans fichier).
        /// </summary>
        private void AssignPath(string path, Label label)
        {
            label.Text = path ?? "";
        }

        /// <summary>
        /// Une ligne de la grille dont le chargement ou une colonne n'est pas valide ne peut être quittée.
        /// </summary>
        private void dataGridView_RowValidating(Object sender, DataGridViewCellCancelEventArgs e)
        {
            ChargementConfigItem item = _dataGridView.Rows[e.RowIndex].DataBoundItem as ChargementConfigItem;
            if (item != null)
                e.Cancel = ErreurChargement(item) != "";
        }

        /// <summary>
        /// Le chargement choisi dans la liste va à la ligne dès qu'il est choisi (sous Mono, la cellule
        /// ne reçoit que le texte affiché, que la grille ne peut lier au chargement: l'édition de la
        /// cellule, déjà appliquée, est alors abandonnée).
        /// </summary>
        private void dataGridView_EditingControlShowing(Object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            ComboBox combo = e.Control as ComboBox;
            if (combo == null)
                return;
            combo.SelectedIndexChanged -= ChargementCombo_SelectedIndexChanged;
            combo.SelectedIndexChanged += ChargementCombo_SelectedIndexChanged;
        }

        private void ChargementCombo_SelectedIndexChanged(Object sender, EventArgs e)
        {
            ChargementConfigItem item = _dataGridView.CurrentRow == null ? null : _dataGridView.CurrentRow.DataBoundItem as ChargementConfigItem;
            ChargementWrapper chargement = ((ComboBox)sender).SelectedItem as ChargementWrapper;
            if (item != null && chargement != null)
                item.ChargementADA = chargement;
        }

        private void dataGridView_DataErrorChargement(Object sender, DataGridViewDataErrorEventArgs e)
        {
            if (e.ColumnIndex == _chargementColumn.Index && (e.Context & DataGridViewDataErrorContexts.Commit) != 0
                && _dataGridView.CurrentRow != null && !_dataGridView.CurrentRow.IsNewRow)
                _dataGridView.CancelEdit();
        }

        /// <summary>
        /// Valide la configuration puis importe les charges; la forme se ferme quand elles sont importées.
        /// </summary>
        private void btnOK_Click(Object sender, EventArgs e)
        {
            string erreur = "";
            this.ValidateChildren();
            foreach (Control control in _listeControlsVerification)
            {
                erreur = _controller.Configuration[control.DataBindings["Text"].BindingMemberInfo.BindingField];
                if (erreur == "")
                    erreur = _errorProvider.GetError(control);
                _errorProvider.SetError(control, erreur);
                if (erreur != "")
                {
                    control.Focus();
                    break;
                }
            }
            foreach (ChargementConfigItem item in _controller.Configuration.Chargements)
            {
                if (erreur == "")
                    erreur = ErreurChargement(item);
            }
            if (erreur != "")
            {
                SendMessageToUser(erreur);
                return;
            }
            if (!_controller.TraiterImportation(this))
                return;
            base.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// La première erreur d'une ligne de la grille, "" sans erreur.
        /// </summary>
        private string ErreurChargement(ChargementConfigItem item)
        {
            foreach (DataGridViewColumn column in _dataGridView.Columns)
            {
                string erreur = item[column.DataPropertyName];
                if (erreur != "")
                    return erreur;
            }
            return "";
        }
    }
}
