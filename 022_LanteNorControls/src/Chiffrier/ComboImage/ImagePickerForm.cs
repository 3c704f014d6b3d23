/*
 * Shows the given items as large icons in a ListView, with each view item tagged by its source
 * item, and reports the choice through SelectedItem. Only items that have an image add one to the
 * 32x32 ImageList, so the image indices follow the order of the items that have images. The form
 * is placed by hand just below the owner control.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace LanteNor.Controls.Chiffrier.ComboImage
{
    /// <summary>
    /// Window opened under an image combo cell: shows every item with its image and text; a
    /// double-click or OK picks the selected one.
    /// </summary>
    public class ImagePickerForm : Form
    {
        private ListView _listView;
        private Button _btnOK;
        private Button _btnCancel;
        private readonly List<IComboImageItem> _items;

        public ImagePickerForm(Control owner, string title, IEnumerable<IComboImageItem> items)
        {
            InitializeComponent();
            Text = title;
            _items = items.ToList();

            ImageList images = new ImageList();
            images.ImageSize = new Size(32, 32);
            _listView.LargeImageList = images;
            for (int i = 0; i < _items.Count; i++)
            {
                if (_items[i].Image != null)
                    images.Images.Add(_items[i].Image);
                // Count - 1 is the image just added; an item without an image gets index -1, so it
                // shows no icon.
                ListViewItem viewItem = new ListViewItem(_items[i].Text, _items[i].Image != null ? images.Images.Count - 1 : -1);
                viewItem.Tag = _items[i];
                _listView.Items.Add(viewItem);
            }

            // Placed directly under the control that opened it.
            Point point = owner.PointToScreen(new Point(0, owner.Height));
            // This Location takes effect because InitializeComponent sets StartPosition to Manual.
            Location = point;
        }

        /// <summary>
        /// The item picked, or null.
        /// </summary>
        public IComboImageItem SelectedItem
        {
            get
            {
                // MultiSelect is off, so at most one item is selected.
                return _listView.SelectedItems.Count == 0 ? null : (IComboImageItem)_listView.SelectedItems[0].Tag;
            }
            set
            {
                foreach (ListViewItem viewItem in _listView.Items)
                {
                    // Tag and value are compared as object references; setting null clears the
                    // selection.
                    viewItem.Selected = viewItem.Tag == value;
                    if (viewItem.Selected)
                        viewItem.EnsureVisible();
                }
            }
        }

        public bool HasSelectedItem
        {
            get { return SelectedItem != null; }
        }

        private void InitializeComponent()
        {
            this._listView = new ListView();
            this._btnOK = new Button();
            this._btnCancel = new Button();
            this.SuspendLayout();
            this._listView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this._listView.Location = new Point(3, 3);
            this._listView.MultiSelect = false;
            this._listView.HideSelection = false;
            this._listView.Size = new Size(337, 309);
            this._listView.View = View.LargeIcon;
            this._listView.DoubleClick += delegate
            {
                if (HasSelectedItem)
                {
                    DialogResult = DialogResult.OK;
                    Close();
                }
            };
            this._btnOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this._btnOK.DialogResult = DialogResult.OK;
            this._btnOK.Location = new Point(3, 317);
            this._btnOK.Size = new Size(77, 23);
            this._btnOK.Text = "Ok";
            this._btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this._btnCancel.DialogResult = DialogResult.Cancel;
            this._btnCancel.Location = new Point(263, 317);
            this._btnCancel.Size = new Size(77, 23);
            this._btnCancel.Text = "Annuler";
            this.AcceptButton = this._btnOK;
            this.CancelButton = this._btnCancel;
            this.ClientSize = new Size(343, 350);
            this.Controls.Add(this._listView);
            this.Controls.Add(this._btnOK);
            this.Controls.Add(this._btnCancel);
            this.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.ResumeLayout(false);
        }
    }
}
