namespace WindowsFormsCustomTreeview
{
    partial class Custom_Treeview
    {
        private System.ComponentModel.IContainer components;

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
            this.ctrl_treeView = new System.Windows.Forms.TreeView();
            this.btn_Close = new System.Windows.Forms.Button();
            this.btn_Ok = new System.Windows.Forms.Button();
            this.btn_SelectedValue = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ctrl_treeView
            // 
            this.ctrl_treeView.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.ctrl_treeView.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.ctrl_treeView.Location = new System.Drawing.Point(3, 3);
            this.ctrl_treeView.Name = "ctrl_treeView";
            this.ctrl_treeView.Size = new System.Drawing.Size(328, 309);
            this.ctrl_treeView.TabIndex = 0;
            this.ctrl_treeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // btn_Close
            // 
            this.btn_Close.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btn_Close.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btn_Close.Location = new System.Drawing.Point(254, 317);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(77, 23);
            this.btn_Close.TabIndex = 3;
            this.btn_Close.Text = "Annuler";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btn_Ok.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.btn_Ok.Location = new System.Drawing.Point(3, 317);
            this.btn_Ok.Name = "btn_Ok";
            this.btn_Ok.Size = new System.Drawing.Size(77, 23);
            this.btn_Ok.TabIndex = 6;
            this.btn_Ok.Text = "Ok";
            this.btn_Ok.UseVisualStyleBackColor = true;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // btn_SelectedValue
            // 
            this.btn_SelectedValue.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.btn_SelectedValue.Location = new System.Drawing.Point(93, 317);
            this.btn_SelectedValue.Name = "btn_SelectedValue";
            this.btn_SelectedValue.Size = new System.Drawing.Size(142, 23);
            this.btn_SelectedValue.TabIndex = 8;
            this.btn_SelectedValue.Text = "value_to_Replace";
            this.btn_SelectedValue.UseVisualStyleBackColor = true;
            this.btn_SelectedValue.Click += new System.EventHandler(this.btn_SelectedValue_Click);
            // 
            // Custom_Treeview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(343, 350);
            this.Controls.Add(this.btn_SelectedValue);
            this.Controls.Add(this.btn_Ok);
            this.Controls.Add(this.btn_Close);
            this.Controls.Add(this.ctrl_treeView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "Custom_Treeview";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.TreeView ctrl_treeView;
        private System.Windows.Forms.Button btn_Close;
        private System.Windows.Forms.Button btn_Ok;
        private System.Windows.Forms.Button btn_SelectedValue;
    }
}
