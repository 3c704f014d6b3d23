/*
 * A property-grid editor that edits a value as text in a UnitTextbox shown as a drop-down, and
 * always returns that text as a string.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;
using LanteNor.Controls.PropertyGrid;

namespace LanteNor.Controls {
    public class UICDEditBoxEditor : UITypeEditor {
        private IWindowsFormsEditorService _wfes;
        private UnitTextbox _control;

        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context) {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value) {
            // Without the editor service no drop-down can be shown, so the value is returned
            // unchanged.
            _wfes = provider.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (_wfes == null) {
                return value;
            }
            _control = new UnitTextbox();
            _control.Text = value == null ? string.Empty : value.ToString();
            _control.Height = 325;
            _control.Width = 100;
            _control.Dock=DockStyle.Fill;
            // DropDownControl blocks until the drop-down closes, so Text read afterwards holds the
            // user's edit.
            _wfes.DropDownControl(_control);
            value = _control.Text;
            return value;
        }
    }
}
