namespace LanteNor.ADAComparateur.GUI.ComparateurVD1
{
	partial class SelecteurVd1
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelecteurVd1));
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
			this.btnClose = new System.Windows.Forms.Button();
			this.btnCompare = new System.Windows.Forms.Button();
			this.ResComparateur = new System.Windows.Forms.TabControl();
			this.tabMembrures = new System.Windows.Forms.TabPage();
			this._spreadSheetMembrure = new LanteNor.Controls.Chiffrier.CDChiffrier();
			this.Mem_numero = new LanteNor.Controls.Chiffrier.CDTextBoxColumn();
			this.MEM_Position = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.Mem_momentAxeFortMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.Mem_momentAxeFortEtapeMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Mem_momentAxeFortMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.Mem_momentAxeFortEtapeMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Mem_momentAxeFaibleMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.Mem_momentAxeFaibleEtapeMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Mem_momentAxeFaibleMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.Mem_momentAxeFaibleEtapeMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Mem_cisaillementAxeFortMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.Mem_cisaillementAxeFortEtapeMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Mem_cisaillementAxeFortMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.Mem_cisaillementAxeFortEtapeMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Mem_cisaillementAxeFaibleMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.Mem_cisaillementAxeFaibleEtapeMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Mem_cisaillementAxeFaibleMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.Mem_cisaillementAxeFaibleEtapeMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Mem_axialMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.Mem_axialEtapeMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Mem_axialMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.Mem_axialEtapeMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Mem_torsionMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.Mem_torsionEtapeMin = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.Mem_torsionMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.Mem_torsionEtapeMax = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bindingSourceMembrure = new System.Windows.Forms.BindingSource(this.components);
			this.tabSupports = new System.Windows.Forms.TabPage();
			this._spreadSheetSupports = new LanteNor.Controls.Chiffrier.CDChiffrier();
			this.SUP_numero = new LanteNor.Controls.Chiffrier.CDTextBoxColumn();
			this.SUP_reactionXMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.SUP_reactionXMaxEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SUP_reactionXMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.SUP_reactionXMinEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SUP_reactionYMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.SUP_reactionYMaxEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SUP_reactionYMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.SUP_reactionYMinEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SUP_reactionZMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.SUP_reactionZMaxEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SUP_reactionZMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.SUP_reactionZMinEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SUP_momentXMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.SUP_momentXMaxEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SUP_momentXMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.SUP_momentXMinEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SUP_momentYMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.SUP_momentYMaxEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SUP_momentYMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.SUP_momentYMinEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SUP_momentZMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.SUP_momentZMaxEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.SUP_momentZMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.SUP_momentZMinEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bindingSourceSupport = new System.Windows.Forms.BindingSource(this.components);
			this.DesignAcier = new System.Windows.Forms.TabPage();
			this._spreadSheetDesignAcier = new LanteNor.Controls.Chiffrier.CDChiffrier();
			this.DESA_numero1 = new LanteNor.Controls.Chiffrier.CDTextBoxColumn();
			this.DESA_capDesignMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.DESA_capDesignMaxEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DESA_capDesignMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.DESA_capDesignMinEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DESA_capDesignShearMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.DESA_capDesignShearMaxEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DESA_capDesignShearMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.DESA_capDesignShearMinetape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DESA_fSCMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.DESA_fSCMaxEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DESA_fSCMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.DESA_fSCMinEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DESA_fSCShearMax = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.DESA_fSCShearMaxEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.DESA_fSCShearMin = new LanteNor.Controls.CDEditBoxUniteColumn();
			this.DESA_fSCShearMinEtape = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.bindingSourceDesignAcier = new System.Windows.Forms.BindingSource(this.components);
			this.label1 = new System.Windows.Forms.Label();
			this.cboTypeComparaison = new System.Windows.Forms.ComboBox();
			this.cboEnveloppe = new System.Windows.Forms.ComboBox();
			this.lblNomEnveloppe = new System.Windows.Forms.Label();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.ShowResMember = new System.Windows.Forms.CheckBox();
			this.ShowResSupport = new System.Windows.Forms.CheckBox();
			this.grpEnveloppe = new System.Windows.Forms.GroupBox();
			this.btFileSelection = new System.Windows.Forms.Button();
			this.lblNbreFile = new System.Windows.Forms.Label();
			this.ResComparateur.SuspendLayout();
			this.tabMembrures.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._spreadSheetMembrure)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceMembrure)).BeginInit();
			this.tabSupports.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._spreadSheetSupports)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceSupport)).BeginInit();
			this.DesignAcier.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this._spreadSheetDesignAcier)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceDesignAcier)).BeginInit();
			this.grpEnveloppe.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnClose
			// 
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// btnCompare
			// 
			resources.ApplyResources(this.btnCompare, "btnCompare");
			this.btnCompare.Name = "btnCompare";
			this.btnCompare.UseVisualStyleBackColor = true;
			this.btnCompare.Click += new System.EventHandler(this.btnCompare_Click);
			// 
			// ResComparateur
			// 
			this.ResComparateur.Controls.Add(this.tabMembrures);
			this.ResComparateur.Controls.Add(this.tabSupports);
			this.ResComparateur.Controls.Add(this.DesignAcier);
			resources.ApplyResources(this.ResComparateur, "ResComparateur");
			this.ResComparateur.Name = "ResComparateur";
			this.ResComparateur.SelectedIndex = 0;
			// 
			// tabMembrures
			// 
			this.tabMembrures.Controls.Add(this._spreadSheetMembrure);
			resources.ApplyResources(this.tabMembrures, "tabMembrures");
			this.tabMembrures.Name = "tabMembrures";
			this.tabMembrures.UseVisualStyleBackColor = true;
			// 
			// _spreadSheetMembrure
			// 
			this._spreadSheetMembrure.ActionOnColumnLeftClick = default(LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick);
			this._spreadSheetMembrure.ActionOnRowLeftClick = default(LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick);
			this._spreadSheetMembrure.AllowUserToAddRows = false;
			this._spreadSheetMembrure.AllowUserToDeleteRows = false;
			this._spreadSheetMembrure.AllowUserToResizeRows = false;
			this._spreadSheetMembrure.AutoGenerateColumns = false;
			this._spreadSheetMembrure.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this._spreadSheetMembrure.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
			this._spreadSheetMembrure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this._spreadSheetMembrure.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.Mem_numero,
			this.MEM_Position,
			this.Mem_momentAxeFortMin,
			this.Mem_momentAxeFortEtapeMin,
			this.Mem_momentAxeFortMax,
			this.Mem_momentAxeFortEtapeMax,
			this.Mem_momentAxeFaibleMin,
			this.Mem_momentAxeFaibleEtapeMin,
			this.Mem_momentAxeFaibleMax,
			this.Mem_momentAxeFaibleEtapeMax,
			this.Mem_cisaillementAxeFortMin,
			this.Mem_cisaillementAxeFortEtapeMin,
			this.Mem_cisaillementAxeFortMax,
			this.Mem_cisaillementAxeFortEtapeMax,
			this.Mem_cisaillementAxeFaibleMin,
			this.Mem_cisaillementAxeFaibleEtapeMin,
			this.Mem_cisaillementAxeFaibleMax,
			this.Mem_cisaillementAxeFaibleEtapeMax,
			this.Mem_axialMin,
			this.Mem_axialEtapeMin,
			this.Mem_axialMax,
			this.Mem_axialEtapeMax,
			this.Mem_torsionMin,
			this.Mem_torsionEtapeMin,
			this.Mem_torsionMax,
			this.Mem_torsionEtapeMax});
			this._spreadSheetMembrure.DataSource = this.bindingSourceMembrure;
			dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this._spreadSheetMembrure.DefaultCellStyle = dataGridViewCellStyle2;
			this._spreadSheetMembrure.DisplayLineNumber = true;
			this._spreadSheetMembrure.DisplayNbOfLines = true;
			resources.ApplyResources(this._spreadSheetMembrure, "_spreadSheetMembrure");
			this._spreadSheetMembrure.Name = "_spreadSheetMembrure";
			this._spreadSheetMembrure.Processing = false;
			this._spreadSheetMembrure.ReadOnly = true;
			dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this._spreadSheetMembrure.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
			this._spreadSheetMembrure.RowTemplate.Height = 24;
			this._spreadSheetMembrure.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
			this._spreadSheetMembrure.UseDoubleBuffering = false;
			this._spreadSheetMembrure.ColumnHeaderMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this._spreadSheet_ColumnHeaderMouseDoubleClick_1);
			this._spreadSheetMembrure.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this._spreadSheetMembrure_DataBindingComplete);
			// 
			// Mem_numero
			// 
			this.Mem_numero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_numero.DataPropertyName = "Numero";
			resources.ApplyResources(this.Mem_numero, "Mem_numero");
			this.Mem_numero.Name = "Mem_numero";
			this.Mem_numero.ReadOnly = true;
			this.Mem_numero.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// MEM_Position
			// 
			this.MEM_Position.DataPropertyName = "Position";
			this.MEM_Position.DefaultNullRepresentation = null;
			this.MEM_Position.GroupeUnites = null;
			resources.ApplyResources(this.MEM_Position, "MEM_Position");
			this.MEM_Position.Name = "MEM_Position";
			this.MEM_Position.NullValue = null;
			this.MEM_Position.ReadOnly = true;
			this.MEM_Position.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Mem_momentAxeFortMin
			// 
			this.Mem_momentAxeFortMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_momentAxeFortMin.DataPropertyName = "MomentAxeFortMin";
			this.Mem_momentAxeFortMin.DefaultNullRepresentation = null;
			this.Mem_momentAxeFortMin.GroupeUnites = null;
			resources.ApplyResources(this.Mem_momentAxeFortMin, "Mem_momentAxeFortMin");
			this.Mem_momentAxeFortMin.Name = "Mem_momentAxeFortMin";
			this.Mem_momentAxeFortMin.NullValue = null;
			this.Mem_momentAxeFortMin.ReadOnly = true;
			this.Mem_momentAxeFortMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Mem_momentAxeFortEtapeMin
			// 
			this.Mem_momentAxeFortEtapeMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_momentAxeFortEtapeMin.DataPropertyName = "MomentAxeFortEtapeMin";
			resources.ApplyResources(this.Mem_momentAxeFortEtapeMin, "Mem_momentAxeFortEtapeMin");
			this.Mem_momentAxeFortEtapeMin.Name = "Mem_momentAxeFortEtapeMin";
			this.Mem_momentAxeFortEtapeMin.ReadOnly = true;
			this.Mem_momentAxeFortEtapeMin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// Mem_momentAxeFortMax
			// 
			this.Mem_momentAxeFortMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_momentAxeFortMax.DataPropertyName = "MomentAxeFortMax";
			this.Mem_momentAxeFortMax.DefaultNullRepresentation = null;
			this.Mem_momentAxeFortMax.GroupeUnites = null;
			resources.ApplyResources(this.Mem_momentAxeFortMax, "Mem_momentAxeFortMax");
			this.Mem_momentAxeFortMax.Name = "Mem_momentAxeFortMax";
			this.Mem_momentAxeFortMax.NullValue = null;
			this.Mem_momentAxeFortMax.ReadOnly = true;
			this.Mem_momentAxeFortMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Mem_momentAxeFortEtapeMax
			// 
			this.Mem_momentAxeFortEtapeMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_momentAxeFortEtapeMax.DataPropertyName = "MomentAxeFortEtapeMax";
			resources.ApplyResources(this.Mem_momentAxeFortEtapeMax, "Mem_momentAxeFortEtapeMax");
			this.Mem_momentAxeFortEtapeMax.Name = "Mem_momentAxeFortEtapeMax";
			this.Mem_momentAxeFortEtapeMax.ReadOnly = true;
			this.Mem_momentAxeFortEtapeMax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// Mem_momentAxeFaibleMin
			// 
			this.Mem_momentAxeFaibleMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_momentAxeFaibleMin.DataPropertyName = "MomentAxeFaibleMin";
			this.Mem_momentAxeFaibleMin.DefaultNullRepresentation = null;
			this.Mem_momentAxeFaibleMin.GroupeUnites = null;
			resources.ApplyResources(this.Mem_momentAxeFaibleMin, "Mem_momentAxeFaibleMin");
			this.Mem_momentAxeFaibleMin.Name = "Mem_momentAxeFaibleMin";
			this.Mem_momentAxeFaibleMin.NullValue = null;
			this.Mem_momentAxeFaibleMin.ReadOnly = true;
			this.Mem_momentAxeFaibleMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Mem_momentAxeFaibleEtapeMin
			// 
			this.Mem_momentAxeFaibleEtapeMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_momentAxeFaibleEtapeMin.DataPropertyName = "MomentAxeFaibleEtapeMin";
			resources.ApplyResources(this.Mem_momentAxeFaibleEtapeMin, "Mem_momentAxeFaibleEtapeMin");
			this.Mem_momentAxeFaibleEtapeMin.Name = "Mem_momentAxeFaibleEtapeMin";
			this.Mem_momentAxeFaibleEtapeMin.ReadOnly = true;
			this.Mem_momentAxeFaibleEtapeMin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// Mem_momentAxeFaibleMax
			// 
			this.Mem_momentAxeFaibleMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_momentAxeFaibleMax.DataPropertyName = "MomentAxeFaibleMax";
			this.Mem_momentAxeFaibleMax.DefaultNullRepresentation = null;
			this.Mem_momentAxeFaibleMax.GroupeUnites = null;
			resources.ApplyResources(this.Mem_momentAxeFaibleMax, "Mem_momentAxeFaibleMax");
			this.Mem_momentAxeFaibleMax.Name = "Mem_momentAxeFaibleMax";
			this.Mem_momentAxeFaibleMax.NullValue = null;
			this.Mem_momentAxeFaibleMax.ReadOnly = true;
			this.Mem_momentAxeFaibleMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Mem_momentAxeFaibleEtapeMax
			// 
			this.Mem_momentAxeFaibleEtapeMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_momentAxeFaibleEtapeMax.DataPropertyName = "MomentAxeFaibleEtapeMax";
			resources.ApplyResources(this.Mem_momentAxeFaibleEtapeMax, "Mem_momentAxeFaibleEtapeMax");
			this.Mem_momentAxeFaibleEtapeMax.Name = "Mem_momentAxeFaibleEtapeMax";
			this.Mem_momentAxeFaibleEtapeMax.ReadOnly = true;
			this.Mem_momentAxeFaibleEtapeMax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// Mem_cisaillementAxeFortMin
			// 
			this.Mem_cisaillementAxeFortMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_cisaillementAxeFortMin.DataPropertyName = "CisaillementAxeFortMin";
			this.Mem_cisaillementAxeFortMin.DefaultNullRepresentation = null;
			this.Mem_cisaillementAxeFortMin.GroupeUnites = null;
			resources.ApplyResources(this.Mem_cisaillementAxeFortMin, "Mem_cisaillementAxeFortMin");
			this.Mem_cisaillementAxeFortMin.Name = "Mem_cisaillementAxeFortMin";
			this.Mem_cisaillementAxeFortMin.NullValue = null;
			this.Mem_cisaillementAxeFortMin.ReadOnly = true;
			this.Mem_cisaillementAxeFortMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Mem_cisaillementAxeFortEtapeMin
			// 
			this.Mem_cisaillementAxeFortEtapeMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_cisaillementAxeFortEtapeMin.DataPropertyName = "CisaillementAxeFortEtapeMin";
			resources.ApplyResources(this.Mem_cisaillementAxeFortEtapeMin, "Mem_cisaillementAxeFortEtapeMin");
			this.Mem_cisaillementAxeFortEtapeMin.Name = "Mem_cisaillementAxeFortEtapeMin";
			this.Mem_cisaillementAxeFortEtapeMin.ReadOnly = true;
			this.Mem_cisaillementAxeFortEtapeMin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// Mem_cisaillementAxeFortMax
			// 
			this.Mem_cisaillementAxeFortMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_cisaillementAxeFortMax.DataPropertyName = "CisaillementAxeFortMax";
			this.Mem_cisaillementAxeFortMax.DefaultNullRepresentation = null;
			this.Mem_cisaillementAxeFortMax.GroupeUnites = null;
			resources.ApplyResources(this.Mem_cisaillementAxeFortMax, "Mem_cisaillementAxeFortMax");
			this.Mem_cisaillementAxeFortMax.Name = "Mem_cisaillementAxeFortMax";
			this.Mem_cisaillementAxeFortMax.NullValue = null;
			this.Mem_cisaillementAxeFortMax.ReadOnly = true;
			this.Mem_cisaillementAxeFortMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Mem_cisaillementAxeFortEtapeMax
			// 
			this.Mem_cisaillementAxeFortEtapeMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_cisaillementAxeFortEtapeMax.DataPropertyName = "CisaillementAxeFortEtapeMax";
			resources.ApplyResources(this.Mem_cisaillementAxeFortEtapeMax, "Mem_cisaillementAxeFortEtapeMax");
			this.Mem_cisaillementAxeFortEtapeMax.Name = "Mem_cisaillementAxeFortEtapeMax";
			this.Mem_cisaillementAxeFortEtapeMax.ReadOnly = true;
			this.Mem_cisaillementAxeFortEtapeMax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// Mem_cisaillementAxeFaibleMin
			// 
			this.Mem_cisaillementAxeFaibleMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_cisaillementAxeFaibleMin.DataPropertyName = "CisaillementAxeFaibleMin";
			this.Mem_cisaillementAxeFaibleMin.DefaultNullRepresentation = null;
			this.Mem_cisaillementAxeFaibleMin.GroupeUnites = null;
			resources.ApplyResources(this.Mem_cisaillementAxeFaibleMin, "Mem_cisaillementAxeFaibleMin");
			this.Mem_cisaillementAxeFaibleMin.Name = "Mem_cisaillementAxeFaibleMin";
			this.Mem_cisaillementAxeFaibleMin.NullValue = null;
			this.Mem_cisaillementAxeFaibleMin.ReadOnly = true;
			this.Mem_cisaillementAxeFaibleMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Mem_cisaillementAxeFaibleEtapeMin
			// 
			this.Mem_cisaillementAxeFaibleEtapeMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_cisaillementAxeFaibleEtapeMin.DataPropertyName = "CisaillementAxeFaibleEtapeMin";
			resources.ApplyResources(this.Mem_cisaillementAxeFaibleEtapeMin, "Mem_cisaillementAxeFaibleEtapeMin");
			this.Mem_cisaillementAxeFaibleEtapeMin.Name = "Mem_cisaillementAxeFaibleEtapeMin";
			this.Mem_cisaillementAxeFaibleEtapeMin.ReadOnly = true;
			this.Mem_cisaillementAxeFaibleEtapeMin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// Mem_cisaillementAxeFaibleMax
			// 
			this.Mem_cisaillementAxeFaibleMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_cisaillementAxeFaibleMax.DataPropertyName = "CisaillementAxeFaibleMax";
			this.Mem_cisaillementAxeFaibleMax.DefaultNullRepresentation = null;
			this.Mem_cisaillementAxeFaibleMax.GroupeUnites = null;
			resources.ApplyResources(this.Mem_cisaillementAxeFaibleMax, "Mem_cisaillementAxeFaibleMax");
			this.Mem_cisaillementAxeFaibleMax.Name = "Mem_cisaillementAxeFaibleMax";
			this.Mem_cisaillementAxeFaibleMax.NullValue = null;
			this.Mem_cisaillementAxeFaibleMax.ReadOnly = true;
			this.Mem_cisaillementAxeFaibleMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Mem_cisaillementAxeFaibleEtapeMax
			// 
			this.Mem_cisaillementAxeFaibleEtapeMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_cisaillementAxeFaibleEtapeMax.DataPropertyName = "CisaillementAxeFaibleEtapeMax";
			resources.ApplyResources(this.Mem_cisaillementAxeFaibleEtapeMax, "Mem_cisaillementAxeFaibleEtapeMax");
			this.Mem_cisaillementAxeFaibleEtapeMax.Name = "Mem_cisaillementAxeFaibleEtapeMax";
			this.Mem_cisaillementAxeFaibleEtapeMax.ReadOnly = true;
			this.Mem_cisaillementAxeFaibleEtapeMax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// Mem_axialMin
			// 
			this.Mem_axialMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_axialMin.DataPropertyName = "AxialMin";
			this.Mem_axialMin.DefaultNullRepresentation = null;
			this.Mem_axialMin.GroupeUnites = null;
			resources.ApplyResources(this.Mem_axialMin, "Mem_axialMin");
			this.Mem_axialMin.Name = "Mem_axialMin";
			this.Mem_axialMin.NullValue = null;
			this.Mem_axialMin.ReadOnly = true;
			this.Mem_axialMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Mem_axialEtapeMin
			// 
			this.Mem_axialEtapeMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_axialEtapeMin.DataPropertyName = "AxialEtapeMin";
			resources.ApplyResources(this.Mem_axialEtapeMin, "Mem_axialEtapeMin");
			this.Mem_axialEtapeMin.Name = "Mem_axialEtapeMin";
			this.Mem_axialEtapeMin.ReadOnly = true;
			this.Mem_axialEtapeMin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// Mem_axialMax
			// 
			this.Mem_axialMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_axialMax.DataPropertyName = "AxialMax";
			this.Mem_axialMax.DefaultNullRepresentation = null;
			this.Mem_axialMax.GroupeUnites = null;
			resources.ApplyResources(this.Mem_axialMax, "Mem_axialMax");
			this.Mem_axialMax.Name = "Mem_axialMax";
			this.Mem_axialMax.NullValue = null;
			this.Mem_axialMax.ReadOnly = true;
			this.Mem_axialMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Mem_axialEtapeMax
			// 
			this.Mem_axialEtapeMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_axialEtapeMax.DataPropertyName = "AxialEtapeMax";
			resources.ApplyResources(this.Mem_axialEtapeMax, "Mem_axialEtapeMax");
			this.Mem_axialEtapeMax.Name = "Mem_axialEtapeMax";
			this.Mem_axialEtapeMax.ReadOnly = true;
			this.Mem_axialEtapeMax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// Mem_torsionMin
			// 
			this.Mem_torsionMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_torsionMin.DataPropertyName = "TorsionMin";
			this.Mem_torsionMin.DefaultNullRepresentation = null;
			this.Mem_torsionMin.GroupeUnites = null;
			resources.ApplyResources(this.Mem_torsionMin, "Mem_torsionMin");
			this.Mem_torsionMin.Name = "Mem_torsionMin";
			this.Mem_torsionMin.NullValue = null;
			this.Mem_torsionMin.ReadOnly = true;
			this.Mem_torsionMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Mem_torsionEtapeMin
			// 
			this.Mem_torsionEtapeMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_torsionEtapeMin.DataPropertyName = "TorsionEtapeMin";
			resources.ApplyResources(this.Mem_torsionEtapeMin, "Mem_torsionEtapeMin");
			this.Mem_torsionEtapeMin.Name = "Mem_torsionEtapeMin";
			this.Mem_torsionEtapeMin.ReadOnly = true;
			this.Mem_torsionEtapeMin.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// Mem_torsionMax
			// 
			this.Mem_torsionMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_torsionMax.DataPropertyName = "TorsionMax";
			this.Mem_torsionMax.DefaultNullRepresentation = null;
			this.Mem_torsionMax.GroupeUnites = null;
			resources.ApplyResources(this.Mem_torsionMax, "Mem_torsionMax");
			this.Mem_torsionMax.Name = "Mem_torsionMax";
			this.Mem_torsionMax.NullValue = null;
			this.Mem_torsionMax.ReadOnly = true;
			this.Mem_torsionMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// Mem_torsionEtapeMax
			// 
			this.Mem_torsionEtapeMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.Mem_torsionEtapeMax.DataPropertyName = "TorsionEtapeMax";
			resources.ApplyResources(this.Mem_torsionEtapeMax, "Mem_torsionEtapeMax");
			this.Mem_torsionEtapeMax.Name = "Mem_torsionEtapeMax";
			this.Mem_torsionEtapeMax.ReadOnly = true;
			this.Mem_torsionEtapeMax.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// bindingSourceMembrure
			// 
			this.bindingSourceMembrure.DataSource = typeof(ComparaisonMembrure);
			// 
			// tabSupports
			// 
			this.tabSupports.Controls.Add(this._spreadSheetSupports);
			resources.ApplyResources(this.tabSupports, "tabSupports");
			this.tabSupports.Name = "tabSupports";
			this.tabSupports.UseVisualStyleBackColor = true;
			// 
			// _spreadSheetSupports
			// 
			this._spreadSheetSupports.ActionOnColumnLeftClick = default(LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick);
			this._spreadSheetSupports.ActionOnRowLeftClick = default(LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick);
			this._spreadSheetSupports.AllowUserToAddRows = false;
			this._spreadSheetSupports.AllowUserToDeleteRows = false;
			this._spreadSheetSupports.AllowUserToResizeRows = false;
			this._spreadSheetSupports.AutoGenerateColumns = false;
			this._spreadSheetSupports.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this._spreadSheetSupports.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
			this._spreadSheetSupports.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this._spreadSheetSupports.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.SUP_numero,
			this.SUP_reactionXMax,
			this.SUP_reactionXMaxEtape,
			this.SUP_reactionXMin,
			this.SUP_reactionXMinEtape,
			this.SUP_reactionYMax,
			this.SUP_reactionYMaxEtape,
			this.SUP_reactionYMin,
			this.SUP_reactionYMinEtape,
			this.SUP_reactionZMax,
			this.SUP_reactionZMaxEtape,
			this.SUP_reactionZMin,
			this.SUP_reactionZMinEtape,
			this.SUP_momentXMax,
			this.SUP_momentXMaxEtape,
			this.SUP_momentXMin,
			this.SUP_momentXMinEtape,
			this.SUP_momentYMax,
			this.SUP_momentYMaxEtape,
			this.SUP_momentYMin,
			this.SUP_momentYMinEtape,
			this.SUP_momentZMax,
			this.SUP_momentZMaxEtape,
			this.SUP_momentZMin,
			this.SUP_momentZMinEtape});
			this._spreadSheetSupports.DataSource = this.bindingSourceSupport;
			dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this._spreadSheetSupports.DefaultCellStyle = dataGridViewCellStyle5;
			this._spreadSheetSupports.DisplayLineNumber = true;
			this._spreadSheetSupports.DisplayNbOfLines = true;
			resources.ApplyResources(this._spreadSheetSupports, "_spreadSheetSupports");
			this._spreadSheetSupports.Name = "_spreadSheetSupports";
			this._spreadSheetSupports.Processing = false;
			this._spreadSheetSupports.ReadOnly = true;
			dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this._spreadSheetSupports.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
			this._spreadSheetSupports.RowTemplate.Height = 24;
			this._spreadSheetSupports.UseDoubleBuffering = true;
			// 
			// SUP_numero
			// 
			this.SUP_numero.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_numero.DataPropertyName = "Numero";
			resources.ApplyResources(this.SUP_numero, "SUP_numero");
			this.SUP_numero.Name = "SUP_numero";
			this.SUP_numero.ReadOnly = true;
			this.SUP_numero.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// SUP_reactionXMax
			// 
			this.SUP_reactionXMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_reactionXMax.DataPropertyName = "ReactionXMax";
			this.SUP_reactionXMax.DefaultNullRepresentation = null;
			this.SUP_reactionXMax.GroupeUnites = null;
			resources.ApplyResources(this.SUP_reactionXMax, "SUP_reactionXMax");
			this.SUP_reactionXMax.Name = "SUP_reactionXMax";
			this.SUP_reactionXMax.NullValue = null;
			this.SUP_reactionXMax.ReadOnly = true;
			this.SUP_reactionXMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// SUP_reactionXMaxEtape
			// 
			this.SUP_reactionXMaxEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_reactionXMaxEtape.DataPropertyName = "ReactionXMaxEtape";
			resources.ApplyResources(this.SUP_reactionXMaxEtape, "SUP_reactionXMaxEtape");
			this.SUP_reactionXMaxEtape.Name = "SUP_reactionXMaxEtape";
			this.SUP_reactionXMaxEtape.ReadOnly = true;
			this.SUP_reactionXMaxEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// SUP_reactionXMin
			// 
			this.SUP_reactionXMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_reactionXMin.DataPropertyName = "ReactionXMin";
			this.SUP_reactionXMin.DefaultNullRepresentation = "";
			this.SUP_reactionXMin.GroupeUnites = null;
			resources.ApplyResources(this.SUP_reactionXMin, "SUP_reactionXMin");
			this.SUP_reactionXMin.Name = "SUP_reactionXMin";
			this.SUP_reactionXMin.NullValue = null;
			this.SUP_reactionXMin.ReadOnly = true;
			this.SUP_reactionXMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// SUP_reactionXMinEtape
			// 
			this.SUP_reactionXMinEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_reactionXMinEtape.DataPropertyName = "ReactionXMinEtape";
			resources.ApplyResources(this.SUP_reactionXMinEtape, "SUP_reactionXMinEtape");
			this.SUP_reactionXMinEtape.Name = "SUP_reactionXMinEtape";
			this.SUP_reactionXMinEtape.ReadOnly = true;
			this.SUP_reactionXMinEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// SUP_reactionYMax
			// 
			this.SUP_reactionYMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_reactionYMax.DataPropertyName = "ReactionYMax";
			this.SUP_reactionYMax.DefaultNullRepresentation = null;
			this.SUP_reactionYMax.GroupeUnites = null;
			resources.ApplyResources(this.SUP_reactionYMax, "SUP_reactionYMax");
			this.SUP_reactionYMax.Name = "SUP_reactionYMax";
			this.SUP_reactionYMax.NullValue = null;
			this.SUP_reactionYMax.ReadOnly = true;
			this.SUP_reactionYMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// SUP_reactionYMaxEtape
			// 
			this.SUP_reactionYMaxEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_reactionYMaxEtape.DataPropertyName = "ReactionYMaxEtape";
			resources.ApplyResources(this.SUP_reactionYMaxEtape, "SUP_reactionYMaxEtape");
			this.SUP_reactionYMaxEtape.Name = "SUP_reactionYMaxEtape";
			this.SUP_reactionYMaxEtape.ReadOnly = true;
			this.SUP_reactionYMaxEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// SUP_reactionYMin
			// 
			this.SUP_reactionYMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_reactionYMin.DataPropertyName = "ReactionYMin";
			this.SUP_reactionYMin.DefaultNullRepresentation = null;
			this.SUP_reactionYMin.GroupeUnites = null;
			resources.ApplyResources(this.SUP_reactionYMin, "SUP_reactionYMin");
			this.SUP_reactionYMin.Name = "SUP_reactionYMin";
			this.SUP_reactionYMin.NullValue = null;
			this.SUP_reactionYMin.ReadOnly = true;
			this.SUP_reactionYMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// SUP_reactionYMinEtape
			// 
			this.SUP_reactionYMinEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_reactionYMinEtape.DataPropertyName = "ReactionYMinEtape";
			resources.ApplyResources(this.SUP_reactionYMinEtape, "SUP_reactionYMinEtape");
			this.SUP_reactionYMinEtape.Name = "SUP_reactionYMinEtape";
			this.SUP_reactionYMinEtape.ReadOnly = true;
			this.SUP_reactionYMinEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// SUP_reactionZMax
			// 
			this.SUP_reactionZMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_reactionZMax.DataPropertyName = "ReactionZMax";
			this.SUP_reactionZMax.DefaultNullRepresentation = null;
			this.SUP_reactionZMax.GroupeUnites = null;
			resources.ApplyResources(this.SUP_reactionZMax, "SUP_reactionZMax");
			this.SUP_reactionZMax.Name = "SUP_reactionZMax";
			this.SUP_reactionZMax.NullValue = null;
			this.SUP_reactionZMax.ReadOnly = true;
			this.SUP_reactionZMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// SUP_reactionZMaxEtape
			// 
			this.SUP_reactionZMaxEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_reactionZMaxEtape.DataPropertyName = "ReactionZMaxEtape";
			resources.ApplyResources(this.SUP_reactionZMaxEtape, "SUP_reactionZMaxEtape");
			this.SUP_reactionZMaxEtape.Name = "SUP_reactionZMaxEtape";
			this.SUP_reactionZMaxEtape.ReadOnly = true;
			this.SUP_reactionZMaxEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// SUP_reactionZMin
			// 
			this.SUP_reactionZMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_reactionZMin.DataPropertyName = "ReactionZMin";
			this.SUP_reactionZMin.DefaultNullRepresentation = null;
			this.SUP_reactionZMin.GroupeUnites = null;
			resources.ApplyResources(this.SUP_reactionZMin, "SUP_reactionZMin");
			this.SUP_reactionZMin.Name = "SUP_reactionZMin";
			this.SUP_reactionZMin.NullValue = null;
			this.SUP_reactionZMin.ReadOnly = true;
			this.SUP_reactionZMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// SUP_reactionZMinEtape
			// 
			this.SUP_reactionZMinEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_reactionZMinEtape.DataPropertyName = "ReactionZMinEtape";
			resources.ApplyResources(this.SUP_reactionZMinEtape, "SUP_reactionZMinEtape");
			this.SUP_reactionZMinEtape.Name = "SUP_reactionZMinEtape";
			this.SUP_reactionZMinEtape.ReadOnly = true;
			this.SUP_reactionZMinEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// SUP_momentXMax
			// 
			this.SUP_momentXMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_momentXMax.DataPropertyName = "MomentXMax";
			this.SUP_momentXMax.DefaultNullRepresentation = null;
			this.SUP_momentXMax.GroupeUnites = null;
			resources.ApplyResources(this.SUP_momentXMax, "SUP_momentXMax");
			this.SUP_momentXMax.Name = "SUP_momentXMax";
			this.SUP_momentXMax.NullValue = null;
			this.SUP_momentXMax.ReadOnly = true;
			this.SUP_momentXMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// SUP_momentXMaxEtape
			// 
			this.SUP_momentXMaxEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_momentXMaxEtape.DataPropertyName = "MomentXMaxEtape";
			resources.ApplyResources(this.SUP_momentXMaxEtape, "SUP_momentXMaxEtape");
			this.SUP_momentXMaxEtape.Name = "SUP_momentXMaxEtape";
			this.SUP_momentXMaxEtape.ReadOnly = true;
			this.SUP_momentXMaxEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// SUP_momentXMin
			// 
			this.SUP_momentXMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_momentXMin.DataPropertyName = "MomentXMin";
			this.SUP_momentXMin.DefaultNullRepresentation = null;
			this.SUP_momentXMin.GroupeUnites = null;
			resources.ApplyResources(this.SUP_momentXMin, "SUP_momentXMin");
			this.SUP_momentXMin.Name = "SUP_momentXMin";
			this.SUP_momentXMin.NullValue = null;
			this.SUP_momentXMin.ReadOnly = true;
			this.SUP_momentXMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// SUP_momentXMinEtape
			// 
			this.SUP_momentXMinEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_momentXMinEtape.DataPropertyName = "MomentXMinEtape";
			resources.ApplyResources(this.SUP_momentXMinEtape, "SUP_momentXMinEtape");
			this.SUP_momentXMinEtape.Name = "SUP_momentXMinEtape";
			this.SUP_momentXMinEtape.ReadOnly = true;
			this.SUP_momentXMinEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// SUP_momentYMax
			// 
			this.SUP_momentYMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_momentYMax.DataPropertyName = "MomentYMax";
			this.SUP_momentYMax.DefaultNullRepresentation = null;
			this.SUP_momentYMax.GroupeUnites = null;
			resources.ApplyResources(this.SUP_momentYMax, "SUP_momentYMax");
			this.SUP_momentYMax.Name = "SUP_momentYMax";
			this.SUP_momentYMax.NullValue = null;
			this.SUP_momentYMax.ReadOnly = true;
			this.SUP_momentYMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// SUP_momentYMaxEtape
			// 
			this.SUP_momentYMaxEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_momentYMaxEtape.DataPropertyName = "MomentYMaxEtape";
			resources.ApplyResources(this.SUP_momentYMaxEtape, "SUP_momentYMaxEtape");
			this.SUP_momentYMaxEtape.Name = "SUP_momentYMaxEtape";
			this.SUP_momentYMaxEtape.ReadOnly = true;
			this.SUP_momentYMaxEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// SUP_momentYMin
			// 
			this.SUP_momentYMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_momentYMin.DataPropertyName = "MomentYMin";
			this.SUP_momentYMin.DefaultNullRepresentation = null;
			this.SUP_momentYMin.GroupeUnites = null;
			resources.ApplyResources(this.SUP_momentYMin, "SUP_momentYMin");
			this.SUP_momentYMin.Name = "SUP_momentYMin";
			this.SUP_momentYMin.NullValue = null;
			this.SUP_momentYMin.ReadOnly = true;
			this.SUP_momentYMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// SUP_momentYMinEtape
			// 
			this.SUP_momentYMinEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_momentYMinEtape.DataPropertyName = "MomentYMinEtape";
			resources.ApplyResources(this.SUP_momentYMinEtape, "SUP_momentYMinEtape");
			this.SUP_momentYMinEtape.Name = "SUP_momentYMinEtape";
			this.SUP_momentYMinEtape.ReadOnly = true;
			this.SUP_momentYMinEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// SUP_momentZMax
			// 
			this.SUP_momentZMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_momentZMax.DataPropertyName = "MomentZMax";
			this.SUP_momentZMax.DefaultNullRepresentation = null;
			this.SUP_momentZMax.GroupeUnites = null;
			resources.ApplyResources(this.SUP_momentZMax, "SUP_momentZMax");
			this.SUP_momentZMax.Name = "SUP_momentZMax";
			this.SUP_momentZMax.NullValue = null;
			this.SUP_momentZMax.ReadOnly = true;
			this.SUP_momentZMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// SUP_momentZMaxEtape
			// 
			this.SUP_momentZMaxEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_momentZMaxEtape.DataPropertyName = "MomentZMaxEtape";
			resources.ApplyResources(this.SUP_momentZMaxEtape, "SUP_momentZMaxEtape");
			this.SUP_momentZMaxEtape.Name = "SUP_momentZMaxEtape";
			this.SUP_momentZMaxEtape.ReadOnly = true;
			this.SUP_momentZMaxEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// SUP_momentZMin
			// 
			this.SUP_momentZMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_momentZMin.DataPropertyName = "MomentZMin";
			this.SUP_momentZMin.DefaultNullRepresentation = null;
			this.SUP_momentZMin.GroupeUnites = null;
			resources.ApplyResources(this.SUP_momentZMin, "SUP_momentZMin");
			this.SUP_momentZMin.Name = "SUP_momentZMin";
			this.SUP_momentZMin.NullValue = null;
			this.SUP_momentZMin.ReadOnly = true;
			this.SUP_momentZMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// SUP_momentZMinEtape
			// 
			this.SUP_momentZMinEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.SUP_momentZMinEtape.DataPropertyName = "MomentZMinEtape";
			resources.ApplyResources(this.SUP_momentZMinEtape, "SUP_momentZMinEtape");
			this.SUP_momentZMinEtape.Name = "SUP_momentZMinEtape";
			this.SUP_momentZMinEtape.ReadOnly = true;
			this.SUP_momentZMinEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// bindingSourceSupport
			// 
			this.bindingSourceSupport.DataSource = typeof(ComparaisonSupport);
			// 
			// DesignAcier
			// 
			this.DesignAcier.Controls.Add(this._spreadSheetDesignAcier);
			resources.ApplyResources(this.DesignAcier, "DesignAcier");
			this.DesignAcier.Name = "DesignAcier";
			this.DesignAcier.UseVisualStyleBackColor = true;
			// 
			// _spreadSheetDesignAcier
			// 
			this._spreadSheetDesignAcier.ActionOnColumnLeftClick = default(LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnColumnHeaderLeftClick);
			this._spreadSheetDesignAcier.ActionOnRowLeftClick = default(LanteNor.Controls.Chiffrier.CDChiffrier.ActionOnRowHeaderLeftClick);
			this._spreadSheetDesignAcier.AllowUserToAddRows = false;
			this._spreadSheetDesignAcier.AllowUserToDeleteRows = false;
			this._spreadSheetDesignAcier.AllowUserToResizeRows = false;
			this._spreadSheetDesignAcier.AutoGenerateColumns = false;
			this._spreadSheetDesignAcier.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this._spreadSheetDesignAcier.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
			this._spreadSheetDesignAcier.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this._spreadSheetDesignAcier.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.DESA_numero1,
			this.DESA_capDesignMax,
			this.DESA_capDesignMaxEtape,
			this.DESA_capDesignMin,
			this.DESA_capDesignMinEtape,
			this.DESA_capDesignShearMax,
			this.DESA_capDesignShearMaxEtape,
			this.DESA_capDesignShearMin,
			this.DESA_capDesignShearMinetape,
			this.DESA_fSCMax,
			this.DESA_fSCMaxEtape,
			this.DESA_fSCMin,
			this.DESA_fSCMinEtape,
			this.DESA_fSCShearMax,
			this.DESA_fSCShearMaxEtape,
			this.DESA_fSCShearMin,
			this.DESA_fSCShearMinEtape});
			this._spreadSheetDesignAcier.DataSource = this.bindingSourceDesignAcier;
			dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
			dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
			dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
			this._spreadSheetDesignAcier.DefaultCellStyle = dataGridViewCellStyle8;
			this._spreadSheetDesignAcier.DisplayLineNumber = true;
			this._spreadSheetDesignAcier.DisplayNbOfLines = true;
			resources.ApplyResources(this._spreadSheetDesignAcier, "_spreadSheetDesignAcier");
			this._spreadSheetDesignAcier.Name = "_spreadSheetDesignAcier";
			this._spreadSheetDesignAcier.Processing = false;
			this._spreadSheetDesignAcier.ReadOnly = true;
			dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
			dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this._spreadSheetDesignAcier.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
			this._spreadSheetDesignAcier.RowTemplate.Height = 24;
			this._spreadSheetDesignAcier.UseDoubleBuffering = true;
			// 
			// DESA_numero1
			// 
			this.DESA_numero1.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_numero1.DataPropertyName = "Numero";
			resources.ApplyResources(this.DESA_numero1, "DESA_numero1");
			this.DESA_numero1.Name = "DESA_numero1";
			this.DESA_numero1.ReadOnly = true;
			this.DESA_numero1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// DESA_capDesignMax
			// 
			this.DESA_capDesignMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_capDesignMax.DataPropertyName = "CapDesignMax";
			this.DESA_capDesignMax.DefaultNullRepresentation = null;
			this.DESA_capDesignMax.GroupeUnites = null;
			resources.ApplyResources(this.DESA_capDesignMax, "DESA_capDesignMax");
			this.DESA_capDesignMax.Name = "DESA_capDesignMax";
			this.DESA_capDesignMax.NullValue = null;
			this.DESA_capDesignMax.ReadOnly = true;
			this.DESA_capDesignMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// DESA_capDesignMaxEtape
			// 
			this.DESA_capDesignMaxEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_capDesignMaxEtape.DataPropertyName = "CapDesignMaxEtape";
			resources.ApplyResources(this.DESA_capDesignMaxEtape, "DESA_capDesignMaxEtape");
			this.DESA_capDesignMaxEtape.Name = "DESA_capDesignMaxEtape";
			this.DESA_capDesignMaxEtape.ReadOnly = true;
			this.DESA_capDesignMaxEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// DESA_capDesignMin
			// 
			this.DESA_capDesignMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_capDesignMin.DataPropertyName = "CapDesignMin";
			this.DESA_capDesignMin.DefaultNullRepresentation = null;
			this.DESA_capDesignMin.GroupeUnites = null;
			resources.ApplyResources(this.DESA_capDesignMin, "DESA_capDesignMin");
			this.DESA_capDesignMin.Name = "DESA_capDesignMin";
			this.DESA_capDesignMin.NullValue = null;
			this.DESA_capDesignMin.ReadOnly = true;
			this.DESA_capDesignMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// DESA_capDesignMinEtape
			// 
			this.DESA_capDesignMinEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_capDesignMinEtape.DataPropertyName = "CapDesignMinEtape";
			resources.ApplyResources(this.DESA_capDesignMinEtape, "DESA_capDesignMinEtape");
			this.DESA_capDesignMinEtape.Name = "DESA_capDesignMinEtape";
			this.DESA_capDesignMinEtape.ReadOnly = true;
			this.DESA_capDesignMinEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// DESA_capDesignShearMax
			// 
			this.DESA_capDesignShearMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_capDesignShearMax.DataPropertyName = "CapDesignShearMax";
			this.DESA_capDesignShearMax.DefaultNullRepresentation = null;
			this.DESA_capDesignShearMax.GroupeUnites = null;
			resources.ApplyResources(this.DESA_capDesignShearMax, "DESA_capDesignShearMax");
			this.DESA_capDesignShearMax.Name = "DESA_capDesignShearMax";
			this.DESA_capDesignShearMax.NullValue = null;
			this.DESA_capDesignShearMax.ReadOnly = true;
			this.DESA_capDesignShearMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// DESA_capDesignShearMaxEtape
			// 
			this.DESA_capDesignShearMaxEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_capDesignShearMaxEtape.DataPropertyName = "CapDesignShearMaxEtape";
			resources.ApplyResources(this.DESA_capDesignShearMaxEtape, "DESA_capDesignShearMaxEtape");
			this.DESA_capDesignShearMaxEtape.Name = "DESA_capDesignShearMaxEtape";
			this.DESA_capDesignShearMaxEtape.ReadOnly = true;
			this.DESA_capDesignShearMaxEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// DESA_capDesignShearMin
			// 
			this.DESA_capDesignShearMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_capDesignShearMin.DataPropertyName = "CapDesignShearMin";
			this.DESA_capDesignShearMin.DefaultNullRepresentation = null;
			this.DESA_capDesignShearMin.GroupeUnites = null;
			resources.ApplyResources(this.DESA_capDesignShearMin, "DESA_capDesignShearMin");
			this.DESA_capDesignShearMin.Name = "DESA_capDesignShearMin";
			this.DESA_capDesignShearMin.NullValue = null;
			this.DESA_capDesignShearMin.ReadOnly = true;
			this.DESA_capDesignShearMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// DESA_capDesignShearMinetape
			// 
			this.DESA_capDesignShearMinetape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_capDesignShearMinetape.DataPropertyName = "CapDesignShearMinetape";
			resources.ApplyResources(this.DESA_capDesignShearMinetape, "DESA_capDesignShearMinetape");
			this.DESA_capDesignShearMinetape.Name = "DESA_capDesignShearMinetape";
			this.DESA_capDesignShearMinetape.ReadOnly = true;
			this.DESA_capDesignShearMinetape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// DESA_fSCMax
			// 
			this.DESA_fSCMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_fSCMax.DataPropertyName = "FSCMax";
			this.DESA_fSCMax.DefaultNullRepresentation = null;
			this.DESA_fSCMax.GroupeUnites = null;
			resources.ApplyResources(this.DESA_fSCMax, "DESA_fSCMax");
			this.DESA_fSCMax.Name = "DESA_fSCMax";
			this.DESA_fSCMax.NullValue = null;
			this.DESA_fSCMax.ReadOnly = true;
			this.DESA_fSCMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// DESA_fSCMaxEtape
			// 
			this.DESA_fSCMaxEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_fSCMaxEtape.DataPropertyName = "FSCMaxEtape";
			resources.ApplyResources(this.DESA_fSCMaxEtape, "DESA_fSCMaxEtape");
			this.DESA_fSCMaxEtape.Name = "DESA_fSCMaxEtape";
			this.DESA_fSCMaxEtape.ReadOnly = true;
			this.DESA_fSCMaxEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// DESA_fSCMin
			// 
			this.DESA_fSCMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_fSCMin.DataPropertyName = "FSCMin";
			this.DESA_fSCMin.DefaultNullRepresentation = null;
			this.DESA_fSCMin.GroupeUnites = null;
			resources.ApplyResources(this.DESA_fSCMin, "DESA_fSCMin");
			this.DESA_fSCMin.Name = "DESA_fSCMin";
			this.DESA_fSCMin.NullValue = null;
			this.DESA_fSCMin.ReadOnly = true;
			this.DESA_fSCMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// DESA_fSCMinEtape
			// 
			this.DESA_fSCMinEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_fSCMinEtape.DataPropertyName = "FSCMinEtape";
			resources.ApplyResources(this.DESA_fSCMinEtape, "DESA_fSCMinEtape");
			this.DESA_fSCMinEtape.Name = "DESA_fSCMinEtape";
			this.DESA_fSCMinEtape.ReadOnly = true;
			this.DESA_fSCMinEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// DESA_fSCShearMax
			// 
			this.DESA_fSCShearMax.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_fSCShearMax.DataPropertyName = "FSCShearMax";
			this.DESA_fSCShearMax.DefaultNullRepresentation = null;
			this.DESA_fSCShearMax.GroupeUnites = null;
			resources.ApplyResources(this.DESA_fSCShearMax, "DESA_fSCShearMax");
			this.DESA_fSCShearMax.Name = "DESA_fSCShearMax";
			this.DESA_fSCShearMax.NullValue = null;
			this.DESA_fSCShearMax.ReadOnly = true;
			this.DESA_fSCShearMax.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// DESA_fSCShearMaxEtape
			// 
			this.DESA_fSCShearMaxEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_fSCShearMaxEtape.DataPropertyName = "FSCShearMaxEtape";
			resources.ApplyResources(this.DESA_fSCShearMaxEtape, "DESA_fSCShearMaxEtape");
			this.DESA_fSCShearMaxEtape.Name = "DESA_fSCShearMaxEtape";
			this.DESA_fSCShearMaxEtape.ReadOnly = true;
			this.DESA_fSCShearMaxEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// DESA_fSCShearMin
			// 
			this.DESA_fSCShearMin.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_fSCShearMin.DataPropertyName = "FSCShearMin";
			this.DESA_fSCShearMin.DefaultNullRepresentation = null;
			this.DESA_fSCShearMin.GroupeUnites = null;
			resources.ApplyResources(this.DESA_fSCShearMin, "DESA_fSCShearMin");
			this.DESA_fSCShearMin.Name = "DESA_fSCShearMin";
			this.DESA_fSCShearMin.NullValue = null;
			this.DESA_fSCShearMin.ReadOnly = true;
			this.DESA_fSCShearMin.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// DESA_fSCShearMinEtape
			// 
			this.DESA_fSCShearMinEtape.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.DisplayedCells;
			this.DESA_fSCShearMinEtape.DataPropertyName = "FSCShearMinEtape";
			resources.ApplyResources(this.DESA_fSCShearMinEtape, "DESA_fSCShearMinEtape");
			this.DESA_fSCShearMinEtape.Name = "DESA_fSCShearMinEtape";
			this.DESA_fSCShearMinEtape.ReadOnly = true;
			this.DESA_fSCShearMinEtape.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// bindingSourceDesignAcier
			// 
			this.bindingSourceDesignAcier.DataSource = typeof(ComparaisonDesignAcier);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// cboTypeComparaison
			// 
			this.cboTypeComparaison.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cboTypeComparaison, "cboTypeComparaison");
			this.cboTypeComparaison.FormattingEnabled = true;
			this.cboTypeComparaison.Name = "cboTypeComparaison";
			this.cboTypeComparaison.SelectedIndexChanged += new System.EventHandler(this.cboTypeComparaison_SelectedIndexChanged);
			// 
			// cboEnveloppe
			// 
			this.cboEnveloppe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			resources.ApplyResources(this.cboEnveloppe, "cboEnveloppe");
			this.cboEnveloppe.FormattingEnabled = true;
			this.cboEnveloppe.Name = "cboEnveloppe";
			this.cboEnveloppe.Sorted = true;
			this.cboEnveloppe.SelectedIndexChanged += new System.EventHandler(this.cboEnveloppe_SelectedIndexChanged);
			// 
			// lblNomEnveloppe
			// 
			resources.ApplyResources(this.lblNomEnveloppe, "lblNomEnveloppe");
			this.lblNomEnveloppe.Name = "lblNomEnveloppe";
			// 
			// ShowResMember
			// 
			resources.ApplyResources(this.ShowResMember, "ShowResMember");
			this.ShowResMember.Name = "ShowResMember";
			this.ShowResMember.UseVisualStyleBackColor = true;
			this.ShowResMember.CheckedChanged += new System.EventHandler(this.ShowResMember_CheckedChanged);
			// 
			// ShowResSupport
			// 
			resources.ApplyResources(this.ShowResSupport, "ShowResSupport");
			this.ShowResSupport.Name = "ShowResSupport";
			this.ShowResSupport.UseVisualStyleBackColor = true;
			this.ShowResSupport.CheckedChanged += new System.EventHandler(this.ShowResSupport_CheckedChanged);
			// 
			// grpEnveloppe
			// 
			this.grpEnveloppe.Controls.Add(this.cboEnveloppe);
			this.grpEnveloppe.Controls.Add(this.ShowResSupport);
			this.grpEnveloppe.Controls.Add(this.lblNomEnveloppe);
			this.grpEnveloppe.Controls.Add(this.ShowResMember);
			resources.ApplyResources(this.grpEnveloppe, "grpEnveloppe");
			this.grpEnveloppe.Name = "grpEnveloppe";
			this.grpEnveloppe.TabStop = false;
			// 
			// btFileSelection
			// 
			resources.ApplyResources(this.btFileSelection, "btFileSelection");
			this.btFileSelection.Name = "btFileSelection";
			this.btFileSelection.UseVisualStyleBackColor = true;
			this.btFileSelection.Click += new System.EventHandler(this.btFileSelection_Click);
			// 
			// lblNbreFile
			// 
			resources.ApplyResources(this.lblNbreFile, "lblNbreFile");
			this.lblNbreFile.Name = "lblNbreFile";
			// 
			// SelecteurVd1
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.lblNbreFile);
			this.Controls.Add(this.btFileSelection);
			this.Controls.Add(this.grpEnveloppe);
			this.Controls.Add(this.cboTypeComparaison);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.btnCompare);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.ResComparateur);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelecteurVd1";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResComparateur.ResumeLayout(false);
			this.tabMembrures.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._spreadSheetMembrure)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceMembrure)).EndInit();
			this.tabSupports.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._spreadSheetSupports)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceSupport)).EndInit();
			this.DesignAcier.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this._spreadSheetDesignAcier)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSourceDesignAcier)).EndInit();
			this.grpEnveloppe.ResumeLayout(false);
			this.grpEnveloppe.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Button btnCompare;
		private System.Windows.Forms.TabControl ResComparateur;
		private LanteNor.Controls.Chiffrier.CDChiffrier _spreadSheetMembrure;
		private System.Windows.Forms.TabPage tabSupports;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.ComboBox cboTypeComparaison;
		private System.Windows.Forms.ComboBox cboEnveloppe;
		private System.Windows.Forms.Label lblNomEnveloppe;
		private System.Windows.Forms.BindingSource bindingSourceMembrure;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.BindingSource bindingSourceSupport;
		private LanteNor.Controls.Chiffrier.CDChiffrier _spreadSheetSupports;
		private System.Windows.Forms.TabPage DesignAcier;
		private LanteNor.Controls.Chiffrier.CDChiffrier _spreadSheetDesignAcier;
		private System.Windows.Forms.BindingSource bindingSourceDesignAcier;
		private LanteNor.Controls.CDEditBoxUniteColumn Mem_numero2;
		private System.Windows.Forms.TabPage tabMembrures;
		private System.Windows.Forms.CheckBox ShowResMember;
		private System.Windows.Forms.CheckBox ShowResSupport;
		private System.Windows.Forms.GroupBox grpEnveloppe;
		private System.Windows.Forms.Button btFileSelection;
		private System.Windows.Forms.Label lblNbreFile;
		private LanteNor.Controls.Chiffrier.CDTextBoxColumn SUP_numero;
		private LanteNor.Controls.CDEditBoxUniteColumn SUP_reactionXMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn SUP_reactionXMaxEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn SUP_reactionXMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn SUP_reactionXMinEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn SUP_reactionYMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn SUP_reactionYMaxEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn SUP_reactionYMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn SUP_reactionYMinEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn SUP_reactionZMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn SUP_reactionZMaxEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn SUP_reactionZMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn SUP_reactionZMinEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn SUP_momentXMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn SUP_momentXMaxEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn SUP_momentXMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn SUP_momentXMinEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn SUP_momentYMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn SUP_momentYMaxEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn SUP_momentYMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn SUP_momentYMinEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn SUP_momentZMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn SUP_momentZMaxEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn SUP_momentZMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn SUP_momentZMinEtape;
		private LanteNor.Controls.Chiffrier.CDTextBoxColumn DESA_numero1;
		private LanteNor.Controls.CDEditBoxUniteColumn DESA_capDesignMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn DESA_capDesignMaxEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn DESA_capDesignMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn DESA_capDesignMinEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn DESA_capDesignShearMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn DESA_capDesignShearMaxEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn DESA_capDesignShearMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn DESA_capDesignShearMinetape;
		private LanteNor.Controls.CDEditBoxUniteColumn DESA_fSCMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn DESA_fSCMaxEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn DESA_fSCMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn DESA_fSCMinEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn DESA_fSCShearMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn DESA_fSCShearMaxEtape;
		private LanteNor.Controls.CDEditBoxUniteColumn DESA_fSCShearMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn DESA_fSCShearMinEtape;
		private LanteNor.Controls.Chiffrier.CDTextBoxColumn Mem_numero;
		private LanteNor.Controls.CDEditBoxUniteColumn MEM_Position;
		private LanteNor.Controls.CDEditBoxUniteColumn Mem_momentAxeFortMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mem_momentAxeFortEtapeMin;
		private LanteNor.Controls.CDEditBoxUniteColumn Mem_momentAxeFortMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mem_momentAxeFortEtapeMax;
		private LanteNor.Controls.CDEditBoxUniteColumn Mem_momentAxeFaibleMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mem_momentAxeFaibleEtapeMin;
		private LanteNor.Controls.CDEditBoxUniteColumn Mem_momentAxeFaibleMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mem_momentAxeFaibleEtapeMax;
		private LanteNor.Controls.CDEditBoxUniteColumn Mem_cisaillementAxeFortMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mem_cisaillementAxeFortEtapeMin;
		private LanteNor.Controls.CDEditBoxUniteColumn Mem_cisaillementAxeFortMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mem_cisaillementAxeFortEtapeMax;
		private LanteNor.Controls.CDEditBoxUniteColumn Mem_cisaillementAxeFaibleMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mem_cisaillementAxeFaibleEtapeMin;
		private LanteNor.Controls.CDEditBoxUniteColumn Mem_cisaillementAxeFaibleMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mem_cisaillementAxeFaibleEtapeMax;
		private LanteNor.Controls.CDEditBoxUniteColumn Mem_axialMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mem_axialEtapeMin;
		private LanteNor.Controls.CDEditBoxUniteColumn Mem_axialMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mem_axialEtapeMax;
		private LanteNor.Controls.CDEditBoxUniteColumn Mem_torsionMin;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mem_torsionEtapeMin;
		private LanteNor.Controls.CDEditBoxUniteColumn Mem_torsionMax;
		private System.Windows.Forms.DataGridViewTextBoxColumn Mem_torsionEtapeMax;
	}
}
