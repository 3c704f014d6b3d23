using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using LanteNor.Controls.Data;

namespace LanteNor.Controls.PropertyGrid
{
    /// <summary>
    /// Property-grid editor showing a drop-down list. A derived class fills DataList from the
    /// property (RetrieveDataList) and turns the picked entry into the new value
    /// (GetDataObjectSelected).
    /// </summary>
    public abstract class GridComboBox : UITypeEditor
    {
        private readonly ListBox _listBox = new ListBox();
        private IWindowsFormsEditorService _editorService;

        protected GridComboBox()
        {
            _listBox.BorderStyle = BorderStyle.None;
            _listBox.Click += delegate { CloseDropDown(); };
        }

        /// <summary>
        /// The drop-down list.
        /// </summary>
        protected ListBox ListBox
        {
            get { return _listBox; }
        }

        /// <summary>
        /// The list attribute read from the property, if any.
        /// </summary>
        protected ListAttribute ListAttribute { get; set; }

        /// <summary>
        /// The entries offered in the drop-down.
        /// </summary>
        protected IEnumerable DataList { get; set; }

        protected abstract void RetrieveDataList(ITypeDescriptorContext context);

        protected abstract object GetDataObjectSelected(ITypeDescriptorContext context);

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        /// <summary>
        /// Shows the list with the current value selected; the value is kept when nothing is picked.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            if (context == null || provider == null)
                return value;

            _editorService = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (_editorService == null)
                return value;

            RetrieveDataList(context);
            _listBox.Items.Clear();
            if (DataList != null)
                foreach (object item in DataList)
                    _listBox.Items.Add(item);
            _listBox.SelectedItem = value;
            _listBox.Height = _listBox.PreferredHeight;

            _editorService.DropDownControl(_listBox);

            return _listBox.SelectedItem == null ? value : GetDataObjectSelected(context);
        }

        private void CloseDropDown()
        {
            if (_editorService != null)
                _editorService.CloseDropDown();
        }
    }
}
