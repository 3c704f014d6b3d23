/*
 * Lists the given grid columns by their HeaderText in a multi-select list box and, once the dialog
 * closes, reports the chosen columns through Selection.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanteNor.Controls.Chiffrier
{
    public partial class ChiffrierColumnSelectionDlg : Form
    {
        public ChiffrierColumnSelectionDlg(List<DataGridViewColumn> columnList)
        {
            InitializeComponent();
            listColumn.DataSource = columnList;
            listColumn.DisplayMember = "HeaderText";
        }

        public List<DataGridViewColumn> Selection
        {
            get
            {
                // Copies the selected items into a new list on each read, so callers may change it
                // freely; the list is empty when nothing is selected.
                List<DataGridViewColumn> selected = new List<DataGridViewColumn>();

                foreach (DataGridViewColumn column in this.listColumn.SelectedItems)
                {
                    selected.Add(column);
                }
                return selected;
            }
        }
    }
}
