/*
 * Maps a grid column to a stand-alone WinForms control that can edit one of its values, and moves
 * values in and out of such a control. GetColumnEditingControl picks the control from the column's
 * type. GetValueFromControl reads a value back in the form the column stores, and
 * SetValueToControl writes one in. The three methods use matching type tests, so a control built
 * by the first can be read and written by the other two. Unknown column or control types throw
 * NotSupportedException, except in SetValueToControl, which leaves such controls untouched.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace LanteNor.Controls.Chiffrier
{
    [Obsolete("use ColumnMatchingControlProvider instead")]
    static class ChiffrierOutils
    {
        internal static Control GetColumnEditingControl(DataGridViewColumn column)
        {
            Control ctrl;

            // Tests run top to bottom and the first match wins, so a column type that derives from
            // a type tested later must stay above it.
            if (column is CDEditBoxUniteColumn)
            {
                ctrl = new UnitTextbox() { UnitGroup = (column as CDEditBoxUniteColumn).GroupeUnites };
            }
            else if (column is DataGridViewTextBoxColumn)
            {
                ctrl = new TextBox();
            }
            else if (column is CDEditBoxNumberColumn)
            {
                ctrl = new TextBox();
            }
            else if (column is DataGridViewCheckBoxColumn)
            {
                ctrl = new CheckBox();
            }
            else if (column is DataGridViewComboBoxColumn)
            {
                DataGridViewComboBoxColumn colCombo = (DataGridViewComboBoxColumn)column;

                ComboBox cb = new ComboBox();
                // Items are copied one by one, so later changes to the column's item list do not
                // reach this combo box.
                foreach (var item in colCombo.Items)
                {
                    cb.Items.Add(item);
                }

                // Copying DisplayMember and ValueMember makes the box show the same text as the
                // grid column, and GetValueFromControl and SetValueToControl rely on ValueMember.
                cb.DisplayMember = colCombo.DisplayMember;
                cb.ValueMember = colCombo.ValueMember;

                ctrl = cb;
            }
            else
            {
                throw new NotSupportedException("The copy of this data type is not implemented!");
            }

            return ctrl;
        }

        internal static object GetValueFromControl(Control ctrl)
        {
            object result;

            // UnitTextbox is tested before TextBox, so if it derives from TextBox its base-unit
            // value is read rather than its raw text.
            if (ctrl is UnitTextbox)
            {
                // The value comes back in the base unit, the same form SetValueToControl writes
                // for a double.
                result = ((UnitTextbox)ctrl).ValueInBaseUnit;
            }
            else if (ctrl is TextBox)
            {
                result = ((TextBox)ctrl).Text;
            }
            else if (ctrl is CheckBox)
            {
                result = ((CheckBox)ctrl).Checked;
            }
            else if (ctrl is ComboBox)
            {
                ComboBox cb = (ComboBox)ctrl;
                string valueMember = cb.ValueMember;

                // No selection reads as null; with no ValueMember the item itself is read.
                if (cb.SelectedItem == null || string.IsNullOrEmpty(valueMember))
                {
                    result = cb.SelectedItem;
                }
                else
                {
                    // Reflection reads the property named by ValueMember from the selected item;
                    // with ValueMember "Id" and a selected item whose Id is 3, the result is 3.
                    result = cb.SelectedItem.GetType().GetProperty(valueMember).GetValue(cb.SelectedItem, null);
                }
            }
            else
            {
                throw new NotSupportedException("The copy of this data type is not implemented!");
            }

            return result;
        }

        internal static void SetValueToControl(Control ctrl, object value)
        {
            // A null value leaves the control as it is, so a combo box keeps its selection and a
            // text box keeps its text.
            if (value == null)
            {
                return;
            }

            // A UnitTextbox given a value that is not a double falls through to the later checks
            // instead of taking this branch.
            if (ctrl is UnitTextbox && value is Double)
            {
                ((UnitTextbox)ctrl).ValueInBaseUnit = (double)value;
            }
            else if (ctrl is TextBox)
            {
                ((TextBox)ctrl).Text = value.ToString();
            }
            else if (ctrl is CheckBox && value is bool)
            {
                ((CheckBox)ctrl).Checked = (bool)value;
            }
            else if (ctrl is ComboBox)
            {
                ComboBox cb = (ComboBox)ctrl;

                // An item matches by reference, or when its ValueMember property equals the
                // value. With no match the selection is cleared.
                cb.SelectedItem = cb.Items.Cast<object>().FirstOrDefault(x => x == value
                    || (x != null && x.GetType().GetProperty(cb.ValueMember) != null
                        && Equals(x.GetType().GetProperty(cb.ValueMember).GetValue(x, null), value)));
            }
        }
    }
}
