namespace LanteNor.Cad.UI
{
    partial class GestionLayer
    {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.DGVLayers = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.CurrentLayerLbl = new System.Windows.Forms.Label();
            this.SetLayerBtn = new System.Windows.Forms.Button();
            this.AddLayerBtn = new System.Windows.Forms.Button();
            this.DeleteLayerBtn = new System.Windows.Forms.Button();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.isVisibleDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.frozenDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.isSelectableDataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.layerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DGVLayers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layerBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // DGVLayers
            // 
            this.DGVLayers.AllowUserToAddRows = false;
            this.DGVLayers.AllowUserToDeleteRows = false;
            this.DGVLayers.AutoGenerateColumns = false;
            this.DGVLayers.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGVLayers.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.nameDataGridViewTextBoxColumn,
            this.isVisibleDataGridViewCheckBoxColumn,
            this.frozenDataGridViewCheckBoxColumn,
            this.isSelectableDataGridViewCheckBoxColumn});
            this.DGVLayers.DataSource = this.layerBindingSource;
            this.DGVLayers.Location = new System.Drawing.Point(35, 65);
            this.DGVLayers.Name = "DGVLayers";
            this.DGVLayers.Size = new System.Drawing.Size(481, 130);
            this.DGVLayers.TabIndex = 0;
            this.DGVLayers.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.DGVLayers_CellLeave);
            this.DGVLayers.DataMemberChanged += new System.EventHandler(this.DGVLayers_DataMemberChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(32, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Current Layer :";
            // 
            // CurrentLayerLbl
            // 
            this.CurrentLayerLbl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.CurrentLayerLbl.Location = new System.Drawing.Point(115, 17);
            this.CurrentLayerLbl.Name = "CurrentLayerLbl";
            this.CurrentLayerLbl.Size = new System.Drawing.Size(341, 21);
            this.CurrentLayerLbl.TabIndex = 2;
            // 
            // SetLayerBtn
            // 
            this.SetLayerBtn.Location = new System.Drawing.Point(543, 65);
            this.SetLayerBtn.Name = "SetLayerBtn";
            this.SetLayerBtn.Size = new System.Drawing.Size(124, 27);
            this.SetLayerBtn.TabIndex = 3;
            this.SetLayerBtn.Text = "Set selected current";
            this.SetLayerBtn.UseVisualStyleBackColor = true;
            this.SetLayerBtn.Click += new System.EventHandler(this.SetLayerBtn_Click);
            // 
            // AddLayerBtn
            // 
            this.AddLayerBtn.Location = new System.Drawing.Point(543, 108);
            this.AddLayerBtn.Name = "AddLayerBtn";
            this.AddLayerBtn.Size = new System.Drawing.Size(124, 27);
            this.AddLayerBtn.TabIndex = 4;
            this.AddLayerBtn.Text = "Add Layer";
            this.AddLayerBtn.UseVisualStyleBackColor = true;
            this.AddLayerBtn.Click += new System.EventHandler(this.AddLayerBtn_Click);
            // 
            // DeleteLayerBtn
            // 
            this.DeleteLayerBtn.Location = new System.Drawing.Point(543, 151);
            this.DeleteLayerBtn.Name = "DeleteLayerBtn";
            this.DeleteLayerBtn.Size = new System.Drawing.Size(124, 27);
            this.DeleteLayerBtn.TabIndex = 5;
            this.DeleteLayerBtn.Text = "Delete Layer";
            this.DeleteLayerBtn.UseVisualStyleBackColor = true;
            this.DeleteLayerBtn.Click += new System.EventHandler(this.DeleteLayerBtn_Click);
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            // 
            // isVisibleDataGridViewCheckBoxColumn
            // 
            this.isVisibleDataGridViewCheckBoxColumn.DataPropertyName = "IsVisible";
            this.isVisibleDataGridViewCheckBoxColumn.HeaderText = "Visible";
            this.isVisibleDataGridViewCheckBoxColumn.Name = "isVisibleDataGridViewCheckBoxColumn";
            // 
            // frozenDataGridViewCheckBoxColumn
            // 
            this.frozenDataGridViewCheckBoxColumn.DataPropertyName = "Frozen";
            this.frozenDataGridViewCheckBoxColumn.HeaderText = "Frozen";
            this.frozenDataGridViewCheckBoxColumn.Name = "frozenDataGridViewCheckBoxColumn";
            // 
            // isSelectableDataGridViewCheckBoxColumn
            // 
            this.isSelectableDataGridViewCheckBoxColumn.DataPropertyName = "IsSelectable";
            this.isSelectableDataGridViewCheckBoxColumn.HeaderText = "Selectable";
            this.isSelectableDataGridViewCheckBoxColumn.Name = "isSelectableDataGridViewCheckBoxColumn";
            // 
            // layerBindingSource
            // 
            this.layerBindingSource.DataSource = typeof(LanteNor.Cad.Shapes.ShAttributes.Layer);
            // 
            // GestionLayer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.DeleteLayerBtn);
            this.Controls.Add(this.AddLayerBtn);
            this.Controls.Add(this.SetLayerBtn);
            this.Controls.Add(this.CurrentLayerLbl);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DGVLayers);
            this.Name = "GestionLayer";
            this.Size = new System.Drawing.Size(685, 215);
            ((System.ComponentModel.ISupportInitialize)(this.DGVLayers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layerBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView DGVLayers;
        private System.Windows.Forms.BindingSource layerBindingSource;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isVisibleDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn frozenDataGridViewCheckBoxColumn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn isSelectableDataGridViewCheckBoxColumn;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label CurrentLayerLbl;
        private System.Windows.Forms.Button SetLayerBtn;
        private System.Windows.Forms.Button AddLayerBtn;
        private System.Windows.Forms.Button DeleteLayerBtn;
    }
}
