using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LanteNor.Controls.Chiffrier
{
    // https://devnet.kentico.com/articles/windows-forms-tutorial-7-customizing-datagridview-cells
    [DataGridViewColumnDesignTimeVisible(true)]
    public class CDCustomComboBoxColumn : CDComboBoxColumn
    {
        /// <summary>
        /// Non null-Data source (Nothing)
        /// </summary>
        static ICollection<string> nilDataSource;

        /// <summary>
        /// One list is shared by every column, and its reference is the marker the setters below
        /// test. It must not be modified.
        /// </summary>
        static CDCustomComboBoxColumn()
        {
            nilDataSource = new List<string>();
            nilDataSource.Add("");
        }

        public CDCustomComboBoxColumn()
            : base()
        {
            // Both constructors sort the items and allow sorting from the column header.
            this.Sorted = true;
            this.SortMode = DataGridViewColumnSortMode.Automatic;
        }

        public CDCustomComboBoxColumn(DataGridViewComboBoxCell cell)
            : base()
        {
            this.CellTemplate = cell;

            this.Sorted = true;
            this.SortMode = DataGridViewColumnSortMode.Automatic;
        }

        /// <summary>
        /// Hides the base property with new, so code that holds the column as its base type
        /// bypasses these checks.
        /// </summary>
        public new object DataSource
        {
            get { return base.DataSource; }

            set
            {
                // In runtime, the data source can be My.Resources.Something,
                // but when used in design mode, the data source cannot be null.
                // This restriction is for all list controls that are bound through their DataSource property.
                // Note that null is OK when using lists in code or when the control is set through data binding.
                System.Collections.ICollection list = value as System.Collections.ICollection;
                // Null and empty lists are replaced by the placeholder; other list sources and
                // bindable lists that may be filled later are kept.
                if (value == null || (list != null && list.Count == 0 && !(value is System.ComponentModel.IBindingList)))
                {
                    // In design mode, the designer serializes the DataSource,
                    // even if it is null. So we have to set a value that cannot be null.
                    base.DataSource = nilDataSource;
                }
                else
                {
                    base.DataSource = value;
                }
            }
        }

        public new string DisplayMember
        {
            get { return base.DisplayMember; }

            // While the placeholder is bound, the given member is dropped. Set DataSource before
            // DisplayMember, ValueMember and ValueType.
            set
            {
                // In runtime, the data source can be My.Resources.Something,
                // but when used in design mode, the data source cannot be null.
                // This restriction is for all list controls that are bound through their DataSource property.
                // Note that null is OK when using lists in code or when the control is set through data binding.
                if (this.DataSource == nilDataSource)
                {
                    // In design mode, the designer serializes the DataSource,
                    // even if it is null. So we have to set a value that cannot be null.
                    base.DisplayMember = "";
                }
                else
                {
                    base.DisplayMember = value;
                }
            }
        }
        public new string ValueMember
        {
            get { return base.ValueMember; }

            set
            {
                // In runtime, the data source can be My.Resources.Something,
                // but when used in design mode, the data source cannot be null.
                // This restriction is for all list controls that are bound through their DataSource property.
                // Note that null is OK when using lists in code or when the control is set through data binding.
                if (this.DataSource == nilDataSource)
                {
                    // In design mode, the designer serializes the DataSource,
                    // even if it is null. So we have to set a value that cannot be null.
                    base.ValueMember = "";
                }
                else
                {
                    base.ValueMember = value;
                }
            }
        }

        public new Type ValueType
        {
            get { return base.ValueType; }

            // With the placeholder bound, the value type is forced to String to match its single
            // empty entry.
            set
            {
                // In runtime, the data source can be My.Resources.Something,
                // but when used in design mode, the data source cannot be null.
                // This restriction is for all list controls that are bound through their DataSource property.
                // Note that null is OK when using lists in code or when the control is set through data binding.
                if (this.DataSource == nilDataSource)
                {
                    // In design mode, the designer serializes the DataSource,
                    // even if it is null. So we have to set a value that cannot be null.
                    base.ValueType = typeof(System.String);
                }
                else
                {
                    base.ValueType = value;
                }
            }
        }
    }
}
