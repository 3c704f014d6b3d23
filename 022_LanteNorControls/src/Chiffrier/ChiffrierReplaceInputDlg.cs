using System;
using System.Linq;
using System.Windows.Forms;
using LanteNor.Controls.Chiffrier;

namespace LanteNor.Controls.Chiffrier
{
    /// <summary>
    /// Dialog that asks for a value to replace and its replacement. The caller supplies both
    /// editing controls, and the dialog places them beside its own labels.
    /// </summary>
    public class ChiffrierReplaceInputDlg : Form
    {
        public ChiffrierReplaceInputDlg(IControlWrapper ctrlOldValue, IControlWrapper ctrlNewValue, DataGridViewCell selectedCell)
        {
            InitializeComponent();

            // This must run after InitializeComponent, because the label positions and sizes only
            // exist once the resources have been applied.
            PlaceControls(ctrlOldValue.Control, ctrlNewValue.Control);

            // With no selected cell, the old-value control keeps whatever value it already held.
            if (selectedCell != null)
            {
                ctrlOldValue.Value = selectedCell.Value;
            }

            Controls.Add(ctrlOldValue.Control);
            Controls.Add(ctrlNewValue.Control);

            PerformLayout();
        }

        void PlaceControls(Control ctrlOldValue, Control ctrlNewValue)
        {
            //On fera en sorte que ctrlOldValue et ctrlNewValue soient à la hauteur de leur labels correspondants (les labels ont la même taille)

            //On place les 2 contrôles à la même position X, 10 pixels après le plus grand label
            int x = Math.Max(this.lblOldValue.Location.X + this.lblOldValue.Width, this.lblNewValue.Location.X + this.lblNewValue.Width) + 10;

            ctrlOldValue.Location = new System.Drawing.Point(x, lblOldValue.Location.Y);
            ctrlOldValue.Height = lblOldValue.Height;
            
            ctrlNewValue.Location = new System.Drawing.Point(x, lblNewValue.Location.Y);
            ctrlNewValue.Height = lblNewValue.Height;

            //Au cas où c'est un ComboBox, on leur donne une longueur pour afficher les plus grandes chaînes de caractères sans barre de défilement
            if ( ctrlOldValue is ComboBox )
            {
                int width = DropDownWidth((ComboBox)ctrlOldValue);
                ctrlOldValue.Width = width + 20;
                ctrlNewValue.Width = width + 20;
            }
        }

        /// <summary>
        /// Returns the width of the widest item's ToString text in the combo's font, or 0 when the
        /// list is empty.
        /// </summary>
        int DropDownWidth(ComboBox myCombo)
        {
            int maxWidth = 0;
            int temp = 0;

            // logique pour calculer la width de la liste déroulante mais aussi du ComboBox nous-mêmes
            foreach (var obj in myCombo.Items)
            {
                temp = TextRenderer.MeasureText(obj.ToString(), myCombo.Font).Width;
                if (temp > maxWidth) { maxWidth = temp; }
            }
            return maxWidth;
        }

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChiffrierReplaceInputDlg));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblNewValue = new System.Windows.Forms.Label();
            this.lblOldValue = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // lblNewValue
            // 
            resources.ApplyResources(this.lblNewValue, "lblNewValue");
            this.lblNewValue.Name = "lblNewValue";
            // 
            // lblOldValue
            // 
            resources.ApplyResources(this.lblOldValue, "lblOldValue");
            this.lblOldValue.Name = "lblOldValue";
            // 
            // ChiffrierReplaceInputDlg
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.lblOldValue);
            this.Controls.Add(this.lblNewValue);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChiffrierReplaceInputDlg";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblNewValue;
        private System.Windows.Forms.Label lblOldValue;
    }
}
