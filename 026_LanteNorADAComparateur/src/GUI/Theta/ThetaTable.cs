using System.Windows.Forms;
using LanteNor.BaseClasses.Collections;
using LanteNor.Units;
using LanteNor.ADAComparateur.Manager;
using LanteNor.Controls.Chiffrier;
using LanteNor.ADAComparateur.Model;

namespace LanteNor.ADAComparateur.GUI.Theta
{
    /// <summary>
    /// Classe ThetaTable
    /// </summary>
    public partial class ThetaTable : UserControl
    {
     
        public CDChiffrier spreadsheet
        {
            get { return this._spreadSheet; }
        }

        /// <summary>
        /// Constructeur par défaut de la classe
        /// </summary>
        public ThetaTable()
        {
            InitializeComponent();
            // Columns are defined by code. Automatic generation would duplicate them from the
            // bound properties.
            this._spreadSheet.AutoGenerateColumns = false;
        }

        /// <summary>
        /// Accesseur et mutateur pour la liste des membrures
        /// </summary>
        public BindingListWithEvents<ThetaAppui> ListeMembrures
        {
            // Returns null until a list is assigned, because the designer sets only the type
            // ThetaAppui.
            get
            {
                return this.bindingSourceMembrure.DataSource as BindingListWithEvents<ThetaAppui>;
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

            // The list is skipped when none was assigned. Columns are removed as well so that
            // each load can define its own.
            if (this.ListeMembrures != null) { this.ListeMembrures.Clear(); }
            this._spreadSheet.Rows.Clear();
            this._spreadSheet.Columns.Clear();


        }
    }
}
