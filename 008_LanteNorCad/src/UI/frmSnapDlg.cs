/*
 * A small form for toggling object snap modes on a CommandInterface. The constructor requires the
 * interface, builds the controls, and then ticks each check box whose flag is set in the current
 * SnapMode. OK combines the flags of the checked boxes into one byte, assigns it to SnapMode and
 * closes the form. Cancel closes it without writing anything. The Nearest box is hidden, so OK
 * writes back whatever Nearest state was read at opening. Enter and Escape trigger OK and Cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using LanteNor.Cad.Commands;

namespace LanteNor.Cad.UI
{
    public class frmSnapDlg : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Button buttonOk;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.CheckBox chkEndPoint;
        private System.Windows.Forms.CheckBox chkIntersection;
        private System.Windows.Forms.CheckBox chkMidPoint;
        private System.Windows.Forms.CheckBox chkCenter;
        private System.Windows.Forms.CheckBox chkNearest;

        /// <summary>
        /// This field is the target of SnapMode reads and writes and is never null once the
        /// constructor returns.
        /// </summary>
        private CommandInterface m_oCmdI;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmSnapDlg(CommandInterface cmdI)
        {
            if (cmdI == null)
                throw new ArgumentNullException("cmdI");

            m_oCmdI = cmdI;
            // InitializeComponent must run before SetValues because the check boxes do not exist
            // until it creates them.
            InitializeComponent();
            SetValues();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.buttonOk = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.chkEndPoint = new System.Windows.Forms.CheckBox();
            this.chkIntersection = new System.Windows.Forms.CheckBox();
            this.chkMidPoint = new System.Windows.Forms.CheckBox();
            this.chkCenter = new System.Windows.Forms.CheckBox();
            this.chkNearest = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // buttonOk
            // 
            this.buttonOk.Location = new System.Drawing.Point(81, 213);
            this.buttonOk.Name = "buttonOk";
            this.buttonOk.Size = new System.Drawing.Size(75, 23);
            this.buttonOk.TabIndex = 0;
            this.buttonOk.Text = "OK";
            this.buttonOk.UseVisualStyleBackColor = true;
            this.buttonOk.Click += new System.EventHandler(this.buttonOk_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(185, 213);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 23);
            this.buttonCancel.TabIndex = 1;
            this.buttonCancel.Text = "Cancel";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // chkEndPoint
            // 
            this.chkEndPoint.AutoSize = true;
            this.chkEndPoint.Location = new System.Drawing.Point(32, 33);
            this.chkEndPoint.Name = "chkEndPoint";
            this.chkEndPoint.Size = new System.Drawing.Size(76, 17);
            this.chkEndPoint.TabIndex = 2;
            this.chkEndPoint.Text = "End points";
            this.chkEndPoint.UseVisualStyleBackColor = true;
            // 
            // chkIntersection
            // 
            this.chkIntersection.AutoSize = true;
            this.chkIntersection.Location = new System.Drawing.Point(32, 66);
            this.chkIntersection.Name = "chkIntersection";
            this.chkIntersection.Size = new System.Drawing.Size(86, 17);
            this.chkIntersection.TabIndex = 3;
            this.chkIntersection.Text = "Intersections";
            this.chkIntersection.UseVisualStyleBackColor = true;
            // 
            // chkMidPoint
            // 
            this.chkMidPoint.AutoSize = true;
            this.chkMidPoint.Location = new System.Drawing.Point(32, 99);
            this.chkMidPoint.Name = "chkMidPoint";
            this.chkMidPoint.Size = new System.Drawing.Size(74, 17);
            this.chkMidPoint.TabIndex = 4;
            this.chkMidPoint.Text = "Mid points";
            this.chkMidPoint.UseVisualStyleBackColor = true;
            // 
            // chkCenter
            // 
            this.chkCenter.AutoSize = true;
            this.chkCenter.Location = new System.Drawing.Point(32, 132);
            this.chkCenter.Name = "chkCenter";
            this.chkCenter.Size = new System.Drawing.Size(57, 17);
            this.chkCenter.TabIndex = 5;
            this.chkCenter.Text = "Center";
            this.chkCenter.UseVisualStyleBackColor = true;
            // 
            // chkNearest
            // 
            this.chkNearest.AutoSize = true;
            this.chkNearest.Location = new System.Drawing.Point(32, 165);
            this.chkNearest.Name = "chkNearest";
            this.chkNearest.Size = new System.Drawing.Size(63, 17);
            this.chkNearest.TabIndex = 6;
            this.chkNearest.Text = "Nearest";
            this.chkNearest.UseVisualStyleBackColor = true;
            this.chkNearest.Visible = false;
            // 
            // frmSnapDlg
            // 
            this.AcceptButton = this.buttonOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(329, 248);
            this.Controls.Add(this.chkNearest);
            this.Controls.Add(this.chkCenter);
            this.Controls.Add(this.chkMidPoint);
            this.Controls.Add(this.chkIntersection);
            this.Controls.Add(this.chkEndPoint);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOk);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSnapDlg";
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Snap";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void buttonOk_Click(object sender, EventArgs e)
        {
            // Each checked box contributes its flag and each unchecked box contributes 0, and the
            // flags are ORed into one byte. For example, only EndPoint and MidPoint checked gives
            // EndPoint|MidPoint. Every flag must therefore fit in 8 bits.
            m_oCmdI.SnapMode =
                (CommandInterface.SnapModes)
                ((byte)((!chkCenter.Checked ? 0 : (byte)CommandInterface.SnapModes.Center) |
                (!chkEndPoint.Checked ? 0 : (byte)CommandInterface.SnapModes.EndPoint) |
                (!chkIntersection.Checked ? 0 : (byte)CommandInterface.SnapModes.Intersection) |
                (!chkMidPoint.Checked ? 0 : (byte)CommandInterface.SnapModes.MidPoint) |
                (!chkNearest.Checked ? 0 : (byte)CommandInterface.SnapModes.Nearest)));

            this.Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void SetValues()
        {
            // A box is ticked only when every bit of its flag is set in SnapMode.
            chkEndPoint.Checked = (((byte)m_oCmdI.SnapMode & (byte)CommandInterface.SnapModes.EndPoint) == (byte)CommandInterface.SnapModes.EndPoint);
            chkCenter.Checked = (((byte)m_oCmdI.SnapMode & (byte)CommandInterface.SnapModes.Center) == (byte)CommandInterface.SnapModes.Center);
            chkIntersection.Checked = (((byte)m_oCmdI.SnapMode & (byte)CommandInterface.SnapModes.Intersection) == (byte)CommandInterface.SnapModes.Intersection);
            chkMidPoint.Checked = (((byte)m_oCmdI.SnapMode & (byte)CommandInterface.SnapModes.MidPoint) == (byte)CommandInterface.SnapModes.MidPoint);
            chkNearest.Checked = (((byte)m_oCmdI.SnapMode & (byte)CommandInterface.SnapModes.Nearest) == (byte)CommandInterface.SnapModes.Nearest);
        }

	
    }
}
