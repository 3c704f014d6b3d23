/*
 * Hosts an editable spreadsheet of torsion stabilizer configurations, bound through a
 * BindingSource to the list assigned via StabilisateurConfig. The columns are: stabilizer number,
 * type shown as images, calculation type, lower and upper elevation, a distance in millimeters and
 * a panel count. New rows are numbered automatically, the number column is left out when rows are
 * duplicated, and rows sort by number with an alphanumeric comparer. Each row selection change is
 * passed on through StabConfigSelectionChanged. The two elevation columns get their choices only
 * after SetElevationsPanneaux is called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using LanteNor.ADAGTower.Modele;
using System.ComponentModel;
using LanteNor.BaseClasses.Collections;
using System.Windows.Forms;
using LanteNor;
using LanteNor.BaseClasses.EnumType;
using LanteNor.Controls;
using LanteNor.Controls.Chiffrier.ComboImage;
using LanteNor.ADAGTower.TowerGenerator.GUI;
using LanteNor.BaseClasses;
using LanteNor.ADAGTower.Properties;
using LanteNor.Units;
using UnitLib = LanteNor.Units.UnitCollection;
using LanteNor.Controls.Chiffrier;

namespace LanteNor.ADAGTower
{
    internal class StabConfigTable : UserControl, ITableComponent
    {
        /// <summary>
        /// A static constructor runs once, before the type is first used, so both stabilizer type
        /// images are registered before any table shows the image combo column.
        /// </summary>
        static StabConfigTable()
        {
            ImageRegistry.RegisterImage(TourStabilisateurTorsionConfig.TypeStabilisateur.TYPE_D, Images.TypeD);
            ImageRegistry.RegisterImage(TourStabilisateurTorsionConfig.TypeStabilisateur.TYPE_E, Images.TypeE);
        }

        /// <summary>
        /// Raised once for each row whose Selected state toggles, so moving the selection from one
        /// row to another can produce a deselect and a select.
        /// </summary>
        internal event EventHandler<ObjectSelectionArgs> StabConfigSelectionChanged;

        internal StabConfigTable()
        {
            InitializeComponent();
           
            InitColumns();

            _spreadSheet.NonDuplicatableColumn.Add(new DefaultDuplicationRule(_stabilisateurNumber));

            // Connecte l'evenement de changement de selection
            _spreadSheet.RowStateChanged += new DataGridViewRowStateChangedEventHandler(_spreadSheet_RowStateChanged);

            _spreadSheet.Dock = DockStyle.Fill;

            // Tri les colonnes
            PropertyDescriptor pd = this.stabConfigBuilderBindingSource.GetItemProperties(null)[_stabilisateurNumber.DataPropertyName];
            // The comparer works on the bound type's StabilisateurNumber property descriptor, in
            // ascending order.
            _spreadSheet.AddComparer(new AlphaNumComparer<TourStabilisateurTorsionConfig>(pd, System.ComponentModel.ListSortDirection.Ascending));

            // Applique le style de la feuille de calcul
            SpreadsheetStyle.Apply(_spreadSheet);

            _spreadSheet.DefaultValuesNeeded += this._spreadSheet_DefaultValuesNeeded;
        }

        void _spreadSheet_DefaultValuesNeeded(object sender, DataGridViewRowEventArgs e)
        {
            DataGridViewCell cell = e.Row.Cells[_stabilisateurNumber.Index];
            // Only the number cell of the new row is filled here; the other cells keep their
            // column defaults.
            cell.Value = NextDefaultRowID();
        }

        private int NextDefaultRowID()
        {
            // The new number is one more than the highest existing number. For example, rows 1, 2
            // and 5 give 6; gaps are not reused. With no rows, the first number is 1.
            BindingListWithEvents<TourStabilisateurTorsionConfig> list = StabilisateurConfig;
            // Covers both the case where no list is bound yet and the case of an empty list, since
            // Max on an empty sequence would throw.
            if (list == null || list.Count == 0)
                return 1;
            return list.Max(s => s.StabilisateurNumber) + 1;
        }

        /// <summary>
        /// Envoie un evenement de changement de selection
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void _spreadSheet_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            // Rows outside the BindingSource range and items of another type are skipped before
            // any event is raised.
            int index = e.Row.Index;

            // La ligne n'est pas valide
            if (index < 0 || index >= this.stabConfigBuilderBindingSource.Count)
                return;

            // Le type n'est pas le bon
            if (!(stabConfigBuilderBindingSource[index] is TourStabilisateurTorsionConfig))
                return;

            TourStabilisateurTorsionConfig tStab = (TourStabilisateurTorsionConfig)stabConfigBuilderBindingSource[index];

            // Ce n'est pas un changement de la ligne, c'est un changement de la cellule
            if (e.StateChanged != DataGridViewElementStates.Selected)
                return;

            // Passes e.Row.Selected, so listeners get both selection and deselection with the same
            // config object.
            OnSelectionChanged(tStab, e.Row.Selected);
        }

        #region "Design"

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();

            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Design des controles et propriétés de la form
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StabConfigTable));
            this._spreadSheet = new LanteNor.Controls.Chiffrier.CDChiffrier();
            this.stabConfigBuilderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this._stabilisateurNumber = new LanteNor.Controls.CDEditBoxNumberColumn();
            this._columnTypeStab = new LanteNor.Controls.Chiffrier.ComboImage.CDComboImageColumn();
            this._columnTypeCalcul = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this._columnElevationBas = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this._columnElevationHaut = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this._columnValeur = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._columnPanneau = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stabConfigBuilderBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _spreadSheet
            // 
            this._spreadSheet.ActionOnColumnLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick.Sort;
            this._spreadSheet.ActionOnRowLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick.RowSelect;
            this._spreadSheet.AllowUserToResizeRows = false;
            this._spreadSheet.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._spreadSheet.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this._spreadSheet.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this._spreadSheet.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._stabilisateurNumber,
            this._columnTypeStab,
            this._columnTypeCalcul,
            this._columnElevationBas,
            this._columnElevationHaut,
            this._columnValeur,
            this._columnPanneau});
            this._spreadSheet.DataSource = this.stabConfigBuilderBindingSource;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this._spreadSheet.DefaultCellStyle = dataGridViewCellStyle2;
            this._spreadSheet.DisplayLineNumber = true;
            this._spreadSheet.DisplayNbOfLines = true;
            resources.ApplyResources(this._spreadSheet, "_spreadSheet");
            this._spreadSheet.Name = "_spreadSheet";
            this._spreadSheet.Processing = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this._spreadSheet.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this._spreadSheet.RowTemplate.Height = 24;
            this._spreadSheet.UseDoubleBuffering = false;
            // 
            // stabConfigBuilderBindingSource
            // 
            this.stabConfigBuilderBindingSource.DataSource = typeof(LanteNor.ADAGTower.Modele.TourStabilisateurTorsionConfig);
            // 
            // _stabilisateurNumber
            // 
            this._stabilisateurNumber.DataPropertyName = "StabilisateurNumber";
            this._stabilisateurNumber.DefaultNullRepresentation = "";
            resources.ApplyResources(this._stabilisateurNumber, "_stabilisateurNumber");
            this._stabilisateurNumber.Name = "_stabilisateurNumber";
            this._stabilisateurNumber.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._stabilisateurNumber.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnTypeStab
            // 
            this._columnTypeStab.DataPropertyName = "typeStabilisateur";
            resources.ApplyResources(this._columnTypeStab, "_columnTypeStab");
            this._columnTypeStab.Name = "_columnTypeStab";
            this._columnTypeStab.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnTypeStab.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this._columnTypeStab.ValueParser = null;
            // 
            // _columnTypeCalcul
            // 
            this._columnTypeCalcul.DataPropertyName = "typeCalcul";
            this._columnTypeCalcul.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this._columnTypeCalcul, "_columnTypeCalcul");
            this._columnTypeCalcul.Name = "_columnTypeCalcul";
            this._columnTypeCalcul.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnTypeCalcul.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnElevationBas
            // 
            this._columnElevationBas.DataPropertyName = "ObjElevationBas";
            this._columnElevationBas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this._columnElevationBas, "_columnElevationBas");
            this._columnElevationBas.Name = "_columnElevationBas";
            this._columnElevationBas.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnElevationBas.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnElevationHaut
            // 
            this._columnElevationHaut.DataPropertyName = "ObjElevationHaut";
            this._columnElevationHaut.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this._columnElevationHaut, "_columnElevationHaut");
            this._columnElevationHaut.Name = "_columnElevationHaut";
            this._columnElevationHaut.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._columnElevationHaut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnValeur
            // 
            this._columnValeur.DataPropertyName = "valeurDistance";
            this._columnValeur.DefaultNullRepresentation = null;
            this._columnValeur.GroupeUnites = null;
            resources.ApplyResources(this._columnValeur, "_columnValeur");
            this._columnValeur.Name = "_columnValeur";
            this._columnValeur.NullValue = null;
            this._columnValeur.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _columnPanneau
            // 
            this._columnPanneau.DataPropertyName = "nbrePanneaux";
            resources.ApplyResources(this._columnPanneau, "_columnPanneau");
            this._columnPanneau.Name = "_columnPanneau";
            // 
            // StabConfigTable
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this._spreadSheet);
            this.Name = "StabConfigTable";
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stabConfigBuilderBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private CDChiffrier _spreadSheet;
        private BindingSource stabConfigBuilderBindingSource;
        private CDEditBoxNumberColumn _stabilisateurNumber;
        private CDComboImageColumn _columnTypeStab;
        private CDComboBoxColumn _columnTypeCalcul;
        private CDComboBoxColumn _columnElevationBas;
        private CDComboBoxColumn _columnElevationHaut;
        private CDEditBoxUniteColumn _columnValeur;
        private DataGridViewTextBoxColumn _columnPanneau;

        /// <summary>
        /// Forwards to the spreadsheet's EndEdit, so a cell still being edited is finished and its
        /// value pushed to the bound object.
        /// </summary>
        internal void EndEdit()
        {
            _spreadSheet.EndEdit();
        }
        #endregion

        #region "Data"
        /// <summary>
        /// The getter returns null while the BindingSource holds anything other than this list
        /// type, for example the type object set at design time before a list is assigned.
        /// </summary>
        public BindingListWithEvents<TourStabilisateurTorsionConfig> StabilisateurConfig
        {
            get
            {
                return stabConfigBuilderBindingSource.DataSource as BindingListWithEvents<TourStabilisateurTorsionConfig>;
            }
            set
            {
                if (stabConfigBuilderBindingSource != null)
                    stabConfigBuilderBindingSource.DataSource = value;
            }
        }
        #endregion

        /// <summary>
        /// Initialise les colonnes du tableau
        /// </summary>
        private void InitColumns()
        {

            // Initialise les unités des mesures
            UnitCollection wc = UnitContainer.Instance.GetUnitGroup("Width");
            // The distance column displays and parses its values in the Millimeter unit of the
            // Width unit group.
            wc.SetCurrentUnit("Millimeter");
            _columnValeur.GroupeUnites = wc;

            // Initialise la liste des types de stabilisateurs
            {
                // Fills the combo items and the value parser from the stabilizer type enum, which
                // pairs them with the images registered in the static constructor.
                _columnTypeStab.SetItemsAndParserFromCDEnum(typeof(TourStabilisateurTorsionConfig.TypeStabilisateur));
            }

            // Initialise la liste des type de calcul
            {
                // Each item shows its Description and stores its Instance as the cell value; with
                // Sorted set to true, the items are listed by their displayed text.
                _columnTypeCalcul.DisplayMember = "Description";
                _columnTypeCalcul.ValueMember = "Instance";
                //Ajoute chaque valeur une a une pour qu'elle soit mise dans le items ET dans la valueMember.
                foreach (IEnum e in TourStabilisateurTorsionConfig.TypeCalcul.GetEnumValues())
                    _columnTypeCalcul.Items.Add(e);

                _columnTypeCalcul.Sorted = true;
            }
        }

        /// <summary>
        /// Envoie l'evenement d'un objet selectionné
        /// </summary>
        /// <param name="tstab"></param>
        /// <param name="selected"></param>
        private void OnSelectionChanged(TourStabilisateurTorsionConfig tstab, bool selected)
        {
            // Raised only when there is a subscriber; ObjectSelectionArgs carries the config and
            // whether its row is now selected.
            if (StabConfigSelectionChanged != null)
                StabConfigSelectionChanged(this, new ObjectSelectionArgs(tstab, selected));
        }

        /// <summary>
        /// Both elevation columns share one collection and store each elevation object itself as
        /// the cell value, displayed by its Name. Sorted stays false, so the items keep the
        /// collection's order.
        /// </summary>
        public void SetElevationsPanneaux(ICollection<TourElevationHauban> elevations)
        {
            _columnElevationBas.DataSource = elevations;
            _columnElevationBas.DisplayMember = "Name";
            _columnElevationBas.ValueMember = "Self";
            _columnElevationBas.ValueType = typeof(TourElevationHauban);
            _columnElevationBas.Sorted = false;

            _columnElevationHaut.DataSource = elevations;
            _columnElevationHaut.DisplayMember = "Name";
            _columnElevationHaut.ValueMember = "Self";
            _columnElevationHaut.ValueType = typeof(TourElevationHauban);
            _columnElevationHaut.Sorted = false;
        }

        public CDChiffrier Chiffrier
        {
            get
            {
                return _spreadSheet;
            }
        }
    }
}
