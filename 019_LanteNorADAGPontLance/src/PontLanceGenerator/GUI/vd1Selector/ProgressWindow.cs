/*
 * Shows a fixed dialog with a label, a progress bar and a Cancel button while a worker thread
 * reports through the callback methods. Each worker call first blocks on _initEvent until OnLoad
 * has run, then posts its change to the window's thread with BeginInvoke. Cancel and a user close
 * both set _abortEvent, which the worker polls through IsAborting. A close is refused until End
 * sets _ended and closes the window itself.
 */
using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace LanteNor.ADAGPontLance.PontLanceGenerator.GUI.vd1Selector
{
    /// <summary>
    /// Modal progress window for work running on another thread (IProgressCallback): the worker's
    /// calls are passed to the window's thread; Cancel or closing the window asks the worker to
    /// stop, and End closes it.
    /// </summary>
    public class ProgressWindow : Form, IProgressCallback
    {
        private ProgressBar _progressBar;
        private Label _label;
        private Button _btnCancel;
        /// <summary>
        /// Set once by OnLoad, after the window's handle exists; until then the worker's calls wait
        /// here instead of posting with BeginInvoke too early.
        /// </summary>
        private readonly ManualResetEvent _initEvent = new ManualResetEvent(false);
        private readonly ManualResetEvent _abortEvent = new ManualResetEvent(false);
        private bool _ended;

        public ProgressWindow()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this._label = new Label();
            this._progressBar = new ProgressBar();
            this._btnCancel = new Button();
            this.SuspendLayout();
            this._label.AutoEllipsis = true;
            this._label.Location = new Point(12, 9);
            this._label.Name = "_label";
            this._label.Size = new Size(440, 20);
            this._progressBar.Location = new Point(12, 34);
            this._progressBar.Name = "_progressBar";
            this._progressBar.Size = new Size(440, 20);
            this._btnCancel.Location = new Point(377, 62);
            this._btnCancel.Name = "_btnCancel";
            this._btnCancel.Size = new Size(75, 23);
            this._btnCancel.Text = "Annuler";
            this._btnCancel.Click += (sender, e) => _abortEvent.Set();
            this.ClientSize = new Size(464, 94);
            this.Controls.Add(this._label);
            this.Controls.Add(this._progressBar);
            this.Controls.Add(this._btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgressWindow";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _initEvent.Set();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Closed by the user while the work runs: the worker is asked to stop and ends it.
            if (!_ended)
            {
                _abortEvent.Set();
                // Keeps the window open so the worker can finish or stop by itself; only the close
                // made by End gets through.
                e.Cancel = true;
            }
            base.OnFormClosing(e);
        }

        /// <summary>
        /// Runs the action on the window's thread once the window is shown.
        /// </summary>
        private void OnWindow(Action action)
        {
            _initEvent.WaitOne();
            if (!IsDisposed)
            {
                BeginInvoke(action);
            }
        }

        public void Begin(int minimum, int maximum)
        {
            OnWindow(() =>
            {
                _progressBar.Minimum = minimum;
                _progressBar.Maximum = maximum;
                _progressBar.Value = minimum;
            });
        }

        public void SetText(string text)
        {
            OnWindow(() => _label.Text = text);
        }

        public void StepTo(int val)
        {
            // Clamped into the bar's range, since ProgressBar.Value throws outside it: with a
            // range of 0 to 100, a step to 120 shows 100 and a step to -5 shows 0.
            OnWindow(() => _progressBar.Value = Math.Max(_progressBar.Minimum, Math.Min(_progressBar.Maximum, val)));
        }

        public bool IsAborting
        {
            // A zero timeout reads the flag without blocking the worker.
            get { return _abortEvent.WaitOne(0, false); }
        }

        public void End()
        {
            OnWindow(() =>
            {
                // Set before Close so that OnFormClosing lets this close through.
                _ended = true;
                Close();
            });
        }
    }
}
