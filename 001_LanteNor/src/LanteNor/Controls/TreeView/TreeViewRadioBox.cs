using System.Drawing;
using System.Windows.Forms;

namespace LanteNor.Controls.TreeView
{
    /// <summary>
    /// A tree whose nodes are radio buttons: checking a node unchecks the other nodes of its level
    /// under the same parent. It draws its nodes itself: the expand box of a node with children, the
    /// radio button, the node's image from the image list, then its text.
    /// </summary>
    public class TreeViewRadioBox : System.Windows.Forms.TreeView
    {
        private const int Case = 16;

        public TreeViewRadioBox()
        {
            this.DrawMode = TreeViewDrawMode.OwnerDrawAll;
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            base.OnAfterCheck(e);
            if (!e.Node.Checked)
            {
                return;
            }

            TreeNodeCollection freres = e.Node.Parent == null ? this.Nodes : e.Node.Parent.Nodes;
            foreach (TreeNode frere in freres)
            {
                if (frere != e.Node && frere.Checked)
                {
                    frere.Checked = false;
                }
            }

            this.Invalidate();
        }

        protected override void OnDrawNode(DrawTreeNodeEventArgs e)
        {
            Rectangle ligne = new Rectangle(0, e.Bounds.Y, this.ClientSize.Width, e.Bounds.Height);
            if (ligne.Height <= 0)
            {
                return;
            }

            using (Brush fond = new SolidBrush(this.BackColor))
            {
                e.Graphics.FillRectangle(fond, ligne);
            }

            int x = e.Node.Level * Case;
            int milieu = ligne.Y + ligne.Height / 2;
            if (e.Node.Nodes.Count > 0)
            {
                Rectangle boite = new Rectangle(x + 4, milieu - 4, 8, 8);
                using (Pen trait = new Pen(this.LineColor))
                {
                    e.Graphics.DrawRectangle(trait, boite);
                    e.Graphics.DrawLine(trait, boite.X + 2, milieu, boite.Right - 2, milieu);
                    if (!e.Node.IsExpanded)
                    {
                        e.Graphics.DrawLine(trait, boite.X + 4, boite.Y + 2, boite.X + 4, boite.Bottom - 2);
                    }
                }
            }

            x += Case;
            ControlPaint.DrawRadioButton(e.Graphics, new Rectangle(x + 1, milieu - 6, 12, 12), e.Node.Checked ? ButtonState.Checked : ButtonState.Normal);
            x += Case;
            if (this.ImageList != null && e.Node.ImageIndex >= 0 && e.Node.ImageIndex < this.ImageList.Images.Count)
            {
                e.Graphics.DrawImage(this.ImageList.Images[e.Node.ImageIndex], x, milieu - this.ImageList.ImageSize.Height / 2);
                x += this.ImageList.ImageSize.Width + 2;
            }

            TextRenderer.DrawText(e.Graphics, e.Node.Text, e.Node.NodeFont ?? this.Font, new Point(x, milieu - this.Font.Height / 2), this.ForeColor);
        }
    }

    /// <summary>A radio button node, shown with one image of the tree's image list.</summary>
    public class TreeNodeRadioButton : TreeNode
    {
        public TreeNodeRadioButton(string text, int imageIndex)
            : base(text, imageIndex, imageIndex)
        {
        }
    }

    /// <summary>A radio button node that heads a group of radio buttons; it carries the object it stands for.</summary>
    public class TreeNodeRadioButtonGroup : TreeNode
    {
        public TreeNodeRadioButtonGroup(string text, int imageIndex)
            : base(text, imageIndex, imageIndex)
        {
        }

        public object UserData { get; set; }
    }
}
