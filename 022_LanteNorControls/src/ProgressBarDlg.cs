/*
 * A fixed-size dialog with no control box that shows a text label and a 0–100 progress bar while a
 * BackgroundWorker runs. Assigning Worker moves the completion handler from the old worker to the
 * new one. The worker is started once the form's control is created, and on completion the dialog
 * closes itself and detaches. The text and progress change only through Label, UpdateLabel and
 * UpdateProgress, because nothing here subscribes to ProgressChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanteNor.Controls
{
   public class ProgressBarDlg : Form
    {
        private System.ComponentModel.IContainer components;
        ProgressBar _progressBar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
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
            this._progressBar.Location = new System.Drawing.Point(20, 38);
            this._progressBar.Margin = new System.Windows.Forms.Padding(2);
            this._progressBar.Name = "_progressBar";
            this._progressBar.Size = new System.Drawing.Size(429, 19);
            this._progressBar.TabIndex = 0;
            // 
            // _label
            // 
            this._label.AutoEllipsis = true;
            this._label.Location = new System.Drawing.Point(20, 3);
            this._label.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this._label.Name = "_label";
            this._label.Size = new System.Drawing.Size(429, 29);
            this._label.TabIndex = 1;
            this._label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // ProgressBarDlg
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 59);
            this.ControlBox = false;
            this.Controls.Add(this._label);
            this.Controls.Add(this._progressBar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(2);
            this.Name = "ProgressBarDlg";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        public ProgressBarDlg()
        {
            InitializeComponent();
        }

        Label _label;
        public string Label
        {
            get
            {
                return _label.Text;
            }
            set
            {
                _label.Text = value;
            }
        }

        BackgroundWorker _worker;
        public BackgroundWorker Worker
        {
            get
            {
                return _worker;
            }
            set
            {
                // Detaches from the previous worker before switching, so only the current worker's
                // completion closes this dialog.
                if(_worker != value)
                {
                    this.UnregisterEvents();
                    _worker = value;
                    this.RegisterEvents();
                }
            }
        }

        public void UpdateLabel(string str)
        {
            _label.Text = str;
        }

        public void UpdateProgress(int percentage)
        {
            // Clamps to 0..100, because ProgressBar.Value throws outside its Minimum..Maximum
            // range (0..100 by default). For example, 130 becomes 100 and -5 becomes 0.
            percentage = Math.Min(100, percentage);
            percentage = Math.Max(0, percentage);
            _progressBar.Value = percentage;
        }

        void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // Closes first, then detaches, so a reused worker no longer reaches this dialog.
            this.Close();
            UnregisterEvents();
        }

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            // Starts the worker only after the form's control exists. A worker assigned after this
            // point is not started here.
            if (this._worker != null)
                _worker.RunWorkerAsync();
        }

        void RegisterEvents()
        {
            if (this._worker != null)
                this._worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
        }

        void UnregisterEvents()
        {
            if (this._worker != null)
                this._worker.RunWorkerCompleted -= new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
        }
    }
}
