/*
 * A Windows Forms window that lists microwave equipment definitions in a spreadsheet grid bound
 * through bsAntenna, with columns for Nom, Diametre, Zcg, ZcgGlace, X, Poids and PoidsGlace. The
 * constructor builds the designer layout, docks the grid, gives each unit column its unit group,
 * and then applies the shared spreadsheet style.
 */
#region Using Directives

using System.Windows.Forms;

using LanteNor.Tower.ConceptualModel;
using LanteNor.Units;

#endregion

namespace LanteNor.ADAGTower
{ 
	public class MWAntennaTable : Form
	{
		private System.ComponentModel.IContainer components;

		public BindingSource bsAntenna;
		private LanteNor.Controls.Chiffrier.CDChiffrier dgvAntenna;
		private DataGridViewTextBoxColumn _col_nom;
        private LanteNor.Controls.CDEditBoxUniteColumn _col_diametre;
        private LanteNor.Controls.CDEditBoxUniteColumn _col_zcg;
        private LanteNor.Controls.CDEditBoxUniteColumn _col_zcgGlace;
        private LanteNor.Controls.CDEditBoxUniteColumn _col_x;
        private LanteNor.Controls.CDEditBoxUniteColumn _col_poids;
        private LanteNor.Controls.CDEditBoxUniteColumn _col_poidsGlace;

		#region Windows Form Designer generated code
		
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MWAntennaTable));
            this.dgvAntenna = new LanteNor.Controls.Chiffrier.CDChiffrier();
            this.bsAntenna = new System.Windows.Forms.BindingSource(this.components);
            this._col_nom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._col_diametre = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._col_zcg = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._col_zcgGlace = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._col_x = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._col_poids = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._col_poidsGlace = new LanteNor.Controls.CDEditBoxUniteColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAntenna)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAntenna)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAntenna
            // 
            this.dgvAntenna.AutoGenerateColumns = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAntenna.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvAntenna.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAntenna.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this._col_nom,
            this._col_diametre,
            this._col_zcg,
            this._col_zcgGlace,
            this._col_x,
            this._col_poids,
            this._col_poidsGlace});
            this.dgvAntenna.DataSource = this.bsAntenna;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAntenna.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvAntenna.DisplayLineNumber = true;
            this.dgvAntenna.DisplayNbOfLines = true;
            resources.ApplyResources(this.dgvAntenna, "dgvAntenna");
            this.dgvAntenna.Name = "dgvAntenna";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvAntenna.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAntenna.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAntenna_CellContentClick);
            // 
            // bsAntenna
            // 
            this.bsAntenna.AllowNew = true;
            this.bsAntenna.DataSource = typeof(LanteNor.Tower.ConceptualModel.MicrowaveEquipmentDef);
            // 
            // _col_nom
            // 
            this._col_nom.DataPropertyName = "Nom";
            resources.ApplyResources(this._col_nom, "_col_nom");
            this._col_nom.Name = "_col_nom";
            // 
            // _col_diametre
            // 
            this._col_diametre.DataPropertyName = "Diametre";
            this._col_diametre.DefaultNullRepresentation = null;
            this._col_diametre.GroupeUnites = null;
            resources.ApplyResources(this._col_diametre, "_col_diametre");
            this._col_diametre.Name = "_col_diametre";
            this._col_diametre.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._col_diametre.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _col_zcg
            // 
            this._col_zcg.DataPropertyName = "Zcg";
            this._col_zcg.DefaultNullRepresentation = null;
            this._col_zcg.GroupeUnites = null;
            resources.ApplyResources(this._col_zcg, "_col_zcg");
            this._col_zcg.Name = "_col_zcg";
            this._col_zcg.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._col_zcg.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _col_zcgGlace
            // 
            this._col_zcgGlace.DataPropertyName = "ZcgGlace";
            this._col_zcgGlace.DefaultNullRepresentation = null;
            this._col_zcgGlace.GroupeUnites = null;
            resources.ApplyResources(this._col_zcgGlace, "_col_zcgGlace");
            this._col_zcgGlace.Name = "_col_zcgGlace";
            this._col_zcgGlace.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._col_zcgGlace.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _col_x
            // 
            this._col_x.DataPropertyName = "X";
            this._col_x.DefaultNullRepresentation = null;
            this._col_x.GroupeUnites = null;
            resources.ApplyResources(this._col_x, "_col_x");
            this._col_x.Name = "_col_x";
            this._col_x.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._col_x.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _col_poids
            // 
            this._col_poids.DataPropertyName = "Poids";
            this._col_poids.DefaultNullRepresentation = null;
            this._col_poids.GroupeUnites = null;
            resources.ApplyResources(this._col_poids, "_col_poids");
            this._col_poids.Name = "_col_poids";
            this._col_poids.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._col_poids.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _col_poidsGlace
            // 
            this._col_poidsGlace.DataPropertyName = "PoidsGlace";
            this._col_poidsGlace.DefaultNullRepresentation = null;
            this._col_poidsGlace.GroupeUnites = null;
            resources.ApplyResources(this._col_poidsGlace, "_col_poidsGlace");
            this._col_poidsGlace.Name = "_col_poidsGlace";
            this._col_poidsGlace.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._col_poidsGlace.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // MWAntennaTable
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dgvAntenna);
            this.MinimizeBox = false;
            this.Name = "MWAntennaTable";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            ((System.ComponentModel.ISupportInitialize)(this.dgvAntenna)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bsAntenna)).EndInit();
            this.ResumeLayout(false);

        }

		#endregion

		/// <summary>
		/// SpreadsheetStyle.Apply runs last, so its programmatic sort mode replaces the automatic
		/// sort mode the designer sets on each unit column.
		/// </summary>
		public MWAntennaTable()
		{
			InitializeComponent();
			dgvAntenna.Dock = System.Windows.Forms.DockStyle.Fill;
			InitColumns();
            SpreadsheetStyle.Apply(dgvAntenna);
		}

		private void dgvAntenna_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{

		}

		/// <summary>
		/// Diametre is shown in feet, and X, Zcg and ZcgGlace in millimetres with no decimals. Both
		/// weight columns use whatever unit the Force group currently holds.
		/// </summary>
		private void InitColumns()
		{			
			LanteNor.Units.UnitCollection longueurUnits = UnitContainer.Instance.GetUnitGroup("Length");
			longueurUnits.SetCurrentUnit("Foot");
			
			LanteNor.Units.UnitCollection smallLenghtUnits = UnitContainer.Instance.GetUnitGroup("Width");
			smallLenghtUnits.SetCurrentUnit("Millimeter");
			smallLenghtUnits.Precision = 0;

			LanteNor.Units.UnitCollection forceUnits = UnitContainer.Instance.GetUnitGroup("Force");

			this._col_diametre.GroupeUnites = longueurUnits;
			this._col_x.GroupeUnites = smallLenghtUnits;
			this._col_zcg.GroupeUnites = smallLenghtUnits;
			this._col_zcgGlace.GroupeUnites = smallLenghtUnits;
			this._col_poids.GroupeUnites = forceUnits;
			this._col_poidsGlace.GroupeUnites = forceUnits;			
		}				
	}
}
