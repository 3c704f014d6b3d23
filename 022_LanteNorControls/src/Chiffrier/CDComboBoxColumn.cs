/*
 * A grid combo-box column that keeps its items unsorted and carries a ComboBoxConstraints object,
 * from which GetDefaultValue picks the default value for new cells.
 */
using System;
using System.Linq;
using System.Windows.Forms;

using LanteNor.Controls.Chiffrier.Constraints;
using LanteNor.Controls.PropertyGrid;
using System.ComponentModel;

namespace LanteNor.Controls.Chiffrier
{
    [DataGridViewColumnDesignTimeVisible(true)]
    public class CDComboBoxColumn : DataGridViewComboBoxColumn, IDefaultValue
    {
        public CDComboBoxColumn()
        {
            // Items stay in the order they were added instead of being sorted alphabetically.
            this.Sorted = false;
            this._constraints = new ComboBoxConstraints();
        }

        ComboBoxConstraints _constraints;
        [Browsable(false)]
        public ComboBoxConstraints Constraints
        {
            get
            {
                return _constraints;
            }
        }

        #region IDefaultValue Members

        /// <summary>
        /// Looks for an item whose text matches Constraints.Default, ignoring case. If none
        /// matches, it converts the constraints' own default to the column's ValueType. Any
        /// exception, such as a failed conversion, gives null.
        /// </summary>
        public object GetDefaultValue()
        {
            if (_constraints == null) return null;

            try
            {
                return this.Items.Cast<object>().FirstOrDefault(x => string.Equals(_constraints.Default, x.ToString(), StringComparison.InvariantCultureIgnoreCase)) ?? Convert.ChangeType(this.Constraints.GetDefaultValue(), this.ValueType);
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        #endregion
    }
}
