/*
 * Maps grid column types to factories that build a standalone editing control for a column,
 * wrapped in a DelegateControlWrapper whose delegates convert between the control and a cell
 * value. The static constructor registers one factory per supported column type. Get scans those
 * registrations and calls the first one whose type the column's type is assignable to, so each
 * call creates a new control. GetOrDefault, HasMatchingControl and the two extension methods all
 * rely on that same lookup. The combo factories copy the column's items into a new ComboBox, so
 * later item changes on the column do not reach a control that was already built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using LanteNor.Controls.Chiffrier;
using LanteNor.Controls.Chiffrier.ComboImage;
using LanteNor.Controls.Chiffrier.ComboTreeView;

namespace LanteNor.Controls.Chiffrier
{
    /// <summary>
    /// Provides easy access to DataGridViewColumn's editing controls
    /// </summary>
    public static class EditionControlFactory
    {
        #region private & contructors

        /// <summary>
        /// Keyed by column type; each value takes the column and returns a fresh wrapper. Get takes
        /// the first matching key in the dictionary's enumeration order.
        /// </summary>
        private static Dictionary<Type, Func<DataGridViewColumn, IControlWrapper>> _wrapperFactories;

        static EditionControlFactory()
        {
            _wrapperFactories = new Dictionary<Type, Func<DataGridViewColumn, IControlWrapper>>();

            //UnitTextbox => CDEditBoxUniteColumn
            _wrapperFactories.Add(
                typeof(CDEditBoxUniteColumn),
                column =>
                {
                    UnitTextbox textBox = new UnitTextbox();
                    // The cast succeeds because this factory only runs for CDEditBoxUniteColumn or
                    // a subclass. Values are exchanged in the base unit, and the setter unboxes to
                    // double, so it needs a boxed double; null or another numeric type throws.
                    textBox.UnitGroup = (column as CDEditBoxUniteColumn).GroupeUnites;

                    return new DelegateControlWrapper(
                        control: textBox,
                        getter: () => textBox.ValueInBaseUnit,
                        setter: value => { textBox.ValueInBaseUnit = (double)value; });
                });

            //Textbox => DataGridViewTextBoxColumn
            _wrapperFactories.Add(
                typeof(DataGridViewTextBoxColumn),
                column =>
                {
                    TextBox textBox = new TextBox();
                    // The getter always returns the text as a string, whatever type was set; null
                    // is shown as an empty box.
                    return new DelegateControlWrapper(
                        control: textBox,
                        getter: () => textBox.Text,
                        setter: value => { textBox.Text = value == null ? string.Empty : value.ToString(); });
                });

            //Textbox => CDEditBoxNumberColumn
            _wrapperFactories.Add(
                typeof(CDEditBoxNumberColumn), 
                column =>
                {
                    TextBox textBox = new TextBox();
                    // Same as the plain text column: a number set here comes back as its text, for
                    // example 2.5 reads back as the string from 2.5.ToString().
                    return new DelegateControlWrapper(
                        control: textBox,
                        getter: () => textBox.Text,
                        setter: value => { textBox.Text = value == null ? string.Empty : value.ToString(); });
                });

            //Checkbox => DataGridViewCheckBoxColumn
            _wrapperFactories.Add(
                typeof(DataGridViewCheckBoxColumn),
                column =>
                {
                    CheckBox checkBox = new CheckBox();
                    // Null leaves the check state unchanged; any other value must be a boxed bool.
                    return new DelegateControlWrapper(
                        control: checkBox,
                        getter: () => checkBox.Checked,
                        setter: value => { if (value != null) checkBox.Checked = (bool)value; });
                });

            //Combobox => DataGridViewComboBoxColumn
            _wrapperFactories.Add(
                typeof(DataGridViewComboBoxColumn),
                column =>
                {
                    DataGridViewComboBoxColumn dataGridViewComboBoxColumn = (column as DataGridViewComboBoxColumn);
                    ComboBox comboBox = new ComboBox();
                    // Items are copied once, when the control is built.
                    comboBox.Items.AddRange(dataGridViewComboBoxColumn.Items.Cast<Object>().ToArray());
                    comboBox.DisplayMember = dataGridViewComboBoxColumn.DisplayMember;
                    comboBox.ValueMember = dataGridViewComboBoxColumn.ValueMember;
                    // Returns null with no selection, the item itself when ValueMember is empty,
                    // and otherwise reads the named property by reflection; for example, with
                    // ValueMember "Id" and a selected item whose Id is 3, it returns 3.
                    Func<object> getter = () =>
                    {
                        string propName = comboBox.ValueMember;
                        return comboBox.SelectedItem == null
                            ? null
                            : string.IsNullOrEmpty(propName)
                                ? comboBox.SelectedItem
                                : comboBox.SelectedItem.GetType().GetProperty(propName).GetValue(comboBox.SelectedItem, null);
                    };
                    // Matches by value against Items or their ValueMember property; a value with no
                    // matching item selects null and clears the selection.
                    Action<object> setter = value => comboBox.SelectedItem = comboBox.Items.Cast<Object>().FirstOrDefault(x =>
                        Equals(x, value)
                        || (x != null && !string.IsNullOrEmpty(comboBox.ValueMember)
                            && x.GetType().GetProperty(comboBox.ValueMember) != null
                            && Equals(x.GetType().GetProperty(comboBox.ValueMember).GetValue(x, null), value)));
                    return new DelegateControlWrapper(comboBox, getter, setter);
                });

            //ComboImage => CDComboImageColumn
            _wrapperFactories.Add(
                typeof(CDComboImageColumn),
                column =>
                {
                    CDComboImageColumn comboImageColumn = (column as CDComboImageColumn);
                    ComboBox comboBox = new ComboBox();
                    // Getter and setter work on the items themselves, with no ValueMember lookup.
                    comboBox.Items.AddRange(comboImageColumn.Items.ToArray());
                    return new DelegateControlWrapper(
                        control: comboBox,
                        getter: () => comboBox.SelectedItem,
                        setter: value => comboBox.SelectedItem = value);
                });

            //ComboBoxTreeView => CDComboTreeViewColumn
            _wrapperFactories.Add(
                typeof(CDComboTreeViewColumn),
                column =>
                {
                    CDComboTreeViewColumn comboTreeView = (column as CDComboTreeViewColumn);
                    ComboBox comboBox = new ComboBox();
                    // Items come from getSourceItemArray, read once when the control is built.
                    comboBox.Items.AddRange(comboTreeView.getSourceItemArray());
                    return new DelegateControlWrapper(
                        control: comboBox,
                        getter: () => comboBox.SelectedItem,
                        setter: value => comboBox.SelectedItem = value);
                });
        }
        #endregion private & contructors

        #region public methods

        /// <summary>
        /// Builds a new control on every call. Throws KeyNotFoundException when no registered type
        /// matches; a null column fails on column.GetType().
        /// </summary>
        public static IControlWrapper Get(DataGridViewColumn column)
        {
            //Testing type assignation (and not strict type matching)
            //this means that some column such as textbox may be inherited to a custom untyped-column
            //and still receive the same control
            foreach (var cpt in _wrapperFactories.Keys)
            {
                if (cpt.IsAssignableFrom(column.GetType()))
                {
                    return _wrapperFactories[cpt].Invoke(column);
                }
            }
            //Not found
            throw new KeyNotFoundException();
        }

        /// <summary>
        /// Same as Get, except that it returns null is no matching control could be found.
        /// </summary>
        public static IControlWrapper GetOrDefault(DataGridViewColumn column)
        {
            try
            {
                // Only the no-match case becomes null; any other exception thrown inside a factory
                // still propagates.
                return Get(column);
            }
            catch (KeyNotFoundException)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds no control, so it can probe support without creating one; a true result means Get
        /// will find a factory.
        /// </summary>
        public static bool HasMatchingControl(DataGridViewColumn column)
        {
            // Uses the same assignability test that Get uses.
            return _wrapperFactories.Keys.Any(t => t.IsAssignableFrom(column.GetType()));
        }

        /// <summary>
        /// Extension form of Get, so it throws the same way when nothing matches.
        /// </summary>
        public static IControlWrapper GetMatchingControlWrapper(this DataGridViewColumn column)
        {
            return Get(column);
        }

        /// <summary>
        /// Extension form of HasMatchingControl.
        /// </summary>
        public static bool HasMatchingControlWrapper(this DataGridViewColumn column)
        {
            return HasMatchingControl(column);
        }

        #endregion public methods
    }
}
