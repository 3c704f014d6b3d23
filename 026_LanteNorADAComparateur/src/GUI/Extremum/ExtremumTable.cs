using System.Windows.Forms;
using LanteNor.BaseClasses.Collections;
using LanteNor.Units;
using LanteNor.ADAComparateur.Manager;
using LanteNor.Controls.Chiffrier;
using LanteNor.ADAComparateur.Model;

namespace LanteNor.ADAComparateur.GUI.Extremum
{
    /// <summary>
    /// Classe ExtremumTable
    /// </summary>
    public partial class ExtremumTable : UserControl
    {
        public CDChiffrier spreadsheet
        {
            get { return this._spreadSheet; }
        }

        /// <summary>
        /// Constructeur par défaut de la classe
        /// </summary>
        public ExtremumTable()
        {
            InitializeComponent();
            // Columns are built by code. Automatic generation would add one column per bound
            // property on top of them.
            this._spreadSheet.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Accesseur et mutateur pour la liste des membrures
        /// </summary>
        public BindingListWithEvents<ExtremumAppui> ListeMembrures
        {
            // Returns null if no list has been assigned yet, because the designer sets the type
            // ExtremumAppui, not a list.
            get
            {
                return this.bindingSourceMembrure.DataSource as BindingListWithEvents<ExtremumAppui>;
            }

            set
            {
                if (this.bindingSourceMembrure != null) { this.bindingSourceMembrure.DataSource = value; }
            }
        }

        /// <summary>
        /// Accesseur pour le chiffrier des appuis
        /// </summary>
        public CDChiffrier Appuis
        {
            get
            {
                return this._spreadSheet;
            }
        }

        /// <summary>
        /// Efface la grille
        /// </summary>
        public void ClearGrid()
        {

            // The list is skipped when none was ever assigned. Rows and columns are
            // both cleared so the next project can rebuild a different column layout.
            if (this.ListeMembrures != null) { this.ListeMembrures.Clear(); }
            this._spreadSheet.Rows.Clear();
            this._spreadSheet.Columns.Clear();


        }
    }
}
