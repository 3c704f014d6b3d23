/*
 * Shows a Windows Forms dialog that acts as the view for ChargesNoeudsController, where the user
 * links each loading to the spreadsheet columns that hold its Fx to Mz values. The constructor
 * hands the form to the controller through InitView. The controller then fills the dialog through
 * the public Set methods: worksheets, loadings, units, a Config object and paths. The buttons call
 * back into the controller to save or read an XML configuration, or to cancel. Config is
 * data-bound to the text boxes and combos, and its Chargements list is bound to a grid whose first
 * column is a combo of loading wrappers. After each binding the grid rebuilds every row's combo
 * list without the loadings that other rows already hold, and it stops allowing new rows once the
 * row count reaches the number of loadings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using CDADA;

namespace LanteNor.ADA.ChargesNoeudsImport
{
    /// <summary>
    /// Interaciton des utilisateurs
    /// </summary>
    internal unsafe partial class ChargesNoeudsFrm : Form, IChargesNoeudsView
    {
        /// <summary>
        /// Constructeur de classe
        /// </summary>
        /// <param name="controller">Controlleur a utilisé</param>
        internal ChargesNoeudsFrm(ChargesNoeudsController controller,string path)
        {
            
            // A null controller is rejected before any control is built, so the form never exists
            // without a controller.
            if (controller == null)
                throw (new ArgumentNullException("controller"));
            // Initialise les contrôles.
            InitializeComponent();

            // Initialise les region de la forme avant sa mise en localisation
            Localisation();

            // Collects the nodes-column text box and the first-line and last-line text boxes in
            // one list.
            _listeControlsVerification = new List<Control>();
            _listeControlsVerification.Add(_ColonneNoeudsTextBox);
            _listeControlsVerification.Add(_NoLigneDebutTextBox);
            _listeControlsVerification.Add(_NoLigneFinTextBox);

            // These fields are set before the controller receives the view, so any view method it
            // calls from InitView finds the loading count at zero and the progress dialog pointer
            // at null.
            _nbChargements = 0;
            _progressDlg = null;

            // Set la variable membre du controler.
            _controller = controller;

            // Initialise le controler avec cette interface
            _controller.InitView(this);

            //assigner le path du fichier chiffrier
            AssignPath(path, _lblPathExcelFile);
        }

        /// <summary>
        /// Dispose les objets non manager
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(Boolean disposing)
        {
            // With disposing true, the managed components and the progress dialog are released
            // first. With false, only the base class is disposed.
            if (disposing)
            {
                try
                {
                    this.LibererRessources();
                }
                finally
                {
                    // Runs in finally, so the base form is disposed even if releasing the
                    // components or the dialog throws.
                    base.Dispose(true);
                }
            }
            else
                base.Dispose(false);

        }

        /// <summary>
        /// Libère les composants et la boîte de progression
        /// </summary>
        private void LibererRessources()
        {
            // Releases the designer container, which disposes the binding sources and the error
            // provider it owns.
            if (components != null)
                components.Dispose();
            // The progress dialog is reached through a native pointer and disposed only when the
            // pointer is non-null. EndProgressInfo nulls it, so a dialog already ended there is
            // skipped here.
            if (_progressDlg != null)
                _progressDlg->Dispose();
        }

        #region IChargesNoeudsView Membres

        /// <summary>
        /// Assigner la liste des feuilles de travail à afficher à l'utilisateur.
        /// </summary>
        /// <param name="list"></param>
        public virtual void SetWorksheet(ICollection<String> list)
        {
            // An empty collection clears the combo. A non-empty one is appended to the existing
            // items, and the first item is selected.
            if (list.Count == 0)
            {
                _cbOnglet.Items.Clear();
            }
            else
            {
                foreach (String noOnglet in list)
                {
                    _cbOnglet.Items.Add(noOnglet);
                }
                _cbOnglet.SelectedIndex = 0;
                // Resets the error shown on the worksheet combo once a worksheet is selected.
                _errorProvider.SetError(this._cbOnglet, "");
            }
        }
        #endregion IChargesNoeudsView Membres

        public virtual void SetChargementADA(ICollection<ChargementWrapper> list)
        {
            // This binding source feeds the loading combo column, so the grid's choices follow
            // this list.
            chargementWrapperBindingSource.DataSource = list;
            // The count caps the number of grid rows (see dataGridView_UserAddedRow and
            // SetConfiguration). The collection itself is kept as the full list that the per-row
            // filtering starts from.
            _nbChargements = list.Count;
            _list = list;
        }
        public virtual void SetUnitesForces(ICollection<UniteWrapper> list)
        {
            // Each entry shows its Nom and yields its Instance as the value. The combo's
            // SelectedItem is bound to Config.UniteForce.
            this._cbUnitesForces.DataSource = list;
            this._cbUnitesForces.ValueMember = "Instance";
            this._cbUnitesForces.DisplayMember = "Nom";

        }
        public virtual void SetUnitesMoments(ICollection<UniteWrapper> list)
        {
            // Same binding pattern as SetUnitesForces, but the SelectedItem goes to
            // Config.UniteMoment.
            this._cbUnitesMoments.DataSource = list;
            this._cbUnitesMoments.ValueMember = "Instance";
            this._cbUnitesMoments.DisplayMember = "Nom";

        }
        public virtual void SetConfiguration(Config configuration)
        {
            // Gives every existing row the full list stored by SetChargementADA before rebinding.
            // The rebinding then raises DataBindingComplete, which narrows the lists again.
            SetElementComboColumnChargement(_list);
            ConfigBindingSource.DataSource = configuration;
            chargementConfigItemBindingSource.DataSource = configuration.Chargements;
            // Example with 3 loadings: adding is allowed and RowCount is 4 (3 data rows plus the
            // new row), so 3 >= 3 turns adding off. With 0 loadings, any data count is >= 0, so
            // adding is always turned off.
            if ((_dataGridView.AllowUserToAddRows == true && _dataGridView.RowCount > 1) || _nbChargements == 0)
            {
                // The data row count is RowCount minus the new row when that row exists. Adding
                // stays allowed only while that count is below _nbChargements.
                _dataGridView.AllowUserToAddRows = ((_dataGridView.RowCount - (_dataGridView.AllowUserToAddRows ? 1 : 0)) >= _nbChargements) ? false : true;
            }
            else
                _dataGridView.AllowUserToAddRows = true;

        }
        public virtual void SendMessageToUser(string message)
        {
            MessageBox.Show(message);
        }
        public virtual void EndProgressInfo()
        {
            // The dialog is hidden, then disposed, and the pointer is nulled so LibererRessources
            // will not dispose it again.
            if (_progressDlg != null)
                _progressDlg->Hide();
            if (_progressDlg != null)
                _progressDlg->Dispose();
            _progressDlg = null;
        }
        public virtual void SetFichierAide(String path)
        {
            // Sets the help file that F1 opens. ChargesNoeudsFrm_Load sets the topic inside it.
            _helpProvider.HelpNamespace=path;

        }
        public virtual void SetPathConfig(string path)
        {
            AssignPath(path, _lblPathConfiguration);
        }
        /// <summary>
        /// Élements graphique de la de forme
        /// </summary>
        #region Element Graphique de la form
        private void SetElementComboColumnChargement(ICollection<ChargementWrapper> liste)
        {

            //enlever les chargement qui esssaie d'etre afficher en double

            DataGridViewComboBoxCell cboCell = null;
            // Every row gets its own new list, because rows may hold different current values.
            List<ChargementWrapper> source = null;
            for (int i = 0; i < this._dataGridView.Rows.Count; i++)
            {
                cboCell = _dataGridView.Rows[i].Cells[this._chargementColumn.Index] as DataGridViewComboBoxCell;
                //si il resort une valeur noeud donc a des choix de noeuds
                if (cboCell != null)
                {
                    //pour chaque ligne dans la grille modifier le contenu des item des combo box pour supprimer les option deja selectionner
                    //et ainsi eviter les doublon
                    source = new List<ChargementWrapper>();
                    // Starts from the supplied list, which from DataBindingComplete has already
                    // lost the loadings held by any row.
                    source.AddRange(liste);
                    ChargementWrapper chargement = cboCell.Value as ChargementWrapper;
                    if (chargement != null)
                    {
                        // The cell's own current loading is put back if missing, so its value
                        // stays among its choices. Example: _list {A,B,C} with row 0 holding A and
                        // row 1 holding B; the filtered list is {C}, row 0 gets {C,A}, row 1 gets
                        // {C,B}, and the empty new row gets {C}.
                        if (source.IndexOf(chargement) < 0)
                            source.Add(chargement);
                    }

                    // Value and display members match those set on the column, so a cell shows
                    // NomChargement and stores Instance.
                    cboCell.DataSource = source;
                    cboCell.ValueMember = "Instance";
                    cboCell.DisplayMember = "NomChargement";
                }
            }
        }
        #region Code généré automatiquement par le Design d'interface
#pragma warning disable 1591
        /// <summary>
        /// Initialise les composants contrôles graphiques.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this._cbOnglet = new System.Windows.Forms.ComboBox();
            this.ConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._lblOnglet = new System.Windows.Forms.Label();
            this._btnOK = new System.Windows.Forms.Button();
            this._btnCancel = new System.Windows.Forms.Button();
            this._ColonneNoeudsTextBox = new System.Windows.Forms.TextBox();
            this._NoLigneDebutTextBox = new System.Windows.Forms.TextBox();
            this._NoLigneFinTextBox = new System.Windows.Forms.TextBox();
            this._errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
            this._dataGridView = new System.Windows.Forms.DataGridView();
            this._xlsColumnFx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._xlsColonneFy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._xlsColumnFz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._xlsColumnMx = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._xlsColumnMy = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._xlsColumnMz = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chargementConfigItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._ColonneNoeudsLabel = new System.Windows.Forms.Label();
            this._NoLigneDebutLabel = new System.Windows.Forms.Label();
            this._NoLigneFinLabel = new System.Windows.Forms.Label();
            this._groupConfiguration = new System.Windows.Forms.GroupBox();
            this._lblPathConfiguration = new System.Windows.Forms.Label();
            this._groupUnite = new System.Windows.Forms.GroupBox();
            this._cbUnitesMoments = new System.Windows.Forms.ComboBox();
            this._lblMoments = new System.Windows.Forms.Label();
            this._lblForce = new System.Windows.Forms.Label();
            this._cbUnitesForces = new System.Windows.Forms.ComboBox();
            this._btnSauvegarde = new System.Windows.Forms.Button();
            this._btnImporter = new System.Windows.Forms.Button();
            this._lblPathExcelFile = new System.Windows.Forms.Label();
            this._helpProvider = new System.Windows.Forms.HelpProvider();
            this._groupFichier = new System.Windows.Forms.GroupBox();
            this.chargementWrapperBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._chargementColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ConfigBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chargementConfigItemBindingSource)).BeginInit();
            this._groupConfiguration.SuspendLayout();
            this._groupUnite.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chargementWrapperBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _cbOnglet
            // 
            this._cbOnglet.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.ConfigBindingSource, "WorksheetName", true));
            this._cbOnglet.FormattingEnabled = true;
            this._cbOnglet.Location = new System.Drawing.Point(216, 102);
            this._cbOnglet.Name = "_cbOnglet";
            this._cbOnglet.Size = new System.Drawing.Size(146, 21);
            this._cbOnglet.TabIndex = 0;
            // 
            // ConfigBindingSource
            // 
            this.ConfigBindingSource.DataSource = typeof(Config);
            // 
            // _lblOnglet
            // 
            this._lblOnglet.AutoSize = true;
            this._lblOnglet.Location = new System.Drawing.Point(25, 178);
            this._lblOnglet.Name = "_lblOnglet";
            this._lblOnglet.Size = new System.Drawing.Size(159, 13);
            this._lblOnglet.TabIndex = 1;
            this._lblOnglet.Text = "Sélectionner la feuille de travail :";
            // 
            // _btnOK
            // 
            this._btnOK.Location = new System.Drawing.Point(213, 510);
            this._btnOK.Name = "_btnOK";
            this._btnOK.Size = new System.Drawing.Size(75, 23);
            this._btnOK.TabIndex = 8;
            this._btnOK.Text = "OK";
            this._btnOK.UseVisualStyleBackColor = true;
            this._btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // _btnCancel
            // 
            this._btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this._btnCancel.Location = new System.Drawing.Point(305, 510);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new System.Drawing.Size(75, 23);
            this._btnCancel.TabIndex = 9;
            this._btnCancel.Text = "Cancel";
            this._btnCancel.UseVisualStyleBackColor = true;
            this._btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // _ColonneNoeudsTextBox
            // 
            this._ColonneNoeudsTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ConfigBindingSource, "NomColonneNoeuds", true));
            this._ColonneNoeudsTextBox.Location = new System.Drawing.Point(216, 132);
            this._ColonneNoeudsTextBox.Name = "_ColonneNoeudsTextBox";
            this._ColonneNoeudsTextBox.Size = new System.Drawing.Size(148, 20);
            this._ColonneNoeudsTextBox.TabIndex = 12;
            // 
            // _NoLigneDebutTextBox
            // 
            this._NoLigneDebutTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ConfigBindingSource, "NoLigneDebut", true));
            this._NoLigneDebutTextBox.Location = new System.Drawing.Point(216, 161);
            this._NoLigneDebutTextBox.Name = "_NoLigneDebutTextBox";
            this._NoLigneDebutTextBox.Size = new System.Drawing.Size(148, 20);
            this._NoLigneDebutTextBox.TabIndex = 13;
            this._NoLigneDebutTextBox.Validating += new System.ComponentModel.CancelEventHandler(this.UnsignedInt_Validating);
            // 
            // _NoLigneFinTextBox
            // 
            this._NoLigneFinTextBox.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.ConfigBindingSource, "NoLigneFin", true));
            this._NoLigneFinTextBox.Location = new System.Drawing.Point(216, 190);
            this._NoLigneFinTextBox.Name = "_NoLigneFinTextBox";
            this._NoLigneFinTextBox.Size = new System.Drawing.Size(148, 20);
            this._NoLigneFinTextBox.TabIndex = 14;
            // 
            // _errorProvider
            // 
            this._errorProvider.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this._errorProvider.ContainerControl = this;
            this._errorProvider.DataSource = this.ConfigBindingSource;
            // 
            // _dataGridView
            // 
            this._dataGridView.AllowUserToOrderColumns = true;
            this._dataGridView.AutoGenerateColumns = false;
            this._dataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._dataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._chargementColumn,
            this._xlsColumnFx,
            this._xlsColonneFy,
            this._xlsColumnFz,
            this._xlsColumnMx,
            this._xlsColumnMy,
            this._xlsColumnMz});
            this._dataGridView.DataSource = this.chargementConfigItemBindingSource;
            this._dataGridView.Location = new System.Drawing.Point(15, 233);
            this._dataGridView.Name = "_dataGridView";
            this._dataGridView.ShowRowErrors = false;
            this._dataGridView.Size = new System.Drawing.Size(422, 180);
            this._dataGridView.TabIndex = 15;
            this._dataGridView.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView_UserAddedRow);
            this._dataGridView.RowValidating += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dataGridView_RowValidating);
            this._dataGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.dataGridView_UserDeletedRow);
            this._dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this._dataGridView_DataError);
            this._dataGridView.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView_DataBindingComplete);
            this._dataGridView.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataGridView_EditingControlShowing);
            this._dataGridView.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.dataGridView_DataErrorChargement);
            // 
            // _xlsColumnFx
            // 
            this._xlsColumnFx.DataPropertyName = "NomColonneFx";
            this._xlsColumnFx.HeaderText = "Fx";
            this._xlsColumnFx.Name = "_xlsColumnFx";
            this._xlsColumnFx.Width = 43;
            // 
            // _xlsColonneFy
            // 
            this._xlsColonneFy.DataPropertyName = "NomColonneFy";
            this._xlsColonneFy.HeaderText = "Fy";
            this._xlsColonneFy.Name = "_xlsColonneFy";
            this._xlsColonneFy.Width = 43;
            // 
            // _xlsColumnFz
            // 
            this._xlsColumnFz.DataPropertyName = "NomColonneFz";
            this._xlsColumnFz.HeaderText = "Fz";
            this._xlsColumnFz.Name = "_xlsColumnFz";
            this._xlsColumnFz.Width = 43;
            // 
            // _xlsColumnMx
            // 
            this._xlsColumnMx.DataPropertyName = "NomColonneMx";
            this._xlsColumnMx.HeaderText = "Mx";
            this._xlsColumnMx.Name = "_xlsColumnMx";
            this._xlsColumnMx.Width = 46;
            // 
            // _xlsColumnMy
            // 
            this._xlsColumnMy.DataPropertyName = "NomColonneMy";
            this._xlsColumnMy.HeaderText = "My";
            this._xlsColumnMy.Name = "_xlsColumnMy";
            this._xlsColumnMy.Width = 46;
            // 
            // _xlsColumnMz
            // 
            this._xlsColumnMz.DataPropertyName = "NomColonneMz";
            this._xlsColumnMz.HeaderText = "Mz";
            this._xlsColumnMz.Name = "_xlsColumnMz";
            this._xlsColumnMz.Width = 46;
            // 
            // chargementConfigItemBindingSource
            // 
            this.chargementConfigItemBindingSource.DataSource = typeof(ChargementConfigItem);
            // 
            // _ColonneNoeudsLabel
            // 
            this._ColonneNoeudsLabel.AutoSize = true;
            this._ColonneNoeudsLabel.Location = new System.Drawing.Point(25, 209);
            this._ColonneNoeudsLabel.Name = "_ColonneNoeudsLabel";
            this._ColonneNoeudsLabel.Size = new System.Drawing.Size(170, 13);
            this._ColonneNoeudsLabel.TabIndex = 11;
            this._ColonneNoeudsLabel.Text = "Colonne de définition des noeuds :";
            // 
            // _NoLigneDebutLabel
            // 
            this._NoLigneDebutLabel.AutoSize = true;
            this._NoLigneDebutLabel.Location = new System.Drawing.Point(25, 239);
            this._NoLigneDebutLabel.Name = "_NoLigneDebutLabel";
            this._NoLigneDebutLabel.Size = new System.Drawing.Size(143, 13);
            this._NoLigneDebutLabel.TabIndex = 12;
            this._NoLigneDebutLabel.Text = "Première ligne des données :";
            // 
            // _NoLigneFinLabel
            // 
            this._NoLigneFinLabel.AutoSize = true;
            this._NoLigneFinLabel.Location = new System.Drawing.Point(25, 268);
            this._NoLigneFinLabel.Name = "_NoLigneFinLabel";
            this._NoLigneFinLabel.Size = new System.Drawing.Size(142, 13);
            this._NoLigneFinLabel.TabIndex = 13;
            this._NoLigneFinLabel.Text = "Dernière ligne des données :";
            // 
            // _groupConfiguration
            // 
            this._groupConfiguration.Controls.Add(this._lblPathConfiguration);
            this._groupConfiguration.Controls.Add(this._dataGridView);
            this._groupConfiguration.Controls.Add(this._NoLigneFinTextBox);
            this._groupConfiguration.Controls.Add(this._groupUnite);
            this._groupConfiguration.Controls.Add(this._NoLigneDebutTextBox);
            this._groupConfiguration.Controls.Add(this._btnSauvegarde);
            this._groupConfiguration.Controls.Add(this._ColonneNoeudsTextBox);
            this._groupConfiguration.Controls.Add(this._btnImporter);
            this._groupConfiguration.Controls.Add(this._cbOnglet);
            this._groupConfiguration.Location = new System.Drawing.Point(12, 73);
            this._groupConfiguration.Name = "_groupConfiguration";
            this._groupConfiguration.Size = new System.Drawing.Size(562, 427);
            this._groupConfiguration.TabIndex = 16;
            this._groupConfiguration.TabStop = false;
            this._groupConfiguration.Text = "Configuration";
            // 
            // _lblPathConfiguration
            // 
            this._lblPathConfiguration.AutoSize = true;
            this._lblPathConfiguration.Location = new System.Drawing.Point(14, 73);
            this._lblPathConfiguration.Name = "_lblPathConfiguration";
            this._lblPathConfiguration.Size = new System.Drawing.Size(165, 13);
            this._lblPathConfiguration.TabIndex = 19;
            this._lblPathConfiguration.Text = "Nom du fichier de la configuration";
            // 
            // _groupUnite
            // 
            this._groupUnite.Controls.Add(this._cbUnitesMoments);
            this._groupUnite.Controls.Add(this._lblMoments);
            this._groupUnite.Controls.Add(this._lblForce);
            this._groupUnite.Controls.Add(this._cbUnitesForces);
            this._groupUnite.Location = new System.Drawing.Point(382, 95);
            this._groupUnite.Name = "_groupUnite";
            this._groupUnite.Size = new System.Drawing.Size(174, 97);
            this._groupUnite.TabIndex = 4;
            this._groupUnite.TabStop = false;
            this._groupUnite.Text = "Unités";
            // 
            // _cbUnitesMoments
            // 
            this._cbUnitesMoments.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.ConfigBindingSource, "UniteMoment", true));
            this._cbUnitesMoments.FormattingEnabled = true;
            this._cbUnitesMoments.Location = new System.Drawing.Point(83, 55);
            this._cbUnitesMoments.Name = "_cbUnitesMoments";
            this._cbUnitesMoments.Size = new System.Drawing.Size(81, 21);
            this._cbUnitesMoments.TabIndex = 3;
            // 
            // _lblMoments
            // 
            this._lblMoments.AutoSize = true;
            this._lblMoments.Location = new System.Drawing.Point(11, 58);
            this._lblMoments.Name = "_lblMoments";
            this._lblMoments.Size = new System.Drawing.Size(50, 13);
            this._lblMoments.TabIndex = 2;
            this._lblMoments.Text = "Moments";
            // 
            // _lblForce
            // 
            this._lblForce.AutoSize = true;
            this._lblForce.Location = new System.Drawing.Point(12, 30);
            this._lblForce.Name = "_lblForce";
            this._lblForce.Size = new System.Drawing.Size(39, 13);
            this._lblForce.TabIndex = 1;
            this._lblForce.Text = "Forces";
            // 
            // _cbUnitesForces
            // 
            this._cbUnitesForces.DataBindings.Add(new System.Windows.Forms.Binding("SelectedItem", this.ConfigBindingSource, "UniteForce", true));
            this._cbUnitesForces.FormattingEnabled = true;
            this._cbUnitesForces.Location = new System.Drawing.Point(83, 25);
            this._cbUnitesForces.Name = "_cbUnitesForces";
            this._cbUnitesForces.Size = new System.Drawing.Size(81, 21);
            this._cbUnitesForces.TabIndex = 0;
            // 
            // _btnSauvegarde
            // 
            this._btnSauvegarde.Location = new System.Drawing.Point(216, 32);
            this._btnSauvegarde.Name = "_btnSauvegarde";
            this._btnSauvegarde.Size = new System.Drawing.Size(167, 23);
            this._btnSauvegarde.TabIndex = 2;
            this._btnSauvegarde.Text = "Sauvegarder...";
            this._btnSauvegarde.UseVisualStyleBackColor = true;
            this._btnSauvegarde.Click += new System.EventHandler(this.btnSauvegarde_Click);
            // 
            // _btnImporter
            // 
            this._btnImporter.Location = new System.Drawing.Point(14, 32);
            this._btnImporter.Name = "_btnImporter";
            this._btnImporter.Size = new System.Drawing.Size(167, 23);
            this._btnImporter.TabIndex = 1;
            this._btnImporter.Text = "Choisir une configuration...";
            this._btnImporter.UseVisualStyleBackColor = true;
            this._btnImporter.Click += new System.EventHandler(this.btnImporter_Click);
            // 
            // _lblPathExcelFile
            // 
            this._lblPathExcelFile.AutoSize = true;
            this._lblPathExcelFile.Location = new System.Drawing.Point(26, 39);
            this._lblPathExcelFile.Name = "_lblPathExcelFile";
            this._lblPathExcelFile.Size = new System.Drawing.Size(110, 13);
            this._lblPathExcelFile.TabIndex = 18;
            this._lblPathExcelFile.Text = "Nom du chiffrier Excel";
            // 
            // _groupFichier
            // 
            this._groupFichier.Location = new System.Drawing.Point(12, 12);
            this._groupFichier.Name = "_groupFichier";
            this._groupFichier.Size = new System.Drawing.Size(562, 55);
            this._groupFichier.TabIndex = 19;
            this._groupFichier.TabStop = false;
            this._groupFichier.Text = "Fichier Excel";
            // 
            // chargementWrapperBindingSource
            // 
            this.chargementWrapperBindingSource.DataSource = typeof(ChargementWrapper);
            // 
            // _chargementColumn
            // 
            this._chargementColumn.DataPropertyName = "ChargementADA";
            this._chargementColumn.DataSource = this.chargementWrapperBindingSource;
            this._chargementColumn.DisplayMember = "NomChargement";
            this._chargementColumn.ValueMember = "Instance";
            this._chargementColumn.DisplayStyleForCurrentCellOnly = true;
            this._chargementColumn.HeaderText = "ChargementADA";
            this._chargementColumn.Name = "_chargementColumn";
            this._chargementColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._chargementColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this._chargementColumn.Width = 111;
            // 
            // ChargesNoeudsFrm
            // 
            this.AcceptButton = this._btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new System.Drawing.Size(592, 539);
            this.Controls.Add(this._lblPathExcelFile);
            this.Controls.Add(this._NoLigneFinLabel);
            this.Controls.Add(this._NoLigneDebutLabel);
            this.Controls.Add(this._ColonneNoeudsLabel);
            this.Controls.Add(this._btnCancel);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._lblOnglet);
            this.Controls.Add(this._groupConfiguration);
            this.Controls.Add(this._groupFichier);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChargesNoeudsFrm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Importation des charges au noeuds";
            this.Load += new System.EventHandler(this.ChargesNoeudsFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ConfigBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this._dataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chargementConfigItemBindingSource)).EndInit();
            this._groupConfiguration.ResumeLayout(false);
            this._groupConfiguration.PerformLayout();
            this._groupUnite.ResumeLayout(false);
            this._groupUnite.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chargementWrapperBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
#pragma warning restore 1591
        #endregion Code généré automatiquement par le Design d'interface

        /// <summary>
        /// Effacer la chargement des chargements ADA pour cette ligne du DataGrid
        /// </summary>
        /// <param name="sender">Control source de l'evenement</param>
        /// <param name="e">evenement du binding de donnée complet</param>
        private void dataGridView_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Nothing is filtered until SetChargementADA has stored a list.
            if (_list == null)
                return;

            // A copy is filtered so the stored full list stays intact for later rebuilds.
            List<ChargementWrapper> source = new List<ChargementWrapper>(); 
            source.AddRange(_list);

            for (int i = 0; i < this._dataGridView.Rows.Count; i++)
            {
                
                // The combo cell is found by the loading column's index, so the lookup still works
                // if the user reorders columns.
                DataGridViewComboBoxCell cboCell = _dataGridView.Rows[i].Cells[this._chargementColumn.Index] as DataGridViewComboBoxCell;
                //si il resort une valeur noeud donc a des choix de noeuds
                if (cboCell != null)
                {
                    //pour chaque ligne dans la grille modifier le contenu des item des combo box pour supprimer les option deja selectionner
                    //et ainsi eviter les doublon
                    source.Remove(cboCell.Value as ChargementWrapper);
                }
            }
            // Each row then receives the remaining loadings plus its own value.
            SetElementComboColumnChargement(source);

        }

        /// <summary>
        /// On a ajouter un élement à la liste de jointure permet la validation de l'ajout de ligne
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_UserAddedRow(Object sender, DataGridViewRowEventArgs e)
        {
            //Elle met àjour la validité de l'ajout de lign au datagridview
            _dataGridView.AllowUserToAddRows = (_dataGridView.RowCount > _nbChargements) ? false : true;
        }

        /// <summary>
        /// On a supprimer un élément de la liste de jointure, permet l'ajout d'un autre élement à la liste de jointure
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView_UserDeletedRow(Object sender, DataGridViewRowEventArgs e)
        {
            // Deleting a row frees one loading, so one more row can be added again.
            _dataGridView.AllowUserToAddRows = true;
        }
        /// <summary>
        /// Sauvegarde la configuration dans un fichier XML
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSauvegarde_Click(Object sender, EventArgs e)
        {
            SaveFileDialog dlg = null;




            dlg = new SaveFileDialog();
            dlg.Filter = "Configuration Files (*.xml)|*.xml|"
                        + "All files (*.*)|*.*";
            // The file is written only when the user confirms a name. The controller receives the
            // view along with the path.
            if (dlg.ShowDialog() == DialogResult.OK)
                _controller.SaveConfiguration(dlg.FileName, this);


        }
        
        /// <summary>
        /// Importer une configuration d'un fichier XML
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImporter_Click(Object sender, EventArgs e)
        {
            // Uses the same XML-or-all-files filter as the save dialog.
            OpenFileDialog dlg = null;
            dlg = new OpenFileDialog();
            dlg.Filter = "Configuration Files (*.xml)|*.xml|"
                        + "All files (*.*)|*.*";
            
            //Si l'utilsiateur a choisi un fichier de configuration il va le lire
            if (dlg.ShowDialog() == DialogResult.OK)
                _controller.LectureConfiguration( dlg.FileName,this);
        }

        /// <summary>
        /// Valide que le texte saisi est un entier non signé
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UnsignedInt_Validating(Object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Wired only to the first-line text box. A sender that is not a TextBox is ignored.
            TextBox txtBox = null;
            txtBox = sender as TextBox;
            if (txtBox == null)
                return;
            try
            {
                // Any text that is not a whole number from 0 to 4294967295 fails to parse, such as
                // empty text, "-3" or "1.5". "12" parses, so its error is reset.
                UInt32.Parse(txtBox.Text);
                _errorProvider.SetError(txtBox, "");
            }
            catch (Exception)
            {
                // The failed box's Text binding gives the Config field name, here NoLigneDebut.
                // The error message is then looked up by that name through the controller's
                // Configuration indexer. e.Cancel is not set, so focus may still leave the box.
                BindingMemberInfo bindingMember=txtBox.DataBindings["Text"].BindingMemberInfo;
                _errorProvider.SetError(txtBox,_controller.Configuration[bindingMember.BindingField]);
            }
     
        }


        /// <summary>
        /// Initialise l'aide en ligne au chargement de la forme
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ChargesNoeudsFrm_Load(Object sender, EventArgs e)
        {
            // The help keyword is the topic number 256 taken as text, opened as a topic ID in the
            // file set by SetFichierAide.
            _helpProvider.SetHelpNavigator(this, HelpNavigator.TopicId);
            _helpProvider.SetHelpKeyword(this, NO_AIDE_EN_LIGNE.ToString());
        }

        /// <summary>
        /// Demander à l'utilisateur si il désire annuler les action faites
        /// </summary>
        /// <param name="sender">source envoyer</param>
        /// <param name="e">Evenement supplémentaire</param>
        private void btnCancel_Click(Object sender, EventArgs e)
        {
            // The controller handles the cancellation before the dialog result is set and the form
            // closes.
            _controller.TraiterAnnulation();
            base.DialogResult = DialogResult.Cancel;
            this.Close();
        }
        private void _dataGridView_DataError(Object sender, DataGridViewDataErrorEventArgs e)
        {
            // Only errors from the loading combo column are marked as cancelled. Errors from other
            // columns go through unchanged.
            if (e.ColumnIndex == _chargementColumn.Index)//si c'est la collone des chargements
                e.Cancel = true;

        }
        #endregion Element Graphique de la form

        /// <summary>
        /// Variable membre privé
        /// </summary>
        #region Variable membre privé
        // Constante d'aide en ligne
        private static int NO_AIDE_EN_LIGNE = 256;

        private ChargesNoeudsController _controller; //controller que l'on utilise pour le traitement
        private int _nbChargements; //nombre de chargement dans la liste
        /// <summary>
        /// Full loading list from SetChargementADA. It stays null until that call and is never
        /// filtered in place.
        /// </summary>
        private ICollection<ChargementWrapper> _list;
        /// <summary>
        /// Native pointer to the progress dialog. Null means no dialog is open. This class only
        /// hides, disposes and clears it.
        /// </summary>
        private CProgressDlg *_progressDlg;
        private List<Control> _listeControlsVerification;

        private System.Windows.Forms.ComboBox _cbOnglet;
        private System.Windows.Forms.Label _lblOnglet;
        private System.Windows.Forms.Button _btnOK;
        private System.Windows.Forms.Button _btnCancel;
        /// <summary>
        /// Binds the Config fields to the worksheet combo, the unit combos and the three text
        /// boxes, and acts as the error provider's data source.
        /// </summary>
        private System.Windows.Forms.BindingSource ConfigBindingSource;
        private System.Windows.Forms.TextBox _ColonneNoeudsTextBox;
        private System.Windows.Forms.TextBox _NoLigneDebutTextBox;
        private System.Windows.Forms.TextBox _NoLigneFinTextBox;
        private System.Windows.Forms.ErrorProvider _errorProvider;
        private System.Windows.Forms.DataGridView _dataGridView;
        /// <summary>
        /// Grid source holding Config.Chargements, one item per grid row.
        /// </summary>
        private System.Windows.Forms.BindingSource chargementConfigItemBindingSource;
        private System.Windows.Forms.Label _NoLigneFinLabel;
        private System.Windows.Forms.Label _NoLigneDebutLabel;
        private System.Windows.Forms.Label _ColonneNoeudsLabel;
        private System.Windows.Forms.GroupBox _groupConfiguration;
        private System.Windows.Forms.Button _btnSauvegarde;
        private System.Windows.Forms.Button _btnImporter;
        /// <summary>
        /// Source for the loading combo column, filled by SetChargementADA.
        /// </summary>
        private System.Windows.Forms.BindingSource chargementWrapperBindingSource;
        private System.Windows.Forms.GroupBox _groupUnite;
        private System.Windows.Forms.ComboBox _cbUnitesMoments;
        private System.Windows.Forms.Label _lblMoments;
        private System.Windows.Forms.Label _lblForce;
        private System.Windows.Forms.ComboBox _cbUnitesForces;
        private System.Windows.Forms.Label _lblPathExcelFile;
        private System.Windows.Forms.HelpProvider _helpProvider;
        /// <summary>
        /// Its Index is how the grid code finds each row's combo cell.
        /// </summary>
        private System.Windows.Forms.DataGridViewComboBoxColumn _chargementColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn _xlsColumnFx;
        private System.Windows.Forms.DataGridViewTextBoxColumn _xlsColonneFy;
        private System.Windows.Forms.DataGridViewTextBoxColumn _xlsColumnFz;
        private System.Windows.Forms.DataGridViewTextBoxColumn _xlsColumnMx;
        private System.Windows.Forms.DataGridViewTextBoxColumn _xlsColumnMy;
        private System.Windows.Forms.DataGridViewTextBoxColumn _xlsColumnMz;
        private System.Windows.Forms.Label _lblPathConfiguration;
        private System.Windows.Forms.GroupBox _groupFichier;

        // Variables membres réservées au Windows Forms Designer
        private System.ComponentModel.Container components=null;
        #endregion Variable membre privé

    }
}
