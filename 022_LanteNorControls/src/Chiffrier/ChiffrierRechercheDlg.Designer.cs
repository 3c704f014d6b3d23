namespace LanteNor.Controls.Chiffrier
{
    partial class ChiffrierRechercheDlg
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LanteNor.Controls.Chiffrier.ChiffrierRechercheDlg));
            this.lblFind = new System.Windows.Forms.Label();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.rbUp = new System.Windows.Forms.RadioButton();
            this.rbDown = new System.Windows.Forms.RadioButton();
            this.gbSearchDirection = new System.Windows.Forms.GroupBox();
            this.gbSearchDirection.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFind
            // 
            resources.ApplyResources(this.lblFind, "lblFind");
            this.lblFind.Name = "lblFind";
            // 
            // btnNext
            // 
            resources.ApplyResources(this.btnNext, "btnNext");
            this.btnNext.Name = "btnNext";
            this.rbUp.TabStop = false;
            this.btnNext.UseVisualStyleBackColor = true;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.rbUp.TabStop = false;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // rbUp
            // 
            resources.ApplyResources(this.rbUp, "rbUp");
            this.rbUp.Name = "rbUp";
            this.rbUp.TabStop = true;
            this.rbUp.UseVisualStyleBackColor = true;
            this.rbUp.CheckedChanged += new System.EventHandler(this.rbUp_CheckedChanged);
            // 
            // rbDown
            // 
            resources.ApplyResources(this.rbDown, "rbDown");
            this.rbDown.Checked = true;
            this.rbDown.Name = "rbDown";
            this.rbDown.TabStop = true;
            this.rbDown.UseVisualStyleBackColor = true;
            this.rbDown.CheckedChanged += new System.EventHandler(this.rbDown_CheckedChanged);
            // 
            // gbSearchDirection
            // 
            this.gbSearchDirection.Controls.Add(this.rbUp);
            this.gbSearchDirection.Controls.Add(this.rbDown);
            resources.ApplyResources(this.gbSearchDirection, "gbSearchDirection");
            this.gbSearchDirection.Name = "gbSearchDirection";
            this.gbSearchDirection.TabStop = true;
            // 
            // ChiffrierRechercheDlg
            // 
            this.AcceptButton = this.btnNext;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.lblFind);
            this.Controls.Add(this.gbSearchDirection);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChiffrierRechercheDlg";
            this.gbSearchDirection.ResumeLayout(false);
            this.gbSearchDirection.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        #endregion

        private System.Windows.Forms.Label lblFind;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.RadioButton rbUp;
        private System.Windows.Forms.RadioButton rbDown;
        private System.Windows.Forms.GroupBox gbSearchDirection;

    }
}
