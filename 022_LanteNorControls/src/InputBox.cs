/*
 * Modal one-line input dialog. OK and Cancel set the DialogResult, and as AcceptButton and
 * CancelButton they answer Enter and Escape. After ShowDialog, the caller reads the result from
 * StringValue or DoubleValue.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace LanteNor.Controls
{
    /// <summary>
    /// Small dialog asking for one line of text: a prompt, a text box holding the default value,
    /// OK and Cancel. StringValue holds the text typed.
    /// </summary>
    public class InputBox : Form
    {
        private Label _prompt;
        private TextBox _value;
        private Button _btnOK;
        private Button _btnCancel;

        public InputBox(string title, string prompt, string defaultValue)
        {
            InitializeComponent();
            Text = title;
            _prompt.Text = prompt;
            _value.Text = defaultValue;
        }

        /// <summary>
        /// The text of the box.
        /// </summary>
        public string StringValue
        {
            get { return _value.Text; }
            set { _value.Text = value; }
        }

        /// <summary>
        /// The text read as a number (current culture, else invariant); NaN when it is not one.
        /// </summary>
        public double DoubleValue()
        {
            double value;
            // The current culture is tried first, then the invariant one. Under a culture whose
            // decimal separator is a comma, "1,5" gives 1.5 on the first try and "1.5" gives 1.5
            // on the second. Callers detect failure with double.IsNaN.
            if (double.TryParse(_value.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out value) ||
                double.TryParse(_value.Text, NumberStyles.Float, CultureInfo.InvariantCulture, out value))
                return value;
            return double.NaN;
        }

        private void InitializeComponent()
        {
            this._prompt = new Label();
            this._value = new TextBox();
            this._btnOK = new Button();
            this._btnCancel = new Button();
            this.SuspendLayout();
            this._prompt.Location = new Point(12, 9);
            this._prompt.Size = new Size(260, 20);
            this._value.Location = new Point(12, 32);
            this._value.Size = new Size(260, 20);
            this._btnOK.DialogResult = DialogResult.OK;
            this._btnOK.Location = new Point(116, 62);
            this._btnOK.Size = new Size(75, 23);
            this._btnOK.Text = "OK";
            this._btnCancel.DialogResult = DialogResult.Cancel;
            this._btnCancel.Location = new Point(197, 62);
            this._btnCancel.Size = new Size(75, 23);
            this._btnCancel.Text = "Annuler";
            this.AcceptButton = this._btnOK;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new Size(284, 95);
            this.Controls.Add(this._prompt);
            this.Controls.Add(this._value);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
