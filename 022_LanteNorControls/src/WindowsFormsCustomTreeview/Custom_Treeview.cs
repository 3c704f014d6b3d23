using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsCustomTreeview
{
    /// <summary>
    /// Affiche un control TreeView en dropDownMenu d'un control parent
    /// </summary>
    ///<remarks>
    /// NOTE : le choix selectionné est le Node.Name;
    ///</remarks>
    public partial class Custom_Treeview : Form
    {
        private Custom_Treeview(Control cell)
        {
            InitializeComponent();
            // Places the popup directly under the control on screen and keeps the designed size.
            Point point = cell.PointToScreen(Point.Empty);
            point.Y += cell.Bounds.Size.Height;
            System.Drawing.Rectangle r = new System.Drawing.Rectangle(point, Size);
            this.Bounds = r;
        }

        /// <summary>
        /// Constructeur qui le tout
        /// </summary>
        /// <param name="control">Le control parent.</param>
        /// <param name="treeView">L'arbre source des nodes.</param>
        public Custom_Treeview(Control control, TreeView treeView)
            : this(control)   
        {
            // The image list is shared rather than copied, so the cloned nodes keep valid image
            // indexes.
            ctrl_treeView.ImageList = treeView.ImageList;
            //importation des nodes une faible pour eviter lier les 2 Treeview
            foreach (TreeNode node in treeView.Nodes)
            {
                // Clone copies each whole subtree, so selecting or expanding nodes here leaves the
                // source tree untouched.
                ctrl_treeView.Nodes.Add(node.Clone() as TreeNode);
            }
        }

        public bool setInitialValue(string selectedValue)
        {
            // Matches the node Name at any depth, and the first match is the one selected.
            TreeNode[] treeNode = ctrl_treeView.Nodes.Find(selectedValue, true);
            if (treeNode == null)
                return false;
            if (treeNode.Length == 0)
                return false;

            ctrl_treeView.SelectedNode = ctrl_treeView.Nodes.Find(selectedValue, true)[0];
            btn_SelectedValue.Text = ctrl_treeView.SelectedNode.Name;
            ctrl_treeView.SelectedNode.EnsureVisible();

            return true;
        }

        /// <summary>
        /// Obtain the value converted to String
        /// </summary>
        /// <returns></returns>
        public string getSelectedValue()
        {
            if (ctrl_treeView.SelectedNode != null)
            {
                // Returns the Name of the last leaf shown on the button, or an empty string when
                // nothing is selected.
                return btn_SelectedValue.Text;
            }
            return string.Empty;
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            TreeView treeView = (TreeView)sender;
            // Only leaves change the value. Selecting a branch keeps the last chosen leaf.
            if (treeView.SelectedNode.Nodes.Count == 0)
            {
                btn_SelectedValue.Text = (treeView.SelectedNode.Name);
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close(); 
        }

        private void btn_SelectedValue_Click(object sender, EventArgs e)
        {

        }
    }
}
