/*
 * Fixed-size progress dialog with a label above a progress bar and no control box, icon or taskbar
 * entry. Dispose releases the components container when disposing.
 */
namespace LanteNor.Tower.ConceptualModel.Graphics
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class GraphicsAreaSolver : Form
    {
        private IContainer components;
        private ProgressBar _progressBar;
        private Label _label;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._progressBar = new System.Windows.Forms.ProgressBar();
            this._label = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // _progressBar
            // 
            this._progressBar.Location = new System.Drawing.Point(24, 45);
            this._progressBar.Name = "_progressBar";
            this._progressBar.Size = new System.Drawing.Size(687, 23);
            this._progressBar.TabIndex = 0;
            // 
            // _label
            // 
            this._label.AutoSize = true;
            this._label.Location = new System.Drawing.Point(21, 18);
            this._label.Name = "_label";
            this._label.Size = new System.Drawing.Size(46, 17);
            this._label.TabIndex = 1;
            this._label.Text = "label1";
            // 
            // GraphicsAreaSolver
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(737, 80);
            this.ControlBox = false;
            this.Controls.Add(this._label);
            this.Controls.Add(this._progressBar);
            this.Name = "GraphicsAreaSolver";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "Progress";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }

}
