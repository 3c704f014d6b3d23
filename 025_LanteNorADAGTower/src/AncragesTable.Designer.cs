namespace LanteNor.ADAGTower
{
    partial class AncragesTable
    {
        #region WindowsDesigner generated code
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AncragesTable));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this._spreadSheet = new LanteNor.Controls.Chiffrier.CDChiffrier();
            this._ancrageColumnName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this._ancrageColumnCoordonnees = new LanteNor.Controls.Chiffrier.CDComboBoxColumn();
            this._ancrageColumnRayon = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._ancrageColumnAzimut = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._ancrageColumnCoordonneX = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._ancrageColumnCoordonneY = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._ancrageColumnElevationZ = new LanteNor.Controls.CDEditBoxUniteColumn();
            this._ancrageColumnDeplacementRx = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this._ancrageColumnDeplacementRy = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this._ancrageColumnDeplacementRz = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this._ancrageColumnRotationMx = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this._ancrageColumnRotationMy = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this._ancrageColumnRotationMz = new LanteNor.Controls.Chiffrier.CDCheckBoxColumn();
            this.ancrageBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ancrageBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // _spreadSheet
            // 
            this._spreadSheet.AccessibleDescription = null;
            this._spreadSheet.AccessibleName = null;
            this._spreadSheet.ActionOnColumnLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick.NoAction;
            this._spreadSheet.ActionOnRowLeftClick = LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick.NoAction;
            resources.ApplyResources(this._spreadSheet, "_spreadSheet");
            this._spreadSheet.AutoGenerateColumns = false;
            this._spreadSheet.BackgroundImage = null;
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
            this._ancrageColumnName,
            this._ancrageColumnCoordonnees,
            this._ancrageColumnRayon,
            this._ancrageColumnAzimut,
            this._ancrageColumnCoordonneX,
            this._ancrageColumnCoordonneY,
            this._ancrageColumnElevationZ,
            this._ancrageColumnDeplacementRx,
            this._ancrageColumnDeplacementRy,
            this._ancrageColumnDeplacementRz,
            this._ancrageColumnRotationMx,
            this._ancrageColumnRotationMy,
            this._ancrageColumnRotationMz});
            this._spreadSheet.DataSource = this.ancrageBindingSource;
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
            this._spreadSheet.Font = null;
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
            this._spreadSheet.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this._spreadSheet_CellValidated);
            this._spreadSheet.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this._spreadSheet_RowsAdded);
            this._spreadSheet.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this._spreadSheet_RowStateChanged);
            // 
            // _ancrageColumnName
            // 
            this._ancrageColumnName.DataPropertyName = "Name";
            resources.ApplyResources(this._ancrageColumnName, "_ancrageColumnName");
            this._ancrageColumnName.Name = "_ancrageColumnName";
            // 
            // _ancrageColumnCoordonnees
            // 
            this._ancrageColumnCoordonnees.DataPropertyName = "enumCoordonnees";
            this._ancrageColumnCoordonnees.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this._ancrageColumnCoordonnees, "_ancrageColumnCoordonnees");
            this._ancrageColumnCoordonnees.Name = "_ancrageColumnCoordonnees";
            this._ancrageColumnCoordonnees.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._ancrageColumnCoordonnees.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _ancrageColumnRayon
            // 
            this._ancrageColumnRayon.DataPropertyName = "Rayon";
            this._ancrageColumnRayon.DefaultNullRepresentation = null;
            this._ancrageColumnRayon.GroupeUnites = null;
            resources.ApplyResources(this._ancrageColumnRayon, "_ancrageColumnRayon");
            this._ancrageColumnRayon.Name = "_ancrageColumnRayon";
            this._ancrageColumnRayon.NullValue = null;
            this._ancrageColumnRayon.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._ancrageColumnRayon.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _ancrageColumnAzimut
            // 
            this._ancrageColumnAzimut.DataPropertyName = "Azimut";
            this._ancrageColumnAzimut.DefaultNullRepresentation = null;
            this._ancrageColumnAzimut.GroupeUnites = null;
            resources.ApplyResources(this._ancrageColumnAzimut, "_ancrageColumnAzimut");
            this._ancrageColumnAzimut.Name = "_ancrageColumnAzimut";
            this._ancrageColumnAzimut.NullValue = null;
            this._ancrageColumnAzimut.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _ancrageColumnCoordonneX
            // 
            this._ancrageColumnCoordonneX.DataPropertyName = "CoordonneeX";
            this._ancrageColumnCoordonneX.DefaultNullRepresentation = null;
            this._ancrageColumnCoordonneX.GroupeUnites = null;
            resources.ApplyResources(this._ancrageColumnCoordonneX, "_ancrageColumnCoordonneX");
            this._ancrageColumnCoordonneX.Name = "_ancrageColumnCoordonneX";
            this._ancrageColumnCoordonneX.NullValue = null;
            this._ancrageColumnCoordonneX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _ancrageColumnCoordonneY
            // 
            this._ancrageColumnCoordonneY.DataPropertyName = "CoordonneeY";
            this._ancrageColumnCoordonneY.DefaultNullRepresentation = null;
            this._ancrageColumnCoordonneY.GroupeUnites = null;
            resources.ApplyResources(this._ancrageColumnCoordonneY, "_ancrageColumnCoordonneY");
            this._ancrageColumnCoordonneY.Name = "_ancrageColumnCoordonneY";
            this._ancrageColumnCoordonneY.NullValue = null;
            this._ancrageColumnCoordonneY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _ancrageColumnElevationZ
            // 
            this._ancrageColumnElevationZ.DataPropertyName = "Elevation";
            this._ancrageColumnElevationZ.DefaultNullRepresentation = null;
            this._ancrageColumnElevationZ.GroupeUnites = null;
            resources.ApplyResources(this._ancrageColumnElevationZ, "_ancrageColumnElevationZ");
            this._ancrageColumnElevationZ.Name = "_ancrageColumnElevationZ";
            this._ancrageColumnElevationZ.NullValue = null;
            this._ancrageColumnElevationZ.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this._ancrageColumnElevationZ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // _ancrageColumnDeplacementRx
            // 
            this._ancrageColumnDeplacementRx.DataPropertyName = "Rx";
            resources.ApplyResources(this._ancrageColumnDeplacementRx, "_ancrageColumnDeplacementRx");
            this._ancrageColumnDeplacementRx.Name = "_ancrageColumnDeplacementRx";
            this._ancrageColumnDeplacementRx.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // _ancrageColumnDeplacementRy
            // 
            this._ancrageColumnDeplacementRy.DataPropertyName = "Ry";
            resources.ApplyResources(this._ancrageColumnDeplacementRy, "_ancrageColumnDeplacementRy");
            this._ancrageColumnDeplacementRy.Name = "_ancrageColumnDeplacementRy";
            this._ancrageColumnDeplacementRy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // _ancrageColumnDeplacementRz
            // 
            this._ancrageColumnDeplacementRz.DataPropertyName = "Rz";
            resources.ApplyResources(this._ancrageColumnDeplacementRz, "_ancrageColumnDeplacementRz");
            this._ancrageColumnDeplacementRz.Name = "_ancrageColumnDeplacementRz";
            this._ancrageColumnDeplacementRz.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // _ancrageColumnRotationMx
            // 
            this._ancrageColumnRotationMx.DataPropertyName = "Mx";
            resources.ApplyResources(this._ancrageColumnRotationMx, "_ancrageColumnRotationMx");
            this._ancrageColumnRotationMx.Name = "_ancrageColumnRotationMx";
            this._ancrageColumnRotationMx.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // _ancrageColumnRotationMy
            // 
            this._ancrageColumnRotationMy.DataPropertyName = "My";
            resources.ApplyResources(this._ancrageColumnRotationMy, "_ancrageColumnRotationMy");
            this._ancrageColumnRotationMy.Name = "_ancrageColumnRotationMy";
            this._ancrageColumnRotationMy.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // _ancrageColumnRotationMz
            // 
            this._ancrageColumnRotationMz.DataPropertyName = "Mz";
            resources.ApplyResources(this._ancrageColumnRotationMz, "_ancrageColumnRotationMz");
            this._ancrageColumnRotationMz.Name = "_ancrageColumnRotationMz";
            this._ancrageColumnRotationMz.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // ancrageBindingSource
            // 
            this.ancrageBindingSource.AllowNew = true;
            this.ancrageBindingSource.DataSource = typeof(LanteNor.ADAGTower.Modele.TourAncrage);
            // 
            // AncragesTable
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this._spreadSheet);
            this.Font = null;
            this.Name = "AncragesTable";
            ((System.ComponentModel.ISupportInitialize)(this._spreadSheet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ancrageBindingSource)).EndInit();
            this.ResumeLayout(false);
        }


        #endregion

        private LanteNor.Controls.Chiffrier.CDChiffrier _spreadSheet;
        private System.Windows.Forms.BindingSource ancrageBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn _ancrageColumnName;
        private LanteNor.Controls.Chiffrier.CDComboBoxColumn _ancrageColumnCoordonnees;
        private LanteNor.Controls.CDEditBoxUniteColumn _ancrageColumnRayon;
        private LanteNor.Controls.CDEditBoxUniteColumn _ancrageColumnAzimut;
        private LanteNor.Controls.CDEditBoxUniteColumn _ancrageColumnCoordonneX;
        private LanteNor.Controls.CDEditBoxUniteColumn _ancrageColumnCoordonneY;
        private LanteNor.Controls.CDEditBoxUniteColumn _ancrageColumnElevationZ;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn _ancrageColumnDeplacementRx;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn _ancrageColumnDeplacementRy;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn _ancrageColumnDeplacementRz;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn _ancrageColumnRotationMx;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn _ancrageColumnRotationMy;
        private LanteNor.Controls.Chiffrier.CDCheckBoxColumn _ancrageColumnRotationMz;       
    }
}
