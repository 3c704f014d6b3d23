/*
 * Pairs a text box with a "..." button: clicking the button shows the open-file dialog and, when
 * the user confirms, copies the chosen path into the text box. Filter and Filename read and write
 * the dialog and text box directly, and both inner controls are exposed for further setup.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LanteNor.Controls
{
    public partial class FileBrowserTextBox : UserControl
    {
        public FileBrowserTextBox()
        {
            InitializeComponent();
        }

        [Browsable(false)]
        public OpenFileDialog OpenFileDialog
        {
            get { return ofdBrowser; }
        }

        private void cmdBrowse_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves the current text unchanged.
            if (ofdBrowser.ShowDialog() == DialogResult.OK)
            {
                txtFilename.Text = ofdBrowser.FileName;
            }
        }

        [Category("Browsing")]
        public string Filter
        {
            get { return ofdBrowser.Filter; }
            set { ofdBrowser.Filter = value; }
        }

        [Category("Browsing")]
        public string Filename
        {
            get { return txtFilename.Text; }
            set { txtFilename.Text = value; }
        }

        public TextBox TxtFilename
        {
            get { return txtFilename; }
        }
    }
}
