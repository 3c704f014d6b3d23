using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace LanteNor.Controls.Chiffrier.ComboTreeView
{
    /// <summary>
    /// Column whose cells are picked in a tree (Custom_Treeview). Items holds the choices, each
    /// with its source object and its "A->B->name" path; setTreeView builds the tree from them
    /// with the images of a registry. A cell stores the source object of the item it names.
    /// </summary>
    [Browsable(true)]
    [DesignTimeVisible(true)]
    public class CDComboTreeViewColumn : DataGridViewColumn
    {
        private List<ComboTreeViewColumnItem> _items = new List<ComboTreeViewColumnItem>();
        private TreeView _treeView = new TreeView();

        public CDComboTreeViewColumn()
            : base(new CDComboTreeViewCell())
        {
        }

        public List<ComboTreeViewColumnItem> Items
        {
            get { return _items; }
            set { _items = value ?? new List<ComboTreeViewColumnItem>(); }
        }

        /// <summary>
        /// Builds the selection tree from Items, the node images coming from the registry.
        /// </summary>
        public void setTreeView(ImageRegistry imageRegistry)
        {
            TreeNode root = new TreeNode();
            CustomTreeViewItemFactory.creerLesNoeudsAvecImage(
                CustomTreeViewItemFactory.generate_Tree_ComboTreeViewItem(_items), root, imageRegistry);

            _treeView = new TreeView();
            _treeView.ImageList = imageRegistry.getImageList();
            foreach (TreeNode node in root.Nodes.Cast<TreeNode>().ToList())
            {
                root.Nodes.Remove(node);
                _treeView.Nodes.Add(node);
            }
        }

        public TreeView getTreeView()
        {
            return _treeView;
        }

        /// <summary>
        /// Text typed or picked in a cell: the source object of the item of that name, or null when
        /// no item has it.
        /// </summary>
        public object valueParser(string text)
        {
            ComboTreeViewColumnItem item = _items.FirstOrDefault(x => x.isSourceObjectEqual(text));
            return item == null ? null : item.getSourceObject();
        }

        /// <summary>
        /// The source objects of the items, in order.
        /// </summary>
        public object[] getSourceItemArray()
        {
            return _items.Select(x => x.getSourceObject()).ToArray();
        }

        public override DataGridViewCell CellTemplate
        {
            get { return base.CellTemplate; }
            set
            {
                if (value != null && !(value is CDComboTreeViewCell))
                    throw new InvalidCastException("CDComboTreeViewCell");
                base.CellTemplate = value;
            }
        }

        public override object Clone()
        {
            CDComboTreeViewColumn column = (CDComboTreeViewColumn)base.Clone();
            column._items = _items;
            column._treeView = _treeView;
            return column;
        }
    }
}
