/*
 * Window code-behind: the OK handler only closes the window, and each data grid row gets a
 * numbered header.
 */
using System.Windows;
using System.Windows.Controls;

namespace LanteNor.ADAGTower.LoadGenerator
{
    /// <summary>
    /// Interaction logic for ImportReportDialog.xaml
    /// </summary>
    public partial class ImportReportDialog : Window
    {
        public ImportReportDialog()
        {
            this.InitializeComponent();
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        private void DataGrid_LoadingRow(object sender, DataGridRowEventArgs e)
        {
            // GetIndex is zero-based, so adding one makes the first row read " 1 ", padded with a
            // space on each side.
            e.Row.Header = " " + (e.Row.GetIndex() + 1) + " ";
        }
    }
}
